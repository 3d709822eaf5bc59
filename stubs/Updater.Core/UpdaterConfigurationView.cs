// Stands in for Updater.Core (the client's auto-updater library): UpdaterConfigurationView, with
// only the Version the client reads.
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Updater.Core
{
    /// <summary>
    /// The updater's settings, read from updateconfiguration.config beside the executable.
    /// </summary>
    public class UpdaterConfigurationView
    {
        private const string ConfigFileName = "updateconfiguration.config";

        /// <summary>
        /// The version attribute of the applicationUpdater element.
        /// </summary>
        public string Version
        {
            get
            {
                XDocument doc = XDocument.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigFileName));
                XElement updater = doc.Descendants().First(e => e.Name.LocalName == "applicationUpdater");
                return (string)updater.Attribute("version");
            }
        }
    }
}
