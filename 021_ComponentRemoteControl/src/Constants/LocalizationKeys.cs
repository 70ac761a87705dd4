/*
 * Resource keys for localized text. Each constant holds the lookup string, which often differs
 * from the constant's name; for example, MaskModeInfoDialogMessage holds
 * MaskModeInfoDialog_Message. Searching the resources therefore needs the string value, not the
 * identifier.
 */
namespace Component.RemoteControl.Constants
{
    internal static class LocalizationKeys
    {
        public const string MaskModeInfoDialogMessage = "MaskModeInfoDialog_Message";
        public const string MaskModeInfoDialogTitle = "MaskModeInfoDialog_Title";
        public const string Ok = "Ok";
        /// <summary>
        /// These two values keep a CrosBiCrosView prefix that the constant names drop.
        /// </summary>
        public const string CrosTitle = "CrosBiCrosView_CrosTitle";
        public const string VolumeTitle = "CrosBiCrosView_VolumeTitle";

        public const string NotConnectedTitle = "Not_Connected_Title";
        public const string StreamingDeviceTitle = "Streaming_DeviceTitle";
        /// <summary>
        /// These smartphone keys contain an ASHA segment that is not in the constant names, so the
        /// names and values differ in wording, not only in form.
        /// </summary>
        public const string StreamingSmartphoneTitle = "Streaming_ASHA_Title";
        public const string TvStreamingTitle = "TV_Streaming_Title";
        public const string PhoneClipTitle = "PhoneClip_Title";
        public const string StreamingControls = "Streaming_Controls";
        public const string FallbackModeStreamingTitle = "Fallback_Mode_Streaming_Title";
        public const string StreamingSmartphoneDescription = "Streaming_ASHA_Description";
        public const string StreamingFirstscreenTitle = "Streaming_Firstscreen_Title";
        public const string StreamingErrorTitle = "Streaming_Error_Title";
        public const string StreamingPhonecall = "Streaming_Phone_call";

        /// <summary>
        /// MyMode keys come in Title and Description pairs, one pair for each of Music, Active,
        /// Comfort and Relax.
        /// </summary>
        public const string MyModeMusicTitle = "MyMode_Music_Title";
        public const string MyModeMusicDescription = "MyMode_Music_Description";
        public const string MyModeActiveTitle = "MyMode_Active_Title";
        public const string MyModeActiveDescription = "MyMode_Active_Description";
        public const string MyModeComfortTitle = "MyMode_Comfort_Title";
        public const string MyModeComfortDescription = "MyMode_Comfort_Description";
        public const string MyModeRelaxTitle = "MyMode_Relax_Title";
        public const string MyModeRelaxDescription = "MyMode_Relax_Description";

        /// <summary>
        /// One shared error title, then one error text each for mask mode, Babyboomer and MyMode.
        /// </summary>
        public const string OngoingStreamingErrorTitle = "OngoingStreaming_Error_Title";
        public const string MaskModeOngoingStreamingErrorText = "MaskMode_OngoingStreaming_Error_Text";
        public const string BabyboomerOngoingStreamingErrorText = "Babyboomer_OngoingStreaming_Error_Text";
        public const string MyModeOngoingStreamingErrorText = "MyMode_OngoingStreaming_Error_Text";

        /// <summary>
        /// Directional hearing keys: four state keys, then focus and microphone keys. Their numeric
        /// suffixes are part of the key text and must be kept exactly.
        /// </summary>
        public const string DhLeftState = "DH_Left_State";
        public const string DhRightState = "DH_Right_State";
        public const string DhBackState = "DH_Back_State";
        public const string DhAutoState = "DH_Auto_State";
        public const string DhNarrowFocus2 = "DH_NarrowFocus2";
        public const string DhNarrowFocus1 = "DH_NarrowFocus1";
        public const string DhDirMicAdaptive3 = "DH_DirMicAdaptive3";
        public const string DhDirMicAdaptive2 = "DH_DirMicAdaptive2";
        public const string DhDirMicAdaptive1 = "DH_DirMicAdaptive1";
        public const string DhDirMicStaticAdaptive = "DH_DirMicStaticAdaptive";
        public const string DhDirMicStatic3 = "DH_DirMicStatic3";
        public const string DhDirMicStatic2 = "DH_DirMicStatic2";
        public const string DhDirMicStatic1 = "DH_DirMicStatic1";
        public const string DhOmniDirectional1 = "DH_OmniDirectional1";
        public const string UnpairTvSoundTitle = "Unpair_TvSound_Title"; 
        public const string StreamingUnpairTvSoundInfo = "Streaming_Unpair_TvSound_Info";

    }
}
