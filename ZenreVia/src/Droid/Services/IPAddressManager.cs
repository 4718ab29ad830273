/*
 * Returns, as text, the first address DNS resolves for the device's own host name, or null when
 * the lookup yields none; which interface comes first depends on the resolver.
 */
using System.Net;

using ZenreVia.Services;

namespace ZenreVia.Droid.Services
{
    public class IPAddressManager : IIPAddressManager
    {
        public string GetIPAddress()
        {
            IPAddress[] addressList = Dns.GetHostAddresses(Dns.GetHostName());

            if (addressList != null && addressList.Length > 0 && addressList[0] != null)
            {
                return addressList[0].ToString();
            }
            else
            {
                return null;
            }
        }
    }
}
