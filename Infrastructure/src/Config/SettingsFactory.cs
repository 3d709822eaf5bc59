/*
 * Holds the process-wide ISettings chosen by Init; GetSettings returns null until Init has been
 * called.
 */
namespace Infrastructure.Config
{
    public class SettingsFactory
    {
        private static ISettings _settings;

        public static void Init(ISettings settings)
        {
            _settings = settings;
        }

        public static ISettings GetSettings()
        {
            return _settings;
        }
    }
}
