/*
 * Reads and writes appSettings entries in the executable's config file, caching read values in a
 * static dictionary shared by all instances.
 */
using System.Collections.Generic;
using System.Configuration;

namespace Infrastructure.Config
{
    public class AppConfigSettings : ISettings
    {
        static Dictionary<string, string> dict = new Dictionary<string, string>();

        private string GetValue(string key)
        {
            if (dict.ContainsKey(key))
            {
                return dict[key];
            }
            return null;
        }

        public string Get(string key)
        {
            if (!dict.ContainsKey(key))
            {
                // A cache miss opens the file; a key missing from appSettings returns null and is
                // not cached, so each later call for it rereads the file.
                Configuration cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                KeyValueConfigurationElement element = cfa.AppSettings.Settings[key];
                if (element == null)
                    return null;
                dict[key] = element.Value;
            }
            return dict[key];
        }

        public void Set(string key, string value)
        {
            Configuration cfa = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (cfa.AppSettings.Settings[key] != null)
            {
                // The old entry is removed first because Add on an existing key appends the new
                // value instead of replacing it.
                cfa.AppSettings.Settings.Remove(key);
            }
            cfa.AppSettings.Settings.Add(key, value);
            cfa.Save(ConfigurationSaveMode.Modified);
            // Updating the cache after saving keeps Get consistent with the file without rereading
            // it.
            dict[key] = value;
        }
    }
}
