/*
 * Describes one chunk of a file download: the file name, server path and total length, plus the
 * offset of this chunk, its bytes and their count. Explicit private fields hold the values. The
 * DataMember properties expose them to the data contract serializer, while [Serializable] lets
 * binary serialization use the fields.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class FileDownData
    {
        /// <summary>
        /// 文件名称(不包含路径)
        /// </summary>
        private string fileName;
        /// <summary>
        /// 文件的总长度
        /// </summary>
        private long fileLength;
        /// <summary>
        /// 当前偏移量
        /// </summary>
        private long currentOffset;
        /// <summary>
        /// 当前数据
        /// </summary>
        private byte[] currentData;
        /// <summary>
        /// 当前数据长度
        /// </summary>
        private int currentLen;
        /// <summary>
        /// 服务器端的文件路径
        /// </summary>
        private string serverPath;

        [DataMember]
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        [DataMember]
        public long FileLength
        {
            get { return fileLength; }
            set { fileLength = value; }
        }
        /// <summary>
        /// long, so offsets and total lengths past 2 GB fit, while one chunk's length is an int.
        /// </summary>
        [DataMember]
        public long CurrentOffset
        {
            get { return currentOffset; }
            set { currentOffset = value; }
        }
        /// <summary>
        /// Nothing here ties CurrentLen to CurrentData.Length or checks CurrentOffset plus
        /// CurrentLen against FileLength. For example, a 10,000-byte file read in 4,096-byte pieces
        /// ends with CurrentOffset 8,192 and CurrentLen 1,808.
        /// </summary>
        [DataMember]
        public byte[] CurrentData
        {
            get { return currentData; }
            set { currentData = value; }
        }
        [DataMember]
        public int CurrentLen
        {
            get { return currentLen; }
            set { currentLen = value; }
        }
        [DataMember]
        public string ServerPath
        {
            get { return serverPath; }
            set { serverPath = value; }
        }
    }
}
