namespace TALTARIA.UI.Forms
{
    /// <summary>
    /// A screen that reloads its data when its menu item is clicked again while it is open.
    /// </summary>
    public interface IRefreshable
    {
        void RefreshData();
    }
}
