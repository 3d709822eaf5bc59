// Stand-in for the application server's host, which is not part of the first commit: hosts every
// [ServiceContract] of TALTARIA.IServices at <base address><X>Service on the configured bases.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Xml;
using Infrastructure.Logging;

namespace TALTARIA.ServerStub
{
    /// <summary>
    /// Services reached at http base addresses (RemoteAddress, AppleGSXRemoteAddress) use
    /// BasicHttpBinding, those at a net.tcp base (ReportRemoteAddress) NetTcpBinding without
    /// security; duplex contracts are only served over net.tcp. Every contract is offered at
    /// every base, so it does not matter which base a proxy uses. All endpoints under one
    /// scheme, host and port share one listener and one host (Mono's net.tcp transport cannot
    /// share a port between hosts); the message's address picks the service.
    /// </summary>
    public class ServerHost : IDisposable
    {
        private readonly List<ServiceHost> _Hosts = new List<ServiceHost>();
        private readonly Dispatcher _Dispatcher = new Dispatcher();

        private ServerHost(string remoteAddress, string appleGSXRemoteAddress, string reportRemoteAddress)
        {
            RemoteAddress = remoteAddress;
            AppleGSXRemoteAddress = appleGSXRemoteAddress;
            ReportRemoteAddress = reportRemoteAddress;
        }

        public string RemoteAddress { get; private set; }

        public string AppleGSXRemoteAddress { get; private set; }

        public string ReportRemoteAddress { get; private set; }

        /// <summary>
        /// Starts on the port with the base addresses of the settings RemoteAddress,
        /// AppleGSXRemoteAddress and ReportRemoteAddress, where {0} stands for the port and {1}
        /// for the port + 1 (net.tcp needs a port of its own), and the seed file of the setting
        /// SeedFile beside this assembly.
        /// </summary>
        public static ServerHost Start(int port)
        {
            string seedFile = Path.Combine(Path.GetDirectoryName(typeof(ServerHost).Assembly.Location),
                Setting("SeedFile", "seed.json"));
            return Start(string.Format(Setting("RemoteAddress", "http://127.0.0.1:{0}/"), port, port + 1),
                string.Format(Setting("AppleGSXRemoteAddress", "http://127.0.0.1:{0}/"), port, port + 1),
                string.Format(Setting("ReportRemoteAddress", "net.tcp://127.0.0.1:{1}/"), port, port + 1),
                seedFile);
        }

        public static ServerHost Start(string remoteAddress, string appleGSXRemoteAddress, string reportRemoteAddress, string seedFile)
        {
            // The ByteFormatter logs what it cannot read or write.
            if (LoggingFactory.GetLogger() == null)
                LoggingFactory.Init(new ConsoleLogger());
            ServerHost host = new ServerHost(remoteAddress, appleGSXRemoteAddress, reportRemoteAddress);
            try
            {
                host._Dispatcher.Seed(seedFile);
                host.Open();
            }
            catch
            {
                host.Dispose();
                throw;
            }
            return host;
        }

        public static string Setting(string key, string defaultValue)
        {
            return ConfigurationManager.AppSettings[key] ?? defaultValue;
        }

        private void Open()
        {
            IList<Type> contracts = ServiceTypeBuilder.Contracts;
            Type serviceType = ServiceTypeBuilder.ServiceType;
            var roots = new[] { RemoteAddress, AppleGSXRemoteAddress, ReportRemoteAddress }
                .Distinct()
                .GroupBy(address => new Uri(address).GetLeftPart(UriPartial.Authority) + "/");
            foreach (var root in roots)
            {
                object service = Activator.CreateInstance(serviceType);
                serviceType.GetField("Dispatcher").SetValue(service, _Dispatcher);
                ServiceHost host = new ServiceHost(service);
                Uri listenUri = new Uri(root.Key);
                bool tcp = listenUri.Scheme == Uri.UriSchemeNetTcp;
                Binding binding = tcp ? TcpBinding() : HttpBinding();
                foreach (string baseAddress in root)
                {
                    foreach (Type contract in contracts)
                    {
                        ServiceContractAttribute attribute = (ServiceContractAttribute)Attribute.GetCustomAttribute(
                            contract, typeof(ServiceContractAttribute));
                        if (!tcp && attribute.CallbackContract != null)
                            continue;
                        host.AddServiceEndpoint(contract, binding, baseAddress + EndpointName(contract), listenUri);
                    }
                }
                _Hosts.Add(host);
                host.Open();
            }
        }

        /// <summary>
        /// "AcceptService" for IAcceptService: the endpoint name and address suffix the proxies use.
        /// </summary>
        public static string EndpointName(Type contract)
        {
            return contract.Name.StartsWith("I") ? contract.Name.Substring(1) : contract.Name;
        }

        private static Binding HttpBinding()
        {
            BasicHttpBinding binding = new BasicHttpBinding();
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            XmlDictionaryReaderQuotas.Max.CopyTo(binding.ReaderQuotas);
            binding.SendTimeout = binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            return binding;
        }

        private static Binding TcpBinding()
        {
            NetTcpBinding binding = new NetTcpBinding(SecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.MaxBufferSize = int.MaxValue;
            binding.MaxBufferPoolSize = int.MaxValue;
            XmlDictionaryReaderQuotas.Max.CopyTo(binding.ReaderQuotas);
            binding.SendTimeout = binding.ReceiveTimeout = TimeSpan.FromMinutes(10);
            return binding;
        }

        private class ConsoleLogger : ILogger
        {
            public void Log(string message)
            {
                Console.Error.WriteLine(message);
            }
        }

        public void Dispose()
        {
            foreach (ServiceHost host in _Hosts)
            {
                try
                {
                    host.Close();
                }
                catch (CommunicationException)
                {
                    host.Abort();
                }
                catch (TimeoutException)
                {
                    host.Abort();
                }
            }
            _Hosts.Clear();
        }
    }
}
