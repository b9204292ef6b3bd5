using System.IO;
using System.Xml.Serialization;

namespace weltano
{
    /// <summary>
    /// XML 读写
    /// </summary>
    public static class XmlHelper<T>
    {
        public static void XmlWrite(string file, T obj)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamWriter writer = new StreamWriter(file))
            {
                serializer.Serialize(writer, obj);
            }
        }

        public static T XmlRead(string file)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(T));
            using (StreamReader reader = new StreamReader(file))
            {
                return (T)serializer.Deserialize(reader);
            }
        }
    }
}
