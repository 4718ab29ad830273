/*
 * Holds update details as three strings: version, version display name and download URL.
 */
using System;

namespace ZenreVia.Models
{
    public class AutoUpdaterInfo
    {
        public string Version { get; set; }

        public string VersionName { get; set; }

        public string DownloadUrl { get; set; }
    }
}
