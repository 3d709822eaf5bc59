/*
 * Keeps employees in Employee.xml under the offline folder. Save writes ten child elements per
 * employee in a fixed order. FindAll rebuilds each EmployeeInfo by reading those children by
 * position, and returns null when the file is missing. The two methods must agree on field order:
 * a field added to Save has to go at the end, or every index FindAll reads after it shifts. Save
 * replaces the whole file on every call.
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
    public class EmployeeXmlHandler
    {
        private static readonly string _Path = ClientConfig.Instance().OfflineFolder + "Employee.xml";

        public void Save(IEnumerable<EmployeeInfo> dto)
        {
            var xmlDocument = new XmlDocument();
            XmlElement root = xmlDocument.CreateElement("Employees");
            XmlElement node = null;
            foreach (var info in dto)
            {
                XmlElement item = xmlDocument.CreateElement("Employee");

                node = xmlDocument.CreateElement("ID");
                node.InnerText = info.ID.ToString();
                item.AppendChild(node);

                node = xmlDocument.CreateElement("Names");
                node.InnerText = info.Names;
                item.AppendChild(node);

                node = xmlDocument.CreateElement("DisplayName");
                node.InnerText = info.DisplayName;
                item.AppendChild(node);

                node = xmlDocument.CreateElement("EmployeeNo");
                node.InnerText = info.EmployeeNo;
                item.AppendChild(node);

                node = xmlDocument.CreateElement("NodeID");
                node.InnerText = info.NodeID.ToString();
                item.AppendChild(node);

                node = xmlDocument.CreateElement("NodeNames");
                node.InnerText = info.NodeNames;
                item.AppendChild(node);

                // The password is written as whatever text the EmployeeInfo holds.
                node = xmlDocument.CreateElement("Password");
                node.InnerText = info.Password;
                item.AppendChild(node);

                node = xmlDocument.CreateElement("RoleDisplayName");
                node.InnerText = info.RoleDisplayName;
                item.AppendChild(node);

                node = xmlDocument.CreateElement("RoleID");
                node.InnerText = info.RoleID.ToString();
                item.AppendChild(node);

                node = xmlDocument.CreateElement("RoleNames");
                node.InnerText = info.RoleNames;
                item.AppendChild(node);

                root.AppendChild(item);
            }
            xmlDocument.AppendChild(root);
            xmlDocument.Save(_Path);
        }

        public IEnumerable<EmployeeInfo> FindAll()
        {
            if (!File.Exists(_Path))
                return null;
            var xmlDocument = new XmlDocument();
            xmlDocument.Load(_Path);
            IList<EmployeeInfo> dtos = new List<EmployeeInfo>();
            XmlNodeList xmlNodeList = xmlDocument.SelectSingleNode("Employees").ChildNodes;
            // Each employee element is expected to have exactly the children written by Save.
            foreach (XmlNode node in xmlNodeList)
            {
                var dto = new EmployeeInfo();
                // The indices map as ID 0, Names 1, DisplayName 2, EmployeeNo 3, NodeID 4,
                // NodeNames 5, Password 6, RoleDisplayName 7, RoleID 8, RoleNames 9. ID, NodeID
                // and RoleID go through int.Parse and throw on non-numeric text.
                dto.ID = int.Parse(node.ChildNodes[0].InnerText);
                dto.Names = node.ChildNodes[1].InnerText;
                dto.DisplayName = node.ChildNodes[2].InnerText;
                dto.EmployeeNo = node.ChildNodes[3].InnerText;
                dto.NodeID = int.Parse(node.ChildNodes[4].InnerText);
                dto.NodeNames = node.ChildNodes[5].InnerText;
                dto.Password = node.ChildNodes[6].InnerText;
                dto.RoleDisplayName = node.ChildNodes[7].InnerText;
                dto.RoleID = int.Parse(node.ChildNodes[8].InnerText);
                dto.RoleNames = node.ChildNodes[9].InnerText;
                dtos.Add(dto);
            }
            return dtos;
        }
    }
}
