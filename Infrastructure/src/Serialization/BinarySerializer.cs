/*
 * Implements ISerializer with BinaryFormatter, storing one object per file path. ReadObject
 * ignores its type argument, because the binary stream itself records what type is rebuilt. The
 * caller casts the result.
 */
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

namespace Infrastructure.Serialization
{
    public class BinarySerializer : ISerializer
    {
        public object ReadObject(string path, System.Type type)
        {
            //先创建一个对象格式化器
            System.Runtime.Serialization.IFormatter formatter = new BinaryFormatter();
            //创建文件流对象,并指定文件的绝对路径
            FileStream stream = new FileStream(path, FileMode.Open);
            //将文件对象转换为相应的类对象，Deserialize这个方法会返回一个Object对象
            object obj = formatter.Deserialize(stream);
            stream.Close();

            return obj;
        }

        /// <summary>
        /// The stream below uses FileMode.Create, so an existing file at path is truncated and
        /// overwritten.
        /// </summary>
        public void WriteObject(string path, object obj)
        {
            //先创建一个对象序列化器
            System.Runtime.Serialization.IFormatter formatter = new BinaryFormatter();
            //创建文件流(保存路劲,操作模式---Create为创建)
            FileStream stream = new FileStream(path, FileMode.Create);
            //调用函数进行序列化
            formatter.Serialize(stream, obj);
            //关闭文件
            stream.Close();
        }
    }
}
