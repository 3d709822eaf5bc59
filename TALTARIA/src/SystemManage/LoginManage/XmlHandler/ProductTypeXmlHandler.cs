/*
 * Keeps product types in ProductType.xml, each entry holding ID, Names and HasIMEI. Save rewrites
 * the whole file on each call. FindAll reads the entries back by child position and returns null
 * when the file is missing.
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
    public class ProductTypeXmlHandler
    {
        private static readonly string _Path = ClientConfig.Instance().OfflineFolder + "ProductType.xml";

        public void Save(IEnumerable<ProductTypeInfo> dto)
        {
            var xmlDocument = new XmlDocument();
            XmlElement root = xmlDocument.CreateElement("ProductTypes");
            XmlElement node = null;
            foreach (var info in dto)
            {
                XmlElement item = xmlDocument.CreateElement("ProductType");
                node = xmlDocument.CreateElement("ID");
                node.InnerText = info.ID.ToString();
                item.AppendChild(node);

                node = xmlDocument.CreateElement("Names");
                node.InnerText = info.Names;
                item.AppendChild(node);

                // The item is attached to root before HasIMEI is added. Because it is the same
                // object, HasIMEI still ends up as its third child, which is where FindAll reads
                // it.
                root.AppendChild(item);

                node = xmlDocument.CreateElement("HasIMEI");
                node.InnerText = info.HasIMEI ? "1" : "0";
                item.AppendChild(node);
            }
            xmlDocument.AppendChild(root);
            xmlDocument.Save(_Path);
        }

        public IEnumerable<ProductTypeInfo> FindAll()
        {
            if (!File.Exists(_Path))
                return null;
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(_Path);
            IList<ProductTypeInfo> dtos = new List<ProductTypeInfo>();
            XmlNodeList xmlNodeList = xmlDocument.SelectSingleNode("ProductTypes").ChildNodes;
            foreach (XmlNode node in xmlNodeList)
            {
                var dto = new ProductTypeInfo();
                // The indices must match Save: ID is 0, Names is 1 and HasIMEI is 2. Only the text
                // "1" counts as true.
                dto.ID = int.Parse(node.ChildNodes[0].InnerText);
                dto.Names = node.ChildNodes[1].InnerText;
                dto.HasIMEI = node.ChildNodes[2].InnerText == "1" ? true : false;
                dtos.Add(dto);
            }
            return dtos;
        }
    }
}
