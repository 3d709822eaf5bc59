namespace TALTARIA.Common.Context
{
    /// <summary>
    /// Whether the user logged in against the server or from the offline data.
    /// </summary>
    public enum SessionState
    {
        Online,
        Offline
    }
}
