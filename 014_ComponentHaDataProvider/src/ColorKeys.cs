/*
 * Defines the component's named colors: each static property builds a ColorKey from the shared
 * component name, the property's own name via nameof, and a fixed Color. Because the properties
 * are expression-bodied, every read constructs a fresh ColorKey instead of returning a cached
 * instance.
 */
using Component.Contracts.Models;
using System.Drawing;

namespace Component.HaDataProvider
{
    public class ColorKeys
    {
        /// <summary>
        /// Scope string passed to every ColorKey here; it matches the ServiceName in
        /// ConfigurationKeys, so colors and settings of this component share one name.
        /// </summary>
        private const string ComponentName = "HaDataProvider";

        /// <summary>
        /// nameof ties the key name to the property name, so renaming a property changes the key it
        /// produces; the three-argument FromArgb gives a fully opaque color (alpha 255).
        /// </summary>
        public static ColorKey PrimaryColor => new ColorKey(ComponentName, nameof(PrimaryColor), Color.FromArgb(37, 50, 123));

        public static ColorKey PrimaryTextColor => new ColorKey(ComponentName, nameof(PrimaryTextColor), Color.FromArgb(0, 0, 0));

        public static ColorKey TertiaryTextColor => new ColorKey(ComponentName, nameof(TertiaryTextColor), Color.FromArgb(255, 255, 255));

        public static ColorKey SecondaryTextColor => new ColorKey(ComponentName, nameof(SecondaryTextColor), Color.FromArgb(110, 110, 110));

        public static ColorKey PrimaryBackgroundControlsColor => new ColorKey(ComponentName, nameof(PrimaryBackgroundControlsColor), Color.FromArgb(241, 241, 241));

        public static ColorKey SecondaryBackgroundControlsColor => new ColorKey(ComponentName, nameof(SecondaryBackgroundControlsColor), Color.FromArgb(255, 255, 255));

        public static ColorKey SuccessColor => new ColorKey(ComponentName, nameof(SuccessColor), Color.FromArgb(0, 190, 127));

        public static ColorKey WarningColor => new ColorKey(ComponentName, nameof(WarningColor), Color.FromArgb(255, 190, 66));

        public static ColorKey PrimaryToggleControlOnColor => new ColorKey(ComponentName, nameof(PrimaryToggleControlOnColor), Color.FromArgb(111, 173, 201));

        public static ColorKey PrimaryToggleControlOffColor => new ColorKey(ComponentName, nameof(PrimaryToggleControlOffColor), Color.FromArgb(207, 207, 207));

        public static ColorKey DeepLinkColor => new ColorKey(ComponentName, nameof(DeepLinkColor), Color.FromArgb(0, 135, 255));

        /// <summary>
        /// Unlike the others, this uses the four-argument overload, where the first value is alpha:
        /// A=255, R=26, G=36, B=65, so it is opaque like the rest.
        /// </summary>
        public static ColorKey PrimaryAppColor => new ColorKey(ComponentName, nameof(PrimaryAppColor), Color.FromArgb(255, 26, 36, 65));

        public static ColorKey ControlEventsColor => new ColorKey(ComponentName, nameof(ControlEventsColor), Color.FromArgb(111, 111, 110));

        public static ColorKey ErrorBackGroundColor => new ColorKey(ComponentName, nameof(ErrorBackGroundColor), Color.FromArgb(2, 92, 157));

        public static ColorKey SuccessBackGroundColor => new ColorKey(ComponentName, nameof(SuccessBackGroundColor), Color.FromArgb(0, 136, 88));

        public static ColorKey SeparatorColor => new ColorKey(ComponentName, nameof(SeparatorColor), Color.FromArgb(170, 170, 170));

        public static ColorKey ToastBackgroundColor => new ColorKey(ComponentName, nameof(ToastBackgroundColor), Color.FromArgb(85, 102, 237));
    }
}
