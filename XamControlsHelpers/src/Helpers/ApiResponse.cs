using System;
using System.Net;

namespace XamControls.Helpers
{
    /// <summary>
    /// Reply of a WebApi call: Success is set only for a success status whose body was read,
    /// Content keeps the body text as sent, and Exception holds what the call threw.
    /// </summary>
    public class ApiResponse<T>
    {
        public bool Success { get; set; }

        public string Content { get; set; }

        public HttpStatusCode StatusCode { get; set; }

        public T ResponseResult { get; set; }

        public Exception Exception { get; set; }

        public bool IsError
        {
            get { return !Success; }
        }
    }
}
