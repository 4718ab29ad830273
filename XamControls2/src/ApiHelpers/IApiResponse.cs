/*
 * Declares one read-only member through which a response exposes its ApiMessage.
 */
using System.Text.Json.Serialization;

namespace XamControls2.ApiHelpers
{
    public interface IApiResponse
    {
        ApiMessage ApiMessage { get; }
    }
}
