/*
 * Stores the result of a warranty lookup for one device as flat strings, with coverage dates, the
 * day count and coverage flags kept as text. It also records who last updated the row and when.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using System;

namespace TALTARIA.Models.Business
{
    public class AppleWarrantyStatus
    {
        public int ID { get; set; }
        public string serialNumber { get; set; }
        public string imeiNumber { get; set; }
        public string warrantyStatus { get; set; }
        public string coverageEndDate { get; set; }
        public string coverageStartDate { get; set; }
        public string daysRemaining { get; set; }
        public string estimatedPurchaseDate { get; set; }
        public string purchaseCountry { get; set; }
        public string registrationDate { get; set; }
        public string productDescription { get; set; }
        public string configDescription { get; set; }
        public string laborCovered { get; set; }
        public string partCovered { get; set; }
        public string limitedWarranty { get; set; }
        public string acPlusFlag { get; set; }
        public string isLoaner { get; set; }
        public string activationLockStatus { get; set; }
        public string consumerLawInfo { get; set; }
        public string availableRepairStrategies { get; set; }
        public string soldToName { get; set; }
        /// <summary>
        /// UpdateUser and UpdateTime are the only audit fields. Nothing here fills them, so writers
        /// must set both, or UpdateTime stays DateTime.MinValue.
        /// </summary>
        public string UpdateUser { get; set; }
        public DateTime UpdateTime { get; set; }
    }
}
