using System.Collections.Generic;
using System.Linq;

namespace TALTARIA.Common.File
{
    /// <summary>
    /// File helpers of the client.
    /// </summary>
    public class FileUtil
    {
        public static bool IsExistFile(string filePath)
        {
            return System.IO.File.Exists(filePath);
        }

        public static void DeleteFile(string filePath)
        {
            System.IO.File.Delete(filePath);
        }

        /// <summary>
        /// The comma-separated entries of the lines that start with the key, e.g. the line
        /// "CopyAccept:customer,customerMobile" read with key "CopyAccept:".
        /// </summary>
        public static IList<string> ReadText(string filePath, string key)
        {
            return System.IO.File.ReadAllLines(filePath).Where(l => l.StartsWith(key))
                .SelectMany(l => l.Substring(key.Length).Split(',')).Select(s => s.Trim()).Where(s => s.Length > 0).ToList();
        }
    }
}
