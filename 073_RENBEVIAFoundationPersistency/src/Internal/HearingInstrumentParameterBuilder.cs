/*
 * Queues one deferred write for each capability call and runs them all, device by device, when
 * BuildAsync is awaited. Each With-style method adds a closure that builds the key from the side
 * and device id and then calls the checker. AtSlots and the label method add one closure for each
 * slot or label. ForDevices and WithCancellationToken may come before or after the capability
 * calls, because the closures read the devices and the token field only when BuildAsync runs.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using RENBEVIA.Foundation.Persistency.Abstractions;
using RENBEVIA.Foundation.Persistency.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace RENBEVIA.Foundation.Persistency.Internal
{
    /// <summary>
    /// Collects device capabilities and, on <see cref="BuildAsync"/>, stores each one for every
    /// configured side through the <see cref="IHearingInstrumentParameterChecker"/>. The values
    /// carry no checksum, so they stay valid whatever checksum is active.
    /// </summary>
    internal class HearingInstrumentParameterBuilder : IHearingInstrumentParameterBuilder
    {
        private readonly IHearingInstrumentParameterChecker _checker;
        /// <summary>
        /// Pending writes, kept in the order they were added. None of them touches the checker
        /// before BuildAsync.
        /// </summary>
        private readonly List<Func<Side, Guid, Task<bool>>> _writes = new();
        /// <summary>
        /// Starts empty, so BuildAsync returns false until ForDevices supplies at least one side.
        /// </summary>
        private IDictionary<Side, Guid> _devices = new Dictionary<Side, Guid>();
        private CancellationToken _cancellationToken;

        public HearingInstrumentParameterBuilder(IHearingInstrumentParameterChecker checker)
        {
            _checker = checker;
        }

        public async Task<bool> BuildAsync()
        {
            // With devices but no queued writes, the loops run zero times and the result stays
            // true.
            if (_devices.Count == 0)
                return false;

            var result = true;
            // Writes run one at a time, each awaited before the next, so two sides and three
            // writes make six calls. The &= keeps going after a false, so one failed write makes
            // the result false without skipping the rest. An exception from the checker, however,
            // ends the loop.
            foreach (var device in _devices)
                foreach (var write in _writes)
                    result &= await write(device.Key, device.Value);
            return result;
        }

        public IHearingInstrumentParameterBuilder ForDevices(IDictionary<Side, Guid> devices)
        {
            // The dictionary is kept by reference, so changes made to it before BuildAsync are
            // seen.
            _devices = devices;
            return this;
        }

        public IHearingInstrumentParameterBuilder WithCancellationToken(CancellationToken cancellationToken)
        {
            _cancellationToken = cancellationToken;
            return this;
        }

        private IHearingInstrumentParameterBuilder With<T>(Func<Side, Guid, HearingInstrumentParameterKey<T>> key, T value)
        {
            // The key function is called for each device, so one queued write stores a value under
            // a different key for each side and id.
            _writes.Add((side, guid) => _checker.SetValueAsync(key(side, guid), new HearingInstrumentParameter<T>(value, null), _cancellationToken));
            return this;
        }

        private IHearingInstrumentParameterBuilder AtSlots(Func<Side, ProgramSlot, Guid, HearingInstrumentParameterKey<bool>> key, IList<ProgramSlot> programSlots)
        {
            // Each iteration captures its own slot, so every closure writes true under its own
            // slot key. An empty list queues nothing.
            foreach (var slot in programSlots)
                With((side, guid) => key(side, slot, guid), true);
            return this;
        }

        public IHearingInstrumentParameterBuilder WithBabyBoomerAtSlots(IList<ProgramSlot> programSlots) =>
            AtSlots(HearingInstrumentParameterKeys.BabyBoomerFeatureSupported, programSlots);

        public IHearingInstrumentParameterBuilder WithCrosVolumeAtSlots(IList<ProgramSlot> programSlots) =>
            AtSlots(HearingInstrumentParameterKeys.IsCrosStreamingAvailable, programSlots);

        public IHearingInstrumentParameterBuilder WithSoundControlAtSlots(IList<ProgramSlot> programSlots) =>
            AtSlots(HearingInstrumentParameterKeys.SoundBalanceAvailable, programSlots);

        public IHearingInstrumentParameterBuilder WithTemporaryHearingInstrumentSettingsAtSlots(IList<ProgramSlot> programSlots) =>
            AtSlots(HearingInstrumentParameterKeys.TemporaryHearingInstrumentSettingSupported, programSlots);

        public IHearingInstrumentParameterBuilder WithTinnitusProgramAtSlots(IList<ProgramSlot> programSlots) =>
            AtSlots(HearingInstrumentParameterKeys.TinnitusVolumeControlAvailable, programSlots);

        public IHearingInstrumentParameterBuilder WithVolumeAtSlots(IList<ProgramSlot> programSlots) =>
            AtSlots(HearingInstrumentParameterKeys.VolumeControlAvailable, programSlots);

        public IHearingInstrumentParameterBuilder WithProgramNameLabelsAtSlot(IDictionary<ProgramSlot, ProgramNameLabel> programNameLabels)
        {
            foreach (var label in programNameLabels)
                With((side, guid) => HearingInstrumentParameterKeys.ProgramNameLabel(side, label.Key, guid), label.Value);
            return this;
        }

        public IHearingInstrumentParameterBuilder WithFirmwareVersion(Version firmwareVersion) =>
            With(HearingInstrumentParameterKeys.FirmwareVersion, firmwareVersion.ToString());

        public IHearingInstrumentParameterBuilder WithIntelliZoomAvailable(bool intelliZoomAvailable) =>
            With(HearingInstrumentParameterKeys.IntelliZoomAvailable, intelliZoomAvailable);

        public IHearingInstrumentParameterBuilder WithIsBiCros(bool isBiCros) =>
            With(HearingInstrumentParameterKeys.IsBiCros, isBiCros);

        public IHearingInstrumentParameterBuilder WithIsCros(bool isCros) =>
            With(HearingInstrumentParameterKeys.IsCros, isCros);

        public IHearingInstrumentParameterBuilder WithIsRechargeable(bool isRechargeable) =>
            With(HearingInstrumentParameterKeys.IsRechargeable, isRechargeable);

        public IHearingInstrumentParameterBuilder WithNumberOfPrograms(byte numberOfPrograms) =>
            With(HearingInstrumentParameterKeys.NumberOfPrograms, numberOfPrograms);

        public IHearingInstrumentParameterBuilder WithPlatform(Platform platform) =>
            With(HearingInstrumentParameterKeys.Platform, platform);

        public IHearingInstrumentParameterBuilder WithSideLookNarrowFocusAvailable(bool sideLookNarrowFocusAvailable) =>
            With(HearingInstrumentParameterKeys.SideLookNarrowFocusAvailable, sideLookNarrowFocusAvailable);

        public IHearingInstrumentParameterBuilder WithSoundBalanceShape(byte soundBalanceShape) =>
            With(HearingInstrumentParameterKeys.SoundBalanceShape, soundBalanceShape);

        public IHearingInstrumentParameterBuilder WithSoundControlStepSize(VolumeControlStepSize soundControlStepSize) =>
            With(HearingInstrumentParameterKeys.SoundBalanceStepSize, soundControlStepSize);

        public IHearingInstrumentParameterBuilder WithTinnitusDecoupled(bool tinnitusDecoupled) =>
            With(HearingInstrumentParameterKeys.TinnitusVolumeControlDecoupled, tinnitusDecoupled);

        public IHearingInstrumentParameterBuilder WithTinnitusVolumeStepSize(VolumeControlStepSize tinnitusVolumeControlStepSize) =>
            With(HearingInstrumentParameterKeys.TinnitusVolumeControlStepSize, tinnitusVolumeControlStepSize);

        public IHearingInstrumentParameterBuilder WithVolumeDecoupled(bool volumeDecoupled) =>
            With(HearingInstrumentParameterKeys.VolumeControlDecoupled, volumeDecoupled);

        public IHearingInstrumentParameterBuilder WithVolumeStepSize(VolumeControlStepSize volumeControlStepSize) =>
            With(HearingInstrumentParameterKeys.VolumeControlStepSize, volumeControlStepSize);
    }
}
