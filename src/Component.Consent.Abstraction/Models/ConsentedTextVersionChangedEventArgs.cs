namespace Component.Consent.Abstraction.Models
{
    /// <summary>
    /// The backend now holds another version of the data-collection text a feature was consented to.
    /// </summary>
    public class ConsentedTextVersionChangedEventArgs : EventArgs
    {
        public ConsentedTextVersionChangedEventArgs(string featureKey, Version oldVersion, Version newVersion)
        {
            FeatureKey = featureKey;
            OldVersion = oldVersion;
            NewVersion = newVersion;
        }

        public string FeatureKey { get; }

        public Version OldVersion { get; }

        public Version NewVersion { get; }
    }
}
