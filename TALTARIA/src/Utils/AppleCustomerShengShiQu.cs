using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace TALTARIA.Utils
{
    /// <summary>
    /// A province (Region), city and district that a repaired device may be sent back to
    /// directly; the list ships as the embedded resource TALTARIA.Utils.AppleCustomerShengShiQu.xml.
    /// </summary>
    public class AppleCustomerShengShiQu
    {
        public string Region { get; set; }
        public string City { get; set; }
        public string District { get; set; }
    }

    public class RegionXmlParser
    {
        /// <summary>
        /// Reads every &lt;ShengShiQu Region= City= District= /&gt; of the document.
        /// </summary>
        public List<AppleCustomerShengShiQu> ParseAllShengShiQu(Stream stream)
        {
            return XDocument.Load(stream).Descendants("ShengShiQu").Select(e => new AppleCustomerShengShiQu
            {
                Region = (string)e.Attribute("Region") ?? "",
                City = (string)e.Attribute("City") ?? "",
                District = (string)e.Attribute("District") ?? ""
            }).ToList();
        }
    }
}
