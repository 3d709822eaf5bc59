/*
 * Holds one serial number's tracking record. It keeps the PressNo string, a free-text Progress
 * value and references to the node, accept, scrap and cancellation records, the two work
 * serial-number records and an employee. It has no logic, so any of these links may be null and
 * nothing keeps them consistent.
 */
using TALTARIA.Models.BaseData;
using TALTARIA.Models.Stocks;
using TALTARIA.Models.SystemManage;
using System;

namespace TALTARIA.Models.Business
{
    public class AcceptSerialNo
    {
        public int ID { get; set; }
        public string PressNo { get; set; } //序列号
        public Node Node { get; set; }
        public Accept Accept { get; set; }
        public string Progress { get; set; }
        public AcceptScrap AcceptScrap { get; set; }
        public AcceptCancellation AcceptCancellation { get; set; }
        public WorkSerialNoProduce WorkSerialNoProduce { get; set; }
        public WorkSerialNoAssign WorkSerialNoAssign { get; set; }
        public Employee Employee { get; set; }
        public bool BeHandIn { get; set; }//检测中进入返修或其他状态的设备，主要对状态为3(检测完成可返修)需特殊处理
        public string CancellationType { get; set; }
    }
}
