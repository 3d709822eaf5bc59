using TALTARIA.IServices.DTO;

namespace TALTARIA.Dialogs
{
    /// <summary>
    /// A product picked in a product dialog, with the IMEIs entered for it and the quantity.
    /// </summary>
    public delegate void ProductSelectedEvent(ProductInfo productInfo, string imeis, int num);

    /// <summary>
    /// A component issue chosen in a component-issue dialog.
    /// </summary>
    public delegate void ComponentIssuesAppendEvent(RepairComponentIssueDetailInfo info);
}
