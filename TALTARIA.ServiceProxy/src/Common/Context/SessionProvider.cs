namespace TALTARIA.Common.Context
{
    /// <summary>
    /// The client has one user at a time, so there is one session for the process.
    /// </summary>
    public class SessionProvider
    {
        private static readonly Session _session = new Session();

        public static Session CurrentSession()
        {
            return _session;
        }
    }
}
