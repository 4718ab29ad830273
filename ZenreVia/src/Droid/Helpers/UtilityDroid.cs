/*
 * Builds absolute paths for saving files on Android, one under the app's external cache in a
 * "chat" folder and one under the public Downloads directory in a fixed subfolder. Both methods
 * create the folder when missing and keep only the last segment of the given name; neither creates
 * the file itself.
 */
using System;
using System.IO;
using Android.OS;
using Plugin.Settings;
using ZenreVia.Helpers;
using ZenreVia.Models;
using Java.IO;
using Path = System.IO.Path;
using PermissionStatus = Plugin.Permissions.Abstractions.PermissionStatus;
using Environment = Android.OS.Environment;
using Uri = Android.Net.Uri;
using Android.Content;
using Android.Graphics.Drawables;

namespace ZenreVia.Droid.Helpers
{
    public class UtilityDroid
    {
        /// <summary>
        /// Returns ExternalCacheDir/chat/name, where name is fileName stripped of its directory
        /// part.
        /// </summary>
        public static string GetLocalFilePath(string fileName)
        {
            string path = Android.App.Application.Context.ExternalCacheDir.AbsolutePath;
            string newPath = Path.Combine(path, "chat");
            if (!Directory.Exists(newPath))
            {
                Directory.CreateDirectory(newPath);
            }
            // Only the last '/' is used when one exists after index 0; otherwise the last '\' is
            // tried. For example, "docs/img/a.png" becomes "a.png".
            int pos = fileName.LastIndexOf("/");
            // A separator at index 0 is not stripped, so "/a.png" keeps its leading slash.
            if (pos > 0)
            {
                fileName = fileName.Substring(pos + 1);
            }
            else
            {
                pos = fileName.LastIndexOf("\\");
                if (pos > 0)
                {
                    fileName = fileName.Substring(pos + 1);
                }
            }
            string filePath = System.IO.Path.Combine(newPath, fileName);
            return filePath;
        }

        /// <summary>
        /// Android 10 External Path
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns>Path.Combine string</returns>
        public static string ExternalPublicDownloadPath(string fileName)
        {
            // Same path rules as GetLocalFilePath, but the base is the shared public Downloads
            // directory.
            string path = Environment.GetExternalStoragePublicDirectory(Environment.DirectoryDownloads).AbsolutePath;
            string newPath = Path.Combine(path, "泰微课");
            if (!Directory.Exists(newPath))
            {
                Directory.CreateDirectory(newPath);
            }
            int pos = fileName.LastIndexOf("/");
            if (pos > 0)
            {
                fileName = fileName.Substring(pos + 1);
            }
            else
            {
                pos = fileName.LastIndexOf("\\");
                if (pos > 0)
                {
                    fileName = fileName.Substring(pos + 1);
                }
            }
            string filePath = Path.Combine(newPath, fileName);
            return filePath;
        }
    }
}
