using System;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace TALTARIA.Utils
{
    /// <summary>
    /// The forms call the services synchronously on the UI thread. Under Mono the http transport
    /// then hands parts of the request back through the UI thread's SynchronizationContext, which
    /// waits for the reply: now and then a call hangs until its timeout. Every client endpoint of
    /// App.config gets this behavior, which sends each request without a SynchronizationContext
    /// and puts the context back when the reply is in (after a failed call WinForms puts it back
    /// with the next control it creates).
    /// </summary>
    public class CallWithoutSyncContextBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            clientRuntime.MessageInspectors.Add(new Inspector());
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
        }

        private class Inspector : IClientMessageInspector
        {
            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                SynchronizationContext context = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                return context;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
                SynchronizationContext.SetSynchronizationContext((SynchronizationContext)correlationState);
            }
        }
    }

    /// <summary>
    /// The App.config element of CallWithoutSyncContextBehavior.
    /// </summary>
    public class CallWithoutSyncContextElement : BehaviorExtensionElement
    {
        public override Type BehaviorType
        {
            get { return typeof(CallWithoutSyncContextBehavior); }
        }

        protected override object CreateBehavior()
        {
            return new CallWithoutSyncContextBehavior();
        }
    }
}
