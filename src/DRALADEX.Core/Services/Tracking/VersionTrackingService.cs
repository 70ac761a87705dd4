using System;
using Component.Contracts;

namespace DRALADEX.Core.Services.Tracking
{
    /// <summary>
    /// The installed app version, as the platform's version tracking reports it.
    /// </summary>
    public class VersionTrackingService : IApplicationVersionService, IVersionTrackingService
    {
        private readonly IVersionTracking _versionTracking;

        public VersionTrackingService(IVersionTracking versionTracking)
        {
            _versionTracking = versionTracking;
        }

        public Version CurrentVersion => Version.Parse(_versionTracking.CurrentVersion);
    }
}
