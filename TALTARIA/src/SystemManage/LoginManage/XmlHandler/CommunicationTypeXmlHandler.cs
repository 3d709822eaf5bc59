/*
 * Stores communication type names as Name elements under a CommunicationTypes root in
 * CommunicationType.xml. Save replaces the file on each call. FindAll returns the names in file
 * order, or null when the file is missing.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Infrastructure.Utils;
using TALTARIA.Common.Config;
using TALTARIA.Common.Utils;
using TALTARIA.IServices.DTO;
using System.Linq;

namespace TALTARIA.SystemManage.LoginManage.XmlHandler
{
    public class CommunicationTypeXmlHandler
    {
        private static readonly string _Path = ClientConfig.Instance().OfflineFolder + "CommunicationType.xml";

        public void Save(string[] communicationTypes)
        {
            var xmlDocument = new XmlDocument();
            XmlElement root = xmlDocument.CreateElement("CommunicationTypes");

            // A null array makes the foreach throw before anything is written.
            foreach (string dto in communicationTypes)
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
            // Null tells the caller the file is absent, as opposed to present but empty.
            if (!File.Exists(_Path))
                return null;
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(_Path);
            IList<string> dtos = new List<string>();
            XmlNodeList xmlNodeList = xmlDocument.SelectSingleNode("CommunicationTypes").ChildNodes;
            foreach (XmlNode node in xmlNodeList)
            {
                dtos.Add(node.InnerText);
            }
            return dtos.ToArray();
        }
    }
}
