/*
 * Exposes a read-only view of the ChannelGain service's parameters in service version 6.0, with
 * each parameter wrapped in a typed accessor bound to one FapiRequest. The constructor builds
 * every accessor once from the same request. Each accessor pairs a NumericFapiParameterID (service
 * 3, parameter number, parameter type) with a format string for numeric values or a step list for
 * enumerated values. The get-only properties then hand out those same instances for the life of
 * the viewer. Values that vary per program get the ProgramDependent accessor variants. Only the
 * step accessors receive the unknown-step callback; the numeric ones never take it.
 */
namespace FapiAccessLayer.ProductFapiService;

using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

public partial class ChannelGain : FapiAccessLayer.ProductFapiConfiguration.ChannelGain
{
    /// <summary>
    /// Registers the viewer under service name ChannelGain, ID 3 and version 6.0, and that ID
    /// matches the first argument of every NumericFapiParameterID built below, which is 3 for all
    /// 53 accessors. IsReleased is false here. Because of the Obsolete attribute, every
    /// compile-time reference to this class produces the given warning.
    /// </summary>
    [ImplementsService(Name = "ChannelGain", ID = 3, Version = "6.0", IsReleased = false)]
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public class SettingViewer_6_0 : FapiSettingViewer
    {
        /// <summary>
        /// Arguments arrive as (callback, request), but the base constructor is called with
        /// (request, callback). Argument order therefore differs between this constructor and
        /// FapiSettingViewer's, and a new overload must keep that straight.
        /// </summary>
        public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
        {
            // A parameter is identified by the whole triple (service, number, type), not by the
            // number alone. Number 12 appears twice in this constructor: as ClientOutput for
            // ActiveFogFrequencyShaping and as ProductInput for FogFrequencyShapingSet2Dir.
            // Changing only the type argument would point an accessor at a different parameter.
            this.ActiveFogFrequencyShaping = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 12, FapiParameterType.ClientOutput), new FormatParameter("fix<7,0>")));
            // Unlike its neighbours, this ClientOutput vector uses the plain
            // ReadOnlyNumberVectorParameterAccessor, so it is read without any program dependency.
            this.ActiveFogRollOffCompensation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 18, FapiParameterType.ClientOutput), new FormatParameter("fix<7,0>")));
            // Step-valued parameters pass their step list (here BroadbandGainStep_6_0.Steps) where
            // numeric ones pass a FormatParameter, and their accessor also receives
            // unknownStepCallback. BroadbandGain is the only step accessor in this class that is
            // program dependent.
            this.BroadbandGain = new ReadOnlyProgramDependentStepParameterAccessor<BroadbandGainStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 17, FapiParameterType.ClientOutput), BroadbandGainStep_6_0.Steps), unknownStepCallback);
            // BroadbandGainLimit is the only program-dependent accessor holding a single number
            // rather than a vector.
            this.BroadbandGainLimit = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 14, FapiParameterType.ClientOutput), new FormatParameter("fix<7,0>")));
            // ClientInput is used by exactly four accessors: ChannelGain (1), GainBundleOffset
            // (2), CriticalGain (3) and UseCriticalGainForGainLimitation (29). Those four numbers
            // are exactly the gaps in the ProductInput numbering from 0 to 33, so the two input
            // types never share a number here.
            this.ChannelGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
            // This is the only accessor with format ufix<1,0>. It is read as a plain vector, not
            // per program.
            this.ConfiguredGainCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 11, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));
            this.CriticalGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 3, FapiParameterType.ClientInput), new FormatParameter("fix<7,0>")));
            // The four EasyFitCriticalGainCoupling accessors take the consecutive ProductInput
            // numbers 30 to 33. Unlike CriticalGain above, they are not program dependent.
            this.EasyFitCriticalGainCoupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 30, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.EasyFitCriticalGainCoupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 31, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.EasyFitCriticalGainCoupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 32, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.EasyFitCriticalGainCoupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 33, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            // The twenty FogFrequencyShaping accessors follow a fixed grid: set k uses
            // ProductInput number 5k plus an offset (Omni 0, SpatialOmni 1, Dir 2, Tcoil 3, Dai
            // 4). For example, Set3Tcoil is 5*3+3 = 18 and Set4Dai is 5*4+4 = 24. The statements
            // are ordered by name, not by number.
            this.FogFrequencyShapingSet1Dai = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 9, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet1Dir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 7, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet1Omni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 5, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet1SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 6, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet1Tcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 8, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet2Dai = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 14, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet2Dir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 12, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet2Omni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 10, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet2SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 11, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet2Tcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 13, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet3Dai = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 19, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet3Dir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 17, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet3Omni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 15, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet3SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 16, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet3Tcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 18, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet4Dai = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 24, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet4Dir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 22, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet4Omni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 20, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet4SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 21, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            this.FogFrequencyShapingSet4Tcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 23, FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
            // The four roll-off compensation sets continue the ProductInput numbering at 25 to 28,
            // right after FogFrequencyShapingSet4Dai at 24. They use ufix<6,0> rather than the
            // fix<7,0> of the shaping sets.
            this.FogRollOffCompensationSet1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 25, FapiParameterType.ProductInput), new FormatParameter("ufix<6,0>")));
            this.FogRollOffCompensationSet2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 26, FapiParameterType.ProductInput), new FormatParameter("ufix<6,0>")));
            this.FogRollOffCompensationSet3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 27, FapiParameterType.ProductInput), new FormatParameter("ufix<6,0>")));
            this.FogRollOffCompensationSet4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 28, FapiParameterType.ProductInput), new FormatParameter("ufix<6,0>")));
            // GainBundleOffset shares ClientInput with ChannelGain and CriticalGain but, unlike
            // them, is read as a plain vector without program dependency.
            this.GainBundleOffset = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
            // GainLimitOffsets is ClientOutput 15 and program dependent. It is one of seven
            // ProgramDependent accessors, together with ActiveFogFrequencyShaping, BroadbandGain,
            // BroadbandGainLimit, ChannelGain, CriticalGain and PhysicalGains.
            this.GainLimitOffsets = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 15, FapiParameterType.ClientOutput), new FormatParameter("ufix<6,0>")));
            // The ten input-mode-change offsets occupy ClientOutput numbers 1 to 10 and are the
            // only accessors with format fix<8,0>. Because the statements are sorted by name,
            // their numbers look scattered: OmniToSpatialOmni is 1, OmniToDir 2, OmniToTcoil 3,
            // OmniToDai 4, and DirToDai is 9.
            this.GainOffsetsForInputModeChangeDirToDai = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 9, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            this.GainOffsetsForInputModeChangeDirToTcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 8, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            this.GainOffsetsForInputModeChangeOmniToDai = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 4, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            this.GainOffsetsForInputModeChangeOmniToDir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 2, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            this.GainOffsetsForInputModeChangeOmniToSpatialOmni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 1, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            this.GainOffsetsForInputModeChangeOmniToTcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 3, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            this.GainOffsetsForInputModeChangeSpatialOmniToDai = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 7, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            this.GainOffsetsForInputModeChangeSpatialOmniToDir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 5, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            this.GainOffsetsForInputModeChangeSpatialOmniToTcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 6, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            this.GainOffsetsForInputModeChangeTcoilToDai = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 10, FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
            // NumberOfActiveGainChannels (ProductInput 4) and NumberOfLogicalGainChannels
            // (ProductInput 0) are read as steps. Their ClientOutput counterparts
            // UsedNumberOfActiveGainChannels (16) and UsedNumberOfLogicalGainChannels (0) below
            // are plain numbers.
            this.NumberOfActiveGainChannels = new ReadOnlyStepParameterAccessor<NumberOfActiveGainChannelsStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 4, FapiParameterType.ProductInput), NumberOfActiveGainChannelsStep_6_0.Steps), unknownStepCallback);
            this.NumberOfLogicalGainChannels = new ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 0, FapiParameterType.ProductInput), NumberOfLogicalGainChannelsStep_6_0.Steps), unknownStepCallback);
            // PhysicalGains is ClientOutput 13. Together with the other ClientOutput numbers used
            // here, the type covers 0 to 18 without gaps.
            this.PhysicalGains = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 13, FapiParameterType.ClientOutput), new FormatParameter("fix<7,0>")));
            // This is the only step accessor whose step type, YesNoStep, carries no _6_0 suffix.
            // It is also the highest ClientInput number in this class, at 29.
            this.UseCriticalGainForGainLimitation = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 29, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);
            this.UsedNumberOfActiveGainChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 16, FapiParameterType.ClientOutput), new FormatParameter("ufix<6,0>")));
            // Number 0 is used both here as ClientOutput and by NumberOfLogicalGainChannels as
            // ProductInput, again told apart only by type. The two counts use different formats,
            // ufix<5,0> here and ufix<6,0> for the active count.
            this.UsedNumberOfLogicalGainChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3, 0, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
        }

        /// <summary>
        /// Each property is get-only and assigned once in the constructor, so a viewer's accessors
        /// never change after construction. They are virtual, so a derived class can override any
        /// of them.
        /// </summary>
        public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ActiveFogFrequencyShaping { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor ActiveFogRollOffCompensation { get; }

        /// <summary>
        /// The generic argument ties this accessor to BroadbandGainStep_6_0, the same type whose
        /// Steps list was handed to the underlying request accessor in the constructor.
        /// </summary>
        public virtual ReadOnlyProgramDependentStepParameterAccessor<BroadbandGainStep_6_0> BroadbandGain { get; }

        public virtual ReadOnlyProgramDependentNumberParameterAccessor BroadbandGainLimit { get; }

        public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ChannelGain { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredGainCrossoverFrequencies { get; }

        public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CriticalGain { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling1 { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling2 { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling3 { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling4 { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Dai { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Dir { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Omni { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1SpatialOmni { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Tcoil { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Dai { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Dir { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Omni { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2SpatialOmni { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Tcoil { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Dai { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Dir { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Omni { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3SpatialOmni { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Tcoil { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Dai { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Dir { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Omni { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4SpatialOmni { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet4Tcoil { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet1 { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet2 { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet3 { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor FogRollOffCompensationSet4 { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainBundleOffset { get; }

        public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor GainLimitOffsets { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeDirToDai { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeDirToTcoil { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToDai { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToDir { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToSpatialOmni { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToTcoil { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToDai { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToDir { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToTcoil { get; }

        public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeTcoilToDai { get; }

        /// <summary>
        /// The step type argument here is NumberOfActiveGainChannelsStep_6_0, matching the Steps
        /// list passed in the constructor; the two must name the same step type.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<NumberOfActiveGainChannelsStep_6_0> NumberOfActiveGainChannels { get; }

        public virtual ReadOnlyStepParameterAccessor<NumberOfLogicalGainChannelsStep_6_0> NumberOfLogicalGainChannels { get; }

        public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor PhysicalGains { get; }

        public virtual ReadOnlyStepParameterAccessor<YesNoStep> UseCriticalGainForGainLimitation { get; }

        public virtual ReadOnlyNumberParameterAccessor UsedNumberOfActiveGainChannels { get; }

        /// <summary>
        /// Properties follow the same alphabetical order as the constructor assignments, so a new
        /// parameter needs both an assignment and a property at matching positions.
        /// </summary>
        public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalGainChannels { get; }
    }
}
