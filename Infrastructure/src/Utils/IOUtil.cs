/*
 * Bridges the file-based ISerializer to byte arrays by round-tripping through a GUID-named file in
 * the system temp folder, which is deleted after use. It also supplies the raw file helpers for
 * this. ReadFile and WriteFile swallow errors: a failed read returns an empty array and a failed
 * write returns false.
 */
using System;
using System.IO;
using Infrastructure.Serialization;

namespace Infrastructure.Utils
{
    public class IOUtil
    {
        public static byte[] ToBytes(ISerializer serializer, object data)
        {
            string tempFilePath = Path.Combine(Path.GetTempPath(),Guid.NewGuid().ToString() + ".data");
            // The serializer owns the format and creates the temp file. This method only reads the
            // file back and removes it.
            serializer.WriteObject(tempFilePath, data);

            byte[] b = ReadFile(tempFilePath);

            File.Delete(tempFilePath);

            return b;
        }
        public static T ToObject<T>(ISerializer serializer, byte[] b)
        {
            string tempFilePath = Path.Combine(Path.GetTempPath(),Guid.NewGuid().ToString() + ".data");
            
            WriteFile(b, tempFilePath);

            // The cast throws InvalidCastException if the stored object is not a T.
            T data =(T)serializer.ReadObject(tempFilePath, typeof(T));

            File.Delete(tempFilePath);

            return data;
        }
        public static byte[] ReadFile(string fileName)
        {
            FileStream pFileStream = null;
            byte[] pReadByte = new byte[0];
            try
            {
                pFileStream = new FileStream(fileName,
                    FileMode.Open,
                    FileAccess.Read);
                BinaryReader r = new BinaryReader(pFileStream);
                r.BaseStream.Seek(0, SeekOrigin.Begin);    
                // The whole file is read in one call. A length above Int32.MaxValue wraps to a
                // negative count, ReadBytes throws, and the catch returns the empty array.
                pReadByte = r.ReadBytes((Int32)r.BaseStream.Length);
                return pReadByte;
            }
            catch
            {
                return pReadByte;
            }
            finally
            {
                if (pFileStream != null)
                    pFileStream.Close();
            }
        }
        public static bool WriteFile(byte[] pReadByte,string fileName)
        {
            FileStream pFileStream = null;
            try
            {
                pFileStream = new FileStream(fileName,
                    FileMode.OpenOrCreate);
                pFileStream.Write(pReadByte, 0, pReadByte.Length);
            }
            catch
            {
                return false;
            }
            finally
            {
                if (pFileStream != null)
                    pFileStream.Close();
            }
            return true;
        }
    }
}
