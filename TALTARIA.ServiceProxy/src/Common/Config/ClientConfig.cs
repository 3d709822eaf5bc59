using System;
using System.Globalization;
using System.IO;
using Infrastructure.Config;
using StructureMap;

namespace TALTARIA.Common.Config
{
    /// <summary>
    /// The client's settings. Every value is read from and written to the ISettings registered in
    /// ObjectFactory (the client registers IniSettings on Constants.DefaultIniFile), under keys
    /// "Section/Key"; a value missing from the file gives the default.
    /// </summary>
    public class ClientConfig
    {
        private static readonly ClientConfig _instance = new ClientConfig();

        private const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        private ClientConfig()
        {
        }

        public static ClientConfig Instance()
        {
            return _instance;
        }

        /// <summary>
        /// Resolved on every access, so a container initialized after the first Instance() call
        /// is still used.
        /// </summary>
        private ISettings Settings
        {
            get { return ObjectFactory.GetInstance<ISettings>(); }
        }

        private string Get(string key, string defaultValue)
        {
            string value = Settings.Get(key);
            return value ?? defaultValue;
        }

        private DateTime GetTime(string key)
        {
            DateTime value;
            if (DateTime.TryParseExact(Settings.Get(key), DateFormat, CultureInfo.InvariantCulture,
                DateTimeStyles.None, out value))
                return value;
            return DateTime.MinValue;
        }

        /// <summary>
        /// The default folders lie under the program's folder and are created when missing.
        /// </summary>
        private static string Folder(string name)
        {
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>
        /// Base address of the application server's services, ending in "/".
        /// </summary>
        public string RemoteAddress
        {
            get { return Get("Server/RemoteAddress", "http://127.0.0.1:8731/"); }
            set { Settings.Set("Server/RemoteAddress", value); }
        }

        /// <summary>
        /// Base address of the Apple GSX services, ending in "/".
        /// </summary>
        public string AppleGSXRemoteAddress
        {
            get { return Get("Server/AppleGSXRemoteAddress", RemoteAddress); }
            set { Settings.Set("Server/AppleGSXRemoteAddress", value); }
        }

        /// <summary>
        /// Base address of the report services (net.tcp), ending in "/".
        /// </summary>
        public string ReportRemoteAddress
        {
            get { return Get("Server/ReportRemoteAddress", "net.tcp://127.0.0.1:8732/"); }
            set { Settings.Set("Server/ReportRemoteAddress", value); }
        }

        public string UserName
        {
            get { return Get("Login/UserName", ""); }
            set { Settings.Set("Login/UserName", value); }
        }

        /// <summary>
        /// The password as the caller stores it (LoginUtil stores it AES-encrypted).
        /// </summary>
        public string Password
        {
            get { return Get("Login/Password", ""); }
            set { Settings.Set("Login/Password", value); }
        }

        public bool SavePassword
        {
            get { return Get("Login/SavePassword", "False") == bool.TrueString; }
            set { Settings.Set("Login/SavePassword", value.ToString()); }
        }

        /// <summary>
        /// DateTime.MinValue until a time has been stored.
        /// </summary>
        public DateTime LastLoginTime
        {
            get { return GetTime("Login/LastLoginTime"); }
            set { Settings.Set("Login/LastLoginTime", value.ToString(DateFormat, CultureInfo.InvariantCulture)); }
        }

        public DateTime UpdateProductInfoTime
        {
            get { return GetTime("Offline/UpdateProductInfoTime"); }
            set { Settings.Set("Offline/UpdateProductInfoTime", value.ToString(DateFormat, CultureInfo.InvariantCulture)); }
        }

        /// <summary>
        /// Folder of the offline data files, ending with a separator (callers append file names).
        /// </summary>
        public string OfflineFolder
        {
            get { return Settings.Get("Folder/OfflineFolder") ?? Folder("Offline") + Path.DirectorySeparatorChar; }
            set { Settings.Set("Folder/OfflineFolder", value); }
        }

        /// <summary>
        /// Folder for exported and downloaded files, without a trailing separator.
        /// </summary>
        public string TempFolder
        {
            get { return Settings.Get("Folder/TempFolder") ?? Folder("Temp"); }
            set { Settings.Set("Folder/TempFolder", value); }
        }

        /// <summary>
        /// "professional" (the default) or "office2007", as SkinManager names them.
        /// </summary>
        public string Skin
        {
            get { return Get("UI/Skin", "professional"); }
            set { Settings.Set("UI/Skin", value); }
        }
    }
}
