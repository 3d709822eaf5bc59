/*
 * Links an Accept to one RepairCode applied to it, with a free-text note.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
namespace TALTARIA.Models.Business
{
    public class ProcessDetail
    {
        public int ID { get; set; }

        public Accept Accept { get; set; }

        public RepairCode RepairCode { get; set; }

        public string Note { get; set; }
    }
}
