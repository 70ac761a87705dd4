/*
 * Reports the app version, device name, and OS name and version. The Droid ApplicationInfo
 * implements it.
 */
using System;
using System.Runtime.CompilerServices;

namespace RENBEVIA.Foundation.General
{
    public interface IApplicationInfo
    {
        string GetAppVersion();
        string GetDeviceName();
        string GetOsName();
        string GetOsVersion();
        Version GetVersion();
    }
}
