/*
 * Links one ESBProduct to one base-data Product, keyed by ID.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.ESB
{
    public class ESBLinkK9Product
    {
        public int ID { get; set; }
        public ESBProduct ESBProduct { get; set; }
        public Product K9Product { get; set; }
    }
}
