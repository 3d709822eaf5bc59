namespace TALTARIA.SystemManage.LoginManage
{
    /// <summary>
    /// A way of logging in (against the server or from the offline data); it reports through its
    /// LoginContext.
    /// </summary>
    public interface ILoginState
    {
        void Login(string userName, string password);

        void Logout();
    }
}
