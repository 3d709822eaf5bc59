/*
 * Pairs an issue code and description with the AppleSymptom it belongs to; data only.
 */
namespace TALTARIA.Models.BaseData
{
    public class AppleIssue
    {
        #region Properties

        public int ID { get; set; }

        public string IssueCode { get; set; }

        public string IssueDesc { get; set; }

        public AppleSymptom AppleSymptom { get; set; }

        #endregion
    }
}
