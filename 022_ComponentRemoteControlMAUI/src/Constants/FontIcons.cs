/*
 * Holds one-character string constants for icons, plus one font family name, for the remote
 * control views to draw. The public members are static readonly fields, read at run time, so XAML
 * and other assemblies can use them. The internal members are const, which the compiler copies
 * into each use inside this assembly. Several members in the two groups share the same character,
 * so a value tells nothing about which member it came from.
 */
namespace Component.RemoteControl.MAUI.Constants;

public static class FontIcons
{
    /// <summary>
    /// Public program icons are readonly fields, not const, so they cannot appear in attribute
    /// arguments or switch case labels.
    /// </summary>
    public static readonly string ProgramUniversal = "\ue900";
    public static readonly string Program2 = "\ue905";
    public static readonly string Program3 = "\ue907";
    public static readonly string Program4 = "\ue908";
    public static readonly string Program5 = "\ue909";
    public static readonly string Program6 = "\ue90a";
    public static readonly string ProgramTvBox = "\ue914";
    public static readonly string ProgramReverberantRoom = "\ue91a";
    public static readonly string ProgramPhoneMt = "\ue919";
    public static readonly string ProgramPhone = "\ue917";
    public static readonly string ProgramMusic = "\ue916";
    public static readonly string ProgramStroll = "\ue918";
    public static readonly string ProgramNoisyEnvironment = "\ue903";
    public static readonly string ProgramPrivacy = "\ue90b";
    public static readonly string ProgramOutdoorSports = "\ue90d";
    public static readonly string ProgramTinnitus = "\ue912";
    public static readonly string ProgramStreaming = "\ue913";
    public static readonly string ProgramEasyTek = "\ue91c";
    public static readonly string ProgramInductionLoop = "\ue92e";
    public static readonly string ProgramTwinPhone = "\ue92f";
    public static readonly string ProgramAudioInput = "\ue91b";

    // Fonts
    internal const string Volume = "\ue915";
    internal const string Ellipses = "\ue902";
    internal const string MaskModeOn = "\ue904";
    internal const string EHealth = "\ue90f";
    /// <summary>
    /// FontFamilyRegular is the only member here that is not an icon character; it is the family
    /// name the icon strings are drawn with.
    /// </summary>
    public static readonly string FontFamilyRegular = "Rc-Regular";
    internal const string DirectionalHearing = "\ue901";
    internal const string SoundBalance = "\ue911";
    internal const string Assistant = "\ue90c";
    /// <summary>
    /// SliderSplit holds the same character as DirectionalHearing, and SliderMerge the same as
    /// ProgramUniversal, so editing one leaves the other unchanged.
    /// </summary>
    internal const string SliderSplit = "\ue901";
    internal const string SliderMerge = "\ue900";
    internal const string Edit = "\ue92c";
    internal const string Save = "\ue92d";
    /// <summary>
    /// DhAutoMode holds the same character as MaskModeOn.
    /// </summary>
    internal const string DhAutoMode = "\ue904";
    internal const string StreamingPause = "\ue906";
    internal const string StreamingPlay = "\ue905";
    internal const string Revert = "\ue930";
    internal const string StreamingDeviceConnected = "\ue931";
    internal const string CheckMark = "\ue91b";
    internal const string ArrowRight = "\ue91c";
    internal const string ExclamationMark = "\ue91e";
    internal const string StreamingDevice = "\ue920";
    internal const string Warning = "\ue91f";
    internal const string Info = "\ue937";
}
