using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;

namespace DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Common
{
    /// <summary>
    ///     Represents the common/shared elements of stenography.
    /// </summary>
    public class CoderCommon
    {
        private const int _headerLengthInWords = 2;
        private const int _encodedNumberOfBitsOfACustomScheme = 8;
        /// <summary>
        /// Each array holds the bits per channel for one pixel. Every predefined scheme adds up to
        /// 8, which is one message byte per four-byte pixel.
        /// </summary>
        private static readonly byte[] BiasedRed = { 2, 3, 1, 2 };
        private static readonly byte[] AvoidGreen = { 3, 3, 0, 2 };
        private static readonly byte[] Uniform = { 2, 2, 2, 2 };
        private static readonly byte[] Alpha = { 8, 0, 0, 0 };
        protected const int BytesPerPixel = 4;

        /// <summary>
        ///     Encoding scheme options. Dictates how many bits per message are encoded into each color.
        /// </summary>
        public enum EncodingScheme
        {
            /// <summary>
            ///     Encodes 2 bits into each of the four channels.
            /// </summary>
            EqualLsb = 0,

            /// <summary>
            ///     Encodes 8 bits into alpha only.
            /// </summary>
            Alpha,

            /// <summary>
            ///     Encodes 3 bits into R and spreads the remaining 5 bits over the other channels.
            ///     This method biases the encoding toward red.
            ///     It is ideal for when encoding in brown or yellow colors (i.e. sunset and desert).
            /// </summary>
            BiasedR,

            /// <summary>
            ///     Encodes 3, 3 and 2 bits into the other channels and none into G.
            ///     This method avoids changing G.
            ///     It is ideal for when encoding in green colors (i.e. foliage).
            /// </summary>
            AvoidG,

            /// <summary>
            ///     Not a valid EncodingScheme, used to indicate if a custom encoding scheme is used.
            /// </summary>
            Custom
        }

        /// <summary>
        ///     Contains a list of EncodingSchemes and the number of bits they encode into each channel.
        /// </summary>
        protected static readonly Dictionary<EncodingScheme, byte[]> EncodingSchemeTable =
            new Dictionary<EncodingScheme, byte[]>
            {
                { EncodingScheme.EqualLsb, Uniform },
                { EncodingScheme.Alpha, Alpha },
                { EncodingScheme.BiasedR, BiasedRed },
                { EncodingScheme.AvoidG, AvoidGreen }
            };

        /// <summary>
        ///     The length of the header in bytes.
        /// </summary>
        protected int HeaderLengthInBytes;

        /// <summary>
        ///     Initializes a new instance of the <see cref="CoderCommon" /> class.
        /// </summary>
        protected CoderCommon()
        {
            // The base header is two pixels' worth, 2 × 4 = 8 bytes.
            HeaderLengthInBytes = 2 * BytesPerPixel;
        }

        /// <summary>
        ///     Extracts the specified bits from number.
        /// </summary>
        /// <param name="number">The number.</param>
        /// <param name="length">The length.</param>
        /// <param name="offset">The offset.</param>
        /// <returns>A byte with only the extracted bits, all other bits are 0.</returns>
        /// <exception cref="DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Common.CodingException">
        ///     Coding scheme is
        ///     invalid
        /// </exception>
        protected static byte ExtractBits(byte number, int length, int offset)
        {
            // An offset of 8 is allowed and always gives 0, because the whole byte has been
            // shifted out.
            if (offset < 0 || offset > 8)
            {
                throw new CodingException(ErrorCode.UnknownCodingScheme, "Coding scheme is invalid");
            }

            // Shifting right first puts the wanted bits at the bottom. For example, number
            // 0b1011_0110 with offset 2 and length 3 gives 0b101_101, masked to 0b101.
            var mask = number >> offset;
            // Length 8 gives the mask 0xFF, and length 0 gives 0, so a channel that carries no
            // bits yields zero.
            return (byte)(((1 << length) - 1) & mask);
        }

        /// <summary>
        ///     Validates the scheme.
        /// </summary>
        /// <param name="scheme">The scheme.</param>
        /// <exception cref="DORVINIX.ZENLANIA.CommunicationFramework.Fapi.FapiUtilities.Common.CodingException"></exception>
        protected void ValidateScheme(byte[] scheme)
        {
            // The sum is taken in byte arithmetic and wraps at 256, so a total such as 264 counts
            // as 8. Only a length under four is rejected, so extra entries pass as long as the
            // wrapped total is 8.
            if (scheme == null || scheme.Length < 4 || scheme.Aggregate((temp, x) => (byte)(temp + x)) != 8)
            {
                throw new CodingException(ErrorCode.InvalidCustomScheme,
                    $"The specified coding scheme {FormatScheme(scheme)} is invalid");
            }

            // A valid custom scheme adds four header bytes to the base eight, which assumes only
            // one accepted scheme per instance. A second call adds four more.
            HeaderLengthInBytes += 4;
        }

        /// <summary>
        ///     Formats the scheme to a string in the form [x,x,x,x].
        /// </summary>
        /// <param name="scheme">The scheme.</param>
        public static string FormatScheme(byte[] scheme)
        {
            if (scheme == null)
            {
                return "[]";
            }

            // Each entry is followed by a comma, and the last comma is removed below. For example,
            // {2,3,1,2} gives "[2,3,1,2]", and an empty array gives "[]".
            var builder = scheme.Aggregate("[", (current, field) => current + field + ",");
            return (scheme.Length == 0 ? builder : builder.Remove(builder.Length - 1)) + "]";
        }

        /// <summary>
        ///     Locks the specified bitmap.
        /// </summary>
        /// <param name="bitmap">The bitmap.</param>
        /// <param name="lockMode">The lock mode.</param>
        protected static BitmapData Lock(Bitmap bitmap, ImageLockMode lockMode)
        {
            var rectangle = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
            // Bits are locked in the bitmap's own pixel format. BytesPerPixel assumes four bytes
            // per pixel, so other formats will not match that stride.
            return bitmap.LockBits(rectangle, lockMode, bitmap.PixelFormat);
        }

        /// <summary>
        ///     Unlocks the specified bitmap.
        /// </summary>
        /// <param name="bitmap">The bitmap.</param>
        /// <param name="bitmapData">The bitmap data.</param>
        protected static void Unlock(Bitmap bitmap, BitmapData bitmapData)
        {
            // This must receive the BitmapData returned by Lock on the same bitmap, and it must be
            // called before the bitmap is used or saved again.
            bitmap.UnlockBits(bitmapData);
        }

        /// <summary>
        ///     Error codes.
        /// </summary>
        public enum ErrorCode
        {
            /// <summary>
            ///     Encoded file is invalid.
            /// </summary>
            InvalidEncodedFileFormat,

            /// <summary>
            ///     The unknown coding scheme.
            /// </summary>
            UnknownCodingScheme,

            /// <summary>
            ///     The input image too small.
            /// </summary>
            InputImageTooSmall,

            /// <summary>
            ///     The invalid message length.
            /// </summary>
            InvalidMessageLength,

            /// <summary>
            ///     The non existent input file.
            /// </summary>
            NonExistentInputFile,

            /// <summary>
            ///     Invalid custom encoding scheme.
            /// </summary>
            InvalidCustomScheme
        }
    }
}
