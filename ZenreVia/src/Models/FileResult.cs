namespace ZenreVia.Models
{
    /// <summary>
    /// What the store server tells of a stored file before it is downloaded (AzureDown/FileInfo).
    /// </summary>
    public class FileResult
    {
        public long Length { get; set; }
    }
}
