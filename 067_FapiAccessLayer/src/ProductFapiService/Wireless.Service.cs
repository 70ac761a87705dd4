// The Wireless service's name, ID and newest version, as Wireless.cs states them: Wireless.cs (the 2.6 layout) stays out of
// the build (see FapiAccessLayer.csproj), and 058's Wireless protocol looks the service up by this ID.
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless
    {
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("Wireless", 38, new Version("15.0"));
    }
}
