/*
 * One handover entry of an Accept, recording who holds the device and when it changed hands.
 */
using System;

namespace TALTARIA.Models.Business
{
    public class Handover
    {

        public int ID { get; set; }
        public Accept Accept { get; set; }
        public string Holder { get; set; }
        public DateTime HandoverTime { get; set; }
    }
}
