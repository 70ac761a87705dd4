/*
 * Event names for data tracking, each set through nameof, so every value equals its identifier
 * text.
 */
namespace Component.RemoteControl.Constants
{
    internal static class DataTrackingEvents
    {
        public const string AppSetup = nameof(AppSetup);
        public const string RCChange = nameof(RCChange);
        public const string BabyBoomer = nameof(BabyBoomer);
        public const string MyMode = nameof(MyMode);
    }
}
