/*
 * Keeps brands in Brand.xml under the offline folder. Save rewrites the file with one Brand
 * element per item, holding ID, Names and DisableAccept. FindAll reads them back by child position
 * and returns null when the file is missing.
 */
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Infrastructure.Utils;
using TALTARIA.Common.Config;
using TALTARIA.Common.Utils;
using TALTARIA.IServices.DTO;

namespace TALTARIA.SystemManage.LoginManage.XmlHandler
{
    public class BrandXmlHandler
    {
        private static readonly string _Path = ClientConfig.Instance().OfflineFolder + "Brand.xml";

        public void Save(IEnumerable<BrandInfo> dto)
        {
            var xmlDocument = new XmlDocument();
            XmlElement root = xmlDocument.CreateElement("Brands");
            XmlElement node = null;
            foreach (var info in dto)
            {
                XmlElement item = xmlDocument.CreateElement("Brand");

                node = xmlDocument.CreateElement("ID");
                node.InnerText = info.ID.ToString();
                item.AppendChild(node);

                node = xmlDocument.CreateElement("Names");
                node.InnerText = info.Names;
                item.AppendChild(node);

                node = xmlDocument.CreateElement("DisableAccept");
                // The flag is stored as "1" or "0", and FindAll compares against "1".
                node.InnerText = info.DisableAccept ? "1" : "0";
                item.AppendChild(node);

                root.AppendChild(item);
            }
            xmlDocument.AppendChild(root);
            xmlDocument.Save(_Path);
        }

        public IEnumerable<BrandInfo> FindAll()
        {
            if (!File.Exists(_Path))
                return null;
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(_Path);
            IList<BrandInfo> dtos = new List<BrandInfo>();
            XmlNodeList xmlNodeList = xmlDocument.SelectSingleNode("Brands").ChildNodes;
            foreach (XmlNode node in xmlNodeList)
            {
                var dto = new BrandInfo();
                // The fields are read by index, so the children must keep Save's order: ID, Names,
                // DisableAccept. A non-numeric ID makes int.Parse throw, and any text other than
                // "1" reads as false.
                dto.ID = int.Parse(node.ChildNodes[0].InnerText);
                dto.Names = node.ChildNodes[1].InnerText;
                dto.DisableAccept = node.ChildNodes[2].InnerText == "1" ? true : false;
                dtos.Add(dto);
            }
            return dtos;
        }
    }
}
