/*
 * Contract with one method, GetIPAddress, which returns the address as a string.
 */
namespace ZenreVia.Services
{
    public interface IIPAddressManager
    {
        string GetIPAddress();
    }
}
