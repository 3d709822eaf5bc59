/*
 * Response holder pairing a code string with a description string.
 */
namespace TALTARIA.Models.Nokia
{
    public class NokiaRESPONSE
    {
        public string CODE
        {
            get;
            set;
        }

        public string DESCRIPTION
        {
            get;
            set;
        }
    }
}
