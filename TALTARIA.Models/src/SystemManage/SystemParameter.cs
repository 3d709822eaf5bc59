/*
 * Parameter row with KeyName, KeyValue and KeyDes strings, keyed by ID.
 */
namespace TALTARIA.Models.SystemManage
{
    public class SystemParameter
    {
        public int ID { get; set; }
        public string KeyName { get; set; }
        public string KeyValue { get; set; }
        public string KeyDes { get; set; }
    }
}
