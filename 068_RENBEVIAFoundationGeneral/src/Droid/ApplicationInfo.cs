/*
 * Supplies the app's version, as text and as a Version, and the device and OS details from Android
 * build and package data. Both version methods read the package's version name, but they handle a
 * missing value differently.
 */
using System;

namespace RENBEVIA.Foundation.General.Droid
{
    internal class ApplicationInfo : IApplicationInfo
    {
        public string GetAppVersion()
        {
            // With no package name, the version name cannot be looked up, so the fixed text "0.0"
            // is returned instead.
            if (Android.App.Application.Context.PackageName != null)
            {
                var value = Android.App.Application.Context.PackageManager?.GetPackageInfo(Android.App.Application.Context.PackageName, 0)?.VersionName;
                // A null or empty version name is returned as an empty string, so callers never
                // get null from here.
                if (string.IsNullOrEmpty(value))
                {
                    value = string.Empty;
                }
                return value;
            }

            return "0.0";
        }

        public string GetDeviceName()
        {
            return Android.OS.Build.Manufacturer + " " + Android.OS.Build.Model;
        }

        public string GetOsName()
        {
            return "Android";
        }

        public string GetOsVersion()
        {
            return Android.OS.Build.VERSION.Release;
        }

        public Version GetVersion()
        {
            var context = Android.App.Application.Context.ApplicationContext;
            // This reads the same version name as GetAppVersion, but through ApplicationContext. A
            // missing name gives Version 0.0 here rather than an empty string.
            var value = context?.PackageManager?.GetPackageInfo(context.PackageName, 0)?.VersionName;
            if (string.IsNullOrEmpty(value))
            {
                return new Version(0, 0);
            }

            // A name with no dot, such as "7", gives a major of 7. Each part is read up to its
            // first non-digit, so "1.0-beta" gives 1.0.0.0.
            if (value.Contains("."))
            {
                var split = value.Split('.');
                var major = split[0];
                var minor = split[1];
                var build = split.Length > 2 ? split[2] : "0";
                return new Version(LeadingNumber(major), LeadingNumber(minor), LeadingNumber(build), 0);
            }

            return new Version(LeadingNumber(value), 0, 0, 0);
        }

        /// <summary>
        /// Counts the leading digits and parses only that prefix. "12rc" gives 12. "rc" gives an
        /// empty prefix, so TryParse fails and 0 is returned. A digit run too long for int also
        /// fails and yields 0.
        /// </summary>
        private static int LeadingNumber(string part)
        {
            var length = 0;
            while (length < part.Length && part[length] >= '0' && part[length] <= '9')
            {
                length++;
            }

            int number;
            return int.TryParse(part.Substring(0, length), out number) ? number : 0;
        }
    }
}
