/*
 * Records a batch of produced work order numbers for a Node, with prefix, start and end numbers
 * and termination details. Create and Cancel each install a fresh start or cancel state and call
 * the matching method through a WorkSerialNoProduceState cast. The previous CurrentState is never
 * consulted.
 */
using System;
using Infrastructure.Utils;
using TALTARIA.Models.State;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    public class WorkSerialNoProduce
        : StateContext
    {
        
        public int ID { get; set; }
        public Node Node { get; set; }
        public string SerialNo { get; set; }
        public string Filler { get; set; }
        public DateTime FillTime { get; set; }
        public string PreStr { get; set; }

        public string StartSerialNo { get; set; }

        public string EndSerialNo { get; set; }
        public string Note { get; set; }
        public string Terminater { get; set; }

        public string TerminateReason { get; set; }

        public DateTime TerminateTime { get; set; }
        public void Create()
        {            
            this.CurrentState = new WorkSerialNoProduceStartState();            
            (this.CurrentState as WorkSerialNoProduceState).Create();
        }
        public void Cancel()
        {
            this.CurrentState = new WorkSerialNoProduceCancelState();
            (this.CurrentState as WorkSerialNoProduceState).Cancel();
        }

    }
}
