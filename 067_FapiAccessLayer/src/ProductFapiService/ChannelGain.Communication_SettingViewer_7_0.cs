/*
 * Builds device requests for service 3, the ChannelGain ID declared on the viewer's attribute, in
 * two ways. Communication_7_0 appends one read or write per call to its RequestBuilder and returns
 * the same instance, so calls can be chained. SettingViewer_7_0 wraps a FapiRequest in one
 * read-only accessor per parameter. Both sides name a parameter by service number, parameter
 * number and FapiParameterType. The size figure passed to the builder equals the first number of
 * the viewer's format string for that identity, for example 6 with ufix<6,0>. Parameter numbers
 * repeat across types, so the type is part of each identity.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;
using FapiSerializer = DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiSerializer;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class ChannelGain : FapiAccessLayer.ProductFapiConfiguration.ChannelGain
    {
        public partial class Communication_7_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Writes the whole fourth roll-off compensation set as raw unsigned values. Unlike
            /// SetGainBundleOffset(IEnumerable&lt;double&gt;), it passes no FormatParameter, so
            /// this method does no conversion on the uints.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogRollOffCompensationSet4(System.Collections.Generic.IEnumerable<uint> fogRollOffCompensationSet4)
            {
                // ProductInput 24 is the identity the viewer reads as FogRollOffCompensationSet4
                // with ufix<6,0>, which fits the 6U here. The whole-vector write passes no element
                // count; the element form below does.
                this.RequestBuilder.WriteRawVector(3U, 24U, 6U, FapiSerializer.FapiParameterType.ProductInput, fogRollOffCompensationSet4);
                return this;
            }
            /// <summary>
            /// Writes one entry, chosen by vectorID. 48U is passed as the vector length next to the
            /// index, and this method does not check vectorID against it.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawFogRollOffCompensationSet4(uint vectorID, uint fogRollOffCompensationSet4)
            {
                this.RequestBuilder.WriteRawVectorElement(3U, 24U, 6U, vectorID, 48U, FapiSerializer.FapiParameterType.ProductInput, fogRollOffCompensationSet4);
                return this;
            }

            /// <summary>
            /// Queues a read of ClientInput 2 with size 6 and 48 entries. The method returns only
            /// this instance, not the value. SettingViewer_7_0.GainBundleOffset reads the same
            /// identity with ufix&lt;6,0&gt;.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainBundleOffset()
            {
                // ClientInput 2 is a different parameter from ClientOutput 2, which
                // GetGainOffsetsForInputModeChangeOmniToDir reads with size 8 and 20 entries.
                this.RequestBuilder.ReadVector(3U, 2U, 6U, 48U, FapiSerializer.FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Single-entry read that passes the same 48U length as the full read; vectorID goes to
            /// the builder unchecked.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainBundleOffset(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3U, 2U, 6U, vectorID, 48U, FapiSerializer.FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Typed write: the doubles are handed over with the ufix&lt;6,0&gt; format that the
            /// viewer also uses to read this parameter, so writes and reads use one format.
            /// Changing the string here without also changing the 6U and the viewer's format would
            /// put the three out of step.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetGainBundleOffset(System.Collections.Generic.IEnumerable<double> gainBundleOffset)
            {
                this.RequestBuilder.WriteVector(3U, 2U, 6U, FapiSerializer.FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), gainBundleOffset);
                return this;
            }
            /// <summary>
            /// Element form of the typed write. It combines the vectorID and 48U of the element
            /// overloads with the ufix&lt;6,0&gt; format of the vector write.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetGainBundleOffset(uint vectorID, double gainBundleOffset)
            {
                this.RequestBuilder.WriteVectorElement(3U, 2U, 6U, vectorID, 48U, FapiSerializer.FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), gainBundleOffset);
                return this;
            }
            /// <summary>
            /// Raw counterpart of SetGainBundleOffset: takes uint values, passes no
            /// FormatParameter, and writes to the same ClientInput 2 identity.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawGainBundleOffset(System.Collections.Generic.IEnumerable<uint> gainBundleOffset)
            {
                this.RequestBuilder.WriteRawVector(3U, 2U, 6U, FapiSerializer.FapiParameterType.ClientInput, gainBundleOffset);
                return this;
            }
            /// <summary>
            /// Raw single-entry write, with the same index and 48U length as
            /// SetGainBundleOffset(uint, double).
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetRawGainBundleOffset(uint vectorID, uint gainBundleOffset)
            {
                this.RequestBuilder.WriteRawVectorElement(3U, 2U, 6U, vectorID, 48U, FapiSerializer.FapiParameterType.ClientInput, gainBundleOffset);
                return this;
            }

            /// <summary>
            /// program selects which program's copy of the 48-entry vector is read, and the viewer
            /// wraps ClientOutput 11 in a program-dependent accessor to match. In this class,
            /// ClientOutput parameters have only getters.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainLimitOffsets(int program)
            {
                this.RequestBuilder.ReadVector(3U, 11U, 6U, 48U, FapiSerializer.FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// Reads one entry of one program's vector; this method checks neither vectorID nor
            /// program.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainLimitOffsets(uint vectorID, int program)
            {
                this.RequestBuilder.ReadVectorElement(3U, 11U, 6U, vectorID, 48U, FapiSerializer.FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// The six GainOffsetsForInputModeChange getters differ only in parameter number, which
            /// runs from 1 to 6 of ClientOutput. All use size 8 and 20 entries, which fits the
            /// viewer's fix&lt;8,0&gt;. DirToTcoil is number 6, the last of the block.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeDirToTcoil()
            {
                this.RequestBuilder.ReadVector(3U, 6U, 8U, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Reads one of the 20 entries; vectorID is not range-checked here.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeDirToTcoil(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3U, 6U, 8U, vectorID, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// OmniToDir is ClientOutput 2. This is not GainBundleOffset, which is number 2 of
            /// ClientInput.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeOmniToDir()
            {
                this.RequestBuilder.ReadVector(3U, 2U, 8U, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Element form of the OmniToDir read, with the same 8U size and 20U length.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeOmniToDir(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3U, 2U, 8U, vectorID, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// OmniToSpatialOmni is ClientOutput 1, the lowest number in the block.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeOmniToSpatialOmni()
            {
                this.RequestBuilder.ReadVector(3U, 1U, 8U, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Element form of the OmniToSpatialOmni read.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeOmniToSpatialOmni(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3U, 1U, 8U, vectorID, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// OmniToTcoil is ClientOutput 3.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeOmniToTcoil()
            {
                this.RequestBuilder.ReadVector(3U, 3U, 8U, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Element form of the OmniToTcoil read.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeOmniToTcoil(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3U, 3U, 8U, vectorID, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// SpatialOmniToDir is ClientOutput 4.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeSpatialOmniToDir()
            {
                this.RequestBuilder.ReadVector(3U, 4U, 8U, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Element form of the SpatialOmniToDir read.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeSpatialOmniToDir(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3U, 4U, 8U, vectorID, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// SpatialOmniToTcoil is ClientOutput 5.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeSpatialOmniToTcoil()
            {
                this.RequestBuilder.ReadVector(3U, 5U, 8U, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }
            /// <summary>
            /// Element form of the SpatialOmniToTcoil read.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetGainOffsetsForInputModeChangeSpatialOmniToTcoil(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(3U, 5U, 8U, vectorID, 20U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Scalar read of ProductInput 4 with size 5 and no element count. The viewer decodes
            /// this identity through the NumberOfActiveGainChannelsStep_7_0 step table rather than
            /// a numeric format.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetNumberOfActiveGainChannels()
            {
                this.RequestBuilder.ReadScalar(3U, 4U, 5U, FapiSerializer.FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Takes the step type instead of a number, so a caller can only pass a
            /// NumberOfActiveGainChannelsStep_7_0 value. The viewer reads it back with the same
            /// type.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetNumberOfActiveGainChannels(FapiAccessLayer.ProductFapiConfiguration.ChannelGain.NumberOfActiveGainChannelsStep_7_0 numberOfActiveGainChannels)
            {
                this.RequestBuilder.WriteScalar(3U, 4U, 5U, FapiSerializer.FapiParameterType.ProductInput, numberOfActiveGainChannels);
                return this;
            }

            /// <summary>
            /// ProductInput 0 with size 4. It is distinct from ClientOutput 0, which
            /// GetUsedNumberOfLogicalGainChannels reads with size 5.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetNumberOfLogicalGainChannels()
            {
                this.RequestBuilder.ReadScalar(3U, 0U, 4U, FapiSerializer.FapiParameterType.ProductInput);
                return this;
            }
            /// <summary>
            /// Writes the logical channel count as a NumberOfLogicalGainChannelsStep_7_0 value, to
            /// the same ProductInput 0 that the getter above reads.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetNumberOfLogicalGainChannels(FapiAccessLayer.ProductFapiConfiguration.ChannelGain.NumberOfLogicalGainChannelsStep_7_0 numberOfLogicalGainChannels)
            {
                this.RequestBuilder.WriteScalar(3U, 0U, 4U, FapiSerializer.FapiParameterType.ProductInput, numberOfLogicalGainChannels);
                return this;
            }

            /// <summary>
            /// ClientOutput 9 with size 7 and 48 entries, read for one program. The viewer reads
            /// this identity with fix&lt;7,0&gt; through a program-dependent accessor.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetPhysicalGains(int program)
            {
                this.RequestBuilder.ReadVector(3U, 9U, 7U, 48U, FapiSerializer.FapiParameterType.ClientOutput, program);
                return this;
            }
            /// <summary>
            /// Element form of the physical-gain read; vectorID and program are both passed through
            /// unchecked.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetPhysicalGains(uint vectorID, int program)
            {
                this.RequestBuilder.ReadVectorElement(3U, 9U, 7U, vectorID, 48U, FapiSerializer.FapiParameterType.ClientOutput, program);
                return this;
            }

            /// <summary>
            /// ClientInput 29 with size 1; the viewer decodes it through YesNoStep.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetUseCriticalGainForGainLimitation()
            {
                this.RequestBuilder.ReadScalar(3U, 29U, 1U, FapiSerializer.FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Writes the YesNoStep value to the same ClientInput 29 that the getter above reads.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 SetUseCriticalGainForGainLimitation(FapiAccessLayer.ProductFapiConfiguration.YesNoStep useCriticalGainForGainLimitation)
            {
                this.RequestBuilder.WriteScalar(3U, 29U, 1U, FapiSerializer.FapiParameterType.ClientInput, useCriticalGainForGainLimitation);
                return this;
            }

            /// <summary>
            /// ClientOutput 12, size 6, read only. The viewer treats it as a plain ufix&lt;6,0&gt;
            /// number, not through the step table that SetNumberOfActiveGainChannels takes.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetUsedNumberOfActiveGainChannels()
            {
                this.RequestBuilder.ReadScalar(3U, 12U, 6U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// ClientOutput 0 with size 5, which fits the viewer's ufix&lt;5,0&gt; for this
            /// identity.
            /// </summary>
            public virtual ChannelGain.Communication_7_0 GetUsedNumberOfLogicalGainChannels()
            {
                this.RequestBuilder.ReadScalar(3U, 0U, 5U, FapiSerializer.FapiParameterType.ClientOutput);
                return this;
            }
        }

        /// <summary>
        /// Registers the viewer under the name ChannelGain, ID 3, version 7.0. The 3 matches the
        /// first number of every parameter identity in this class pair.
        /// </summary>
        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "7.0", IsReleased = false)]
        public class SettingViewer_7_0 : FapiSettingViewer
        {
            /// <summary>
            /// Builds every accessor in the constructor over the same fapiRequest, so all
            /// properties view one request. The base receives the two arguments in the reverse
            /// order of this parameter list. unknownStepCallback goes to the base and to the four
            /// step accessors; number accessors get a FormatParameter instead.
            /// </summary>
            public SettingViewer_7_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // ClientOutput 13 with fix<7,0>. It is program dependent, unlike
                // ActiveFogRollOffCompensation on the next line.
                this.ActiveFogFrequencyShaping = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 13U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("fix<7,0>")));
                // ClientOutput 14 with the same fix<7,0> format, but read without a program.
                this.ActiveFogRollOffCompensation = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 14U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("fix<7,0>")));
                // Step accessor: receives the BroadbandGainStep_7_0 step table cast to Steps, plus
                // unknownStepCallback. It is program dependent, reading ClientOutput 8.
                this.BroadbandGain = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ChannelGain.BroadbandGainStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 8U, FapiSerializer.FapiParameterType.ClientOutput), (Steps)FapiAccessLayer.ProductFapiConfiguration.ChannelGain.BroadbandGainStep_7_0.Steps), unknownStepCallback);
                // ClientOutput 10 with fix<7,0>. It is the only program-dependent scalar number
                // accessor here.
                this.BroadbandGainLimit = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 10U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("fix<7,0>")));
                // Inside the viewer, an unqualified ChannelGain names this property rather than
                // the enclosing class, so step types are written with the full namespace.
                // ClientInput 1 uses ufix<6,0> and is read per program.
                this.ChannelGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 1U, FapiSerializer.FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
                // ClientOutput 7 uses ufix<1,0>, the only 1-wide format here. It is not
                // ProductInput 7, which is FogFrequencyShapingSet1Dir.
                this.ConfiguredGainCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 7U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));
                // ClientInput 3 with fix<7,0>, read per program.
                this.CriticalGain = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 3U, FapiSerializer.FapiParameterType.ClientInput), new FormatParameter("fix<7,0>")));
                // The four coupling vectors occupy ProductInput 25 to 28 in order, all with
                // fix<7,0>.
                this.EasyFitCriticalGainCoupling1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 25U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.EasyFitCriticalGainCoupling2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 26U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.EasyFitCriticalGainCoupling3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 27U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.EasyFitCriticalGainCoupling4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 28U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                // The sixteen shaping sets use ProductInput 5 to 20. Set n starts at 4n+1 in the
                // order Omni, SpatialOmni, Dir, Tcoil. For example, set 3 Dir is 13+2 = 15.
                // Alphabetical property order therefore does not follow number order: Dir here is
                // 7, Omni is 5.
                this.FogFrequencyShapingSet1Dir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 7U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet1Omni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 5U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet1SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 6U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet1Tcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 8U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                // Set 2 starts at 4·2+1 = 9, so Dir is 11.
                this.FogFrequencyShapingSet2Dir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 11U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet2Omni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 9U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet2SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 10U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet2Tcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 12U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                // Set 3 starts at 13, so Dir is 15.
                this.FogFrequencyShapingSet3Dir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 15U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet3Omni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 13U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet3SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 14U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet3Tcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 16U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                // Set 4 starts at 17, so Dir is 19 and Tcoil, the last, is 20.
                this.FogFrequencyShapingSet4Dir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 19U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet4Omni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 17U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet4SpatialOmni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 18U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                this.FogFrequencyShapingSet4Tcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 20U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("fix<7,0>")));
                // Roll-off compensation sets 1 to 4 are ProductInput 21 to 24 with ufix<6,0>. Set
                // 4 is the one the raw setters in Communication_7_0 write.
                this.FogRollOffCompensationSet1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 21U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("ufix<6,0>")));
                this.FogRollOffCompensationSet2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 22U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("ufix<6,0>")));
                this.FogRollOffCompensationSet3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 23U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("ufix<6,0>")));
                this.FogRollOffCompensationSet4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 24U, FapiSerializer.FapiParameterType.ProductInput), new FormatParameter("ufix<6,0>")));
                // Same identity and format as SetGainBundleOffset. It is not program dependent,
                // which matches the Communication reads that take no program.
                this.GainBundleOffset = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 2U, FapiSerializer.FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
                // Program dependent, matching GetGainLimitOffsets(int program) on ClientOutput 11.
                this.GainLimitOffsets = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 11U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("ufix<6,0>")));
                // fix<8,0> fits the 8U size that the GainOffsetsForInputModeChange getters pass.
                this.GainOffsetsForInputModeChangeDirToTcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 6U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeOmniToDir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 2U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeOmniToSpatialOmni = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 1U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeOmniToTcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 3U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeSpatialOmniToDir = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 4U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                this.GainOffsetsForInputModeChangeSpatialOmniToTcoil = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 5U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("fix<8,0>")));
                // Decodes ProductInput 4 through the NumberOfActiveGainChannelsStep_7_0 step table
                // with the callback. UsedNumberOfActiveGainChannels is a plain number on
                // ClientOutput 12.
                this.NumberOfActiveGainChannels = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ChannelGain.NumberOfActiveGainChannelsStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 4U, FapiSerializer.FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.ChannelGain.NumberOfActiveGainChannelsStep_7_0.Steps), unknownStepCallback);
                // ProductInput 0 through its step table; UsedNumberOfLogicalGainChannels reads
                // ClientOutput 0 as a ufix<5,0> number.
                this.NumberOfLogicalGainChannels = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ChannelGain.NumberOfLogicalGainChannelsStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 0U, FapiSerializer.FapiParameterType.ProductInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.ChannelGain.NumberOfLogicalGainChannelsStep_7_0.Steps), unknownStepCallback);
                this.PhysicalGains = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 9U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("fix<7,0>")));
                // Uses the shared YesNoStep type, the same type the Set method accepts.
                this.UseCriticalGainForGainLimitation = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 29U, FapiSerializer.FapiParameterType.ClientInput), (Steps)YesNoStep.Steps), unknownStepCallback);
                // ClientOutput 12 with ufix<6,0>, which fits the 6U in
                // GetUsedNumberOfActiveGainChannels.
                this.UsedNumberOfActiveGainChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 12U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("ufix<6,0>")));
                this.UsedNumberOfLogicalGainChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(3U, 0U, FapiSerializer.FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
            }

            /// <summary>
            /// Each property is get-only and assigned once in the constructor. The accessor kind
            /// follows the parameter shape: program-dependent vector, vector, scalar number or
            /// step.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ActiveFogFrequencyShaping { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor ActiveFogRollOffCompensation { get; }
            /// <summary>
            /// Generic over BroadbandGainStep_7_0, so read values come back in that step type.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ChannelGain.BroadbandGainStep_7_0> BroadbandGain { get; }
            public virtual ReadOnlyProgramDependentNumberParameterAccessor BroadbandGainLimit { get; }
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor ChannelGain { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredGainCrossoverFrequencies { get; }
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CriticalGain { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling1 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling2 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling3 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor EasyFitCriticalGainCoupling4 { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Dir { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Omni { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1SpatialOmni { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet1Tcoil { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Dir { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Omni { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2SpatialOmni { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet2Tcoil { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Dir { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Omni { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3SpatialOmni { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor FogFrequencyShapingSet3Tcoil { get; }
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
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeDirToTcoil { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToDir { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToSpatialOmni { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeOmniToTcoil { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToDir { get; }
            public virtual ReadOnlyNumberVectorParameterAccessor GainOffsetsForInputModeChangeSpatialOmniToTcoil { get; }
            /// <summary>
            /// Generic over NumberOfActiveGainChannelsStep_7_0, the same type that
            /// SetNumberOfActiveGainChannels accepts.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ChannelGain.NumberOfActiveGainChannelsStep_7_0> NumberOfActiveGainChannels { get; }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ChannelGain.NumberOfLogicalGainChannelsStep_7_0> NumberOfLogicalGainChannels { get; }
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor PhysicalGains { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> UseCriticalGainForGainLimitation { get; }
            /// <summary>
            /// Plain number, unlike the step-typed NumberOfActiveGainChannels, although both
            /// describe the active channel count.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfActiveGainChannels { get; }
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalGainChannels { get; }
        }
    }
}
