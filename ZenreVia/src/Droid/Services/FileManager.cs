/*
 * Lets shared Xamarin.Forms code open, copy, locate and save files on Android. The assembly
 * attribute registers this class with DependencyService, so the platform-neutral interface
 * resolves to it. Opening a file first resolves a local path, then looks up a MIME type in a
 * read-only extension table, then hands a view intent to an app that can show it. The path helper
 * builds locations under a subfolder of the public Downloads directory. The image savers decode
 * byte arrays into bitmaps and insert them into the device media store. Apart from the table, the
 * methods share no state.
 */
using System;
using System.IO;
using ZenreVia.Services;
using Xamarin.Forms;
using Android.Support.V4.Content;
using Android.Content.PM;
using Android.Net;
using Android.Widget;
using ZenreVia.Droid.Helpers;

[assembly: Xamarin.Forms.Dependency(typeof(ZenreVia.Droid.Services.FileManager))]
namespace ZenreVia.Droid.Services
{
    public class FileManager : IFileManager
    {
        /// <summary>
        /// 调用其它APP打开文件
        /// </summary>
        /// <param name="fileFullName"></param>
        /// <param name="fileName"></param>
        public void CallOtherOpenFile(string fileFullName, string fileName)
        {
            try
            {
                string fullFileLocalName = string.Empty;
                // An existing full path is used as given; otherwise the name is resolved through
                // the download-path helper. If that file is missing too, the method returns
                // without any message.
                if (File.Exists(fileFullName))
                {
                    fullFileLocalName = fileFullName;

                }
                else
                {
                    fullFileLocalName = UtilityDroid.ExternalPublicDownloadPath(fileName);
                }

                if (!File.Exists(fullFileLocalName))
                {
                    return;
                }
                Android.Content.Intent intent = new Android.Content.Intent();
                // NewTask is required because the activity is started from the application
                // context, not from an Activity.
                intent.AddFlags(Android.Content.ActivityFlags.NewTask);
                intent.SetAction(Android.Content.Intent.ActionView);
                string type = GetMIMEType(fileName);
                if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.N)//24
                {
                    //pdf文件打开时未能获取当前signal state
                    //解决方案：根据安卓sdk版本，判断是否是大于等于Android.OS.BuildVersionCodes.N，如果是调用FileProvider获取Uri，并设置FileProvider
                    //文件权限
                    intent.AddFlags(Android.Content.ActivityFlags.GrantReadUriPermission);
                    // The authority must match a provider declared in the app manifest, and the
                    // file must lie inside one of that provider's configured paths; otherwise
                    // GetUriForFile throws and the catch below reports it.
                    Android.Net.Uri contentUri = Android.Support.V4.Content.FileProvider.GetUriForFile(Android.App.Application.Context, "com.ZenreVia.Droid.fileprovider", new Java.IO.File(fullFileLocalName));
                    intent.SetDataAndType(contentUri, type);
                }
                else
                {
                    Android.Net.Uri fullFileLocalUri = Android.Net.Uri.FromFile(new Java.IO.File(fullFileLocalName));
                    intent.SetDataAndType(fullFileLocalUri, type);
                }
                // If no installed app handles the type, StartActivity throws, which also lands in
                // the catch.
                Android.App.Application.Context.StartActivity(intent);
            }
            catch (Exception ex)
            {
                // Any failure above shows a long toast saying no suitable app can open the file
                // and writes the exception to the console; nothing is rethrown to the caller.
                Toast mes = Toast.MakeText(Android.App.Application.Context, "没有确当的程序打开该文件!", ToastLength.Long);
                mes.Show();
                Console.WriteLine(ex);
            }
        }

        /// <summary>
        /// 复制文件，已有的目标文件被覆盖；返回目标文件
        /// </summary>
        public string CopyFile(string sourceFile, string targetFile)
        {
            // Overwrite is true, so an existing target is replaced; a missing source, a missing
            // target directory or an access error throws to the caller, since nothing here catches
            // it.
            File.Copy(sourceFile, targetFile, true);
            return targetFile;
        }

        /// <summary>
        /// 返回输入的文件本地链接
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="filePath"></param>
        /// <returns></returns>
        public string GetLocalFilePath(string fileName, string filePath)
        {
            return filePath;

        }
        
        /// <summary>
        /// 获取下载目录中指定文件的本地路径
        /// </summary>
        /// <returns></returns>
        public string GetDownloadLocalFilePath(string fileName)
        {
            //系统下载目录
            string path = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads).AbsolutePath;
            //然后添加自己的下载目录
            string filePath = System.IO.Path.Combine(path, "泰微课");
            // The subfolder is created on first use so the returned path can be written to
            // directly.
            if (!System.IO.Directory.Exists(filePath))
            {
                System.IO.Directory.CreateDirectory(filePath);
            }
            // Only the last path segment is kept, so "files/docs/a.pdf" becomes "a.pdf". Forward
            // slashes are tried first, and backslashes only when no forward slash is found past
            // index 0, so a separator at index 0 is left in place.
            int sepIndex = fileName.LastIndexOf("/");
            if (sepIndex > 0)
            {
                fileName = fileName.Substring(sepIndex + 1);
            }
            else
            { //如果是windows路径，按"\\"分割
                sepIndex = fileName.LastIndexOf("\\");
                if (sepIndex > 0)
                {
                    fileName = fileName.Substring(sepIndex + 1);
                }
            }
            // The path is returned whether or not a file exists there yet.
            string fpath = System.IO.Path.Combine(filePath, fileName);
            //返回文件本地地址
            return fpath;
        }

        /// <summary>
        /// 保存照片，指定文件名
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="data"></param>
        public void SaveImageToFilePath(string fileName,byte[] data)
        {
            // The DCIM subfolder is created if absent, but the image itself is written through
            // MediaStore, with fileName passed as its title and no description.
            string path = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDcim).AbsolutePath;
            string filepath= System.IO.Path.Combine(path, "泰微课");

            if (!System.IO.Directory.Exists(filepath))
            {
                System.IO.Directory.CreateDirectory(filepath);
                System.IO.DirectoryInfo file = new System.IO.DirectoryInfo(filepath);
            }
            // data must hold an encoded image such as JPEG or PNG; DecodeByteArray returns null
            // for bytes it cannot decode.
            Android.Provider.MediaStore.Images.Media.InsertImage(Android.App.Application.Context.ContentResolver,
      Android.Graphics.BitmapFactory.DecodeByteArray(data, 0, data.Length), fileName, null);
            Android.Widget.Toast.MakeText(Android.App.Application.Context, "成功保存了图片!", ToastLength.Long).Show();
        }

        /// <summary>
        /// 保存照片,不指定文件目录和名字
        /// </summary>
        /// <param name="data"></param>
        public void SaveImageToFilePath(byte[] data)
        {
            // The title is the current UTC tick count plus ".jpg", for example
            // "638000000000000000.jpg", so successive saves get distinct names unless two fall in
            // the same tick.
            string fileName = string.Format("{0}.jpg", DateTime.UtcNow.Ticks);
            Android.Graphics.Bitmap bmp = Android.Graphics.BitmapFactory.DecodeByteArray(data, 0, data.Length);
            using (System.IO.MemoryStream stream = new System.IO.MemoryStream())
            {
                // The bitmap is re-encoded as JPEG at quality 100 and decoded again, so the
                // inserted bitmap always comes from a JPEG encoding, whatever format data held.
                bmp.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, stream);
                Android.Provider.MediaStore.Images.Media.InsertImage(Android.App.Application.Context.ContentResolver,
      Android.Graphics.BitmapFactory.DecodeByteArray(stream.ToArray(), 0, (int)stream.Length), fileName, null);
                Android.Widget.Toast.MakeText(Android.App.Application.Context, "成功保存了图片!", ToastLength.Long).Show();
            }
            // Recycle frees the first bitmap's native pixel memory. It runs only after the insert,
            // because a recycled bitmap cannot be used. If an exception is thrown earlier, this
            // line is skipped.
            bmp.Recycle();
            
        }

        /// <summary>
        /// 获取文件类型
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        private string GetMIMEType(string fileName)
        {
            // The wildcard type is the fallback when there is no extension or no table row
            // matches.
            string type = "*/*";
            int dotIndex = fileName.LastIndexOf(".");
            if (dotIndex < 0)
            {
                return type;
            }
            // The extension keeps its leading dot and is lower-cased to match the table keys, so
            // "Movie.MP4" gives ".mp4".
            string filetype = fileName.Substring(dotIndex).ToLower();
            if (filetype == "")
            {
                return type;
            }
            // The scan does not stop at a match, so a key listed twice would take its later row;
            // each key appears once here.
            for (int i = 0; i < MIME_MapTable.Length; i++)
            {
                if (filetype.Equals(MIME_MapTable[i][0]))
                    type = MIME_MapTable[i][1];
            }
            return type;
        }
        /// <summary>
        /// Each row pairs a lower-case extension, including its dot, with the MIME type sent in the
        /// view intent. GetMIMEType compares keys by exact string equality, so new rows must follow
        /// the same form.
        /// </summary>
        private readonly string[][] MIME_MapTable =
        {
        //{后缀名，MIME类型}
        new string[]{".3gp", "video/3gpp"},
        new string[]{".apk", "application/vnd.android.package-archive"},
        new string[]{".asf", "video/x-ms-asf"},
        new string[]{".avi", "video/x-msvideo"},
        new string[]{".bin", "application/octet-stream"},
        new string[]{".bmp", "image/bmp"},
        new string[]{".c", "text/plain"},
        new string[]{".class", "application/octet-stream"},
        new string[]{".conf", "text/plain"},
        new string[]{".cpp", "text/plain"},
        new string[]{".doc", "application/msword"},
        new string[]{".docx", "application/vnd.openxmlformats-officedocument.wordprocessingml.document"},
        new string[]{".xls", "application/vnd.ms-excel"}, 
        new string[]{".xlsx", "application/vnd.openxmlformats-officedocument.spreadsheetml.sheet"},
        new string[]{".exe", "application/octet-stream"},
        new string[]{".gif", "image/gif"},
        new string[]{".gtar", "application/x-gtar"},
        new string[]{".gz", "application/x-gzip"},
        new string[]{".h", "text/plain"},
        new string[]{".htm", "text/html"},
        new string[]{".html", "text/html"},
        new string[]{".jar", "application/java-archive"},
        new string[]{".java", "text/plain"},
        new string[]{".jpeg", "image/jpeg"},
        new string[]{".jpg", "image/jpeg"},
        new string[]{".js", "application/x-javascript"},
        new string[]{".log", "text/plain"},
        new string[]{".m3u", "audio/x-mpegurl"},
        new string[]{".m4a", "audio/mp4a-latm"},
        new string[]{".m4b", "audio/mp4a-latm"},
        new string[]{".m4p", "audio/mp4a-latm"},
        new string[]{".m4u", "video/vnd.mpegurl"},
        new string[]{".m4v", "video/x-m4v"},
        new string[]{".mov", "video/quicktime"},
        new string[]{".mp2", "audio/x-mpeg"},
        new string[]{".mp3", "audio/x-mpeg"},
        new string[]{".mp4", "video/mp4"},
        new string[]{".mpc", "application/vnd.mpohun.certificate"},
        new string[]{".mpe", "video/mpeg"},
        new string[]{".mpeg", "video/mpeg"},
        new string[]{".mpg", "video/mpeg"},
        new string[]{".mpg4", "video/mp4"},
        new string[]{".mpga", "audio/mpeg"},
        new string[]{".msg", "application/vnd.ms-outlook"},
        new string[]{".ogg", "audio/ogg"},
        new string[]{".pdf", "application/pdf"},
        new string[]{".png", "image/png"},
        new string[]{".pps", "application/vnd.ms-powerpoint"},
        new string[]{".ppt", "application/vnd.ms-powerpoint"},
        new string[]{".pptx", "application/vnd.openxmlformats-officedocument.presentationml.presentation"},
        new string[]{".prop", "text/plain"},
        new string[]{".rc", "text/plain"},
        new string[]{".rmvb", "audio/x-pn-realaudio"},
        new string[]{".rtf", "application/rtf"},
        new string[]{".sh", "text/plain"},
        new string[]{".tar", "application/x-tar"},
        new string[]{".tgz", "application/x-compressed"},
        new string[]{".txt", "text/plain"},
        new string[]{".wav", "audio/x-wav"},
        new string[]{".wma", "audio/x-ms-wma"},
        new string[]{".wmv", "audio/x-ms-wmv"},
        new string[]{".wps", "application/vnd.ms-works"},
        new string[]{".xml", "text/plain"},
        new string[]{".z", "application/x-compress"},
        new string[]{".zip", "application/x-zip-compressed"},
        new string[]{"", "*/*"}		
    };
    }
}
