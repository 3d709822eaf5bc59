/*
 * Returns a new instance of this namespace's DataContract-based XmlSerializer on each call, not
 * System.Xml.Serialization's class.
 */
namespace Infrastructure.Serialization
{
    public class SerializerFactory
    {
        public static ISerializer CreateXmlSerializer()
        {
            return new XmlSerializer ();
        }
    }
}
