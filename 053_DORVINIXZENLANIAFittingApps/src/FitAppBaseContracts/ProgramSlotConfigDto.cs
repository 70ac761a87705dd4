/*
 * Settings of one program slot. Twelve of the properties make up the 12-field slot text in
 * QrCodeConfigurationBuilderBase; CrosVcAvailable and EqualizerEnabled are not written, so they
 * come back false after decoding.
 */
namespace DORVINIX.ZENLANIA.FittingApps.FitAppBaseContracts
{
    public class ProgramSlotConfigDto
    {
        public bool ProgramSelectableByUser { get; set; }
        public bool CrosActive { get; set; }
        public bool ExternalAudio { get; set; }
        public bool VolumeControlAvailable { get; set; }
        public bool SoundControlAvailable { get; set; }
        public bool AudioshoeOperation { get; set; }
        public bool TelecoilOperation { get; set; }
        public bool RcuOperation { get; set; }
        public bool TinitusMasker { get; set; }
        public int CodingHpNames { get; set; }
        public bool BluetoothPhone { get; set; }
        public int ScShapeParameter { get; set; }
        public bool CrosVcAvailable { get; set; }
        public bool EqualizerEnabled { get; set; }
    }
}
