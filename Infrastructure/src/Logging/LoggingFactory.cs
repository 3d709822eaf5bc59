/*
 * Holds one process-wide logger. GetLogger returns null until Init is called, and each later Init
 * call replaces it.
 */
namespace Infrastructure.Logging
{
    public class LoggingFactory
    {
        private static ILogger _logger;

        public static void Init(ILogger logger)
        {
            _logger = logger;
        }

        public static ILogger GetLogger()
        {
            return _logger;
        }
    }
}
