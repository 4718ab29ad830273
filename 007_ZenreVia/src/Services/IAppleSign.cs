/*
 * Contract with a single parameterless SignIn method that returns nothing to its caller.
 */
namespace ZenreVia.Services
{
    public interface IAppleSign
    {
        void SignIn();
    }
}
