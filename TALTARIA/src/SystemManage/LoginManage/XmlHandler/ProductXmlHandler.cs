/*
 * Stores ProductInfo records in an XML file in the configured offline folder and loads them back.
 * Save appends new Product elements to whatever the file already holds, and it creates the
 * Products root only when the file does not exist yet. FindAll converts each Product element back
 * by the position of its children. Records written by Save always carry all eleven fields, but
 * FindAll also accepts records that stop after Code.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TALTARIA.IServices.DTO;
using System.Xml;
using System.IO;
using TALTARIA.IServices;
using TALTARIA.Common.Config;

namespace TALTARIA.SystemManage.LoginManage.XmlHandler
{
    public class ProductXmlHandler
    {
        /// <summary>
        /// Computed once, from the offline folder setting, when the class is first used.
        /// </summary>
        private static readonly string _Path = ClientConfig.Instance().OfflineFolder + "Product.xml";
        public void Save(IEnumerable<ProductInfo> dto)
        {
            // An empty sequence leaves the file untouched and does not create it if it is missing.
            if (dto.Count() == 0) return;
            XmlDocument doc = new XmlDocument();
            XmlElement el = null;
            bool isExists = false;
            // When the file exists, its Products root is reused, so earlier records stay and the
            // new ones follow them. Nothing checks for an ID that is already present, so saving
            // the same product twice stores it twice.
            if (File.Exists(_Path))
            {
                isExists = true;
                doc.Load(_Path);
                el = doc.SelectSingleNode("Products") as XmlElement;
            }
            else
            {
                el = doc.CreateElement("Products");
            }
            foreach (var item in dto)
            {
                XmlElement parent = doc.CreateElement("Product");

                XmlElement id = doc.CreateElement("ID");
                id.InnerText = item.ID.ToString();
                parent.AppendChild(id);

                XmlElement names = doc.CreateElement("Names");
                names.InnerText = item.Names;
                parent.AppendChild(names);


                XmlElement brand = doc.CreateElement("Brand");
                brand.InnerText = item.Brand;
                parent.AppendChild(brand);

                XmlElement type = doc.CreateElement("Type");
                type.InnerText = item.Type;
                parent.AppendChild(type);

                XmlElement subType = doc.CreateElement("SubType");
                subType.InnerText = item.SubType;
                parent.AppendChild(subType);

                XmlElement family = doc.CreateElement("Family");
                family.InnerText = item.Family;
                parent.AppendChild(family);

                XmlElement code = doc.CreateElement("Code");
                code.InnerText = item.Code;
                parent.AppendChild(code);

                XmlElement color = doc.CreateElement("Color");
                color.InnerText = item.Color;
                parent.AppendChild(color); 
                
                XmlElement price1 = doc.CreateElement("Price1");
                price1.InnerText = item.Price1.ToString();
                parent.AppendChild(price1); 
                
                XmlElement measure = doc.CreateElement("Measure");
                measure.InnerText = item.Measure;
                parent.AppendChild(measure);

                XmlElement disable = doc.CreateElement("IsDisable");
                // Stored as 1 or 0. FindAll treats only the text 1 as disabled, so any other value
                // reads back as false.
                disable.InnerText = item.IsDisable ? "1" : "0";
                parent.AppendChild(disable);

                el.AppendChild(parent);
            }
            // A loaded document already has its root attached, so only a newly created root is
            // appended here. Adding a second root element would make XmlDocument reject the
            // document.
            if (!isExists)
            {
                doc.AppendChild(el);
            }
            doc.Save(_Path);
        }


        public IEnumerable<ProductInfo> FindAll()
        {
            if (!File.Exists(_Path))
            {
                return null;
            }

            XmlDocument doc = new XmlDocument();
            doc.Load(_Path);
            IList<ProductInfo> list = new List<ProductInfo>();
            XmlNodeList nodeList = doc.SelectSingleNode("Products").ChildNodes;
            foreach (XmlNode item in nodeList)
            {
                ProductInfo dto = new ProductInfo();
                // ID through Code are read at fixed indexes 0 to 6, matching the order Save writes
                // them. int.Parse throws if the ID text is not numeric.
                dto.ID = int.Parse(item.ChildNodes[0].InnerText);
                dto.Names = item.ChildNodes[1].InnerText;
                dto.Brand = item.ChildNodes[2].InnerText;
                dto.Type = item.ChildNodes[3].InnerText;
                dto.SubType = item.ChildNodes[4].InnerText;
                dto.Family = item.ChildNodes[5].InnerText;
                dto.Code = item.ChildNodes[6].InnerText;
                // Indexing past the last child of an XmlNodeList yields null, so Color, Price1,
                // Measure and IsDisable fall back to empty, 0 or false when a record is short. ID
                // through Code have no such fallback.
                if (item.ChildNodes[7] == null)
                    dto.Color = string.Empty;
                else
                    dto.Color = item.ChildNodes[7].InnerText;
                if (item.ChildNodes[8] == null)
                    dto.Price1 = 0;
                else
                    dto.Price1 = decimal.Parse(item.ChildNodes[8].InnerText);
                if (item.ChildNodes[9] == null)
                    dto.Measure = string.Empty;
                else
                    dto.Measure = item.ChildNodes[9].InnerText;
                // A missing eleventh child reads as not disabled.
                dto.IsDisable = item.ChildNodes[10] != null && item.ChildNodes[10].InnerText == "1" ? true : false;
                list.Add(dto);
            }
            return list;
        }
    }
}
