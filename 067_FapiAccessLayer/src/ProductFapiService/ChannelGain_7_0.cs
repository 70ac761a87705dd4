/*
 * Declares the parameters of ChannelGain service version 7.0 as static descriptors. Each field
 * pairs a parameter type (ClientInput, ClientOutput or ProductInput) and a number with either a
 * format string or a step list. Nothing here is bound to a request: the fields are built once by
 * static initialization and are then only read. Where a value varies per program, the descriptor
 * names the parameter it varies with as a string, mostly NumberOfLogicalGainChannels and in three
 * cases DoAResolution.
 */
namespace FapiAccessLayer.ProductFapiService;

using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

public partial class ChannelGain
{
    public static partial class Parameters_7_0
    {
        /// <summary>
        /// NumericFapiParameter takes the type wrapped as a nullable, then the number, then either
        /// a FapiParameterProgramDependency or a bool, then the format. This field is ClientOutput
        /// 12, varying with NumberOfLogicalGainChannels.
        /// </summary>
        public static readonly FapiParameter ActiveFogFrequencyShaping = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 12, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        /// <summary>
        /// Here the third argument is a bool rather than a dependency. It is false for
        /// ActiveFogRollOffCompensation, ConfiguredGainCrossoverFrequencies, GainBundleOffset and
        /// both UsedNumberOf fields. It is true only for the four EasyFitCriticalGainCoupling
        /// fields.
        /// </summary>
        public static readonly FapiParameter ActiveFogRollOffCompensation = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 18, false, new FormatParameter("fix<7,0>"));
        /// <summary>
        /// StepFapiParameter takes the step list where a numeric parameter takes a format.
        /// BroadbandGain, BroadbandGainLimit and PhysicalGains are the only fields depending on
        /// DoAResolution rather than NumberOfLogicalGainChannels.
        /// </summary>
        public static readonly FapiParameter BroadbandGain = new StepFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 17, new FapiParameterProgramDependency("DoAResolution"), BroadbandGainStep_7_0.Steps);
        public static readonly FapiParameter BroadbandGainLimit = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 14, new FapiParameterProgramDependency("DoAResolution"), new FormatParameter("fix<7,0>"));
        /// <summary>
        /// The dependency names NumberOfLogicalGainChannels by string, matching the name of the
        /// step field further down. Renaming that field does not update these strings.
        /// </summary>
        public static readonly FapiParameter ChannelGain = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientInput), 1, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("ufix<6,0>"));
        public static readonly FapiParameter ConfiguredGainCrossoverFrequencies = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 11, false, new FormatParameter("ufix<1,0>"));
        public static readonly FapiParameter CriticalGain = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientInput), 3, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        /// <summary>
        /// The four EasyFitCriticalGainCoupling fields use consecutive ProductInput numbers 30 to
        /// 33, and they are the only fields passing true as the third argument.
        /// </summary>
        public static readonly FapiParameter EasyFitCriticalGainCoupling1 = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 30, true, new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter EasyFitCriticalGainCoupling2 = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 31, true, new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter EasyFitCriticalGainCoupling3 = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 32, true, new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter EasyFitCriticalGainCoupling4 = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 33, true, new FormatParameter("fix<7,0>"));
        /// <summary>
        /// The FogFrequencyShaping fields keep the numbering 5k plus an offset for set k (Omni 0,
        /// SpatialOmni 1, Dir 2, Tcoil 3); for example, Set4Tcoil is 5*4+3 = 23. Offset 4 is
        /// declared for no set, so ProductInput numbers 9, 14, 19 and 24 have no field in this
        /// class.
        /// </summary>
        public static readonly FapiParameter FogFrequencyShapingSet1Dir = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 7, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet1Omni = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 5, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet1SpatialOmni = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 6, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet1Tcoil = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 8, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet2Dir = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 12, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet2Omni = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 10, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet2SpatialOmni = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 11, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet2Tcoil = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 13, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet3Dir = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 17, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet3Omni = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 15, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet3SpatialOmni = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 16, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet3Tcoil = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 18, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet4Dir = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 22, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet4Omni = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 20, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet4SpatialOmni = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 21, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        public static readonly FapiParameter FogFrequencyShapingSet4Tcoil = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 23, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<7,0>"));
        /// <summary>
        /// The roll-off sets are the only fields whose dependency carries a second argument: the
        /// Position of NumberOfLogicalGainChannelsStep_7_0.NumberOfLogicalGainChannels2.
        /// Initializing them therefore reads a static member of that step type. Their numbers 25 to
        /// 28 follow directly after the last shaping number, 23.
        /// </summary>
        public static readonly FapiParameter FogRollOffCompensationSet1 = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 25, new FapiParameterProgramDependency(("NumberOfLogicalGainChannels"), (NumberOfLogicalGainChannelsStep_7_0.NumberOfLogicalGainChannels2.Position)), new FormatParameter("ufix<6,0>"));
        public static readonly FapiParameter FogRollOffCompensationSet2 = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 26, new FapiParameterProgramDependency(("NumberOfLogicalGainChannels"), (NumberOfLogicalGainChannelsStep_7_0.NumberOfLogicalGainChannels2.Position)), new FormatParameter("ufix<6,0>"));
        public static readonly FapiParameter FogRollOffCompensationSet3 = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 27, new FapiParameterProgramDependency(("NumberOfLogicalGainChannels"), (NumberOfLogicalGainChannelsStep_7_0.NumberOfLogicalGainChannels2.Position)), new FormatParameter("ufix<6,0>"));
        public static readonly FapiParameter FogRollOffCompensationSet4 = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 28, new FapiParameterProgramDependency(("NumberOfLogicalGainChannels"), (NumberOfLogicalGainChannelsStep_7_0.NumberOfLogicalGainChannels2.Position)), new FormatParameter("ufix<6,0>"));
        /// <summary>
        /// GainBundleOffset is ClientInput 2 and carries no dependency. It is the only ClientInput
        /// field with the bool form of the constructor.
        /// </summary>
        public static readonly FapiParameter GainBundleOffset = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientInput), 2, false, new FormatParameter("ufix<6,0>"));
        public static readonly FapiParameter GainLimitOffsets = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 15, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("ufix<6,0>"));
        /// <summary>
        /// The six input-mode-change offsets use ClientOutput numbers 1, 2, 3, 5, 6 and 8 with
        /// format fix&lt;8,0&gt;. ClientOutput numbers 4, 7, 9 and 10 have no field in this class.
        /// </summary>
        public static readonly FapiParameter GainOffsetsForInputModeChangeDirToTcoil = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 8, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<8,0>"));
        public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToDir = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 2, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<8,0>"));
        public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToSpatialOmni = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 1, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<8,0>"));
        public static readonly FapiParameter GainOffsetsForInputModeChangeOmniToTcoil = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 3, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<8,0>"));
        public static readonly FapiParameter GainOffsetsForInputModeChangeSpatialOmniToDir = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 5, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<8,0>"));
        public static readonly FapiParameter GainOffsetsForInputModeChangeSpatialOmniToTcoil = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 6, new FapiParameterProgramDependency("NumberOfLogicalGainChannels"), new FormatParameter("fix<8,0>"));
        /// <summary>
        /// Step parameters use the overload without a dependency argument, passing only type,
        /// number and steps. NumberOfLogicalGainChannels at ProductInput 0 is the parameter that
        /// most dependency strings in this class refer to.
        /// </summary>
        public static readonly FapiParameter NumberOfActiveGainChannels = new StepFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 4, NumberOfActiveGainChannelsStep_7_0.Steps);
        public static readonly FapiParameter NumberOfLogicalGainChannels = new StepFapiParameter(new FapiParameterType?(FapiParameterType.ProductInput), 0, NumberOfLogicalGainChannelsStep_7_0.Steps);
        public static readonly FapiParameter PhysicalGains = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 13, new FapiParameterProgramDependency("DoAResolution"), new FormatParameter("fix<7,0>"));
        /// <summary>
        /// UseCriticalGainForGainLimitation is ClientInput 29 and uses YesNoStep rather than a _7_0
        /// step type.
        /// </summary>
        public static readonly FapiParameter UseCriticalGainForGainLimitation = new StepFapiParameter(new FapiParameterType?(FapiParameterType.ClientInput), 29, YesNoStep.Steps);
        public static readonly FapiParameter UsedNumberOfActiveGainChannels = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 16, false, new FormatParameter("ufix<6,0>"));
        /// <summary>
        /// Number 0 appears twice in this class: as ClientOutput here and as ProductInput for
        /// NumberOfLogicalGainChannels. The number alone therefore never identifies a field without
        /// its type.
        /// </summary>
        public static readonly FapiParameter UsedNumberOfLogicalGainChannels = new NumericFapiParameter(new FapiParameterType?(FapiParameterType.ClientOutput), 0, false, new FormatParameter("ufix<5,0>"));
    }
}
