/*
 * Decorates another IByteFormatter with Deflate compression. ToBytes serializes through the inner
 * formatter and then compresses. ToObject decompresses and then hands the bytes to the inner
 * formatter. Both in-memory paths go through GUID-named files in the system temp folder, which are
 * deleted after they are read back. Public overloads also compress an object or a file to a path,
 * and inflate a file to another path. The parameterless constructor leaves the inner formatter
 * null, so ToBytes, ToObject and the object overload of Compression need the other constructor.
 */
using System;
using System.IO.Compression;
using System.IO;
using Infrastructure.Utils;

namespace Infrastructure.Serialization
{
    public class CompressByteFormatter : IByteFormatter
    {
        /// <summary>
        /// This is the inner formatter that does the actual serialization. This class only adds the
        /// compression layer on top of it.
        /// </summary>
        private IByteFormatter _ByteFormatter;

        public CompressByteFormatter()
        {
        }

        public CompressByteFormatter(IByteFormatter byteFormatter)
        {
            _ByteFormatter = byteFormatter;
        }

        public byte[] ToBytes(object data)
        {
            // Order matters: the inner bytes are compressed here, and ToObject undoes this by
            // inflating first and then deserializing.
            return Compression (_ByteFormatter.ToBytes(data));
        }

        public T ToObject<T>(byte[] b)
        {
            return _ByteFormatter.ToObject<T>(DeCompression (b));
        }

        /// <summary>
        /// Serializes data with the inner formatter and writes the Deflate-compressed bytes to
        /// path. An existing file there is replaced.
        /// </summary>
        public void Compression(string path, object data)
        {
            byte[] rawBytes = _ByteFormatter.ToBytes(data);

            DeflateStream zipStream = null;
            FileStream fileStream = null;

            try
            {
                fileStream=new FileStream (path, FileMode .Create,FileAccess .ReadWrite );
                // With leaveOpen set to true, closing the DeflateStream flushes its final block
                // but leaves fileStream open. The finally block closes the deflate stream first
                // and the file second, so the file receives the complete output.
                zipStream = new DeflateStream(fileStream, CompressionMode.Compress, true);

                zipStream.Write(rawBytes, 0, rawBytes.Length);
            }
            finally
            {
                if (zipStream != null)
                    zipStream.Close();

                if (fileStream != null)
                    fileStream.Close();
            }
        }
        /// <summary>
        /// Reads the whole source file into memory and writes it Deflate-compressed to zipPath,
        /// creating or overwriting that file.
        /// </summary>
        public void Compression(string srcPath, string zipPath)
        {
            DeflateStream zipStream = null;
            FileStream zipDataStream = null;

            try
            {
                FileStream rawDataStream = new FileStream(srcPath, FileMode.Open,
                        FileAccess.Read, FileShare.Read);

                byte[] rawBytes = new byte[rawDataStream.Length];
                rawDataStream.Read(rawBytes, 0, rawBytes.Length);
                rawDataStream.Close();
                rawDataStream = null;

                zipDataStream=new FileStream (zipPath, FileMode .Create,FileAccess .ReadWrite );
                zipStream = new DeflateStream(zipDataStream, CompressionMode.Compress, true);

                zipStream.Write(rawBytes, 0, rawBytes.Length);
            }
            finally
            {
                if (zipStream != null)
                    zipStream.Close();

                if (zipDataStream != null)
                    zipDataStream.Close();
            }
        }

        /// <summary>
        /// Compresses an in-memory buffer by deflating it into a temp file and reading that file
        /// back as the result.
        /// </summary>
        private byte[] Compression(byte[] data)
        {
            // A new GUID on every call means concurrent calls never share a temp file.
            string tempFilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".data");

            DeflateStream zipStream = null;//deflate压缩
            FileStream fileStream=null;
            try
            {
                fileStream=new FileStream (tempFilePath, FileMode .Create,FileAccess .ReadWrite );
                zipStream = new DeflateStream(fileStream, CompressionMode.Compress, true);

                zipStream.Write(data, 0, data.Length);
            }
            finally
            {
                if (zipStream != null)
                    zipStream.Close();

                if (fileStream != null)
                    fileStream.Close();
            }

            // The file is read only after both streams are closed, so it holds the whole
            // compressed output.
            byte[] zipData =IOUtil .ReadFile (tempFilePath);

            File.Delete(tempFilePath);

            return zipData;
        }
        /// <summary>
        /// Reverses Compression(byte[]). The input is written to one temp file, inflated into a
        /// second temp file in 1024-byte chunks, and the second file is read back. Both files are
        /// then deleted.
        /// </summary>
        private byte[] DeCompression(byte[] data)
        {
            string tempFilePath1 = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".data");
            string tempFilePath2 = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString() + ".data");

            DeflateStream zipStream = null;//deflate解压
            FileStream destDataStream = null;
            FileStream srcDataStream = null;
 
            byte[] destData;
            try
            {
                srcDataStream=new FileStream (tempFilePath1, FileMode .Create,FileAccess .ReadWrite );
                srcDataStream.Write (data,0,data.Length);
                // The stream is rewound so that the DeflateStream reads the bytes just written
                // from their start rather than from the end.
                srcDataStream.Position = 0;

                destDataStream = new FileStream(tempFilePath2, FileMode.Create, FileAccess.Write);
                zipStream = new DeflateStream(srcDataStream, CompressionMode.Decompress, true);

                byte[] tempBytes = new byte[1024];
                int iOffset;
                // Read returns 0 only when the compressed data is exhausted. iOffset holds the
                // count of bytes read, not an offset. For example, 2500 inflated bytes might
                // arrive as 1024, 1024 and 452, and each count is written exactly.
                while ((iOffset = zipStream.Read(tempBytes, 0, tempBytes.Length)) > 0)
                    destDataStream.Write(tempBytes, 0, iOffset);
            }
            finally
            {
                if (zipStream != null)
                    zipStream.Close();

                if (destDataStream != null)
                    destDataStream.Close();

                if (srcDataStream != null)
                    srcDataStream.Close();
            }
            // The second file is read only after destDataStream is closed, so every chunk has been
            // flushed to disk.
            destData = IOUtil.ReadFile(tempFilePath2);

            File.Delete(tempFilePath1);
            File.Delete(tempFilePath2);

            return destData;
        }
        /// <summary>
        /// The file-to-file counterpart of DeCompression: inflates zipPath into destPath, creating
        /// or overwriting destPath.
        /// </summary>
        public void DeCompression(string zipPath, string destPath)
        {
            DeflateStream zipStream = null;
            FileStream destDataStream = null;
            FileStream zipDataStream = null;

            try
            {
                zipDataStream=new FileStream (zipPath, FileMode .Open,FileAccess .Read );
                // A freshly opened stream already starts at 0, so this only makes the starting
                // point explicit.
                zipDataStream.Position =0;

                destDataStream = new FileStream(destPath, FileMode.Create, FileAccess.Write);
                zipStream = new DeflateStream(zipDataStream, CompressionMode.Decompress, true);

                byte[] tempBytes = new byte[1024];
                int iOffset;
                while ((iOffset = zipStream.Read(tempBytes, 0, tempBytes.Length)) > 0)
                    destDataStream.Write(tempBytes, 0, iOffset);
            }
            finally
            {
                if (zipStream != null)
                    zipStream.Close();

                if (destDataStream != null)
                    destDataStream.Close();

                if (zipDataStream != null)
                    zipDataStream.Close();
            }
        }
    }
}
