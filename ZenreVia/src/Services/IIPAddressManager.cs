/*
 * Single method that returns an IP address as a string.
 */
namespace ZenreVia.Services
{
    public interface IIPAddressManager
    {
        string GetIPAddress();
    }
}
