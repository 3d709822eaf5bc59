/*
 * Records one print of an accept, by accept ID, with a check code, the printer's name, the print
 * time and a press number.
 */
using TALTARIA.Models.BaseData;
using System;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 打印记录
    /// </summary>
    public class PrintRecord
    {
        public int ID { get; set; }

        public int AcceptID { get; set; }

        public string CheckCode { get; set; }

        public string Printer { get; set; }

        public DateTime PrintTime { get; set; }

        public string PressNo { get; set; }

    }
}
