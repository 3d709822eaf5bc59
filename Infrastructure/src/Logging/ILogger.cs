/*
 * Sink that records one text message per Log call.
 */
namespace Infrastructure.Logging
{
    public interface ILogger
    {
        void Log(string message);
    }
}
