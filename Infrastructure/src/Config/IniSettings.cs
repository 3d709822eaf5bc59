/*
 * Reads and writes the INI file at IniFilePath through Win32 private-profile calls, with keys
 * written as "section/key".
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Infrastructure.Config
{
    public class IniSettings : ISettings
    {
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);

        public string IniFilePath { get; set; }

        public string Get(string key)
        {
            StringBuilder temp = new StringBuilder(255);
            // For "db/host", key host is read from section db; a key without a slash throws
            // IndexOutOfRangeException.
            String[] fullKey = key.Split('/');
            // The 255-character buffer caps values at 254 characters, and an empty value returns
            // null, the same as a missing key.
            GetPrivateProfileString(fullKey[0], fullKey[1], "", temp, 255, IniFilePath);
            if (temp.Length == 0)
                return null;
            else
                return temp.ToString();
        }

        public void Set(string key, string value)
        {
            String[] fullKey = key.Split('/');
            WritePrivateProfileString(fullKey[0], fullKey[1], value, IniFilePath);
        }
    }
}
