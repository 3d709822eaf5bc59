/*
 * One fault-log entry: text content tied to an accept by integer ID, with who wrote it and when.
 */
using TALTARIA.Models.BaseData;

using System;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 故障记录本
    /// </summary>
    public class NoteBook
    {
        public int ID { get; set; }

        public int AcceptID { get; set; }

        public string Content { get; set; }

        public string Filler { get; set; }

        public DateTime FillTime { get; set; }
    }
}
