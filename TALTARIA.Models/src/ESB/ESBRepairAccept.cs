namespace TALTARIA.Models.ESB
{
    /// <summary>
    /// ESB返修受理单, keyed by a string instead of an int
    /// </summary>
    public class ESBRepairAccept
    {
        /// <summary>
        /// ID
        /// </summary>
        public string ID
        {
            get;
            set;
        }
    }
}
