/*
 * Holds a license record that XmlSerializer turns into UTF-8 XML text and back: the program kind,
 * company type and name, plus a list of Model entries. Serilization writes through an
 * XmlTextWriter into a memory stream and decodes the bytes into a string. Deserilization reverses
 * this by encoding the string to UTF-8 bytes and reading them back. GetModel looks up one entry by
 * its BaseModel text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Windows.Forms;

namespace CylaTo.Licenses
{
    [System.Xml.Serialization.XmlRootAttribute("KeyData")]
    public class KeyData
    {

        public KeyData()
        {
            // Starting with an empty list lets GetModel return null on a new instance instead of
            // failing on a null list.
            this.ModelItems = new List<Model>();
        }

        /// <summary>
        /// 程序类型，如IPScanner, ETPScannerFreeware, ProgramingManager等等。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ProgramKind")]
        public ProgramType ProgramKind;


        /// <summary>
        /// 公司类型，当CompanyName为空时，
        /// 表示这是个普通的ETech授权，可由ETech分发的软件正常使用。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Company")]
        public CompanyType Company;

        /// <summary>
        /// 公司名称，仅在为特定公司提供的软件中有效。
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CompanyName")]
        public string CompanyName;

        /// <summary>
        /// Each list entry is written as a Model element inside a ModelItems element.
        /// </summary>
        [System.Xml.Serialization.XmlArrayAttribute("ModelItems")]
        [System.Xml.Serialization.XmlArrayItemAttribute("Model")]
        public List<Model> ModelItems;

        /// <summary>
        /// 序列化。
        /// </summary>
        /// <param name="data">参数类实例。</param>
        /// <returns>返回序列化后的字符串。</returns>
        public static string Serilization(KeyData data)
        {
            // Any failure during serializing is printed to the console and reported to the caller
            // as a null result.
            try
            {
                string outputXmlString = null; //serialize result string.
                MemoryStream memStream = new MemoryStream();
                XmlSerializer serializer = new XmlSerializer(typeof(KeyData));
                XmlTextWriter xmlTextWriter = new XmlTextWriter(memStream, Encoding.UTF8);
                serializer.Serialize(xmlTextWriter, data);
                // The writer's base stream is the same memory stream, and ToArray copies every
                // byte written, whatever the stream position.
                memStream = (MemoryStream)xmlTextWriter.BaseStream;
                outputXmlString = UTF8ByteArrayToString(memStream.ToArray());

                return outputXmlString;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);

                return null;
            }
        }

        /// <summary>
        /// 反序列化。
        /// </summary>
        /// <param name="xmlStr">需要反序列化的字符串。</param>
        /// <returns>参数类的实例。</returns>
        public static KeyData Deserilization(string xmlStr)
        {
            XmlSerializer serializer = new XmlSerializer(typeof(KeyData));
            MemoryStream memStream = new MemoryStream(StringToUTF8ByteArray(xmlStr));
            XmlTextWriter xmlTextWriter = new XmlTextWriter(memStream, Encoding.UTF8);

            // Unlike Serilization, parse errors here are not caught and reach the caller; a null
            // xmlStr fails in StringToUTF8ByteArray before any parsing.
            return serializer.Deserialize(memStream) as KeyData;
        }

        private static string UTF8ByteArrayToString(Byte[] characters)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            string constructedString = encoding.GetString(characters);

            return (constructedString);
        }

        private static Byte[] StringToUTF8ByteArray(string pXmlString)
        {
            UTF8Encoding encoding = new UTF8Encoding();
            Byte[] byteArray = encoding.GetBytes(pXmlString);

            return byteArray;
        }

        /// <summary>
        /// 通过指定的BaseModel值得到对应的Model项。
        /// </summary>
        /// <param name="BaseModel">对应的BaseModel项。</param>
        /// <returns>Model项，如果没有则为Null。</returns>
        public Model GetModel(string BaseModel)
        {
            foreach (Model m in this.ModelItems)
            {
                // String equality here is ordinal and case-sensitive, and the first match wins, so
                // later entries with the same BaseModel are never returned.
                if (m.BaseModel == BaseModel)
                    return m;
            }
            return null;
        }
    }
}
