/*
 * Returns the app's version name and version code, both as strings.
 */
using System;

namespace ZenreVia.Services
{
    public interface IAppInfo
    {
        String GetVersionName();
        String GetVersionCode();
    }
}
