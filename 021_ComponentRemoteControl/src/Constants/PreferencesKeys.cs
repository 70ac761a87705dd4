/*
 * A single preference key whose value is in lower camel case, unlike the constant's name.
 */
namespace Component.RemoteControl.Constants
{
    internal static class PreferencesKeys
    {
        internal const string AdjustIndependentlyKey = "adjustIndependentlyKey";
    }
}
