using System.Text.RegularExpressions;

namespace TALTARIA.Common.Utils
{
    public static class ConvertHelper
    {
        /// <summary>
        /// A device number (IMEI, MSN, serial) holds only letters and digits.
        /// </summary>
        public static bool isIMEIRegular(string value)
        {
            return !string.IsNullOrEmpty(value) && Regex.IsMatch(value, "^[A-Za-z0-9]+$");
        }
    }
}
