/*
 * Maps a raw streaming-source byte to the shared InternalStreamingSource enum through a separate
 * table for each platform, because the same number means different sources on different platforms.
 * ToStreamingSource picks the table from the Platform value, and each private method is a plain
 * switch over that platform's codes. A platform with no table, such as Platform.Unknown from
 * ToPlatform, throws OperationNotSupportedException. A code missing from the chosen table throws
 * the same exception instead of falling back to a default, so callers must expect it.
 */
using RENBEVIA.Foundation.Bluetooth.Abstractions.Exceptions;
using RENBEVIA.Foundation.Bluetooth.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Converter
{
    /// <summary>
    /// The streaming sources are version-dependent.
    /// The same raw value may stand for a different source on each platform.
    /// </summary>
    internal class StreamingSourceParser : IStreamingSourceParser
    {
        public InternalStreamingSource ToStreamingSource(byte value, Platform platform)
        {
            // Tysgard and Meta are served by the tables named D10 and D11, so the platform name
            // and the method name differ for these two.
            return platform switch
            {
                Platform.Tysgard => ToD10InternalStreamingSource(value),
                Platform.Meta => ToD11InternalStreamingSource(value),
                Platform.D12 => ToD12InternalStreamingSource(value),
                Platform.D12Plus => ToD12PlusInternalStreamingSource(value),
                Platform.D13 => ToD13InternalStreamingSource(value),
                _ => throw new OperationNotSupportedException(platform),
            };
        }

        /// <summary>
        /// Codes 6, 9 and 10 have no entry here, and later sources sit higher than on Meta: 8 is
        /// PhoneClipRemoteMicTable here but PhoneClipHfpNarrowBand on Meta.
        /// </summary>
        private static InternalStreamingSource ToD10InternalStreamingSource(byte value)
        {
            // Documentation of Streaming Selection for details
            switch (value)
            {
                // Zero maps to None in every table of this class.
                case 0:
                    return InternalStreamingSource.None;

                case 1:
                    return InternalStreamingSource.AppleDevice;

                case 2:
                    return InternalStreamingSource.TvBoxMono;

                case 3:
                    return InternalStreamingSource.TvBoxStereo;

                case 4:
                    return InternalStreamingSource.TvBoxSurround;

                case 5:
                    return InternalStreamingSource.PhoneClipMusicA2dp;

                // There is no case 6, so a 6 from a Tysgard device reaches the default branch and
                // throws.
                case 7:
                    return InternalStreamingSource.PhoneClipRemoteMicPartner;

                case 8:
                    return InternalStreamingSource.PhoneClipRemoteMicTable;

                // 11 means PhoneClipHfpNarrowBand here, while the D12 and D12Plus tables use 11
                // for TeleCoilPhoneLoop.
                case 11:
                    return InternalStreamingSource.PhoneClipHfpNarrowBand;

                case 12:
                    return InternalStreamingSource.PhoneClipHfpWideBand;

                case 13:
                    return InternalStreamingSource.TeleCoilPhoneLoop;

                default:
                    // The exception carries both the unmatched byte and the platform, so the
                    // message tells which table rejected it.
                    throw new OperationNotSupportedException(value, Platform.Tysgard);
            }
        }

        /// <summary>
        /// Codes run without gaps from 0 to 10, and there is no AndroidDevice, so from 6 upward
        /// each source is one lower than in the D12 table: RemoteMicPartner is 6 here and 7 on D12.
        /// </summary>
        private static InternalStreamingSource ToD11InternalStreamingSource(byte value)
        {
            // Document of Streaming Selection for details
            switch (value)
            {
                case 0:
                    return InternalStreamingSource.None;

                case 1:
                    return InternalStreamingSource.AppleDevice;

                case 2:
                    return InternalStreamingSource.TvBoxMono;

                case 3:
                    return InternalStreamingSource.TvBoxStereo;

                case 4:
                    return InternalStreamingSource.TvBoxSurround;

                case 5:
                    return InternalStreamingSource.PhoneClipMusicA2dp;

                case 6:
                    return InternalStreamingSource.PhoneClipRemoteMicPartner;

                case 7:
                    return InternalStreamingSource.PhoneClipRemoteMicTable;

                case 8:
                    return InternalStreamingSource.PhoneClipHfpNarrowBand;

                case 9:
                    return InternalStreamingSource.PhoneClipHfpWideBand;

                case 10:
                    return InternalStreamingSource.TeleCoilPhoneLoop;

                default:
                    // Any value from 11 upward lands here.
                    throw new OperationNotSupportedException(value, Platform.Meta);
            }
        }

        /// <summary>
        /// Codes run without gaps from 0 to 12, with AndroidDevice added at 6, which moves the
        /// phone clip and telecoil sources up by one compared with Meta.
        /// </summary>
        private static InternalStreamingSource ToD12InternalStreamingSource(byte value)
        {
            // Documentation of Streaming Selection for details
            // All select sources are available for D12 devices
            switch (value)
            {
                case 0:
                    return InternalStreamingSource.None;

                case 1:
                    return InternalStreamingSource.AppleDevice;

                case 2:
                    return InternalStreamingSource.TvBoxMono;

                case 3:
                    return InternalStreamingSource.TvBoxStereo;

                case 4:
                    return InternalStreamingSource.TvBoxSurround;

                case 5:
                    return InternalStreamingSource.PhoneClipMusicA2dp;

                case 6:
                    return InternalStreamingSource.AndroidDevice;

                case 7:
                    return InternalStreamingSource.PhoneClipRemoteMicPartner;

                case 8:
                    return InternalStreamingSource.PhoneClipRemoteMicTable;

                case 9:
                    return InternalStreamingSource.PhoneClipHfpNarrowBand;

                case 10:
                    return InternalStreamingSource.PhoneClipHfpWideBand;

                case 11:
                    return InternalStreamingSource.TeleCoilPhoneLoop;

                // AppleDeviceHeadSetMode exists only in the D12 and D12Plus tables.
                case 12:
                    return InternalStreamingSource.AppleDeviceHeadSetMode;

                default:
                    throw new OperationNotSupportedException(value, Platform.D12);
            }
        }

        /// <summary>
        /// Codes 0 to 12 repeat the D12 table, and 13 and 14 add the LeAudio sources. The two
        /// tables are separate copies, so a change to one must be made in the other by hand if both
        /// platforms need it.
        /// </summary>
        private static InternalStreamingSource ToD12PlusInternalStreamingSource(byte value)
        {
            // All select sources are available for D12Plus devices
            switch (value)
            {
                case 0:
                    return InternalStreamingSource.None;

                case 1:
                    return InternalStreamingSource.AppleDevice;

                case 2:
                    return InternalStreamingSource.TvBoxMono;

                case 3:
                    return InternalStreamingSource.TvBoxStereo;

                case 4:
                    return InternalStreamingSource.TvBoxSurround;

                case 5:
                    return InternalStreamingSource.PhoneClipMusicA2dp;

                case 6:
                    return InternalStreamingSource.AndroidDevice;

                case 7:
                    return InternalStreamingSource.PhoneClipRemoteMicPartner;

                case 8:
                    return InternalStreamingSource.PhoneClipRemoteMicTable;

                case 9:
                    return InternalStreamingSource.PhoneClipHfpNarrowBand;

                case 10:
                    return InternalStreamingSource.PhoneClipHfpWideBand;

                case 11:
                    return InternalStreamingSource.TeleCoilPhoneLoop;

                case 12:
                    return InternalStreamingSource.AppleDeviceHeadSetMode;

                case 13:
                    return InternalStreamingSource.LeAudio;

                case 14:
                    return InternalStreamingSource.LeAudioHeadsetMode;

                default:
                    // Any value from 15 upward lands here.
                    throw new OperationNotSupportedException(value, Platform.D12Plus);
            }
        }

        /// <summary>
        /// Uses a much smaller set of codes, 0 to 5. HeadsetModeMi, ClassHeadsetMode, A2DP and
        /// TvStreamer appear in no other table. Only None and TeleCoilPhoneLoop are shared, with
        /// the telecoil source at 5 here.
        /// </summary>
        private static InternalStreamingSource ToD13InternalStreamingSource(byte value)
        {
            // Change Software Architecture document for details
            switch (value)
            {
                case 0: // Not Available parameter
                    return InternalStreamingSource.None;

                case 1: // Parameter for HeadsetModeMi
                    return InternalStreamingSource.HeadsetModeMi;

                case 2: // Parameter for ClassHeadsetMode
                    return InternalStreamingSource.ClassHeadsetMode;

                case 3: // Parameter for A2DP Streaming Source
                    return InternalStreamingSource.A2DP;

                case 4: // Parameter for TV Streamer Streaming Source
                    return InternalStreamingSource.TvStreamer;

                case 5: // Parameter for TeleCoil Phone Loop
                    return InternalStreamingSource.TeleCoilPhoneLoop;

                default:
                    // Any value from 6 upward lands here.
                    throw new OperationNotSupportedException(value, Platform.D13);
            }
        }
    }
}
