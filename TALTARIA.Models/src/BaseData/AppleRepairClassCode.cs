/*
 * Maps a product name and code plus a damage type to a repair class code and description,
 * recording who last updated the row and when.
 */
using System;
namespace TALTARIA.Models.BaseData
{
    public class AppleRepairClassCode
    {
        #region Properties
        public int ID { get; set; }

        public string ProductName { get; set; }

        public string ProductCode { get; set; }

        public string DamageType { get; set; }

        public string RepairClassCode { get; set; }

        public string Description { get; set; }

        public string UpdateUser { get; set; }

        public DateTime UpdateTime { get; set; }

        #endregion
    }
}
