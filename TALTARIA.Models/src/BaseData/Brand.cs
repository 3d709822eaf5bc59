/*
 * A brand name with a DisableAccept flag and the user and time of its last update.
 */
using System;
namespace TALTARIA.Models.BaseData
{
    public class Brand
    {
        public int ID { get; set; }

        public string Names { get; set; }

        public bool DisableAccept { get; set; }

        public string UpdateUser { get; set; }

        public DateTime UpdateTime { get; set; }
    }
}
