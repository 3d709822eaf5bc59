namespace TALTARIA.Common.Permissions
{
    /// <summary>
    /// Answers whether the logged-in user may run an operation of a module.
    /// </summary>
    public interface IAccessController
    {
        /// <summary>
        /// True when granted. When denied, throws if throwIfDenied (the proxies' two-argument
        /// calls), else returns false.
        /// </summary>
        bool CheckAcl(string module, string operation, bool throwIfDenied = true);
    }
}
