/*
 * Declares a fluent builder contract: each With method and ForDevices return the same builder
 * type, so calls can be chained, and BuildAsync ends the chain with a bool result. Flags, step
 * sizes, counts and per-slot lists are each supplied by their own call. The device map pairs each
 * Side with a Guid, the same two values every factory in HearingInstrumentParameterKeys takes to
 * form a key.
 */
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Persistency.Abstractions
{
    public interface IHearingInstrumentParameterBuilder
    {
        /// <summary>
        /// Ends the chain with a Task of bool; the interface sets no order among the preceding With
        /// and For calls.
        /// </summary>
        Task<bool> BuildAsync();
        /// <summary>
        /// A dictionary keyed by Side holds at most one Guid per side.
        /// </summary>
        IHearingInstrumentParameterBuilder ForDevices(IDictionary<Side, Guid> devices);
        IHearingInstrumentParameterBuilder WithBabyBoomerAtSlots(IList<ProgramSlot> programSlots);
        IHearingInstrumentParameterBuilder WithCancellationToken(CancellationToken cancellationToken);
        IHearingInstrumentParameterBuilder WithCrosVolumeAtSlots(IList<ProgramSlot> programSlots);
        IHearingInstrumentParameterBuilder WithFirmwareVersion(Version firmwareVersion);
        IHearingInstrumentParameterBuilder WithIntelliZoomAvailable(bool intelliZoomAvailable);
        IHearingInstrumentParameterBuilder WithIsBiCros(bool isBiCros);
        IHearingInstrumentParameterBuilder WithIsCros(bool isCros);
        IHearingInstrumentParameterBuilder WithIsRechargeable(bool isRechargeable);
        IHearingInstrumentParameterBuilder WithNumberOfPrograms(byte numberOfPrograms);
        IHearingInstrumentParameterBuilder WithPlatform(Platform platform);
        /// <summary>
        /// Unlike the other slot arguments, which are plain lists that may repeat a slot, this
        /// dictionary allows only one label per slot.
        /// </summary>
        IHearingInstrumentParameterBuilder WithProgramNameLabelsAtSlot(IDictionary<ProgramSlot, ProgramNameLabel> programNameLabels);
        IHearingInstrumentParameterBuilder WithSideLookNarrowFocusAvailable(bool sideLookNarrowFocusAvailable);
        IHearingInstrumentParameterBuilder WithSoundBalanceShape(byte soundBalanceShape);
        IHearingInstrumentParameterBuilder WithSoundControlAtSlots(IList<ProgramSlot> programSlots);
        IHearingInstrumentParameterBuilder WithSoundControlStepSize(VolumeControlStepSize soundControlStepSize);
        IHearingInstrumentParameterBuilder WithTemporaryHearingInstrumentSettingsAtSlots(IList<ProgramSlot> programSlots);
        IHearingInstrumentParameterBuilder WithTinnitusDecoupled(bool tinnitusDecoupled);
        IHearingInstrumentParameterBuilder WithTinnitusProgramAtSlots(IList<ProgramSlot> programSlots);
        IHearingInstrumentParameterBuilder WithTinnitusVolumeStepSize(VolumeControlStepSize tinnitusVolumeControlStepSize);
        IHearingInstrumentParameterBuilder WithVolumeAtSlots(IList<ProgramSlot> programSlots);
        IHearingInstrumentParameterBuilder WithVolumeDecoupled(bool volumeDecoupled);
        IHearingInstrumentParameterBuilder WithVolumeStepSize(VolumeControlStepSize volumeControlStepSize);
    }
}
