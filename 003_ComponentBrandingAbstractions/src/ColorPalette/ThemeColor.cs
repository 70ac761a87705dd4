/*
 * Wraps a System.Drawing.Color parsed from a hex code, or marks itself invalid when built with no
 * arguments. The string constructor parses once through SetColor, and nothing changes the instance
 * afterwards. The implicit conversion to Color is the only way to read the value, and it throws
 * for null or invalid instances, so unset palette entries fail where they are used.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace Component.Branding.Abstractions.ColorPalette
{
    public class ThemeColor
    {
        private const int RgbHexCodeLength = 6;
        private const int ArgbHexCodeLength = 8;

        /// <summary>
        /// One shared invalid instance serves as the default for every palette property, and
        /// Gradient checks for this exact object.
        /// </summary>
        public static ThemeColor InvalidColor { get; } = new ThemeColor();

        public ThemeColor()
        {
            IsInvalid = true;
        }

        /// <summary>
        /// Null, empty or whitespace-only input throws ArgumentNullException; any other malformed
        /// code fails inside SetColor.
        /// </summary>
        public ThemeColor(string hexCode)
        {
            if (string.IsNullOrWhiteSpace(hexCode))
            {
                throw new ArgumentNullException(nameof(hexCode));
            }

            Color = SetColor(hexCode);
        }

        private Color Color { get; }

        private bool IsInvalid { get; }

        /// <summary>
        /// Strips one leading '#' and branches on length. Six digits are read as RGB with alpha
        /// 255, eight as ARGB with alpha first, and any other length throws ArgumentException. A
        /// non-hex pair makes byte.Parse throw FormatException. For example, "#BF0072E3" gives
        /// alpha 191, red 0, green 114 and blue 227, while "0072E3" gives the same RGB fully
        /// opaque. A lone "#" becomes empty and throws.
        /// </summary>
        private static Color SetColor(string hexValue)
        {
            if (hexValue.StartsWith('#'))
            {
                hexValue = hexValue.Substring(1);
            }

            switch (hexValue.Length)
            {
                case RgbHexCodeLength:
                {
                    var red = byte.Parse(hexValue.AsSpan(0, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
                    var green = byte.Parse(hexValue.AsSpan(2, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
                    var blue = byte.Parse(hexValue.AsSpan(4, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
                    return Color.FromArgb(red, green, blue);
                }

                case ArgbHexCodeLength:
                {
                    var alpha = byte.Parse(hexValue.AsSpan(0, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
                    var red = byte.Parse(hexValue.AsSpan(2, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
                    var green = byte.Parse(hexValue.AsSpan(4, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
                    var blue = byte.Parse(hexValue.AsSpan(6, 2), NumberStyles.HexNumber, NumberFormatInfo.InvariantInfo);
                    return Color.FromArgb(alpha, red, green, blue);
                }

                default:
                {
                    throw new ArgumentException($"Hex color string without '#' must be {RgbHexCodeLength} or {ArgbHexCodeLength} characters long .");
                }
            }
        }

        /// <summary>
        /// Lets any ThemeColor be assigned to a Color, as Gradient does. It throws
        /// InvalidOperationException for null or invalid input instead of returning the invalid
        /// instance's default Color.
        /// </summary>
        public static implicit operator Color(ThemeColor themeColor)
        {
            if (themeColor == null || themeColor.IsInvalid)
            {
                throw new InvalidOperationException("Color is not defined");
            }

            return themeColor.Color;
        }
    }
}
