/*
 * Platform file service for copying files, resolving local and download paths, saving image bytes,
 * opening streams and handing files to other apps. CallOpenFileFromUrlAsync takes a cancellation
 * token and a range flag that defaults to false.
 */
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace ZenreVia.Services
{
    public interface IFileManager
    {
        void CallOtherOpenFile(string fileFullName, string fileName);

        string CopyFile(string sourceFile, string targetFile);

        string GetLocalFilePath(string fileName, string filePath);
       
        string GetDownloadLocalFilePath(string fileName);

        void SaveImageToFilePath(string fileName, byte[] data);

        void SaveImageToFilePath(byte[] data);      

        Task CallOpenFileFromUrlAsync(string downFileName, string saveFileName, string server, string methodName, CancellationToken token, bool useRange = false);

        System.IO.Stream OpenFileStream(string fileName);
    }
}
