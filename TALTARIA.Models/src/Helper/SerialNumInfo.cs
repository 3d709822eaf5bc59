/*
 * Plain holder for the three values GetAcceptSerialNumInfo fills: serial number, random string and
 * check code.
 */
namespace TALTARIA.Models.Helper
{
    public class SerialNumInfo
    {
        public string SerialNum
        {
            get;
            set;
        }
        public string RandNumber
        {
            get;
            set;
        }
        public string CheckCode
        {
            get;
            set;
        }
    }
}
