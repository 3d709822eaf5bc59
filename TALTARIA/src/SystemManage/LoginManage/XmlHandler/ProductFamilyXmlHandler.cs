/*
 * Keeps product families in ProductFamily.xml under a ProductFamilys root, each entry holding ID,
 * Names, BrandID and BrandNames. Unlike the other handlers, Save loads an existing file and
 * appends the new entries after those already in it. It only builds a fresh document when no file
 * exists. FindAll reads the entries back by child position and returns null when the file is
 * missing.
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
    public class ProductFamilyXmlHandler
    {
        private static readonly string _Path = ClientConfig.Instance().OfflineFolder + "ProductFamily.xml";

        public void Save(IEnumerable<ProductFamilyInfo> dto)
        {
            var xmlDocument = new XmlDocument();
            XmlElement root = null;
            XmlElement node = null;
            bool hasFile = false;
            // An existing file is loaded and reused. It must have a ProductFamilys root element,
            // since root comes from SelectSingleNode and later has children appended to it.
            if (File.Exists(_Path))
            {
                hasFile = true;
                xmlDocument.Load(_Path);
                root = xmlDocument.SelectSingleNode("ProductFamilys") as XmlElement;
            }
            else
            {
                root = xmlDocument.CreateElement("ProductFamilys");
            }

            // Entries are added without checking for existing IDs. Saving the same two families
            // twice leaves four entries, and FindAll returns all four.
            foreach (var info in dto)
            {
                XmlElement item = xmlDocument.CreateElement("ProductFamily");
                node = xmlDocument.CreateElement("ID");
                node.InnerText = info.ID.ToString();
                item.AppendChild(node);

                node = xmlDocument.CreateElement("Names");
                node.InnerText = info.Names;
                item.AppendChild(node);

                node = xmlDocument.CreateElement("BrandID");
                node.InnerText = info.BrandID.ToString();
                item.AppendChild(node);

                node = xmlDocument.CreateElement("BrandNames");
                node.InnerText = info.BrandNames;
                item.AppendChild(node);

                root.AppendChild(item);
            }
            // A loaded root already belongs to the document, so only a newly created root is
            // attached here.
            if (!hasFile)
            {
                xmlDocument.AppendChild(root);
            }
            xmlDocument.Save(_Path);
        }

        public IEnumerable<ProductFamilyInfo> FindAll()
        {
            if (!File.Exists(_Path))
                return null;
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(_Path);
            IList<ProductFamilyInfo> dtos = new List<ProductFamilyInfo>();
            XmlNodeList xmlNodeList = xmlDocument.SelectSingleNode("ProductFamilys").ChildNodes;
            foreach (XmlNode node in xmlNodeList)
            {
                var dto = new ProductFamilyInfo();
                // The indices follow Save's order: ID, Names, BrandID, BrandNames. The two IDs go
                // through int.Parse and throw on non-numeric text.
                dto.ID = int.Parse(node.ChildNodes[0].InnerText);
                dto.Names = node.ChildNodes[1].InnerText;
                dto.BrandID = int.Parse(node.ChildNodes[2].InnerText);
                dto.BrandNames = node.ChildNodes[3].InnerText;
                dtos.Add(dto);
            }
            return dtos;
        }
    }
}
