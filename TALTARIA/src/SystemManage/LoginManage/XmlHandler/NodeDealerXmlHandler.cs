/*
 * Keeps node dealers in NodeDealer.xml. Save rewrites the file with ID, Names, NodeID, NodeNames
 * and IsEmpower for each dealer. FindAll reads them back by position and returns null when the
 * file is missing. It also accepts older entries that have no IsEmpower child.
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
    public class NodeDealerXmlHandler
    {
        private static readonly string _Path = ClientConfig.Instance().OfflineFolder + "NodeDealer.xml";

        public void Save(IEnumerable<NodeDealerInfo> dto)
        {
            var xmlDocument = new XmlDocument();
            XmlElement root = xmlDocument.CreateElement("NodeDealers");
            XmlElement node = null;
            foreach (var info in dto)
            {
                XmlElement item = xmlDocument.CreateElement("NodeDealer");
                node = xmlDocument.CreateElement("ID");
                node.InnerText = info.ID.ToString();
                item.AppendChild(node);

                node = xmlDocument.CreateElement("Names");
                node.InnerText = info.Names;
                item.AppendChild(node);

                node = xmlDocument.CreateElement("NodeID");
                node.InnerText = info.NodeID.ToString();
                item.AppendChild(node);

                node = xmlDocument.CreateElement("NodeNames");
                node.InnerText = info.NodeNames;
                item.AppendChild(node);

                node = xmlDocument.CreateElement("IsEmpower");
                // The flag is written as "1" or "0".
                node.InnerText = info.IsEmpower ? "1" : "0";
                item.AppendChild(node);

                root.AppendChild(item);
            }
            xmlDocument.AppendChild(root);
            xmlDocument.Save(_Path);
        }

        public IEnumerable<NodeDealerInfo> FindAll()
        {
            if (!File.Exists(_Path))
                return null;
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(_Path);
            IList<NodeDealerInfo> dtos = new List<NodeDealerInfo>();
            XmlNodeList xmlNodeList = xmlDocument.SelectSingleNode("NodeDealers").ChildNodes;
            foreach (XmlNode node in xmlNodeList)
            {
                var dto = new NodeDealerInfo();
                // A non-numeric ID or NodeID makes int.Parse throw.
                dto.ID = int.Parse(node.ChildNodes[0].InnerText);
                dto.Names = node.ChildNodes[1].InnerText;
                dto.NodeID = int.Parse(node.ChildNodes[2].InnerText);
                dto.NodeNames = node.ChildNodes[3].InnerText;
                // An entry with only four children, for example one saved without IsEmpower, still
                // loads and keeps IsEmpower at the value a new NodeDealerInfo starts with. Save
                // always writes five children.
                if (node.ChildNodes.Count >= 5)
                {
                    dto.IsEmpower = node.ChildNodes[4].InnerText.Equals("1");
                }
                dtos.Add(dto);
            }
            return dtos;
        }
    }
}
