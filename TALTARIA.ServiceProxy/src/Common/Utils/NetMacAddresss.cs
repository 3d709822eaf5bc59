using System.Collections.Generic;
using System.Net.NetworkInformation;

namespace TALTARIA.Common.Utils
{
    /// <summary>
    /// The network card addresses of this machine, which the login sends to the server.
    /// </summary>
    public class NetMacAddresss
    {
        /// <summary>
        /// The MAC addresses of the machine's network cards, as "00-11-22-33-44-55". The name is
        /// the callers'; Mono has no WMI, so the addresses are read through NetworkInterface.
        /// Loopback and cards without an address are left out.
        /// </summary>
        public static List<string> GetMacByWMI()
        {
            List<string> macs = new List<string>();
            foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (nic.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    continue;
                byte[] bytes = nic.GetPhysicalAddress().GetAddressBytes();
                if (bytes.Length == 0)
                    continue;
                macs.Add(string.Join("-", System.Array.ConvertAll(bytes, b => b.ToString("X2"))));
            }
            return macs;
        }
    }
}
