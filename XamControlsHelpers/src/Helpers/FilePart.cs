namespace XamControls.Helpers
{
    /// <summary>
    /// One chunk of a resumable upload, as WebApi.UploadFilePartAsync sends it; chunk numbers
    /// start at 1.
    /// </summary>
    public class FilePart
    {
        public string ResumableIdentifier { get; set; }

        public string ResumableFilename { get; set; }

        public string ResumableRelativePath { get; set; }

        public int ResumableChunkNumber { get; set; }

        public int ResumableChunkSize { get; set; }

        public long ResumableTotalSize { get; set; }

        public int ResumableTotalChunks { get; set; }
    }
}
