// Stand-in for the application server, which is not part of the first commit: the console
// program that starts it. Usage: mono TALTARIA.ServerStub.exe (settings in its App.config).
using System;
using System.Threading;

namespace TALTARIA.ServerStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = int.Parse(ServerHost.Setting("Port", "8731"));
            using (ServerHost host = ServerHost.Start(port))
            {
                Console.WriteLine("TALTARIA server stand-in listening on 127.0.0.1");
                Console.WriteLine("  RemoteAddress         " + host.RemoteAddress);
                Console.WriteLine("  AppleGSXRemoteAddress " + host.AppleGSXRemoteAddress);
                Console.WriteLine("  ReportRemoteAddress   " + host.ReportRemoteAddress);
                Console.WriteLine("Press Enter to stop.");
                // Without a console to read (nohup, background, service) it runs until killed.
                if (Console.IsInputRedirected || Console.ReadLine() == null)
                    new ManualResetEvent(false).WaitOne();
            }
        }
    }
}
