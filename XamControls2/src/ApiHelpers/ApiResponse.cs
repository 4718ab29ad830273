namespace XamControls2.ApiHelpers
{
    /// <summary>
    /// Reply of a WebApi call: its ApiMessage, and the body read as T.
    /// </summary>
    public class ApiResponse<T> : ApiMessage, IApiResponse
    {
        public T ResponseResult { get; set; }

        public ApiMessage ApiMessage
        {
            get { return this; }
        }
    }
}
