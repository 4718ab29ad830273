/*
 * Contract for any type exposing a settable IsShow flag.
 */
namespace ZenreVia.Services
{
    public interface IShowed
    {
        bool IsShow { get; set; }
    }
}
