namespace XamControls2.ApiHelpers
{
    /// <summary>
    /// One chunk of a resumable upload, as WebApi.UploadFilePartAsync sends it; the same as
    /// XamControls' FilePart.
    /// </summary>
    public class FilePart : XamControls.Helpers.FilePart
    {
    }
}
