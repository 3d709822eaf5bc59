/*
 * Sends log messages to log4net. The constructor loads log4net settings from the application
 * config, and Log writes every message at Error level.
 */
using System;

namespace Infrastructure.Logging
{
    public class Log4NetAdapter : ILogger
    {
        private readonly log4net.ILog _log;

        public Log4NetAdapter()
        {
            log4net.Config.XmlConfigurator.Configure();
            _log = log4net.LogManager.GetLogger(typeof(ILogger));
        }

        public void Log(String message)
        {
            _log.Error(message);
        }
    }
}
