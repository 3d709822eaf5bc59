using System.IO;
using TALTARIA.Common.Config;

namespace TALTARIA.Helpers
{
    /// <summary>
    /// The offline data kept on this computer: the xml files in ClientConfig's offline folder.
    /// </summary>
    public class OfflineAcceptHelper
    {
        /// <summary>
        /// Deletes every xml file of the offline folder; they are fetched again after the next
        /// login against the server.
        /// </summary>
        public static void RemoveAllXmlData()
        {
            string folder = ClientConfig.Instance().OfflineFolder;
            if (!Directory.Exists(folder))
                return;
            foreach (string file in Directory.GetFiles(folder, "*.xml"))
            {
                File.Delete(file);
            }
        }
    }
}
