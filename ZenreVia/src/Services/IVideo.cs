/*
 * Opens a video from a URL string.
 */
using System;

namespace ZenreVia.Services
{
    public interface IVideo
    {
        void Open(String url);
    }
}
