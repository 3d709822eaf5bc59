/*
 * The outcome a login state stores in LoginContext.Result.
 */
namespace TALTARIA.SystemManage.LoginManage
{
    public enum LoginResult
    {
        Valid,
        Invalid,
        IsDisable,
        Error
    }
}
