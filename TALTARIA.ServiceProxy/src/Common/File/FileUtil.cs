using System;
using System.Collections.Generic;
using System.IO;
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
        /// A new Excel 97-2003 file name in the folder (created when missing): the name and the
        /// time, ending in .xls.
        /// </summary>
        public static string CreateExcel2003FileName(string folder, string name)
        {
            Directory.CreateDirectory(folder);
            return Path.Combine(folder, name + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xls");
        }

        /// <summary>
        /// The first of name.xls, name(1).xls, name(2).xls ... that does not exist in the folder.
        /// </summary>
        public static string GetNextFileName(string folder, string name)
        {
            Directory.CreateDirectory(folder);
            string fileName = Path.Combine(folder, name + ".xls");
            for (int i = 1; System.IO.File.Exists(fileName); i++)
                fileName = Path.Combine(folder, name + "(" + i + ").xls");
            return fileName;
        }

        /// <summary>
        /// The values kept under the key in a settings text file of lines "key" + comma-separated
        /// values; null when the file has no such line.
        /// </summary>
        public static IList<string> ReadText(string filePath, string key)
        {
            string line = System.IO.File.ReadAllLines(filePath).FirstOrDefault(l => l.StartsWith(key));
            return line == null ? null : line.Substring(key.Length).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>
        /// Keeps the values under the key in the existing file, replacing the key's line and
        /// leaving the other keys' lines; returns the values.
        /// </summary>
        public static IList<string> ReadText(string filePath, string key, IList<string> values)
        {
            List<string> lines = System.IO.File.ReadAllLines(filePath).Where(l => !l.StartsWith(key)).ToList();
            lines.Add(key + string.Join(",", values));
            System.IO.File.WriteAllLines(filePath, lines);
            return values;
        }

        /// <summary>
        /// Writes a new file holding the values under the key.
        /// </summary>
        public static void WriteText(string filePath, string key, IList<string> values)
        {
            System.IO.File.WriteAllLines(filePath, new[] { key + string.Join(",", values) });
        }
    }
}
