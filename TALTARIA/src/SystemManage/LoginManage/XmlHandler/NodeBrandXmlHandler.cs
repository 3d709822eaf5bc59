/*
 * Persists a collection of NodeBrandInfo records to one XML file in the configured offline folder
 * and reads them back. Save rebuilds the whole document and overwrites the file, writing each
 * record's seven fields as child elements in a fixed order. FindAll maps those children back by
 * position, so both methods depend on that order staying identical.
 */
using System.Collections.Generic;
using TALTARIA.IServices.DTO;
using System.Xml;
using System.IO;
using TALTARIA.IServices;
using TALTARIA.Common.Config;

namespace TALTARIA.SystemManage.LoginManage.XmlHandler
{
    public class NodeBrandXmlHandler
    {
        /// <summary>
        /// Resolved once, when the class is first used, from the offline folder setting, so a later
        /// change to that setting does not move the file.
        /// </summary>
        private static readonly string _Path = ClientConfig.Instance().OfflineFolder + "NodeBrand.xml";
        public void Save(IEnumerable<NodeBrandInfo> dto)
        {
            // A fresh document is built on every call, so the saved file holds only this call's
            // records; an empty sequence still writes an empty NodeBrands root.
            XmlDocument doc = new XmlDocument();
            XmlElement el = doc.CreateElement("NodeBrands");
            foreach (var item in dto)
            {
                XmlElement parent = doc.CreateElement("NodeBrand");

                XmlElement id = doc.CreateElement("ID");
                id.InnerText = item.ID.ToString();
                parent.AppendChild(id);

                XmlElement nodeId = doc.CreateElement("NodeID");
                nodeId.InnerText = item.NodeID.ToString();
                parent.AppendChild(nodeId);

                XmlElement brandId = doc.CreateElement("BrandID");
                brandId.InnerText = item.BrandID.ToString();
                parent.AppendChild(brandId);

                XmlElement nodeNames = doc.CreateElement("NodeNames");
                nodeNames.InnerText = item.NodeNames;
                parent.AppendChild(nodeNames);

                XmlElement serverName = doc.CreateElement("ServerName");
                serverName.InnerText = item.ServerName;
                parent.AppendChild(serverName);

                XmlElement BrandNames = doc.CreateElement("BrandNames");
                BrandNames.InnerText = item.BrandNames;
                parent.AppendChild(BrandNames);

                XmlElement AccreditCode = doc.CreateElement("AccreditCode");
                AccreditCode.InnerText = item.AccreditCode;
                parent.AppendChild(AccreditCode);

                el.AppendChild(parent);
            }
            doc.AppendChild(el);
            doc.Save(_Path);
        }


        public IEnumerable<NodeBrandInfo> FindAll()
        {
            // A missing file yields null rather than an empty list, so callers must handle both
            // cases.
            if (!File.Exists(_Path))
                return null;

            XmlDocument doc = new XmlDocument();
            doc.Load(_Path);
            IList<NodeBrandInfo> list = new List<NodeBrandInfo>();
            XmlNodeList nodeList = doc.SelectSingleNode("NodeBrands").ChildNodes;
            foreach (XmlNode item in nodeList)
            {
                NodeBrandInfo dto = new NodeBrandInfo();
                // Fields are read by index in the order Save writes them: ID, NodeID and BrandID,
                // then the four text fields. A non-numeric value makes int.Parse throw.
                dto.ID = int.Parse(item.ChildNodes[0].InnerText);
                dto.NodeID = int.Parse(item.ChildNodes[1].InnerText);
                dto.BrandID = int.Parse(item.ChildNodes[2].InnerText);
                dto.NodeNames = item.ChildNodes[3].InnerText;
                dto.ServerName = item.ChildNodes[4].InnerText;
                dto.BrandNames = item.ChildNodes[5].InnerText;
                dto.AccreditCode = item.ChildNodes[6].InnerText;
                list.Add(dto);
            }
            return list;
        }


    }
}
