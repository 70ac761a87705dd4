/*
 * Configuration of one hearing instrument as exchanged through the QR text, together with its
 * program slots. Only some properties are serialized by D9QrCodeConfigurationBuilder, and the rest
 * stay at their defaults after decoding.
 */
using System.Collections.Generic;

namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class AppSmartRelayConfigDto
    {
        /// <summary>
        /// Written first in the QR text and also added into the checksum sum.
        /// </summary>
        public int Checksum { get; set; }
        public int PricePoint { get; set; }
        public int Platform { get; set; }
        public int HiSide { get; set; }
        public int AppType { get; set; }
        public int MinorVersion { get; set; }
        public int MajorVersion { get; set; }
        public int RegCount { get; set; }
        public int BrandCode { get; set; }
        public bool BrandNeutral { get; set; }
        public int FirmwareMajorVersion { get; set; }
        public int FirmwareMinorVersion { get; set; }
        public bool SmartPairing { get; set; }
        public bool UseArc { get; set; }
        /// <summary>
        /// Carried only as a field; the decoder chooses between one and two devices from the entry
        /// count, not from this flag.
        /// </summary>
        public bool Binaural { get; set; }
        public int NumberActivePrograms { get; set; }
        public int MaximumIntelliZoomPosition { get; set; }
        public int IntelliZoomDefaultPosition { get; set; }
        public bool SideLookAvailable { get; set; }
        public bool IntelliLookAvailable { get; set; }
        public bool IntelliZoomAvailable { get; set; }
        public int VolumeControlSize { get; set; }
        public int SoundControlSize { get; set; }
        public int TinnitusMaskerVolumeControl { get; set; }
        /// <summary>
        /// Written verbatim into the QR text, so it must not contain ';'.
        /// </summary>
        public string HiName { get; set; }
        /// <summary>
        /// This property and all the ones below it, up to WirelessMasterDevice, are not part of the
        /// QR text; decoded objects keep false or 0 here.
        /// </summary>
        public bool StandbyDecoupled { get; set; }
        public bool CrosStreamingDevice { get; set; }
        public bool ClusterFittedDevice { get; set; }
        public bool ArcPairingAcousticallyDisabled { get; set; }
        public bool ArcPairingOverRfDisabled { get; set; }
        public bool IsArcPairingOverMiDisabled { get; set; }
        public int StaticArcAddress { get; set; }
        public bool IndicatorProgramChangeAvailable { get; set; }
        public bool IndicatorSpatialConfiguratorSpanAvailable { get; set; }
        public bool IndicatorVolumeChangeAvailable { get; set; }
        public bool IndicatorVolumeChangeLimitAvailable { get; set; }
        public bool IndicatorVolumeControlPowerOnPositionAvailable { get; set; }
        public bool IndicatorLowBatteryAvailable { get; set; }
        public bool IndicatorAvailableReserved7 { get; set; }
        public bool IndicatorAvailableReserved8 { get; set; }
        public bool IndicatorAvailableReserved9 { get; set; }
        public bool IndicatorAvailableReserved10 { get; set; }
        public bool IndicatorAvailableReserved11 { get; set; }
        public bool IndicatorAvailableReserved12 { get; set; }
        public bool IndicatorAvailableReserved13 { get; set; }
        public bool IndicatorAvailableReserved14 { get; set; }
        public bool IndicatorAvailableReserved15 { get; set; }
        public bool IndicatorAvailableReserved16 { get; set; }
        public bool VolumeControlDecoupled { get; set; }
        public bool TinnitusVolumeControlDecoupled { get; set; }

        public bool AutomaticActivityDetection { get; set; }
        public bool FineTuningEnabled { get; set; }
        public bool FitBitEnabled { get; set; }
        public int BatteryType { get; set; }
        public int EqualizerMode { get; set; }
        public int DeviceType { get; set; }
        public int WirelessMasterDevice { get; set; }
        /// <summary>
        /// The encoder overwrites this with CalcChecksum's result; when decoding it holds the value
        /// read from the text, which must equal the recomputed sum.
        /// </summary>
        public int QrCheckSum { get; set; }
        /// <summary>
        /// Must be non-null with at most six entries when encoding; decoded objects always get six,
        /// padding slots included.
        /// </summary>
        public IList<ProgramSlotConfigDto> ProgramSlotConfig { get; set; }
    }
}
