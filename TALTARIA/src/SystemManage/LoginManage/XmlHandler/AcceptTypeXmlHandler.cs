/*
 * Stores a string array as AcceptType.xml in the offline folder, one Name element per entry under
 * an AcceptTypes root. Save rewrites the whole file. FindAll returns the values in file order, or
 * null when the file does not exist.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using Infrastructure.Utils;
using TALTARIA.Common.Config;
using TALTARIA.Common.Utils;
using TALTARIA.IServices.DTO;

namespace TALTARIA.SystemManage.LoginManage.XmlHandler
{
    public class AcceptTypeXmlHandler
    {
        /// <summary>
        /// The path is built from ClientConfig once, the first time the class is used, and stays
        /// fixed for the rest of the process.
        /// </summary>
        private static readonly string _Path = ClientConfig.Instance().OfflineFolder + "AcceptType.xml";

        public void Save(string[] aceptTypes)
        {
            var xmlDocument = new XmlDocument();
            XmlElement root = xmlDocument.CreateElement("AcceptTypes");

            foreach (string dto in aceptTypes)
            {
                XmlElement node = xmlDocument.CreateElement("Name");
                node.InnerText = dto;
                root.AppendChild(node);
            }
            xmlDocument.AppendChild(root);
            xmlDocument.Save(_Path);
        }

        public string[] FindAll()
        {
            // Null means nothing was ever saved, which is different from an empty array.
            // OfflineXmlHandler uses this null to decide whether any local data exists.
            if (!File.Exists(_Path))
                return null;
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(_Path);
            IList<string> dtos = new List<string>();
            XmlNodeList xmlNodeList = xmlDocument.SelectSingleNode("AcceptTypes").ChildNodes;
            foreach (XmlNode node in xmlNodeList)
            {
                dtos.Add(node.InnerText);
            }
            return dtos.ToArray();
        }
    }
}
