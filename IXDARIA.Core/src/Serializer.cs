/*
 * Deserializes an object of the given type from an XML file opened read-only; the caller casts the
 * result.
 */
using System;
using System.IO;
using System.Xml.Serialization;

namespace IXDARIA.Core
{
    /// <summary>
    /// Чтение объектов из XML-файлов
    /// </summary>
    public static class Serializer
    {
        public static object Load(string fileName, Type type)
        {
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
                return new XmlSerializer(type).Deserialize(fs);
        }
    }
}
