using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.ServiceProxy.Business;

namespace TALTARIA.Business
{
    /// <summary>
    /// The GSX session kept on the login session, fetched the way the escalation forms fetch it:
    /// when there is none, or every time for an employee with more than one GSX account.
    /// </summary>
    internal static class GSXRestAPISession
    {
        public static AppleSessonInfo Get(GSXRestAPI_QueryServiceProxy proxy)
        {
            var session = SessionProvider.CurrentSession();
            if (session._GSXRestAPISesson == null || session.LoginEmployee.BeMoreGSXAccount)
                session._GSXRestAPISesson = proxy.GetSession(session.LoginEmployee.ID, false);
            return session._GSXRestAPISesson;
        }
    }
}
