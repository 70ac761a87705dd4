/*
 * Declares the full set of commands and writes sent to one side of a hearing system: RF and
 * standby control, indicator playback, config-file and FitBit frame requests, streaming start and
 * stop, and writes for volume, program, equalizer, muting and other settings. Each operation
 * reports its outcome as a bool. Several members have exactly the same signatures as members of
 * IBasicCommandProtocol, IAuxMode, IIndicators and IFourBandEqualizer, so one class method can
 * implement the matching member of several of these interfaces.
 */
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Bluetooth.Device;
using RENBEVIA.Foundation.Shared.Abstractions.Contracts;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Bluetooth.Communication.Protocols
{
    internal interface IAdvancedCommandProtocol
    {
        Task<bool> DisableRfChipAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> GoToStandbyAsync(IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        /// <summary>
        /// This overload takes the IndicatorSound enum, and the next one takes a raw byte id for
        /// sounds addressed by number.
        /// </summary>
        Task<bool> PlayIndicatorAsync(IndicatorSound indicatorSound, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        Task<bool> PlayIndicatorAsync(byte indicatorSoundId, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        /// <summary>
        /// Frame numbers are bytes, so this method and RequestFitBitFrameAsync can address at most
        /// 256 frames, 0 to 255.
        /// </summary>
        Task<bool> RequestConfigFileFrameAsync(byte frameNumber, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> RequestFitBitFrameAsync(byte expectedFrame, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> StartStopPhoneClipAsync(State state, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> StartStopTvBoxAsync(State state, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteArcAddressAsync(AcousticAddress acousticAddress, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        /// <summary>
        /// Shared with IBasicCommandProtocol, as are the program, sound-balance, tinnitus and
        /// volume writes. The TV-streamer volume write exists only there.
        /// </summary>
        Task<bool> WriteCrosVolumeAsync(IExtendedCrosVolume internalCrosVolume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteFourBandEqualizerAsync(EqualizerBands equalizerBands, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        /// <summary>
        /// Takes side before hearingSystem, the reverse of most writes here.
        /// </summary>
        Task<bool> WriteIndicatorLoudnessAsync(SystemSoundLoudness loudness, Side side, IHearingSystemInternal hearingSystem, CancellationToken cancellationToken);
        Task<bool> WriteIntelliZoomAsync(IntelliZoom intelliZoom, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteLowBatteryBeepIntervalAsync(BeepInterval beepInterval, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        /// <summary>
        /// Takes a MicrophoneState, while WriteReceiverMuteStateAsync below takes a plain bool.
        /// </summary>
        Task<bool> WriteMicrophoneStateAsync(MicrophoneState muteState, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteMotionInformationAsync(MotionInformation motionInformation, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteNeleStateAsync(NeleState neleState, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WritePowerOnDelayAsync(Delay delay, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteProgramAsync(ProgramId id, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteReceiverMuteStateAsync(bool muteReceiver, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteSlnfInfoAsync(Slnf slnf, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteSoundBalanceAsync(IExtendedSoundBalance soundBalance, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteTinnitusVolumeAsync(IExtendedTinnitusVolume internalTinnitusVolume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
        Task<bool> WriteVolumeAsync(IExtendedVolume volume, IHearingSystemInternal hearingSystem, Side side, CancellationToken cancellationToken);
    }
}
