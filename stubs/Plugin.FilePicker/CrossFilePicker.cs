// Stands in for Plugin.FilePicker (CrossFilePicker, IFilePicker, FileData): the file picker is the user, whose answer a
// caller (a test or the host example) puts forward beforehand in CrossFilePicker.NextFile; none put forward is the user
// cancelling (null).
using System;
using System.Threading;
using System.Threading.Tasks;
using Plugin.FilePicker.Abstractions;

namespace Plugin.FilePicker.Abstractions
{
    public class FileData
    {
        public FileData(string filePath)
        {
            FilePath = filePath;
        }

        public string FilePath { get; }
    }

    public interface IFilePicker
    {
        Task<FileData> PickFile();
    }
}

namespace Plugin.FilePicker
{
    public static class CrossFilePicker
    {
        /// <summary>
        /// Path of the file that the user picks at the next PickFile; PickFile takes it and leaves null.
        /// </summary>
        public static string NextFile;

        public static IFilePicker Current { get; } = new FilePickerImplementation();
    }

    public class FilePickerImplementation : IFilePicker
    {
        public Task<FileData> PickFile()
        {
            var path = Interlocked.Exchange(ref CrossFilePicker.NextFile, null);
            Console.WriteLine(path == null ? "[file picker] cancelled" : "[file picker] " + path);
            return Task.FromResult(path == null ? null : new FileData(path));
        }
    }
}
