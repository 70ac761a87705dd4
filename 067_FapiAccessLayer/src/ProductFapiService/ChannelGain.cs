/*
 * Maps the 'ChannelGain' service's parameters to numeric and named identifiers, and builds read
 * and write requests for them through a request builder. Parameters_7_0 fills a set of static
 * FapiParameter descriptors once. Each descriptor ties serviceId 3, a vectorId and a
 * FapiParameterType to the service name and the parameter name. Communication_7_0 wraps the
 * IFapiRequestBuilder given to its constructor. Each of its Get and Set methods makes one builder
 * call with the same serviceId, vectorId and parameter type as the matching descriptor, plus a
 * parameterVersionId, and returns the same instance so calls can be chained. Reads fetch a whole
 * vector, one element or a scalar, and writes send either double values with a format string or
 * raw uint values.
 */
using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.Da.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// FAPI-Service 'ChannelGain' using Product-FAPI
    /// </summary>
    public partial class ChannelGain : FapiAccessLayer.ProductFapiConfiguration.ChannelGain
    {
        #region public static class Parameters_7_0

        public static partial class Parameters_7_0
        {
            /// <summary>
            /// The static constructor runs once, before any static member of Parameters_7_0 is
            /// first used, so every descriptor is assigned before a caller can read it. Each
            /// descriptor carries two keys, a numeric one and a named one ("ChannelGain" plus the
            /// parameter name), so the same parameter can be found either way. A vectorId alone is
            /// not unique here because the same number is reused across parameter types. Any lookup
            /// by numeric ID must therefore compare serviceId, vectorId and parameterType together.
            /// The assignments run in alphabetical order of name, not vectorId order, and none
            /// depends on another, so their order does not matter.
            /// </summary>
            static Parameters_7_0()
            {
                // ClientOutput vectorId 13, which is the triple GetActiveFogFrequencyShaping
                // sends. ProductInput vectorId 13 is FogFrequencyShapingSet3Omni, so the two
                // differ only by parameterType.
                ActiveFogFrequencyShaping = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 13, parameterType: FapiParameterType.ClientOutput),
                                                              name: new NamedFapiParameterID("ChannelGain", "ActiveFogFrequencyShaping"));
                // ClientOutput vectorId 14 shares its number with
                // FogFrequencyShapingSet3SpatialOmni (ProductInput 14).
                // GetActiveFogRollOffCompensation reads it without a program argument.
                ActiveFogRollOffCompensation = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 14, parameterType: FapiParameterType.ClientOutput),
                                                                 name: new NamedFapiParameterID("ChannelGain", "ActiveFogRollOffCompensation"));
                // ClientOutput vectorId 8, read by GetBroadbandGain as a scalar with
                // parameterVersionId 6. ProductInput 8 is FogFrequencyShapingSet1Tcoil.
                BroadbandGain = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 8, parameterType: FapiParameterType.ClientOutput),
                                                  name: new NamedFapiParameterID("ChannelGain", "BroadbandGain"));
                // ClientOutput vectorId 10, read as a scalar with parameterVersionId 7.
                // ProductInput 10 is FogFrequencyShapingSet2SpatialOmni.
                BroadbandGainLimit = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 10, parameterType: FapiParameterType.ClientOutput),
                                                       name: new NamedFapiParameterID("ChannelGain", "BroadbandGainLimit"));
                // ClientInput vectorId 1. The ClientInput descriptors here use vectorIds 1, 2, 3
                // and 29. ChannelGain and CriticalGain, the two ClientInput parameters that have
                // methods below, take a program on every read and write. ClientOutput vectorId 1
                // is GainOffsetsForInputModeChangeOmniToSpatialOmni.
                ChannelGain = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 1, parameterType: FapiParameterType.ClientInput),
                                                name: new NamedFapiParameterID("ChannelGain", "ChannelGain"));
                // ClientOutput vectorId 7, the same number as FogFrequencyShapingSet1Dir
                // (ProductInput 7). Its reads use parameterVersionId 1 and take no program.
                ConfiguredGainCrossoverFrequencies = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 7, parameterType: FapiParameterType.ClientOutput),
                                                                       name: new NamedFapiParameterID("ChannelGain", "ConfiguredGainCrossoverFrequencies"));
                // ClientInput vectorId 3, matching every CriticalGain method below. ClientOutput
                // vectorId 3 is GainOffsetsForInputModeChangeOmniToTcoil.
                CriticalGain = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 3, parameterType: FapiParameterType.ClientInput),
                                                 name: new NamedFapiParameterID("ChannelGain", "CriticalGain"));
                // The four EasyFit coupling descriptors use consecutive ProductInput vectorIds, so
                // coupling n maps to 24 + n. Coupling 1 is therefore 25, and coupling 3 is 27.
                EasyFitCriticalGainCoupling1 = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 25, parameterType: FapiParameterType.ProductInput),
                                                                 name: new NamedFapiParameterID("ChannelGain", "EasyFitCriticalGainCoupling1"));
                // Coupling 2 is 24 + 2 = 26, the vectorId every EasyFitCriticalGainCoupling2
                // method sends.
                EasyFitCriticalGainCoupling2 = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 26, parameterType: FapiParameterType.ProductInput),
                                                                 name: new NamedFapiParameterID("ChannelGain", "EasyFitCriticalGainCoupling2"));
                // Coupling 3 is 24 + 3 = 27.
                EasyFitCriticalGainCoupling3 = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 27, parameterType: FapiParameterType.ProductInput),
                                                                 name: new NamedFapiParameterID("ChannelGain", "EasyFitCriticalGainCoupling3"));
                // Coupling 4 is 24 + 4 = 28, the last coupling vector. It is followed only by the
                // ClientInput vectorId 29.
                EasyFitCriticalGainCoupling4 = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 28, parameterType: FapiParameterType.ProductInput),
                                                                 name: new NamedFapiParameterID("ChannelGain", "EasyFitCriticalGainCoupling4"));
                // Shaping set n takes ProductInput vectorIds 4n+1 to 4n+4 in the order Omni,
                // SpatialOmni, Dir, Tcoil. Set1Dir is 4*1+3 = 7, which is the vectorId the Set1Dir
                // methods below send.
                FogFrequencyShapingSet1Dir = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 7, parameterType: FapiParameterType.ProductInput),
                                                               name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Dir"));
                // Set1Omni is 4*1+1 = 5, the first vector of set 1's block.
                FogFrequencyShapingSet1Omni = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 5, parameterType: FapiParameterType.ProductInput),
                                                                name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Omni"));
                // Set1SpatialOmni is 4*1+2 = 6.
                FogFrequencyShapingSet1SpatialOmni = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 6, parameterType: FapiParameterType.ProductInput),
                                                                       name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1SpatialOmni"));
                // Set1Tcoil is 4*1+4 = 8, which closes set 1's block. Set 2 starts at 9.
                FogFrequencyShapingSet1Tcoil = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 8, parameterType: FapiParameterType.ProductInput),
                                                                 name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet1Tcoil"));
                // Set2Dir is 4*2+3 = 11. ClientOutput 11 is GainLimitOffsets.
                FogFrequencyShapingSet2Dir = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 11, parameterType: FapiParameterType.ProductInput),
                                                               name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Dir"));
                // Set2Omni is 4*2+1 = 9, the same number as the ClientOutput PhysicalGains.
                FogFrequencyShapingSet2Omni = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 9, parameterType: FapiParameterType.ProductInput),
                                                                name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Omni"));
                // Set2SpatialOmni is 4*2+2 = 10.
                FogFrequencyShapingSet2SpatialOmni = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 10, parameterType: FapiParameterType.ProductInput),
                                                                       name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2SpatialOmni"));
                // Set2Tcoil is 4*2+4 = 12, the same number as the ClientOutput
                // UsedNumberOfActiveGainChannels.
                FogFrequencyShapingSet2Tcoil = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 12, parameterType: FapiParameterType.ProductInput),
                                                                 name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet2Tcoil"));
                // Set3Dir is 4*3+3 = 15.
                FogFrequencyShapingSet3Dir = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 15, parameterType: FapiParameterType.ProductInput),
                                                               name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Dir"));
                // Set3Omni is 4*3+1 = 13, which collides by number with ActiveFogFrequencyShaping
                // (ClientOutput 13).
                FogFrequencyShapingSet3Omni = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 13, parameterType: FapiParameterType.ProductInput),
                                                                name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Omni"));
                // Set3SpatialOmni is 4*3+2 = 14, which collides by number with
                // ActiveFogRollOffCompensation (ClientOutput 14).
                FogFrequencyShapingSet3SpatialOmni = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 14, parameterType: FapiParameterType.ProductInput),
                                                                       name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3SpatialOmni"));
                // Set3Tcoil is 4*3+4 = 16.
                FogFrequencyShapingSet3Tcoil = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 16, parameterType: FapiParameterType.ProductInput),
                                                                 name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet3Tcoil"));
                // Set4Dir is 4*4+3 = 19.
                FogFrequencyShapingSet4Dir = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 19, parameterType: FapiParameterType.ProductInput),
                                                               name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Dir"));
                // Set4Omni is 4*4+1 = 17.
                FogFrequencyShapingSet4Omni = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 17, parameterType: FapiParameterType.ProductInput),
                                                                name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Omni"));
                // Set4SpatialOmni is 4*4+2 = 18.
                FogFrequencyShapingSet4SpatialOmni = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 18, parameterType: FapiParameterType.ProductInput),
                                                                       name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4SpatialOmni"));
                // Set4Tcoil is 4*4+4 = 20, the highest shaping vector. The roll-off sets start
                // right after it.
                FogFrequencyShapingSet4Tcoil = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 20, parameterType: FapiParameterType.ProductInput),
                                                                 name: new NamedFapiParameterID("ChannelGain", "FogFrequencyShapingSet4Tcoil"));
                // Roll-off compensation set n maps to ProductInput vectorId 20 + n, so Set1 is 21.
                FogRollOffCompensationSet1 = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 21, parameterType: FapiParameterType.ProductInput),
                                                               name: new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet1"));
                // Set2 is 20 + 2 = 22.
                FogRollOffCompensationSet2 = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 22, parameterType: FapiParameterType.ProductInput),
                                                               name: new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet2"));
                // Set3 is 20 + 3 = 23.
                FogRollOffCompensationSet3 = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 23, parameterType: FapiParameterType.ProductInput),
                                                               name: new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet3"));
                // Set4 is 20 + 4 = 24. The EasyFit couplings continue from 25.
                FogRollOffCompensationSet4 = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 24, parameterType: FapiParameterType.ProductInput),
                                                               name: new NamedFapiParameterID("ChannelGain", "FogRollOffCompensationSet4"));
                // ClientInput vectorId 2. ClientOutput 2 is
                // GainOffsetsForInputModeChangeOmniToDir, so only parameterType separates them.
                GainBundleOffset = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 2, parameterType: FapiParameterType.ClientInput),
                                                     name: new NamedFapiParameterID("ChannelGain", "GainBundleOffset"));
                // ClientOutput vectorId 11, the same number as FogFrequencyShapingSet2Dir
                // (ProductInput).
                GainLimitOffsets = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 11, parameterType: FapiParameterType.ClientOutput),
                                                     name: new NamedFapiParameterID("ChannelGain", "GainLimitOffsets"));
                // The six GainOffsetsForInputModeChange descriptors take ClientOutput vectorIds 1
                // to 6. DirToTcoil has the highest of them, 6.
                GainOffsetsForInputModeChangeDirToTcoil = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 6, parameterType: FapiParameterType.ClientOutput),
                                                                            name: new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeDirToTcoil"));
                // OmniToDir is ClientOutput 2.
                GainOffsetsForInputModeChangeOmniToDir = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 2, parameterType: FapiParameterType.ClientOutput),
                                                                           name: new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToDir"));
                // OmniToSpatialOmni is ClientOutput 1, the lowest of the six input-mode-change
                // vectors, although it is assigned after DirToTcoil and OmniToDir.
                GainOffsetsForInputModeChangeOmniToSpatialOmni = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 1, parameterType: FapiParameterType.ClientOutput),
                                                                                   name: new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToSpatialOmni"));
                // OmniToTcoil is ClientOutput 3.
                GainOffsetsForInputModeChangeOmniToTcoil = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 3, parameterType: FapiParameterType.ClientOutput),
                                                                             name: new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeOmniToTcoil"));
                // SpatialOmniToDir is ClientOutput 4.
                GainOffsetsForInputModeChangeSpatialOmniToDir = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 4, parameterType: FapiParameterType.ClientOutput),
                                                                                  name: new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeSpatialOmniToDir"));
                // SpatialOmniToTcoil is ClientOutput 5.
                GainOffsetsForInputModeChangeSpatialOmniToTcoil = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 5, parameterType: FapiParameterType.ClientOutput),
                                                                                    name: new NamedFapiParameterID("ChannelGain", "GainOffsetsForInputModeChangeSpatialOmniToTcoil"));
                // ProductInput vectorId 4. The ClientOutput descriptor with the matching "Used"
                // name is UsedNumberOfActiveGainChannels at vectorId 12.
                NumberOfActiveGainChannels = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 4, parameterType: FapiParameterType.ProductInput),
                                                               name: new NamedFapiParameterID("ChannelGain", "NumberOfActiveGainChannels"));
                // ProductInput vectorId 0. UsedNumberOfLogicalGainChannels is also vectorId 0
                // (ClientOutput), so the two differ only in parameterType.
                NumberOfLogicalGainChannels = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 0, parameterType: FapiParameterType.ProductInput),
                                                                name: new NamedFapiParameterID("ChannelGain", "NumberOfLogicalGainChannels"));
                // ClientOutput vectorId 9, the same number as FogFrequencyShapingSet2Omni
                // (ProductInput).
                PhysicalGains = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 9, parameterType: FapiParameterType.ClientOutput),
                                                  name: new NamedFapiParameterID("ChannelGain", "PhysicalGains"));
                // ClientInput vectorId 29, the highest vectorId in this service's descriptors.
                UseCriticalGainForGainLimitation = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 29, parameterType: FapiParameterType.ClientInput),
                                                                     name: new NamedFapiParameterID("ChannelGain", "UseCriticalGainForGainLimitation"));
                // ClientOutput vectorId 12.
                UsedNumberOfActiveGainChannels = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 12, parameterType: FapiParameterType.ClientOutput),
                                                                   name: new NamedFapiParameterID("ChannelGain", "UsedNumberOfActiveGainChannels"));
                // ClientOutput vectorId 0. Its ProductInput twin at vectorId 0 is
                // NumberOfLogicalGainChannels.
                UsedNumberOfLogicalGainChannels = new FapiParameter(id: new NumericFapiParameterID(serviceId: 3, vectorId: 0, parameterType: FapiParameterType.ClientOutput),
                                                                    name: new NamedFapiParameterID("ChannelGain", "UsedNumberOfLogicalGainChannels"));
            }
        }

        #endregion

        #region public class Communication_7_0

        [ImplementsService(Name = "ChannelGain", ID = 3, Version = "7.0", IsReleased = false)]
        public partial class Communication_7_0 : FapiRequestGenerator
        {
            #region constructors

            /// <summary>
            /// Constructor with Fapi-Request-Builder
            /// </summary>
            /// <param name="fapiRequestBuilder">Fapi-Request-Builder</param>
            public Communication_7_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #endregion

            #region public Methods

            #region ActiveFogFrequencyShaping

            /// <summary>
            /// Get 'ActiveFogFrequencyShaping'
            /// </summary>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetActiveFogFrequencyShaping(int program)
            {
                // Reads the whole ClientOutput vector 13 for one program. The program argument is
                // positional after named ones, which compiles only because every named argument
                // before it stays in its declared position, so reordering them breaks the call.
                // fixedPointFormat 0x30 is the same value the single-element overload sends.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 13, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ClientOutput, program);
                // Returning the same instance lets calls chain, for example
                // GetActiveFogFrequencyShaping(0).GetBroadbandGain(0). The builder then receives
                // the two calls in that order.
                return this;
            }

            /// <summary>
            /// Get 'ActiveFogFrequencyShaping'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetActiveFogFrequencyShaping(uint vectorID, int program)
            {
                // Differs from the whole-vector overload only by vectorElement, which selects one
                // entry. vectorID is a uint, so it cannot be negative, and this method does not
                // check its upper bound.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 13, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ClientOutput, program);
                // Returns this for chaining, as every method in this class does.
                return this;
            }
            #endregion
            #region ActiveFogRollOffCompensation

            /// <summary>
            /// Get 'ActiveFogRollOffCompensation'
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetActiveFogRollOffCompensation()
            {
                // Takes no program argument even though it is ClientOutput like
                // ActiveFogFrequencyShaping, so whether a program is passed depends on the
                // parameter, not on its type.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 14, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Get 'ActiveFogRollOffCompensation'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetActiveFogRollOffCompensation(uint vectorID)
            {
                // Single-element read of ClientOutput vector 14, again with no program.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 14, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ClientOutput);
                // Returns this so further requests can follow on the same builder.
                return this;
            }
            #endregion
            #region BroadbandGain

            /// <summary>
            /// Get 'BroadbandGain'
            /// </summary>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetBroadbandGain(int program)
            {
                // A scalar read passes neither fixedPointFormat nor an element index. Unlike most
                // methods here, it sends parameterVersionId 6.
                RequestBuilder.ReadScalar(serviceId: 3, vectorId: 8, parameterVersionId: 6, parameterType: FapiParameterType.ClientOutput, program);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region BroadbandGainLimit

            /// <summary>
            /// Get 'BroadbandGainLimit'
            /// </summary>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetBroadbandGainLimit(int program)
            {
                // Same scalar call shape as GetBroadbandGain but with vectorId 10 and
                // parameterVersionId 7.
                RequestBuilder.ReadScalar(serviceId: 3, vectorId: 10, parameterVersionId: 7, parameterType: FapiParameterType.ClientOutput, program);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region ChannelGain

            /// <summary>
            /// Get 'ChannelGain'
            /// </summary>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetChannelGain(int program)
            {
                // ChannelGain reads and element writes send fixedPointFormat 0x14, while the other
                // vector methods in this file send 0x30. Every ChannelGain call also uses
                // parameterVersionId 6.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 1, parameterVersionId: 6, fixedPointFormat: 0x14, parameterType: FapiParameterType.ClientInput, program);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'ChannelGain'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetChannelGain(uint vectorID, int program)
            {
                // Element read. It keeps 0x14 and version 6 so that it agrees with the
                // whole-vector read of the same parameter.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 1, parameterVersionId: 6, vectorElement: vectorID, fixedPointFormat: 0x14, parameterType: FapiParameterType.ClientInput, program);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'ChannelGain'
            /// </summary>
            /// <param name="channelGain">Channel-Gain [-21 - 21].</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetChannelGain(IEnumerable<double> channelGain, int program)
            {
                // The whole-vector write takes doubles and a new FormatParameter built from
                // "ufix<6,0>", but no fixedPointFormat, unlike the element write. The sequence
                // goes to the builder unchanged, so empty or null input is handled there, not
                // here.
                RequestBuilder.WriteVector(serviceId: 3, vectorId: 1, parameterVersionId: 6, parameterType: FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), program, channelGain);
                // Returns this so a write can be chained with a read-back such as
                // GetChannelGain(program).
                return this;
            }

            /// <summary>
            /// Set 'ChannelGain'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="channelGain">Channel-Gain [-21 - 21].</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetChannelGain(uint vectorID, double channelGain, int program)
            {
                // The element write sends both fixedPointFormat 0x14 and the same "ufix<6,0>"
                // format as the whole-vector write, so single and bulk writes describe the value
                // alike.
                RequestBuilder.WriteVectorElement(serviceId: 3, vectorId: 1, parameterVersionId: 6, vectorElement: vectorID, fixedPointFormat: 0x14, parameterType: FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), program, channelGain);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'ChannelGain'
            /// </summary>
            /// <param name="channelGain">Channel-Gain [0 - 64].</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawChannelGain(IEnumerable<uint> channelGain, int program)
            {
                // The raw write takes uint values and passes no FormatParameter or
                // fixedPointFormat. Nothing here converts a double, and the values reach
                // WriteRawVector exactly as the caller supplied them.
                RequestBuilder.WriteRawVector(serviceId: 3, vectorId: 1, parameterVersionId: 6, parameterType: FapiParameterType.ClientInput, program, channelGain);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'ChannelGain'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="channelGain">Channel-Gain [0 - 64].</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawChannelGain(uint vectorID, uint channelGain, int program)
            {
                // The raw element write keeps fixedPointFormat 0x14 but, like the raw vector
                // write, sends no FormatParameter.
                RequestBuilder.WriteRawVectorElement(serviceId: 3, vectorId: 1, parameterVersionId: 6, vectorElement: vectorID, fixedPointFormat: 0x14, parameterType: FapiParameterType.ClientInput, program, channelGain);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region ConfiguredGainCrossoverFrequencies

            /// <summary>
            /// Get 'ConfiguredGainCrossoverFrequencies'
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetConfiguredGainCrossoverFrequencies()
            {
                // Uses parameterVersionId 1, the only method here that does. It takes no program
                // argument.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 7, parameterVersionId: 1, fixedPointFormat: 0x30, parameterType: FapiParameterType.ClientOutput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'ConfiguredGainCrossoverFrequencies'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetConfiguredGainCrossoverFrequencies(uint vectorID)
            {
                // Element read of ClientOutput vector 7 with the same version 1 and format 0x30.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 7, parameterVersionId: 1, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ClientOutput);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region CriticalGain

            /// <summary>
            /// Get 'CriticalGain'
            /// </summary>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetCriticalGain(int program)
            {
                // CriticalGain is ClientInput vector 3 with parameterVersionId 7. Its reads use
                // 0x30 rather than the 0x14 that ChannelGain uses.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 3, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ClientInput, program);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'CriticalGain'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetCriticalGain(uint vectorID, int program)
            {
                // Element read of CriticalGain for one program.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 3, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ClientInput, program);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'CriticalGain'
            /// </summary>
            /// <param name="criticalGain">Critical Gain [-105 - 105].</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetCriticalGain(IEnumerable<double> criticalGain, int program)
            {
                // Writes with the format string "fix<7,0>", which differs from ChannelGain's
                // "ufix<6,0>". As with every whole-vector double write here, no fixedPointFormat
                // is sent.
                RequestBuilder.WriteVector(serviceId: 3, vectorId: 3, parameterVersionId: 7, parameterType: FapiParameterType.ClientInput, new FormatParameter("fix<7,0>"), program, criticalGain);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'CriticalGain'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="criticalGain">Critical Gain [-105 - 105].</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetCriticalGain(uint vectorID, double criticalGain, int program)
            {
                // The element write pairs fixedPointFormat 0x30 with "fix<7,0>". The whole-vector
                // write above uses the same format string.
                RequestBuilder.WriteVectorElement(serviceId: 3, vectorId: 3, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ClientInput, new FormatParameter("fix<7,0>"), program, criticalGain);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'CriticalGain'
            /// </summary>
            /// <param name="criticalGain">Critical Gain [0 - 64].</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawCriticalGain(IEnumerable<uint> criticalGain, int program)
            {
                // Raw uint write of CriticalGain. There is no format string, so values pass
                // through unchanged.
                RequestBuilder.WriteRawVector(serviceId: 3, vectorId: 3, parameterVersionId: 7, parameterType: FapiParameterType.ClientInput, program, criticalGain);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'CriticalGain'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="criticalGain">Critical Gain [0 - 64].</param>
            /// <param name="program">Program [0 - 2].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawCriticalGain(uint vectorID, uint criticalGain, int program)
            {
                // Raw element write with 0x30 and no FormatParameter.
                RequestBuilder.WriteRawVectorElement(serviceId: 3, vectorId: 3, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ClientInput, program, criticalGain);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region EasyFitCriticalGainCoupling1

            /// <summary>
            /// Get 'EasyFitCriticalGainCoupling1'
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetEasyFitCriticalGainCoupling1()
            {
                // ProductInput reads and writes in this file never take a program, so this call
                // ends with parameterType.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 25, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'EasyFitCriticalGainCoupling1'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetEasyFitCriticalGainCoupling1(uint vectorID)
            {
                // Element read of ProductInput vector 25.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 25, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling1'
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling1">Easy Fit Critical Gain Coupling 1 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetEasyFitCriticalGainCoupling1(IEnumerable<double> easyFitCriticalGainCoupling1)
            {
                // Same shape as SetCriticalGain ("fix<7,0>", version 7) but without a program,
                // because the parameter is ProductInput.
                RequestBuilder.WriteVector(serviceId: 3, vectorId: 25, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), easyFitCriticalGainCoupling1);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling1'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="easyFitCriticalGainCoupling1">Easy Fit Critical Gain Coupling 1 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetEasyFitCriticalGainCoupling1(uint vectorID, double easyFitCriticalGainCoupling1)
            {
                // The element write sends vectorId 25, which must stay equal to the vectorId of
                // EasyFitCriticalGainCoupling1 in Parameters_7_0. Otherwise the descriptor and the
                // request would name different vectors.
                RequestBuilder.WriteVectorElement(serviceId: 3, vectorId: 25, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), easyFitCriticalGainCoupling1);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling1'
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling1">Easy Fit Critical Gain Coupling 1 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawEasyFitCriticalGainCoupling1(IEnumerable<uint> easyFitCriticalGainCoupling1)
            {
                // Raw write of coupling 1, with no format string.
                RequestBuilder.WriteRawVector(serviceId: 3, vectorId: 25, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, easyFitCriticalGainCoupling1);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling1'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="easyFitCriticalGainCoupling1">Easy Fit Critical Gain Coupling 1 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawEasyFitCriticalGainCoupling1(uint vectorID, uint easyFitCriticalGainCoupling1)
            {
                // Raw element write of coupling 1 with 0x30.
                RequestBuilder.WriteRawVectorElement(serviceId: 3, vectorId: 25, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, easyFitCriticalGainCoupling1);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region EasyFitCriticalGainCoupling2

            /// <summary>
            /// Get 'EasyFitCriticalGainCoupling2'
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetEasyFitCriticalGainCoupling2()
            {
                // Coupling 2 repeats coupling 1's calls with vectorId 26. When copying a region,
                // change the vectorId in every method of that region.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 26, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'EasyFitCriticalGainCoupling2'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetEasyFitCriticalGainCoupling2(uint vectorID)
            {
                // Element read of vector 26.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 26, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling2'
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling2">Easy Fit Critical Gain Coupling 2 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetEasyFitCriticalGainCoupling2(IEnumerable<double> easyFitCriticalGainCoupling2)
            {
                // Writes coupling 2 with "fix<7,0>".
                RequestBuilder.WriteVector(serviceId: 3, vectorId: 26, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), easyFitCriticalGainCoupling2);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling2'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="easyFitCriticalGainCoupling2">Easy Fit Critical Gain Coupling 2 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetEasyFitCriticalGainCoupling2(uint vectorID, double easyFitCriticalGainCoupling2)
            {
                // Element write of vector 26 with 0x30 and "fix<7,0>".
                RequestBuilder.WriteVectorElement(serviceId: 3, vectorId: 26, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), easyFitCriticalGainCoupling2);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling2'
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling2">Easy Fit Critical Gain Coupling 2 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawEasyFitCriticalGainCoupling2(IEnumerable<uint> easyFitCriticalGainCoupling2)
            {
                // Raw write of vector 26.
                RequestBuilder.WriteRawVector(serviceId: 3, vectorId: 26, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, easyFitCriticalGainCoupling2);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling2'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="easyFitCriticalGainCoupling2">Easy Fit Critical Gain Coupling 2 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawEasyFitCriticalGainCoupling2(uint vectorID, uint easyFitCriticalGainCoupling2)
            {
                // Raw element write of vector 26.
                RequestBuilder.WriteRawVectorElement(serviceId: 3, vectorId: 26, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, easyFitCriticalGainCoupling2);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region EasyFitCriticalGainCoupling3

            /// <summary>
            /// Get 'EasyFitCriticalGainCoupling3'
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetEasyFitCriticalGainCoupling3()
            {
                // Coupling 3 uses vectorId 27, that is 24 + 3.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 27, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'EasyFitCriticalGainCoupling3'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetEasyFitCriticalGainCoupling3(uint vectorID)
            {
                // Element read of vector 27.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 27, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling3'
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling3">Easy Fit Critical Gain Coupling 3 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetEasyFitCriticalGainCoupling3(IEnumerable<double> easyFitCriticalGainCoupling3)
            {
                // Writes coupling 3 with "fix<7,0>".
                RequestBuilder.WriteVector(serviceId: 3, vectorId: 27, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), easyFitCriticalGainCoupling3);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling3'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="easyFitCriticalGainCoupling3">Easy Fit Critical Gain Coupling 3 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetEasyFitCriticalGainCoupling3(uint vectorID, double easyFitCriticalGainCoupling3)
            {
                // Element write of vector 27.
                RequestBuilder.WriteVectorElement(serviceId: 3, vectorId: 27, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), easyFitCriticalGainCoupling3);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling3'
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling3">Easy Fit Critical Gain Coupling 3 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawEasyFitCriticalGainCoupling3(IEnumerable<uint> easyFitCriticalGainCoupling3)
            {
                // Raw write of vector 27.
                RequestBuilder.WriteRawVector(serviceId: 3, vectorId: 27, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, easyFitCriticalGainCoupling3);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling3'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="easyFitCriticalGainCoupling3">Easy Fit Critical Gain Coupling 3 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawEasyFitCriticalGainCoupling3(uint vectorID, uint easyFitCriticalGainCoupling3)
            {
                // Raw element write of vector 27.
                RequestBuilder.WriteRawVectorElement(serviceId: 3, vectorId: 27, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, easyFitCriticalGainCoupling3);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region EasyFitCriticalGainCoupling4

            /// <summary>
            /// Get 'EasyFitCriticalGainCoupling4'
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetEasyFitCriticalGainCoupling4()
            {
                // Coupling 4 uses vectorId 28, the last coupling.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 28, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'EasyFitCriticalGainCoupling4'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetEasyFitCriticalGainCoupling4(uint vectorID)
            {
                // Element read of vector 28.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 28, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling4'
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling4">Easy Fit Critical Gain Coupling 4 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetEasyFitCriticalGainCoupling4(IEnumerable<double> easyFitCriticalGainCoupling4)
            {
                // Writes coupling 4 with "fix<7,0>".
                RequestBuilder.WriteVector(serviceId: 3, vectorId: 28, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), easyFitCriticalGainCoupling4);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling4'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="easyFitCriticalGainCoupling4">Easy Fit Critical Gain Coupling 4 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetEasyFitCriticalGainCoupling4(uint vectorID, double easyFitCriticalGainCoupling4)
            {
                // Element write of vector 28.
                RequestBuilder.WriteVectorElement(serviceId: 3, vectorId: 28, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), easyFitCriticalGainCoupling4);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling4'
            /// </summary>
            /// <param name="easyFitCriticalGainCoupling4">Easy Fit Critical Gain Coupling 4 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawEasyFitCriticalGainCoupling4(IEnumerable<uint> easyFitCriticalGainCoupling4)
            {
                // Raw write of vector 28.
                RequestBuilder.WriteRawVector(serviceId: 3, vectorId: 28, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, easyFitCriticalGainCoupling4);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'EasyFitCriticalGainCoupling4'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="easyFitCriticalGainCoupling4">Easy Fit Critical Gain Coupling 4 [0 - 64].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawEasyFitCriticalGainCoupling4(uint vectorID, uint easyFitCriticalGainCoupling4)
            {
                // Raw element write of vector 28.
                RequestBuilder.WriteRawVectorElement(serviceId: 3, vectorId: 28, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, easyFitCriticalGainCoupling4);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region FogFrequencyShapingSet1Dir

            /// <summary>
            /// Get 'FogFrequencyShapingSet1Dir'
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetFogFrequencyShapingSet1Dir()
            {
                // Reads ProductInput vector 7. The ClientOutput vector 7 read by
                // GetConfiguredGainCrossoverFrequencies is a different parameter, and only the
                // parameterType argument separates the two requests.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 7, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'FogFrequencyShapingSet1Dir'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetFogFrequencyShapingSet1Dir(uint vectorID)
            {
                // Element read of ProductInput vector 7.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 7, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Dir'
            /// </summary>
            /// <param name="fogFrequencyShapingSet1Dir">Fog Frequency Shaping Set1 Dir [-15 - 0].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetFogFrequencyShapingSet1Dir(IEnumerable<double> fogFrequencyShapingSet1Dir)
            {
                // The double write uses "fix<7,0>", like the other ProductInput writes in this
                // file.
                RequestBuilder.WriteVector(serviceId: 3, vectorId: 7, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet1Dir);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Dir'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="fogFrequencyShapingSet1Dir">Fog Frequency Shaping Set1 Dir [-15 - 0].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetFogFrequencyShapingSet1Dir(uint vectorID, double fogFrequencyShapingSet1Dir)
            {
                // Element write of vector 7 with 0x30 and "fix<7,0>".
                RequestBuilder.WriteVectorElement(serviceId: 3, vectorId: 7, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet1Dir);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Dir'
            /// </summary>
            /// <param name="fogFrequencyShapingSet1Dir">Fog Frequency Shaping Set1 Dir [0 - 127].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawFogFrequencyShapingSet1Dir(IEnumerable<uint> fogFrequencyShapingSet1Dir)
            {
                // The raw variant passes caller-encoded uint values with no format string.
                RequestBuilder.WriteRawVector(serviceId: 3, vectorId: 7, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, fogFrequencyShapingSet1Dir);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Dir'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="fogFrequencyShapingSet1Dir">Fog Frequency Shaping Set1 Dir [0 - 127].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawFogFrequencyShapingSet1Dir(uint vectorID, uint fogFrequencyShapingSet1Dir)
            {
                // Raw element write of vector 7.
                RequestBuilder.WriteRawVectorElement(serviceId: 3, vectorId: 7, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, fogFrequencyShapingSet1Dir);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region FogFrequencyShapingSet1Omni

            /// <summary>
            /// Get 'FogFrequencyShapingSet1Omni'
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetFogFrequencyShapingSet1Omni()
            {
                // Set1Omni is ProductInput vector 5, the first vector of set 1.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 5, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'FogFrequencyShapingSet1Omni'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetFogFrequencyShapingSet1Omni(uint vectorID)
            {
                // Element read of vector 5.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 5, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Omni'
            /// </summary>
            /// <param name="fogFrequencyShapingSet1Omni">Fog Frequency Shaping Set1 Omni [-15 - 0].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetFogFrequencyShapingSet1Omni(IEnumerable<double> fogFrequencyShapingSet1Omni)
            {
                // Writes vector 5 with "fix<7,0>".
                RequestBuilder.WriteVector(serviceId: 3, vectorId: 5, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet1Omni);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Omni'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="fogFrequencyShapingSet1Omni">Fog Frequency Shaping Set1 Omni [-15 - 0].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetFogFrequencyShapingSet1Omni(uint vectorID, double fogFrequencyShapingSet1Omni)
            {
                // Element write of vector 5.
                RequestBuilder.WriteVectorElement(serviceId: 3, vectorId: 5, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet1Omni);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Omni'
            /// </summary>
            /// <param name="fogFrequencyShapingSet1Omni">Fog Frequency Shaping Set1 Omni [0 - 127].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawFogFrequencyShapingSet1Omni(IEnumerable<uint> fogFrequencyShapingSet1Omni)
            {
                // Raw write of vector 5.
                RequestBuilder.WriteRawVector(serviceId: 3, vectorId: 5, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, fogFrequencyShapingSet1Omni);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Omni'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="fogFrequencyShapingSet1Omni">Fog Frequency Shaping Set1 Omni [0 - 127].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawFogFrequencyShapingSet1Omni(uint vectorID, uint fogFrequencyShapingSet1Omni)
            {
                // Raw element write of vector 5.
                RequestBuilder.WriteRawVectorElement(serviceId: 3, vectorId: 5, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, fogFrequencyShapingSet1Omni);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region FogFrequencyShapingSet1SpatialOmni

            /// <summary>
            /// Get 'FogFrequencyShapingSet1SpatialOmni'
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetFogFrequencyShapingSet1SpatialOmni()
            {
                // Set1SpatialOmni is ProductInput vector 6. ClientOutput 6 is a different
                // parameter (GainOffsetsForInputModeChangeDirToTcoil).
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 6, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'FogFrequencyShapingSet1SpatialOmni'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetFogFrequencyShapingSet1SpatialOmni(uint vectorID)
            {
                // Element read of vector 6.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 6, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1SpatialOmni'
            /// </summary>
            /// <param name="fogFrequencyShapingSet1SpatialOmni">Fog Frequency Shaping Set1 Spatial Omni [-15 - 0].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetFogFrequencyShapingSet1SpatialOmni(IEnumerable<double> fogFrequencyShapingSet1SpatialOmni)
            {
                // Writes vector 6 with "fix<7,0>".
                RequestBuilder.WriteVector(serviceId: 3, vectorId: 6, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet1SpatialOmni);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1SpatialOmni'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="fogFrequencyShapingSet1SpatialOmni">Fog Frequency Shaping Set1 Spatial Omni [-15 - 0].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetFogFrequencyShapingSet1SpatialOmni(uint vectorID, double fogFrequencyShapingSet1SpatialOmni)
            {
                // Element write of vector 6.
                RequestBuilder.WriteVectorElement(serviceId: 3, vectorId: 6, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet1SpatialOmni);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1SpatialOmni'
            /// </summary>
            /// <param name="fogFrequencyShapingSet1SpatialOmni">Fog Frequency Shaping Set1 Spatial Omni [0 - 127].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawFogFrequencyShapingSet1SpatialOmni(IEnumerable<uint> fogFrequencyShapingSet1SpatialOmni)
            {
                // Raw write of vector 6.
                RequestBuilder.WriteRawVector(serviceId: 3, vectorId: 6, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, fogFrequencyShapingSet1SpatialOmni);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1SpatialOmni'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="fogFrequencyShapingSet1SpatialOmni">Fog Frequency Shaping Set1 Spatial Omni [0 - 127].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawFogFrequencyShapingSet1SpatialOmni(uint vectorID, uint fogFrequencyShapingSet1SpatialOmni)
            {
                // Raw element write of vector 6.
                RequestBuilder.WriteRawVectorElement(serviceId: 3, vectorId: 6, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, fogFrequencyShapingSet1SpatialOmni);
                // Returns this for chaining.
                return this;
            }
            #endregion
            #region FogFrequencyShapingSet1Tcoil

            /// <summary>
            /// Get 'FogFrequencyShapingSet1Tcoil'
            /// </summary>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetFogFrequencyShapingSet1Tcoil()
            {
                // Set1Tcoil is ProductInput vector 8, which collides by number with the
                // ClientOutput BroadbandGain. The parameterType argument keeps the requests apart.
                RequestBuilder.ReadVector(serviceId: 3, vectorId: 8, parameterVersionId: 7, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Get 'FogFrequencyShapingSet1Tcoil'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 1]</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 GetFogFrequencyShapingSet1Tcoil(uint vectorID)
            {
                // Element read of vector 8.
                RequestBuilder.ReadVectorElement(serviceId: 3, vectorId: 8, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Tcoil'
            /// </summary>
            /// <param name="fogFrequencyShapingSet1Tcoil">Fog Frequency Shaping Set1 Tcoil [-15 - 0].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetFogFrequencyShapingSet1Tcoil(IEnumerable<double> fogFrequencyShapingSet1Tcoil)
            {
                // Writes vector 8 with "fix<7,0>".
                RequestBuilder.WriteVector(serviceId: 3, vectorId: 8, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet1Tcoil);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Tcoil'
            /// </summary>
            /// <param name="vectorID">Vector-ID [0 - 3]</param>
            /// <param name="fogFrequencyShapingSet1Tcoil">Fog Frequency Shaping Set1 Tcoil [-15 - 0].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetFogFrequencyShapingSet1Tcoil(uint vectorID, double fogFrequencyShapingSet1Tcoil)
            {
                // Element write of vector 8 with 0x30.
                RequestBuilder.WriteVectorElement(serviceId: 3, vectorId: 8, parameterVersionId: 7, vectorElement: vectorID, fixedPointFormat: 0x30, parameterType: FapiParameterType.ProductInput, new FormatParameter("fix<7,0>"), fogFrequencyShapingSet1Tcoil);
                // Returns this for chaining.
                return this;
            }

            /// <summary>
            /// Set 'FogFrequencyShapingSet1Tcoil'
            /// </summary>
            /// <param name="fogFrequencyShapingSet1Tcoil">Fog Frequency Shaping Set1 Tcoil [0 - 127].</param>
            /// <returns>this</returns>
            public virtual Communication_7_0 SetRawFogFrequencyShapingSet1Tcoil(IEnumerable<uint> fogFrequencyShapingSet1Tcoil)
            {
                // Raw write of ProductInput vector 8, with no format string or fixedPointFormat.
                RequestBuilder.WriteRawVector(serviceId: 3, vectorId: 8, parameterVersionId: 7, parameterType: FapiParameterType.ProductInput, fogFrequencyShapingSet1Tcoil);
                // Returns this so a raw write can be chained with the other requests.
                return this;
            }

            #endregion
            #endregion
        }

        #endregion
    }
}
