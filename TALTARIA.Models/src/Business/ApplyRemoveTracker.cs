/*
 * Record tied to a requisition line through ApplyDtlID, holding applied, approved and removed
 * amounts, money and timestamps. Although it inherits StateContext, completion is a plain flag:
 * ToFinish sets Finish to true and changes nothing else.
 */
using TALTARIA.Models.State;
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using System;

namespace TALTARIA.Models.Business
{
    public class ApplyRemoveTracker: StateContext
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        public Node ApproveNode { get; set; }
        public string SerialNo { get; set; }
        public Product Product { get; set; }
        public int ApplyAmount { get; set; }
        public int ApproveAmount { get; set; }
        public int RemoveAmount { get; set; }
        public Depot ApproveDepot { get; set; }
        public decimal Money { get; set; }
        public bool Finish { get; set; }
        public DateTime CreateTime { get; set; }
        public DateTime FillTime { get; set; }

        public int ApplyDtlID { get; set; }

        public void ToFinish()
        {
            this.Finish = true;
        }

    }
}
