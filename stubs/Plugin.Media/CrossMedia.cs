// Stands in for Plugin.Media (CrossMedia, IMedia, MediaFile and the options): the gallery and the camera are the user,
// whose answer a caller (a test or the host example) puts forward beforehand in CrossMedia.NextFile; none put forward
// is the user cancelling (null). A photo or video taken is stored under the app's data folder as the options name it.
using System;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Media.Abstractions;

namespace Plugin.Media.Abstractions
{
    public enum PhotoSize { Full }

    public enum VideoQuality { Medium }

    public class PickMediaOptions
    {
        public PhotoSize PhotoSize { get; set; }
    }

    public class StoreCameraMediaOptions
    {
        public string Directory { get; set; }
        public string Name { get; set; }
        public PhotoSize PhotoSize { get; set; }
    }

    public class StoreVideoOptions : StoreCameraMediaOptions
    {
        public VideoQuality Quality { get; set; }
    }

    public class MediaFile
    {
        public MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public Stream GetStream()
        {
            return File.OpenRead(Path);
        }
    }

    public interface IMedia
    {
        bool IsCameraAvailable { get; }
        bool IsTakePhotoSupported { get; }
        bool IsPickPhotoSupported { get; }
        Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null);
        Task<MediaFile> PickVideoAsync();
        Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options);
        Task<MediaFile> TakeVideoAsync(StoreVideoOptions options);
    }
}

namespace Plugin.Media
{
    public static class CrossMedia
    {
        /// <summary>
        /// Path of the file that the user picks or shoots at the next call; each call takes it and leaves null.
        /// </summary>
        public static string NextFile;

        public static IMedia Current { get; } = new MediaImplementation();
    }

    public class MediaImplementation : IMedia
    {
        // The device stand-in's camera shoots the file put forward.
        public bool IsCameraAvailable => true;
        public bool IsTakePhotoSupported => true;
        public bool IsPickPhotoSupported => true;

        static string TakeNext()
        {
            var path = Interlocked.Exchange(ref CrossMedia.NextFile, null);
            Console.WriteLine(path == null ? "[media picker] cancelled" : "[media picker] " + path);
            return path;
        }

        public Task<MediaFile> PickPhotoAsync(PickMediaOptions options = null)
        {
            var path = TakeNext();
            return Task.FromResult(path == null ? null : new MediaFile(path));
        }

        public Task<MediaFile> PickVideoAsync()
        {
            return PickPhotoAsync();
        }

        // The shot is stored at <data folder>/<folder>/<options.Directory>/<options.Name>.
        static MediaFile Store(string folder, StoreCameraMediaOptions options)
        {
            var shot = TakeNext();
            if (shot == null)
                return null;
            var dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal, Environment.SpecialFolderOption.Create), folder, options.Directory ?? "");
            Directory.CreateDirectory(dir);
            var path = Path.Combine(dir, options.Name ?? Path.GetFileName(shot));
            File.Copy(shot, path, true);
            return new MediaFile(path);
        }

        public Task<MediaFile> TakePhotoAsync(StoreCameraMediaOptions options)
        {
            return Task.FromResult(Store("Pictures", options));
        }

        public Task<MediaFile> TakeVideoAsync(StoreVideoOptions options)
        {
            return Task.FromResult(Store("Movies", options));
        }
    }
}
