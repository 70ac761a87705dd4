/*
 * Icon resource names used by the digital assistant UI. They are kept as static readonly strings.
 */
namespace Component.DigitalAssistant.Configuration;

public static class Icons
{
    public static readonly string AlertIcon = "connexx_warning";
    public static readonly string LeftIconContainer = "left_icon_container";
    public static readonly string LeftIconContainerEar = "left_icon_container_ear";
    public static readonly string RicRightHearingAid = "ric_right_hearing_aid";
    public static readonly string Equalizer = "vertical_mixer";
    public static readonly string Settings = "settings_icon";
    public static readonly string Back = "back_button";
    public static readonly string Revert = "revert";
    public static readonly string CheckmarkIcon = "checkmark";
}
