using Infrastructure.Utils;

namespace TALTARIA.SystemManage.LoginManage
{
    /// <summary>
    /// Runs a login through its current state. A state may hand over to another one (OnlineState
    /// falls back to OfflineState when the server cannot be reached); the last one sets Result and,
    /// unless the login is valid, Message.
    /// </summary>
    public class LoginContext : StateContext
    {
        public LoginContext(IState state)
        {
            CurrentState = state;
        }

        public string Message { get; set; }

        public LoginResult Result { get; set; }

        public void Login(string userName, string password)
        {
            (CurrentState as ILoginState).Login(userName, password);
        }

        public void Logout()
        {
            (CurrentState as ILoginState).Logout();
        }
    }
}
