/*
 * Implements ISerializer with DataContractSerializer, storing one object per file as XML.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Infrastructure.Serialization
{
    public class XmlSerializer : ISerializer
    {
        public object ReadObject(string path, System.Type type)
        {
            MemoryStream ms = new MemoryStream();

            // The contract comes from type, so it must match the type the file was written with,
            // or reading fails at the root element.
            DataContractSerializer ser = new DataContractSerializer(type);
            FileStream fs = new FileStream(path, FileMode.Open);
            object obj = ser.ReadObject(fs);
            fs.Close();

            return obj;
        }

        public void WriteObject(string path, object obj)
        {
            // The contract is taken from obj's runtime type. A null obj throws
            // NullReferenceException here, before any file is created.
            DataContractSerializer ser = new DataContractSerializer(obj.GetType());
            FileStream fs = new FileStream(path, FileMode.Create);
            ser.WriteObject(fs, obj);
            fs.Close();
        }
    }
}
