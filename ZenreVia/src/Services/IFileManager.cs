namespace ZenreVia.Services
{
    /// <summary>
    /// SaveImageToFilePath has overloads with and without a name.
    /// </summary>
    public interface IFileManager
    {
        void CallOtherOpenFile(string fileFullName, string fileName);
        string CopyFile(string sourceFile, string targetFile);
        string GetLocalFilePath(string fileName, string filePath);
        string GetDownloadLocalFilePath(string fileName);
        void SaveImageToFilePath(string fileName, byte[] data);
        void SaveImageToFilePath(byte[] data);
    }
}
