// Part of the stand-in for the application server (not part of the first commit): the
// IAsyncResult that the Begin... methods of the emitted service type return.
using System;
using System.Threading;

namespace TALTARIA.ServerStub
{
    /// <summary>
    /// The dispatcher answers at once, so a Begin call is already complete; the End call takes
    /// the answer from here.
    /// </summary>
    public class CompletedResult : IAsyncResult
    {
        private readonly ManualResetEvent _WaitHandle = new ManualResetEvent(true);

        public CompletedResult(object result, object asyncState)
        {
            Result = result;
            AsyncState = asyncState;
        }

        public object Result { get; private set; }

        public object AsyncState { get; private set; }

        public WaitHandle AsyncWaitHandle
        {
            get { return _WaitHandle; }
        }

        public bool CompletedSynchronously
        {
            get { return true; }
        }

        public bool IsCompleted
        {
            get { return true; }
        }
    }
}
