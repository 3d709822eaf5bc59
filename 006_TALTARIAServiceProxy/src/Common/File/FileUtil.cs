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
    }
}
