using System;
using System.IO;

namespace TALTARIA.Common.Utils
{
    public class Constants
    {
        /// <summary>
        /// The client's settings file (ClientConfig's values), beside the program.
        /// </summary>
        public static readonly string DefaultIniFile =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TALTARIA.ini");
    }
}
