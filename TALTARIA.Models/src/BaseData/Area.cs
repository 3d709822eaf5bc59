/*
 * A named area record with a free-text note and the user and time of its last update.
 */
using System;
namespace TALTARIA.Models.BaseData
{
    public class Area
    {
        #region Properties
        public int ID { get; set; }

        public string Names { get; set; }

        public string UpdateUser { get; set; }

        public DateTime UpdateTime { get; set; }

        public string Note { get; set; }
        #endregion
    }
}
