using System;
using System.Net;

namespace XamControls2.ApiHelpers
{
    /// <summary>
    /// Outcome of a WebApi call apart from its typed result: Success is set only for a success
    /// status whose body was read, Content keeps the body text as sent, and Exception holds what
    /// the call threw.
    /// </summary>
    public class ApiMessage
    {
        public bool Success { get; set; }

        public string Content { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public Exception Exception { get; set; }
    }
}
