/*
 * Describes each version of service 24, "PowerManagement", from 4.1 up to 9.0, as the parameters
 * and commands a device of that version exposes. Each version region offers four pieces: a
 * Parameters class that pairs numeric IDs (service, index, parameter type) with names, and a
 * Commands class that returns command IDs with empty parameter sets. It also offers a
 * Communication class whose chainable Get, Set and Send methods pass reads, writes and commands to
 * a shared request builder, and a SettingViewer that wraps a FapiRequest in typed read-only
 * accessors. Indices move between versions, so all four pieces a caller uses must come from the
 * same version.
 */
using System;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Adds the request-building and request-viewing layer on top of the configuration-side
    /// PowerManagement base class. It holds no instance state of its own. Callers reach the nested
    /// per-version classes through it, for example PowerManagement.Communication_7_2 or
    /// PowerManagement.Parameters_9_0.
    /// </summary>
    public class PowerManagement : ProductFapiConfiguration.PowerManagement
    {
        #region Service
        /// <summary>
        /// Hides the base class's Service through new static, so PowerManagement.Service here
        /// yields name "PowerManagement", ID 24 and version 9.0, the newest version defined below.
        /// Static members are not virtual, so code that reads Service through the base type still
        /// gets the base member. The ID 24 is repeated by hand as the first argument of every
        /// parameter ID, command ID and builder call in this class, so changing it here alone would
        /// leave them pointing at the old service.
        /// </summary>
        public new static readonly FapiServiceVersion Service = new FapiServiceVersion("PowerManagement", 24, new Version("9.0"));
        #endregion

        #region Service version 4.1
        /// <summary>
        /// ID table for version 4.1, with one FapiParameter per parameter, each joining a numeric
        /// ID to the name pair ("PowerManagement", parameter name). An index is unique only within
        /// its parameter type: index 0 is BatteryType as ProductInput and CurrentPwmMode as
        /// ClientOutputStatus. Any lookup by numeric ID must therefore compare the service, the
        /// index and the type together.
        /// </summary>
        public static class Parameters_4_1
        {
            /// <summary>
            /// In 4.1 through 5.1 the ProductInput ID with index 0 is BatteryType. From 7.0 on, the
            /// same numeric ID is PowerConsumptionType and BatteryType no longer exists, so a value
            /// written through this entry means something else to a 7.x device.
            /// </summary>
            public static readonly FapiParameter BatteryType = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "BatteryType"));
            /// <summary>
            /// CurrentBatteryStatus keeps ClientOutputStatus index 1 in every version defined in
            /// this class. It is one of the few IDs that a caller could carry across versions
            /// unchanged.
            /// </summary>
            public static readonly FapiParameter CurrentBatteryStatus = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentBatteryStatus"));
            /// <summary>
            /// CurrentPwmMode keeps ClientOutputStatus index 0 in every version here. It shares
            /// index 0 with the ProductInput BatteryType above, and only the parameter type tells
            /// the two apart.
            /// </summary>
            public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentPwmMode"));
            /// <summary>
            /// IsPmicAvailable is a ClientOutput at index 2 in 4.1. It moves to index 3 in 5.0 and
            /// 5.1 and to index 4 from 7.0. It shares index 2 with PmicAvailable below, which is a
            /// ProductInput.
            /// </summary>
            public static readonly FapiParameter IsPmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsPmicAvailable"));
            /// <summary>
            /// PmicAvailable is the ProductInput counterpart of IsPmicAvailable. It sits at index 2
            /// up to 5.1 and at index 1 from 7.0, which the later tables and generators reflect.
            /// </summary>
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PmicAvailable"));
            /// <summary>
            /// PowerConsumptionType is ProductInput index 1 in 4.1 through 5.1 and index 0 from
            /// 7.0, once BatteryType is dropped.
            /// </summary>
            public static readonly FapiParameter PowerConsumptionType = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PowerConsumptionType"));
        }

        /// <summary>
        /// Command table for 4.1, which defines only one command. Later versions add commands at
        /// indices 1 to 4 and keep this one at index 0.
        /// </summary>
        public static class Commands_4_1
        {
            /// <summary>
            /// Returns a new tuple on each call, holding command index 0 of service 24 and a new,
            /// empty FapiCommandParameters. Because the parameters object is fresh each time, a
            /// caller that fills it in does not change what later callers receive.
            /// Communication_4_1.SendPmicEnterStorageModeCommand sends the same pair directly.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 0), new FapiCommandParameters());
            }
        }

        /// <summary>
        /// The ImplementsService attribute labels this generator with service name, ID and version
        /// 4.1, marked as released. The same attribute values appear on SettingViewer_4_1, which
        /// pairs the two classes for that version. The Parameters and Commands classes carry no
        /// such attribute.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "4.1", IsReleased = true)]
        public class Communication_4_1 : FapiRequestGenerator
        {
            /// <summary>
            /// Only forwards the builder to FapiRequestGenerator, whose RequestBuilder property
            /// every method below uses. The generator keeps no other state, so all requests built
            /// through one instance go into that single builder, in the order the methods are
            /// called.
            /// </summary>
            public Communication_4_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #region Public functions

            /// <summary>
            /// Like each Get method in these generators, it passes service 24, the parameter index,
            /// a per-parameter number (2 here) and the parameter type to ReadScalar, then returns
            /// this so calls chain. For example, comm.GetBatteryType().GetCurrentPwmMode() adds two
            /// reads to the same builder. From 5.0 the per-parameter number for BatteryType is 3
            /// instead of 2, so a request built here does not match a 5.x one.
            /// </summary>
            public virtual Communication_4_1 GetBatteryType()
            {
                RequestBuilder.ReadScalar(24, 0, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes through the same index, number and type that GetBatteryType reads, with the
            /// chosen step passed last. The parameter type BatteryTypeStep_4_1 keeps callers from
            /// passing a step object of another version by accident. Nothing is checked here beyond
            /// what the compiler enforces.
            /// </summary>
            public virtual Communication_4_1 SetBatteryType(BatteryTypeStep_4_1 batteryType)
            {
                RequestBuilder.WriteScalar(24, 0, 2, FapiParameterType.ProductInput, batteryType);
                return this;
            }

            /// <summary>
            /// ClientOutputStatus and ClientOutput parameters only get read methods. In every
            /// generator in this class, Set methods exist only for ProductInput parameters.
            /// </summary>
            public virtual Communication_4_1 GetCurrentBatteryStatus()
            {
                RequestBuilder.ReadScalar(24, 1, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }


            /// <summary>
            /// Reads index 0 like GetBatteryType, but as ClientOutputStatus. The type argument
            /// alone keeps this request apart from the BatteryType read.
            /// </summary>
            public virtual Communication_4_1 GetCurrentPwmMode()
            {
                RequestBuilder.ReadScalar(24, 0, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads the ClientOutput flag at index 2. The next method reads the ProductInput at
            /// the same index, and both pass 1 as the per-parameter number, so swapping the type
            /// argument would silently read the other parameter.
            /// </summary>
            public virtual Communication_4_1 GetIsPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 2, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Reads the ProductInput side of the PMIC availability pair, which SetPmicAvailable
            /// below writes.
            /// </summary>
            public virtual Communication_4_1 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 2, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Takes the shared YesNoLowercaseStep type rather than a versioned step class, so one
            /// value object fits every version's SetPmicAvailable. Only the index changes between
            /// versions: 2 up to 5.1 and 1 from 7.0.
            /// </summary>
            public virtual Communication_4_1 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(24, 2, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }

            /// <summary>
            /// Reads ProductInput index 1 with per-parameter number 1. The same three values serve
            /// the setter below.
            /// </summary>
            public virtual Communication_4_1 GetPowerConsumptionType()
            {
                RequestBuilder.ReadScalar(24, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PowerConsumptionType using the 4.1 step set. The index and number match
            /// GetPowerConsumptionType, so a read after this write addresses the same parameter.
            /// </summary>
            public virtual Communication_4_1 SetPowerConsumptionType(PowerConsumptionTypeStep_4_1 powerConsumptionType)
            {
                RequestBuilder.WriteScalar(24, 1, 1, FapiParameterType.ProductInput, powerConsumptionType);
                return this;
            }

            /// <summary>
            /// Sends command 0 together with a new empty parameter set, the same pair that
            /// Commands_4_1.PmicEnterStorageModeCommand returns. No parameter read or write is
            /// involved.
            /// </summary>
            public virtual Communication_4_1 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 0, new FapiCommandParameters());
                return this;
            }

            #endregion
        }

        /// <summary>
        /// Read side for 4.1. It wraps one FapiRequest and exposes each parameter and command of
        /// this version as a typed read-only accessor. Its ImplementsService values match
        /// Communication_4_1.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "4.1", IsReleased = true)]
        public class SettingViewer_4_1 : FapiSettingViewer
        {
            /// <summary>
            /// Receives the callback first and the request second, but passes them to the base
            /// constructor in the opposite order. All accessors are built here, once, over the same
            /// fapiRequest, so every property views the same request for the life of the viewer.
            /// </summary>
            public SettingViewer_4_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Each step parameter follows the same pattern. A FapiRequestParameterAccessor
                // holds the request, the numeric ID and the step type's Steps table, and a typed
                // ReadOnlyStepParameterAccessor wraps it together with unknownStepCallback. The
                // same callback instance is shared by all step accessors of one viewer.
                BatteryType = new ReadOnlyStepParameterAccessor<BatteryTypeStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), BatteryTypeStep_4_1.Steps), unknownStepCallback);
                // Uses the 4.1 step table for CurrentBatteryStatus. Each version below uses its
                // own CurrentBatteryStatusStep type even where the numeric ID stays the same.
                CurrentBatteryStatus = new ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), CurrentBatteryStatusStep_4_1.Steps), unknownStepCallback);
                // Index 0 with ClientOutputStatus matches GetCurrentPwmMode. BatteryType above
                // uses index 0 with ProductInput, so the two accessors read different parameters
                // of the same request.
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_4_1.Steps), unknownStepCallback);
                // IsPmicAvailable and PmicAvailable share YesNoLowercaseStep.Steps and index 2,
                // and differ only in parameter type, ClientOutput here against ProductInput next.
                IsPmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // PowerConsumptionType is bound to ProductInput index 1, the same ID that the 4.1
                // generator writes.
                PowerConsumptionType = new ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), PowerConsumptionTypeStep_4_1.Steps), unknownStepCallback);
                // Commands are viewed through a FapiRequestParameterAccessor whose type is
                // FapiParameterType.Command and whose index equals the command number (0, as in
                // Commands_4_1). No steps, format or callback are attached.
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.Command)));
            }

            #region Parameters

            /// <summary>
            /// Get-only virtual properties. They are assigned only in the constructor, but because
            /// they are virtual, a subclass or test double can override them.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<BatteryTypeStep_4_1> BatteryType { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_4_1> CurrentBatteryStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentPwmModeStep_4_1> CurrentPwmMode { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsPmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_4_1> PowerConsumptionType { get; }

            #endregion

            #region Commands

            /// <summary>
            /// The one command accessor of 4.1, listed apart from the parameters but built the same
            /// way in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; }

            #endregion
        }
        #endregion

        #region Service version 5.0
        /// <summary>
        /// ID table for 5.0. It keeps the 4.1 IDs except IsPmicAvailable, which moves from
        /// ClientOutput 2 to 3. It adds eight parameters: BatteryOcvProfile, ChargingResistance,
        /// ChargingType, ChargingTypeTcalValue, EffectiveChargingResistance, IsRechargeable,
        /// PmicFlashVersion and ReferenceBatteryCapacity.
        /// </summary>
        public static class Parameters_5_0
        {
            /// <summary>
            /// BatteryOcvProfile is the only vector parameter in this class, at ClientOutput index
            /// 7. The 5.0 and 5.1 generators read it whole or by element. It does not appear from
            /// 7.0 on.
            /// </summary>
            public static readonly FapiParameter BatteryOcvProfile = new FapiParameter(new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "BatteryOcvProfile"));
            /// <summary>
            /// BatteryType keeps ProductInput index 0, as in 4.1, but its step type and read number
            /// change in this version.
            /// </summary>
            public static readonly FapiParameter BatteryType = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "BatteryType"));
            /// <summary>
            /// ChargingResistance is ProductInput index 4 in 5.0 and 5.1 and index 3 from 7.0.
            /// Index 4 here is also ChargingTypeTcalValue's index as a ClientOutput.
            /// </summary>
            public static readonly FapiParameter ChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingResistance"));
            /// <summary>
            /// ChargingType is ProductInput index 3 here and index 2 from 7.0.
            /// </summary>
            public static readonly FapiParameter ChargingType = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingType"));
            /// <summary>
            /// ChargingTypeTcalValue is ClientOutput index 4 in 5.0 and 5.1 and index 5 from 7.0.
            /// The SettingViewer reads it as a formatted number, not as a step.
            /// </summary>
            public static readonly FapiParameter ChargingTypeTcalValue = new FapiParameter(new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "ChargingTypeTcalValue"));
            public static readonly FapiParameter CurrentBatteryStatus = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentBatteryStatus"));
            public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentPwmMode"));
            /// <summary>
            /// EffectiveChargingResistance is ClientOutput index 5 here and index 6 from 7.0.
            /// </summary>
            public static readonly FapiParameter EffectiveChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "EffectiveChargingResistance"));
            /// <summary>
            /// IsPmicAvailable now sits at ClientOutput index 3, since this version numbers
            /// ClientOutput parameters differently from 4.1.
            /// </summary>
            public static readonly FapiParameter IsPmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsPmicAvailable"));
            /// <summary>
            /// IsRechargeable is ClientOutput index 8 here and index 9 from 7.0.
            /// </summary>
            public static readonly FapiParameter IsRechargeable = new FapiParameter(new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsRechargeable"));
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PmicAvailable"));
            /// <summary>
            /// PmicFlashVersion keeps ClientOutputStatus index 2 in every version that defines it,
            /// from 5.0 up to 9.0.
            /// </summary>
            public static readonly FapiParameter PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicFlashVersion"));
            public static readonly FapiParameter PowerConsumptionType = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PowerConsumptionType"));
            /// <summary>
            /// ReferenceBatteryCapacity is ClientOutput index 6, and it exists only in 5.0 and 5.1.
            /// </summary>
            public static readonly FapiParameter ReferenceBatteryCapacity = new FapiParameter(new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "ReferenceBatteryCapacity"));
        }

        /// <summary>
        /// Command table for 5.0. It is unchanged from 4.1: a single storage-mode command at index
        /// 0.
        /// </summary>
        public static class Commands_5_0
        {
            /// <summary>
            /// Builds the same (24, 0) command ID as in 4.1, with a new empty parameter set on each
            /// call.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 0), new FapiCommandParameters());
            }
        }

        /// <summary>
        /// Registers the 5.0 generator as released. It pairs with SettingViewer_5_0 through the
        /// same attribute values.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "5.0", IsReleased = true)]
        public class Communication_5_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Same shape as the 4.1 constructor: the builder is handed to the base class and
            /// nothing else is stored.
            /// </summary>
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #region Public functions

            /// <summary>
            /// Uses ReadVector instead of ReadScalar. It passes index 7, then 13 and 11, then the
            /// type, to request the whole vector at once. The 13 equals the first number of the
            /// viewer's format ufix&lt;13,10&gt;, just as each number-formatted scalar's read
            /// number equals its format's first number (17 and ufix&lt;17,10&gt;, 5 and
            /// ufix&lt;5,1&gt;), so the two should be edited together.
            /// </summary>
            public virtual Communication_5_0 GetBatteryOcvProfile()
            {
                RequestBuilder.ReadVector(24, 7, 13, 11, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Overload for a single element. The caller's vectorID goes between 13 and 11 in the
            /// ReadVectorElement call. No range check happens here, so any UInt32 reaches the
            /// builder unchanged.
            /// </summary>
            public virtual Communication_5_0 GetBatteryOcvProfile(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(24, 7, 13, vectorID, 11, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// BatteryType keeps index 0, but its read number is 3 here, against 2 in 4.1.
            /// </summary>
            public virtual Communication_5_0 GetBatteryType()
            {
                RequestBuilder.ReadScalar(24, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Uses the 5.0 step type and the same index and number as GetBatteryType above.
            /// </summary>
            public virtual Communication_5_0 SetBatteryType(BatteryTypeStep_5_0 batteryType)
            {
                RequestBuilder.WriteScalar(24, 0, 3, FapiParameterType.ProductInput, batteryType);
                return this;
            }

            /// <summary>
            /// Reads ProductInput index 4 with number 4. Do not confuse it with
            /// GetChargingTypeTcalValue, which uses index 4 as a ClientOutput.
            /// </summary>
            public virtual Communication_5_0 GetChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 4, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The setter mirrors GetChargingResistance exactly and takes the 5.0
            /// ChargingResistance step set.
            /// </summary>
            public virtual Communication_5_0 SetChargingResistance(ChargingResistanceStep_5_0 chargingResistance)
            {
                RequestBuilder.WriteScalar(24, 4, 4, FapiParameterType.ProductInput, chargingResistance);
                return this;
            }

            /// <summary>
            /// Reads ProductInput index 3 with number 2.
            /// </summary>
            public virtual Communication_5_0 GetChargingType()
            {
                RequestBuilder.ReadScalar(24, 3, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ChargingType with the same index, number and type as the getter above.
            /// </summary>
            public virtual Communication_5_0 SetChargingType(ChargingTypeStep_5_0 chargingType)
            {
                RequestBuilder.WriteScalar(24, 3, 2, FapiParameterType.ProductInput, chargingType);
                return this;
            }

            /// <summary>
            /// Reads a ClientOutput, so there is no matching setter. Its number 17 matches
            /// ufix&lt;17,10&gt; in SettingViewer_5_0.
            /// </summary>
            public virtual Communication_5_0 GetChargingTypeTcalValue()
            {
                RequestBuilder.ReadScalar(24, 4, 17, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Same request as in 4.1 (index 1, number 3, ClientOutputStatus). The result is read
            /// through CurrentBatteryStatusStep_5_0 in the viewer.
            /// </summary>
            public virtual Communication_5_0 GetCurrentBatteryStatus()
            {
                RequestBuilder.ReadScalar(24, 1, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Unchanged from 4.1: index 0, number 3, ClientOutputStatus.
            /// </summary>
            public virtual Communication_5_0 GetCurrentPwmMode()
            {
                RequestBuilder.ReadScalar(24, 0, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Index 5 and number 5, matching ufix&lt;5,1&gt; in the viewer. It is read-only, like
            /// all ClientOutput values.
            /// </summary>
            public virtual Communication_5_0 GetEffectiveChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 5, 5, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Index 3 here, against index 2 in 4.1. A 4.1 generator aimed at a 5.0 device would
            /// read a different ClientOutput.
            /// </summary>
            public virtual Communication_5_0 GetIsPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 3, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Reads ClientOutput index 8 with number 1. The viewer exposes it through
            /// YesNoLowercaseStep.
            /// </summary>
            public virtual Communication_5_0 GetIsRechargeable()
            {
                RequestBuilder.ReadScalar(24, 8, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// PmicAvailable keeps ProductInput index 2 and number 1, as in 4.1.
            /// </summary>
            public virtual Communication_5_0 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 2, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PmicAvailable with the shared lowercase yes/no step type, at the same index
            /// and number as the getter.
            /// </summary>
            public virtual Communication_5_0 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(24, 2, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }

            /// <summary>
            /// Reads ClientOutputStatus index 2 with number 16, matching ufix&lt;16,0&gt; in
            /// SettingViewer_5_0.
            /// </summary>
            public virtual Communication_5_0 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar(24, 2, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads ProductInput index 1, unchanged from 4.1.
            /// </summary>
            public virtual Communication_5_0 GetPowerConsumptionType()
            {
                RequestBuilder.ReadScalar(24, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Uses PowerConsumptionTypeStep_5_0. The index and number are the same as in 4.1, but
            /// the step class is not.
            /// </summary>
            public virtual Communication_5_0 SetPowerConsumptionType(PowerConsumptionTypeStep_5_0 powerConsumptionType)
            {
                RequestBuilder.WriteScalar(24, 1, 1, FapiParameterType.ProductInput, powerConsumptionType);
                return this;
            }

            /// <summary>
            /// Reads ClientOutput index 6 with number 7, matching ufix&lt;7,0&gt; in the viewer.
            /// </summary>
            public virtual Communication_5_0 GetReferenceBatteryCapacity()
            {
                RequestBuilder.ReadScalar(24, 6, 7, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Command 0 with an empty parameter set, as in 4.1.
            /// </summary>
            public virtual Communication_5_0 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 0, new FapiCommandParameters());
                return this;
            }

            #endregion
        }

        /// <summary>
        /// Read side for 5.0. It adds number and vector accessors next to the step accessors of
        /// 4.1.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "5.0", IsReleased = true)]
        public class SettingViewer_5_0 : FapiSettingViewer
        {
            /// <summary>
            /// Same construction pattern as 4.1: the arguments are swapped for the base call, and
            /// every accessor is bound once to the one fapiRequest.
            /// </summary>
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Number parameters differ from step parameters. Their
                // FapiRequestParameterAccessor gets a FormatParameter string instead of a Steps
                // table, and no unknownStepCallback is passed. This one is wrapped as a vector
                // accessor, so reading individual elements is left to
                // ReadOnlyNumberVectorParameterAccessor.
                BatteryOcvProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutput), new FormatParameter("ufix<13,10>")));
                // Step accessors from here on use the 5.0 step classes. That includes BatteryType,
                // whose numeric ID is the same as in 4.1.
                BatteryType = new ReadOnlyStepParameterAccessor<BatteryTypeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), BatteryTypeStep_5_0.Steps), unknownStepCallback);
                // ChargingResistance is read as steps from ProductInput index 4.
                ChargingResistance = new ReadOnlyStepParameterAccessor<ChargingResistanceStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 4, FapiParameterType.ProductInput), ChargingResistanceStep_5_0.Steps), unknownStepCallback);
                ChargingType = new ReadOnlyStepParameterAccessor<ChargingTypeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), ChargingTypeStep_5_0.Steps), unknownStepCallback);
                // A scalar number accessor for ClientOutput index 4, with format ufix<17,10>. Its
                // first number equals the 17 that GetChargingTypeTcalValue passes.
                ChargingTypeTcalValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), new FormatParameter("ufix<17,10>")));
                CurrentBatteryStatus = new ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), CurrentBatteryStatusStep_5_0.Steps), unknownStepCallback);
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_5_0.Steps), unknownStepCallback);
                // EffectiveChargingResistance uses the same number-accessor pattern with ufix<5,1>
                // at ClientOutput index 5.
                EffectiveChargingResistance = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,1>")));
                // Bound to ClientOutput index 3, matching Communication_5_0.GetIsPmicAvailable
                // rather than the 4.1 index.
                IsPmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // IsRechargeable uses the same lowercase yes/no steps as the two PMIC availability
                // accessors.
                IsRechargeable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // The flash version is exposed as a number with format ufix<16,0>, not as a step.
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                PowerConsumptionType = new ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), PowerConsumptionTypeStep_5_0.Steps), unknownStepCallback);
                // ReferenceBatteryCapacity is a number at ClientOutput index 6 with format
                // ufix<7,0>.
                ReferenceBatteryCapacity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new FormatParameter("ufix<7,0>")));
                // The storage-mode command is viewed at Command index 0, the same as in 4.1.
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.Command)));
            }

            #region Parameters

            /// <summary>
            /// The only vector-typed property in this viewer. Its element reads go through this
            /// accessor.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor BatteryOcvProfile { get; }
            public virtual ReadOnlyStepParameterAccessor<BatteryTypeStep_5_0> BatteryType { get; }
            public virtual ReadOnlyStepParameterAccessor<ChargingResistanceStep_5_0> ChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<ChargingTypeStep_5_0> ChargingType { get; }
            /// <summary>
            /// Number accessors such as this one read values through the format given in the
            /// constructor, not through a step table.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor ChargingTypeTcalValue { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_5_0> CurrentBatteryStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentPwmModeStep_5_0> CurrentPwmMode { get; }
            public virtual ReadOnlyNumberParameterAccessor EffectiveChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsPmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsRechargeable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; }
            public virtual ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_5_0> PowerConsumptionType { get; }
            public virtual ReadOnlyNumberParameterAccessor ReferenceBatteryCapacity { get; }

            #endregion

            #region Commands

            /// <summary>
            /// This version has a single command accessor, as in 4.1.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; }

            #endregion
        }
        #endregion

        #region Service version 5.1
        /// <summary>
        /// ID table for 5.1. Every 5.0 ID is unchanged, and one parameter is added:
        /// PmicDoubleCurrent at ClientOutputStatus 9.
        /// </summary>
        public static class Parameters_5_1
        {
            /// <summary>
            /// Same vector ID as in 5.0, ClientOutput index 7.
            /// </summary>
            public static readonly FapiParameter BatteryOcvProfile = new FapiParameter(new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "BatteryOcvProfile"));
            public static readonly FapiParameter BatteryType = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "BatteryType"));
            public static readonly FapiParameter ChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingResistance"));
            public static readonly FapiParameter ChargingType = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingType"));
            public static readonly FapiParameter ChargingTypeTcalValue = new FapiParameter(new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "ChargingTypeTcalValue"));
            public static readonly FapiParameter CurrentBatteryStatus = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentBatteryStatus"));
            public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentPwmMode"));
            public static readonly FapiParameter EffectiveChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "EffectiveChargingResistance"));
            public static readonly FapiParameter IsPmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsPmicAvailable"));
            public static readonly FapiParameter IsRechargeable = new FapiParameter(new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsRechargeable"));
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PmicAvailable"));
            /// <summary>
            /// PmicDoubleCurrent is ClientOutputStatus index 9 here and index 3 from 7.0, where 9
            /// is no longer used for it.
            /// </summary>
            public static readonly FapiParameter PmicDoubleCurrent = new FapiParameter(new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDoubleCurrent"));
            public static readonly FapiParameter PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicFlashVersion"));
            public static readonly FapiParameter PowerConsumptionType = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PowerConsumptionType"));
            public static readonly FapiParameter ReferenceBatteryCapacity = new FapiParameter(new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "ReferenceBatteryCapacity"));
        }

        /// <summary>
        /// Command table for 5.1. It is still only the storage-mode command at index 0.
        /// </summary>
        public static class Commands_5_1
        {
            /// <summary>
            /// Returns a new (24, 0) command ID and an empty parameter set on each call.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 0), new FapiCommandParameters());
            }
        }

        /// <summary>
        /// Builds the same requests as Communication_5_0. The differences are the added
        /// GetPmicDoubleCurrent and the 5.1 step types taken by the setters.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "5.1", IsReleased = true)]
        public class Communication_5_1 : FapiRequestGenerator
        {
            /// <summary>
            /// Forwards the builder to the base class and stores nothing of its own.
            /// </summary>
            public Communication_5_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #region Public functions

            /// <summary>
            /// Whole-vector read with the same 7, 13, 11 arguments as in 5.0.
            /// </summary>
            public virtual Communication_5_1 GetBatteryOcvProfile()
            {
                RequestBuilder.ReadVector(24, 7, 13, 11, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Single-element read. vectorID is passed through unchecked, as in 5.0.
            /// </summary>
            public virtual Communication_5_1 GetBatteryOcvProfile(UInt32 vectorID)
            {
                RequestBuilder.ReadVectorElement(24, 7, 13, vectorID, 11, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Same request as 5.0's GetBatteryType: index 0, number 3.
            /// </summary>
            public virtual Communication_5_1 GetBatteryType()
            {
                RequestBuilder.ReadScalar(24, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Takes the 5.1 BatteryType step class. The numeric request is identical to 5.0's.
            /// </summary>
            public virtual Communication_5_1 SetBatteryType(BatteryTypeStep_5_1 batteryType)
            {
                RequestBuilder.WriteScalar(24, 0, 3, FapiParameterType.ProductInput, batteryType);
                return this;
            }

            /// <summary>
            /// ChargingResistance read, unchanged from 5.0 (index 4, number 4).
            /// </summary>
            public virtual Communication_5_1 GetChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 4, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Takes the 5.1 ChargingResistance step set and writes the same ID that the getter
            /// reads.
            /// </summary>
            public virtual Communication_5_1 SetChargingResistance(ChargingResistanceStep_5_1 chargingResistance)
            {
                RequestBuilder.WriteScalar(24, 4, 4, FapiParameterType.ProductInput, chargingResistance);
                return this;
            }

            /// <summary>
            /// ChargingType read at ProductInput index 3 with number 2, as in 5.0.
            /// </summary>
            public virtual Communication_5_1 GetChargingType()
            {
                RequestBuilder.ReadScalar(24, 3, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ChargingType through the 5.1 step class.
            /// </summary>
            public virtual Communication_5_1 SetChargingType(ChargingTypeStep_5_1 chargingType)
            {
                RequestBuilder.WriteScalar(24, 3, 2, FapiParameterType.ProductInput, chargingType);
                return this;
            }

            /// <summary>
            /// Read-only ClientOutput at index 4 with number 17, unchanged from 5.0.
            /// </summary>
            public virtual Communication_5_1 GetChargingTypeTcalValue()
            {
                RequestBuilder.ReadScalar(24, 4, 17, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// CurrentBatteryStatus read, index 1 and number 3, as in the earlier versions.
            /// </summary>
            public virtual Communication_5_1 GetCurrentBatteryStatus()
            {
                RequestBuilder.ReadScalar(24, 1, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// CurrentPwmMode read, unchanged at index 0 and number 3.
            /// </summary>
            public virtual Communication_5_1 GetCurrentPwmMode()
            {
                RequestBuilder.ReadScalar(24, 0, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads ClientOutput index 5 with number 5, which pairs with ufix&lt;5,1&gt;.
            /// </summary>
            public virtual Communication_5_1 GetEffectiveChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 5, 5, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsPmicAvailable stays at ClientOutput index 3 in 5.1.
            /// </summary>
            public virtual Communication_5_1 GetIsPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 3, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsRechargeable stays at ClientOutput index 8 in 5.1.
            /// </summary>
            public virtual Communication_5_1 GetIsRechargeable()
            {
                RequestBuilder.ReadScalar(24, 8, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// PmicAvailable read at ProductInput index 2.
            /// </summary>
            public virtual Communication_5_1 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 2, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PmicAvailable using the shared lowercase yes/no step.
            /// </summary>
            public virtual Communication_5_1 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(24, 2, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }

            /// <summary>
            /// New in 5.1: reads ClientOutputStatus index 9 with number 1. The viewer decodes it
            /// with YesNoStep, not YesNoLowercaseStep.
            /// </summary>
            public virtual Communication_5_1 GetPmicDoubleCurrent()
            {
                RequestBuilder.ReadScalar(24, 9, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads the flash version at ClientOutputStatus index 2 with number 16.
            /// </summary>
            public virtual Communication_5_1 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar(24, 2, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PowerConsumptionType read at ProductInput index 1.
            /// </summary>
            public virtual Communication_5_1 GetPowerConsumptionType()
            {
                RequestBuilder.ReadScalar(24, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PowerConsumptionType with the 5.1 step set.
            /// </summary>
            public virtual Communication_5_1 SetPowerConsumptionType(PowerConsumptionTypeStep_5_1 powerConsumptionType)
            {
                RequestBuilder.WriteScalar(24, 1, 1, FapiParameterType.ProductInput, powerConsumptionType);
                return this;
            }

            /// <summary>
            /// Reads ReferenceBatteryCapacity, ClientOutput index 6 with number 7. This is the last
            /// version that has it.
            /// </summary>
            public virtual Communication_5_1 GetReferenceBatteryCapacity()
            {
                RequestBuilder.ReadScalar(24, 6, 7, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Storage-mode command 0 with empty parameters.
            /// </summary>
            public virtual Communication_5_1 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 0, new FapiCommandParameters());
                return this;
            }

            #endregion
        }

        /// <summary>
        /// Read side for 5.1. It is SettingViewer_5_0 plus a PmicDoubleCurrent accessor, with 5.1
        /// step classes throughout.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "5.1", IsReleased = true)]
        public class SettingViewer_5_1 : FapiSettingViewer
        {
            /// <summary>
            /// Swaps the two arguments for the base call and builds every accessor over the one
            /// request.
            /// </summary>
            public SettingViewer_5_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Vector accessor over ClientOutput index 7 with format ufix<13,10>, the same as
                // in 5.0.
                BatteryOcvProfile = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutput), new FormatParameter("ufix<13,10>")));
                BatteryType = new ReadOnlyStepParameterAccessor<BatteryTypeStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), BatteryTypeStep_5_1.Steps), unknownStepCallback);
                ChargingResistance = new ReadOnlyStepParameterAccessor<ChargingResistanceStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 4, FapiParameterType.ProductInput), ChargingResistanceStep_5_1.Steps), unknownStepCallback);
                ChargingType = new ReadOnlyStepParameterAccessor<ChargingTypeStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), ChargingTypeStep_5_1.Steps), unknownStepCallback);
                ChargingTypeTcalValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), new FormatParameter("ufix<17,10>")));
                CurrentBatteryStatus = new ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), CurrentBatteryStatusStep_5_1.Steps), unknownStepCallback);
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_5_1.Steps), unknownStepCallback);
                EffectiveChargingResistance = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,1>")));
                IsPmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                IsRechargeable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // This is the first accessor in the class to use YesNoStep instead of
                // YesNoLowercaseStep. The later versions keep YesNoStep for PmicDoubleCurrent and
                // keep the lowercase table for the other yes/no parameters.
                PmicDoubleCurrent = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                // Number accessor with ufix<16,0>, paired with GetPmicFlashVersion's number 16.
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                PowerConsumptionType = new ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_5_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), PowerConsumptionTypeStep_5_1.Steps), unknownStepCallback);
                // ReferenceBatteryCapacity number accessor. The property is not defined from 7.0
                // on.
                ReferenceBatteryCapacity = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new FormatParameter("ufix<7,0>")));
                // Command accessor at index 0, unchanged.
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.Command)));
            }

            #region Parameters

            public virtual ReadOnlyNumberVectorParameterAccessor BatteryOcvProfile { get; }
            public virtual ReadOnlyStepParameterAccessor<BatteryTypeStep_5_1> BatteryType { get; }
            public virtual ReadOnlyStepParameterAccessor<ChargingResistanceStep_5_1> ChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<ChargingTypeStep_5_1> ChargingType { get; }
            public virtual ReadOnlyNumberParameterAccessor ChargingTypeTcalValue { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_5_1> CurrentBatteryStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentPwmModeStep_5_1> CurrentPwmMode { get; }
            public virtual ReadOnlyNumberParameterAccessor EffectiveChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsPmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsRechargeable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            /// <summary>
            /// Typed with YesNoStep, so its values come from a different step table than the other
            /// yes/no properties.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> PmicDoubleCurrent { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; }
            public virtual ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_5_1> PowerConsumptionType { get; }
            public virtual ReadOnlyNumberParameterAccessor ReferenceBatteryCapacity { get; }

            #endregion

            #region Commands

            /// <summary>
            /// Still one command accessor in 5.1.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; }

            #endregion
        }
        #endregion

        #region Service version 7.0
        /// <summary>
        /// ID table for 7.0. BatteryType, BatteryOcvProfile and ReferenceBatteryCapacity are
        /// dropped and the remaining parameters are renumbered. ProductInput indices shift down by
        /// one (PowerConsumptionType 1 to 0, PmicAvailable 2 to 1, ChargingType 3 to 2,
        /// ChargingResistance 4 to 3). ClientOutput indices shift up (IsPmicAvailable 3 to 4,
        /// ChargingTypeTcalValue 4 to 5, EffectiveChargingResistance 5 to 6, IsRechargeable 8 to
        /// 9). PmicDoubleCurrent moves from 9 to 3, and PmicBatVoltage and PmicDischargingStatus
        /// are new.
        /// </summary>
        public static class Parameters_7_0
        {
            /// <summary>
            /// Index 3 now, where it was 4 before 7.0. In 5.x, ProductInput index 3 was
            /// ChargingType.
            /// </summary>
            public static readonly FapiParameter ChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingResistance"));
            /// <summary>
            /// Index 2 now. In 5.x, ProductInput index 2 was PmicAvailable.
            /// </summary>
            public static readonly FapiParameter ChargingType = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingType"));
            /// <summary>
            /// ClientOutput index 5 now. In 5.x, index 5 was EffectiveChargingResistance.
            /// </summary>
            public static readonly FapiParameter ChargingTypeTcalValue = new FapiParameter(new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "ChargingTypeTcalValue"));
            public static readonly FapiParameter CurrentBatteryStatus = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentBatteryStatus"));
            public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentPwmMode"));
            public static readonly FapiParameter EffectiveChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "EffectiveChargingResistance"));
            /// <summary>
            /// ClientOutput index 4. This is its third position across the versions here (2, then
            /// 3, then 4).
            /// </summary>
            public static readonly FapiParameter IsPmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsPmicAvailable"));
            /// <summary>
            /// Index 9 from this version on, one above its 5.x position.
            /// </summary>
            public static readonly FapiParameter IsRechargeable = new FapiParameter(new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsRechargeable"));
            /// <summary>
            /// ProductInput index 1, which held PowerConsumptionType before 7.0.
            /// </summary>
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PmicAvailable"));
            /// <summary>
            /// New ClientOutputStatus index 8. The viewer reads it as a number.
            /// </summary>
            public static readonly FapiParameter PmicBatVoltage = new FapiParameter(new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicBatVoltage"));
            /// <summary>
            /// New ClientOutputStatus index 7. The viewer reads it through a versioned step table.
            /// </summary>
            public static readonly FapiParameter PmicDischargingStatus = new FapiParameter(new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDischargingStatus"));
            /// <summary>
            /// ClientOutputStatus index 3 from 7.0, down from index 9 in 5.1.
            /// </summary>
            public static readonly FapiParameter PmicDoubleCurrent = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDoubleCurrent"));
            public static readonly FapiParameter PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicFlashVersion"));
            /// <summary>
            /// ProductInput index 0, the ID that named BatteryType in 4.1 through 5.1.
            /// </summary>
            public static readonly FapiParameter PowerConsumptionType = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PowerConsumptionType"));
        }

        /// <summary>
        /// Command table for 7.0. It has three commands, at indices 0 to 2, each returned with a
        /// new empty parameter set.
        /// </summary>
        public static class Commands_7_0
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 0), new FapiCommandParameters());
            }

            /// <summary>
            /// Command index 1, new in 7.0. Later versions keep it at the same index.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> EnterChargeOperationModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 1), new FapiCommandParameters());
            }

            /// <summary>
            /// Command index 2, new in 7.0. Later versions keep it at the same index.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicUpdateCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 2), new FapiCommandParameters());
            }
        }

        /// <summary>
        /// Registers the 7.0 generator as released. From this version the read and write indices
        /// follow the renumbered table above.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "7.0", IsReleased = true)]
        public class Communication_7_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Same constructor shape as the earlier generators: only the builder is passed to the
            /// base.
            /// </summary>
            public Communication_7_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #region Public functions

            /// <summary>
            /// ChargingResistance is now read at ProductInput index 3, still with number 4.
            /// Pointing a 5.x generator at this ID would read ChargingType instead.
            /// </summary>
            public virtual Communication_7_0 GetChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 3, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes index 3 with the 7.0 step class, mirroring the getter.
            /// </summary>
            public virtual Communication_7_0 SetChargingResistance(ChargingResistanceStep_7_0 chargingResistance)
            {
                RequestBuilder.WriteScalar(24, 3, 4, FapiParameterType.ProductInput, chargingResistance);
                return this;
            }

            /// <summary>
            /// ChargingType is now at ProductInput index 2, number 2.
            /// </summary>
            public virtual Communication_7_0 GetChargingType()
            {
                RequestBuilder.ReadScalar(24, 2, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Setter paired with the getter above, using the 7.0 step class.
            /// </summary>
            public virtual Communication_7_0 SetChargingType(ChargingTypeStep_7_0 chargingType)
            {
                RequestBuilder.WriteScalar(24, 2, 2, FapiParameterType.ProductInput, chargingType);
                return this;
            }

            /// <summary>
            /// Read-only ClientOutput at index 5, still with number 17.
            /// </summary>
            public virtual Communication_7_0 GetChargingTypeTcalValue()
            {
                RequestBuilder.ReadScalar(24, 5, 17, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// CurrentBatteryStatus is unchanged at index 1 with number 3.
            /// </summary>
            public virtual Communication_7_0 GetCurrentBatteryStatus()
            {
                RequestBuilder.ReadScalar(24, 1, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// CurrentPwmMode is unchanged at index 0 with number 3.
            /// </summary>
            public virtual Communication_7_0 GetCurrentPwmMode()
            {
                RequestBuilder.ReadScalar(24, 0, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Index 6, number 5. The index moved but the number, and so its pairing with
            /// ufix&lt;5,1&gt;, did not.
            /// </summary>
            public virtual Communication_7_0 GetEffectiveChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 6, 5, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsPmicAvailable moved to ClientOutput index 4.
            /// </summary>
            public virtual Communication_7_0 GetIsPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 4, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsRechargeable moved to ClientOutput index 9.
            /// </summary>
            public virtual Communication_7_0 GetIsRechargeable()
            {
                RequestBuilder.ReadScalar(24, 9, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// PmicAvailable moved to ProductInput index 1.
            /// </summary>
            public virtual Communication_7_0 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PmicAvailable at index 1 using the shared lowercase yes/no step.
            /// </summary>
            public virtual Communication_7_0 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(24, 1, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }

            /// <summary>
            /// New read: ClientOutputStatus index 8 with number 7, which matches ufix&lt;7,0&gt; in
            /// SettingViewer_7_0.
            /// </summary>
            public virtual Communication_7_0 GetPmicBatVoltage()
            {
                RequestBuilder.ReadScalar(24, 8, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// New read: ClientOutputStatus index 7 with number 1.
            /// </summary>
            public virtual Communication_7_0 GetPmicDischargingStatus()
            {
                RequestBuilder.ReadScalar(24, 7, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Now reads ClientOutputStatus index 3, not index 9 as in 5.1.
            /// </summary>
            public virtual Communication_7_0 GetPmicDoubleCurrent()
            {
                RequestBuilder.ReadScalar(24, 3, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Flash version read, still ClientOutputStatus index 2 with number 16.
            /// </summary>
            public virtual Communication_7_0 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar(24, 2, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PowerConsumptionType is now read at ProductInput index 0.
            /// </summary>
            public virtual Communication_7_0 GetPowerConsumptionType()
            {
                RequestBuilder.ReadScalar(24, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ProductInput index 0. A 5.x SetBatteryType addresses this same ID with a
            /// different step class.
            /// </summary>
            public virtual Communication_7_0 SetPowerConsumptionType(PowerConsumptionTypeStep_7_0 powerConsumptionType)
            {
                RequestBuilder.WriteScalar(24, 0, 1, FapiParameterType.ProductInput, powerConsumptionType);
                return this;
            }

            /// <summary>
            /// Storage-mode command 0, unchanged.
            /// </summary>
            public virtual Communication_7_0 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 0, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Sends command 1 with empty parameters, the same pair as
            /// Commands_7_0.EnterChargeOperationModeCommand.
            /// </summary>
            public virtual Communication_7_0 SendEnterChargeOperationModeCommand()
            {
                RequestBuilder.SendCommand(24, 1, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Sends command 2 with empty parameters, the same pair as
            /// Commands_7_0.PmicUpdateCommand.
            /// </summary>
            public virtual Communication_7_0 SendPmicUpdateCommand()
            {
                RequestBuilder.SendCommand(24, 2, new FapiCommandParameters());
                return this;
            }

            #endregion
        }

        /// <summary>
        /// Read side for 7.0. It drops the vector accessor and ReferenceBatteryCapacity, and adds
        /// accessors for three commands.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "7.0", IsReleased = true)]
        public class SettingViewer_7_0 : FapiSettingViewer
        {
            /// <summary>
            /// Same construction pattern: arguments swapped for the base call, and every accessor
            /// is bound once to fapiRequest.
            /// </summary>
            public SettingViewer_7_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // Bound to ProductInput index 3 to follow the 7.0 renumbering, decoded with the
                // 7.0 step table.
                ChargingResistance = new ReadOnlyStepParameterAccessor<ChargingResistanceStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), ChargingResistanceStep_7_0.Steps), unknownStepCallback);
                ChargingType = new ReadOnlyStepParameterAccessor<ChargingTypeStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), ChargingTypeStep_7_0.Steps), unknownStepCallback);
                // Number accessor at the new ClientOutput index 5, keeping format ufix<17,10>.
                ChargingTypeTcalValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new FormatParameter("ufix<17,10>")));
                CurrentBatteryStatus = new ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), CurrentBatteryStatusStep_7_0.Steps), unknownStepCallback);
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_7_0.Steps), unknownStepCallback);
                // Number accessor at ClientOutput index 6 with format ufix<5,1>.
                EffectiveChargingResistance = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,1>")));
                IsPmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                IsRechargeable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // New number accessor, ClientOutputStatus index 8 with format ufix<7,0>.
                PmicBatVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<7,0>")));
                // New step accessor for ClientOutputStatus index 7, using the 7.0
                // discharging-status step table and the shared callback.
                PmicDischargingStatus = new ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutputStatus), PmicDischargingStatusStep_7_0.Steps), unknownStepCallback);
                // PmicDoubleCurrent follows its move to ClientOutputStatus index 3 and keeps
                // YesNoStep.
                PmicDoubleCurrent = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                // PowerConsumptionType is bound to ProductInput index 0 in this viewer.
                PowerConsumptionType = new ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), PowerConsumptionTypeStep_7_0.Steps), unknownStepCallback);
                // Command accessors are built in name order, not index order. Each one's Command
                // index still matches its Commands_7_0 number (here 1).
                EnterChargeOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.Command)));
                // Storage-mode command accessor, Command index 0.
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.Command)));
                // Update command accessor, Command index 2.
                PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.Command)));
            }

            #region Parameters

            public virtual ReadOnlyStepParameterAccessor<ChargingResistanceStep_7_0> ChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<ChargingTypeStep_7_0> ChargingType { get; }
            public virtual ReadOnlyNumberParameterAccessor ChargingTypeTcalValue { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_7_0> CurrentBatteryStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentPwmModeStep_7_0> CurrentPwmMode { get; }
            public virtual ReadOnlyNumberParameterAccessor EffectiveChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsPmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsRechargeable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            /// <summary>
            /// Number-typed, unlike the step-typed status properties around it.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; }
            public virtual ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_7_0> PmicDischargingStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> PmicDoubleCurrent { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; }
            public virtual ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_7_0> PowerConsumptionType { get; }

            #endregion

            #region Commands

            /// <summary>
            /// Command accessors for this version: indices 1, 0 and 2 as assigned in the
            /// constructor.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor EnterChargeOperationMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; }

            #endregion
        }
        #endregion

        #region Service version 7.1
        /// <summary>
        /// ID table for 7.1. Every ID is the same as in 7.0, so only the step classes and the
        /// command set differ.
        /// </summary>
        public static class Parameters_7_1
        {
            public static readonly FapiParameter ChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingResistance"));
            public static readonly FapiParameter ChargingType = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingType"));
            public static readonly FapiParameter ChargingTypeTcalValue = new FapiParameter(new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "ChargingTypeTcalValue"));
            public static readonly FapiParameter CurrentBatteryStatus = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentBatteryStatus"));
            public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentPwmMode"));
            public static readonly FapiParameter EffectiveChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "EffectiveChargingResistance"));
            public static readonly FapiParameter IsPmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsPmicAvailable"));
            public static readonly FapiParameter IsRechargeable = new FapiParameter(new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsRechargeable"));
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PmicAvailable"));
            public static readonly FapiParameter PmicBatVoltage = new FapiParameter(new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicBatVoltage"));
            public static readonly FapiParameter PmicDischargingStatus = new FapiParameter(new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDischargingStatus"));
            public static readonly FapiParameter PmicDoubleCurrent = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDoubleCurrent"));
            public static readonly FapiParameter PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicFlashVersion"));
            /// <summary>
            /// PowerConsumptionType stays at ProductInput index 0, as in 7.0.
            /// </summary>
            public static readonly FapiParameter PowerConsumptionType = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PowerConsumptionType"));
        }

        /// <summary>
        /// Command table for 7.1. It keeps the three 7.0 commands and adds one at index 3.
        /// </summary>
        public static class Commands_7_1
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 0), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> EnterChargeOperationModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 1), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicUpdateCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 2), new FapiCommandParameters());
            }

            /// <summary>
            /// Command index 3, new in 7.1 and kept at the same number in 7.2, 8.0 and 9.0.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> EnterSmartStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 3), new FapiCommandParameters());
            }
        }

        /// <summary>
        /// Registers the 7.1 generator as released. Its reads and writes match Communication_7_0,
        /// apart from the 7.1 step classes and the extra command.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "7.1", IsReleased = true)]
        public class Communication_7_1 : FapiRequestGenerator
        {
            /// <summary>
            /// Only hands the builder to the base class.
            /// </summary>
            public Communication_7_1(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #region Public functions

            /// <summary>
            /// Same ChargingResistance read as in 7.0: ProductInput index 3, number 4.
            /// </summary>
            public virtual Communication_7_1 GetChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 3, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ChargingResistance with the 7.1 step class.
            /// </summary>
            public virtual Communication_7_1 SetChargingResistance(ChargingResistanceStep_7_1 chargingResistance)
            {
                RequestBuilder.WriteScalar(24, 3, 4, FapiParameterType.ProductInput, chargingResistance);
                return this;
            }

            /// <summary>
            /// ChargingType read at ProductInput index 2.
            /// </summary>
            public virtual Communication_7_1 GetChargingType()
            {
                RequestBuilder.ReadScalar(24, 2, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ChargingType with the 7.1 step class.
            /// </summary>
            public virtual Communication_7_1 SetChargingType(ChargingTypeStep_7_1 chargingType)
            {
                RequestBuilder.WriteScalar(24, 2, 2, FapiParameterType.ProductInput, chargingType);
                return this;
            }

            /// <summary>
            /// ChargingTypeTcalValue read at ClientOutput index 5 with number 17.
            /// </summary>
            public virtual Communication_7_1 GetChargingTypeTcalValue()
            {
                RequestBuilder.ReadScalar(24, 5, 17, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// CurrentBatteryStatus read with number 3, as in the earlier versions.
            /// </summary>
            public virtual Communication_7_1 GetCurrentBatteryStatus()
            {
                RequestBuilder.ReadScalar(24, 1, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// CurrentPwmMode read at ClientOutputStatus index 0.
            /// </summary>
            public virtual Communication_7_1 GetCurrentPwmMode()
            {
                RequestBuilder.ReadScalar(24, 0, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// EffectiveChargingResistance read at ClientOutput index 6.
            /// </summary>
            public virtual Communication_7_1 GetEffectiveChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 6, 5, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsPmicAvailable read at ClientOutput index 4.
            /// </summary>
            public virtual Communication_7_1 GetIsPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 4, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsRechargeable read at ClientOutput index 9.
            /// </summary>
            public virtual Communication_7_1 GetIsRechargeable()
            {
                RequestBuilder.ReadScalar(24, 9, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// PmicAvailable read at ProductInput index 1.
            /// </summary>
            public virtual Communication_7_1 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PmicAvailable with the shared lowercase step type.
            /// </summary>
            public virtual Communication_7_1 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(24, 1, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }

            /// <summary>
            /// PmicBatVoltage read at index 8 with number 7.
            /// </summary>
            public virtual Communication_7_1 GetPmicBatVoltage()
            {
                RequestBuilder.ReadScalar(24, 8, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicDischargingStatus read at index 7 with number 1.
            /// </summary>
            public virtual Communication_7_1 GetPmicDischargingStatus()
            {
                RequestBuilder.ReadScalar(24, 7, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicDoubleCurrent read at ClientOutputStatus index 3.
            /// </summary>
            public virtual Communication_7_1 GetPmicDoubleCurrent()
            {
                RequestBuilder.ReadScalar(24, 3, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Flash version read at ClientOutputStatus index 2 with number 16.
            /// </summary>
            public virtual Communication_7_1 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar(24, 2, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PowerConsumptionType read at ProductInput index 0.
            /// </summary>
            public virtual Communication_7_1 GetPowerConsumptionType()
            {
                RequestBuilder.ReadScalar(24, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PowerConsumptionType with the 7.1 step class.
            /// </summary>
            public virtual Communication_7_1 SetPowerConsumptionType(PowerConsumptionTypeStep_7_1 powerConsumptionType)
            {
                RequestBuilder.WriteScalar(24, 0, 1, FapiParameterType.ProductInput, powerConsumptionType);
                return this;
            }

            /// <summary>
            /// Command 0, unchanged.
            /// </summary>
            public virtual Communication_7_1 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 0, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 1 with an empty parameter set.
            /// </summary>
            public virtual Communication_7_1 SendEnterChargeOperationModeCommand()
            {
                RequestBuilder.SendCommand(24, 1, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 2 with an empty parameter set.
            /// </summary>
            public virtual Communication_7_1 SendPmicUpdateCommand()
            {
                RequestBuilder.SendCommand(24, 2, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// New in 7.1: sends command 3 with empty parameters, the same pair that
            /// Commands_7_1.EnterSmartStorageModeCommand returns.
            /// </summary>
            public virtual Communication_7_1 SendEnterSmartStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 3, new FapiCommandParameters());
                return this;
            }

            #endregion
        }

        /// <summary>
        /// Read side for 7.1. It matches SettingViewer_7_0, but uses 7.1 step classes and adds the
        /// smart-storage command accessor.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "7.1", IsReleased = true)]
        public class SettingViewer_7_1 : FapiSettingViewer
        {
            /// <summary>
            /// Same construction as 7.0. Every accessor shares the one fapiRequest and the one
            /// callback.
            /// </summary>
            public SettingViewer_7_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // ChargingResistance decoded with the 7.1 step table at ProductInput index 3.
                ChargingResistance = new ReadOnlyStepParameterAccessor<ChargingResistanceStep_7_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), ChargingResistanceStep_7_1.Steps), unknownStepCallback);
                ChargingType = new ReadOnlyStepParameterAccessor<ChargingTypeStep_7_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), ChargingTypeStep_7_1.Steps), unknownStepCallback);
                ChargingTypeTcalValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new FormatParameter("ufix<17,10>")));
                CurrentBatteryStatus = new ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_7_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), CurrentBatteryStatusStep_7_1.Steps), unknownStepCallback);
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_7_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_7_1.Steps), unknownStepCallback);
                EffectiveChargingResistance = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,1>")));
                IsPmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                IsRechargeable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicBatVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<7,0>")));
                // Discharging status decoded with the 7.1 step table. The ID is the same as in
                // 7.0.
                PmicDischargingStatus = new ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_7_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutputStatus), PmicDischargingStatusStep_7_1.Steps), unknownStepCallback);
                PmicDoubleCurrent = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                PowerConsumptionType = new ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_7_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), PowerConsumptionTypeStep_7_1.Steps), unknownStepCallback);
                EnterChargeOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.Command)));
                // New command accessor at Command index 3, matching
                // Commands_7_1.EnterSmartStorageModeCommand.
                EnterSmartStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.Command)));
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.Command)));
                // Update command accessor at Command index 2.
                PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.Command)));
            }

            #region Parameters

            public virtual ReadOnlyStepParameterAccessor<ChargingResistanceStep_7_1> ChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<ChargingTypeStep_7_1> ChargingType { get; }
            public virtual ReadOnlyNumberParameterAccessor ChargingTypeTcalValue { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_7_1> CurrentBatteryStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentPwmModeStep_7_1> CurrentPwmMode { get; }
            public virtual ReadOnlyNumberParameterAccessor EffectiveChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsPmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsRechargeable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; }
            public virtual ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_7_1> PmicDischargingStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> PmicDoubleCurrent { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; }
            public virtual ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_7_1> PowerConsumptionType { get; }

            #endregion

            #region Commands

            public virtual ReadOnlyNumberCommandParameterAccessor EnterChargeOperationMode { get; }
            /// <summary>
            /// Added in 7.1 and present in all later viewers here.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor EnterSmartStorageMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; }

            #endregion
        }
        #endregion

        #region Service version 7.2
        /// <summary>
        /// ID table for 7.2. It keeps every 7.1 ID and adds PmicStuck and PmicStuckRelease at
        /// ClientOutputStatus 10 and 11.
        /// </summary>
        public static class Parameters_7_2
        {
            public static readonly FapiParameter ChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingResistance"));
            public static readonly FapiParameter ChargingType = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingType"));
            public static readonly FapiParameter ChargingTypeTcalValue = new FapiParameter(new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "ChargingTypeTcalValue"));
            public static readonly FapiParameter CurrentBatteryStatus = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentBatteryStatus"));
            public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentPwmMode"));
            public static readonly FapiParameter EffectiveChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "EffectiveChargingResistance"));
            public static readonly FapiParameter IsPmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsPmicAvailable"));
            public static readonly FapiParameter IsRechargeable = new FapiParameter(new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsRechargeable"));
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PmicAvailable"));
            public static readonly FapiParameter PmicBatVoltage = new FapiParameter(new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicBatVoltage"));
            public static readonly FapiParameter PmicDischargingStatus = new FapiParameter(new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDischargingStatus"));
            public static readonly FapiParameter PmicDoubleCurrent = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDoubleCurrent"));
            public static readonly FapiParameter PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicFlashVersion"));
            /// <summary>
            /// New ClientOutputStatus index 10. It exists in 7.2 only, as 8.0 and 9.0 do not define
            /// it.
            /// </summary>
            public static readonly FapiParameter PmicStuck = new FapiParameter(new NumericFapiParameterID(24, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicStuck"));
            /// <summary>
            /// New ClientOutputStatus index 11. Like PmicStuck, only 7.2 defines it.
            /// </summary>
            public static readonly FapiParameter PmicStuckRelease = new FapiParameter(new NumericFapiParameterID(24, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicStuckRelease"));
            public static readonly FapiParameter PowerConsumptionType = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PowerConsumptionType"));
        }

        /// <summary>
        /// Command table for 7.2. Indices 0 to 3 are as in 7.1, plus a shutdown command at index 4.
        /// </summary>
        public static class Commands_7_2
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 0), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> EnterChargeOperationModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 1), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicUpdateCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 2), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> EnterSmartStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 3), new FapiCommandParameters());
            }

            /// <summary>
            /// Command index 4, which only 7.2 defines. The 8.0 and 9.0 command tables stop at
            /// index 3.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicTriggerShutdownCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 4), new FapiCommandParameters());
            }
        }

        /// <summary>
        /// Registers the 7.2 generator as released. It is the last released version here, since 8.0
        /// and 9.0 carry IsReleased = false.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "7.2", IsReleased = true)]
        public class Communication_7_2 : FapiRequestGenerator
        {
            /// <summary>
            /// Forwards the builder and stores nothing else.
            /// </summary>
            public Communication_7_2(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #region Public functions

            /// <summary>
            /// ChargingResistance read, same ID and number as in 7.0 and 7.1.
            /// </summary>
            public virtual Communication_7_2 GetChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 3, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ChargingResistance with the 7.2 step class.
            /// </summary>
            public virtual Communication_7_2 SetChargingResistance(ChargingResistanceStep_7_2 chargingResistance)
            {
                RequestBuilder.WriteScalar(24, 3, 4, FapiParameterType.ProductInput, chargingResistance);
                return this;
            }

            /// <summary>
            /// ChargingType read at ProductInput index 2.
            /// </summary>
            public virtual Communication_7_2 GetChargingType()
            {
                RequestBuilder.ReadScalar(24, 2, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ChargingType with the 7.2 step class.
            /// </summary>
            public virtual Communication_7_2 SetChargingType(ChargingTypeStep_7_2 chargingType)
            {
                RequestBuilder.WriteScalar(24, 2, 2, FapiParameterType.ProductInput, chargingType);
                return this;
            }

            /// <summary>
            /// ChargingTypeTcalValue read at ClientOutput index 5.
            /// </summary>
            public virtual Communication_7_2 GetChargingTypeTcalValue()
            {
                RequestBuilder.ReadScalar(24, 5, 17, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// CurrentBatteryStatus read with number 3.
            /// </summary>
            public virtual Communication_7_2 GetCurrentBatteryStatus()
            {
                RequestBuilder.ReadScalar(24, 1, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// CurrentPwmMode read, unchanged.
            /// </summary>
            public virtual Communication_7_2 GetCurrentPwmMode()
            {
                RequestBuilder.ReadScalar(24, 0, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// EffectiveChargingResistance read at ClientOutput index 6.
            /// </summary>
            public virtual Communication_7_2 GetEffectiveChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 6, 5, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsPmicAvailable read at ClientOutput index 4.
            /// </summary>
            public virtual Communication_7_2 GetIsPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 4, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsRechargeable read at ClientOutput index 9.
            /// </summary>
            public virtual Communication_7_2 GetIsRechargeable()
            {
                RequestBuilder.ReadScalar(24, 9, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// PmicAvailable read at ProductInput index 1.
            /// </summary>
            public virtual Communication_7_2 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PmicAvailable with the shared lowercase step type.
            /// </summary>
            public virtual Communication_7_2 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(24, 1, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }

            /// <summary>
            /// PmicBatVoltage read at ClientOutputStatus index 8.
            /// </summary>
            public virtual Communication_7_2 GetPmicBatVoltage()
            {
                RequestBuilder.ReadScalar(24, 8, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicDischargingStatus read at ClientOutputStatus index 7.
            /// </summary>
            public virtual Communication_7_2 GetPmicDischargingStatus()
            {
                RequestBuilder.ReadScalar(24, 7, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicDoubleCurrent read at ClientOutputStatus index 3.
            /// </summary>
            public virtual Communication_7_2 GetPmicDoubleCurrent()
            {
                RequestBuilder.ReadScalar(24, 3, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Flash version read at ClientOutputStatus index 2.
            /// </summary>
            public virtual Communication_7_2 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar(24, 2, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// New read for ClientOutputStatus index 10 with number 1. There is no setter, as with
            /// all status parameters.
            /// </summary>
            public virtual Communication_7_2 GetPmicStuck()
            {
                RequestBuilder.ReadScalar(24, 10, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// New read for ClientOutputStatus index 11 with number 1.
            /// </summary>
            public virtual Communication_7_2 GetPmicStuckRelease()
            {
                RequestBuilder.ReadScalar(24, 11, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PowerConsumptionType read at ProductInput index 0.
            /// </summary>
            public virtual Communication_7_2 GetPowerConsumptionType()
            {
                RequestBuilder.ReadScalar(24, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PowerConsumptionType with the 7.2 step class.
            /// </summary>
            public virtual Communication_7_2 SetPowerConsumptionType(PowerConsumptionTypeStep_7_2 powerConsumptionType)
            {
                RequestBuilder.WriteScalar(24, 0, 1, FapiParameterType.ProductInput, powerConsumptionType);
                return this;
            }

            /// <summary>
            /// Command 0.
            /// </summary>
            public virtual Communication_7_2 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 0, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 1.
            /// </summary>
            public virtual Communication_7_2 SendEnterChargeOperationModeCommand()
            {
                RequestBuilder.SendCommand(24, 1, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 2.
            /// </summary>
            public virtual Communication_7_2 SendPmicUpdateCommand()
            {
                RequestBuilder.SendCommand(24, 2, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 3.
            /// </summary>
            public virtual Communication_7_2 SendEnterSmartStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 3, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Sends command 4 with an empty parameter set. Among the generators here, only
            /// Communication_7_2 has this method.
            /// </summary>
            public virtual Communication_7_2 SendPmicTriggerShutdownCommand()
            {
                RequestBuilder.SendCommand(24, 4, new FapiCommandParameters());
                return this;
            }

            #endregion
        }

        /// <summary>
        /// Read side for 7.2. It has the largest set of parameter and command accessors in this
        /// class.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "7.2", IsReleased = true)]
        public class SettingViewer_7_2 : FapiSettingViewer
        {
            /// <summary>
            /// Swaps the arguments for the base call and builds every accessor over the one
            /// request.
            /// </summary>
            public SettingViewer_7_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // ChargingResistance decoded with the 7.2 step table.
                ChargingResistance = new ReadOnlyStepParameterAccessor<ChargingResistanceStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), ChargingResistanceStep_7_2.Steps), unknownStepCallback);
                ChargingType = new ReadOnlyStepParameterAccessor<ChargingTypeStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), ChargingTypeStep_7_2.Steps), unknownStepCallback);
                ChargingTypeTcalValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new FormatParameter("ufix<17,10>")));
                CurrentBatteryStatus = new ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), CurrentBatteryStatusStep_7_2.Steps), unknownStepCallback);
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_7_2.Steps), unknownStepCallback);
                EffectiveChargingResistance = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,1>")));
                IsPmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                IsRechargeable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Battery voltage number accessor with format ufix<7,0>, paired with
                // GetPmicBatVoltage's number 7.
                PmicBatVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<7,0>")));
                PmicDischargingStatus = new ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutputStatus), PmicDischargingStatusStep_7_2.Steps), unknownStepCallback);
                PmicDoubleCurrent = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                // Step accessor for ClientOutputStatus index 10, using the 7.2 PmicStuck step
                // table and the shared callback.
                PmicStuck = new ReadOnlyStepParameterAccessor<PmicStuckStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 10, FapiParameterType.ClientOutputStatus), PmicStuckStep_7_2.Steps), unknownStepCallback);
                // Step accessor for ClientOutputStatus index 11, using its own 7.2 step table.
                PmicStuckRelease = new ReadOnlyStepParameterAccessor<PmicStuckReleaseStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 11, FapiParameterType.ClientOutputStatus), PmicStuckReleaseStep_7_2.Steps), unknownStepCallback);
                PowerConsumptionType = new ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), PowerConsumptionTypeStep_7_2.Steps), unknownStepCallback);
                EnterChargeOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.Command)));
                EnterSmartStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.Command)));
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.Command)));
                // Command accessor at index 4. Among the viewers here, only SettingViewer_7_2 has
                // it.
                PmicTriggerShutdown = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 4, FapiParameterType.Command)));
                // Update command accessor at Command index 2.
                PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.Command)));
            }

            #region Parameters

            public virtual ReadOnlyStepParameterAccessor<ChargingResistanceStep_7_2> ChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<ChargingTypeStep_7_2> ChargingType { get; }
            public virtual ReadOnlyNumberParameterAccessor ChargingTypeTcalValue { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_7_2> CurrentBatteryStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentPwmModeStep_7_2> CurrentPwmMode { get; }
            public virtual ReadOnlyNumberParameterAccessor EffectiveChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsPmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsRechargeable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; }
            public virtual ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_7_2> PmicDischargingStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> PmicDoubleCurrent { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; }
            /// <summary>
            /// Available only in this viewer, along with PmicStuckRelease below.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<PmicStuckStep_7_2> PmicStuck { get; }
            public virtual ReadOnlyStepParameterAccessor<PmicStuckReleaseStep_7_2> PmicStuckRelease { get; }
            public virtual ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_7_2> PowerConsumptionType { get; }

            #endregion

            #region Commands

            public virtual ReadOnlyNumberCommandParameterAccessor EnterChargeOperationMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor EnterSmartStorageMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; }
            /// <summary>
            /// The shutdown command accessor, listed in name order among the commands.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor PmicTriggerShutdown { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; }

            #endregion
        }
        #endregion

        #region Service version 8.0
        /// <summary>
        /// The Obsolete attribute makes each use of this class compile with a warning that carries
        /// this message, but it does not block use at run time. The ID set equals 7.1's, without
        /// 7.2's PmicStuck and PmicStuckRelease.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_8_0
        {
            /// <summary>
            /// Same ProductInput index 3 as in 7.x.
            /// </summary>
            public static readonly FapiParameter ChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingResistance"));
            public static readonly FapiParameter ChargingType = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingType"));
            public static readonly FapiParameter ChargingTypeTcalValue = new FapiParameter(new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "ChargingTypeTcalValue"));
            public static readonly FapiParameter CurrentBatteryStatus = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentBatteryStatus"));
            public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentPwmMode"));
            public static readonly FapiParameter EffectiveChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "EffectiveChargingResistance"));
            public static readonly FapiParameter IsPmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsPmicAvailable"));
            public static readonly FapiParameter IsRechargeable = new FapiParameter(new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsRechargeable"));
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PmicAvailable"));
            public static readonly FapiParameter PmicBatVoltage = new FapiParameter(new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicBatVoltage"));
            public static readonly FapiParameter PmicDischargingStatus = new FapiParameter(new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDischargingStatus"));
            public static readonly FapiParameter PmicDoubleCurrent = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDoubleCurrent"));
            public static readonly FapiParameter PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicFlashVersion"));
            /// <summary>
            /// PowerConsumptionType stays at ProductInput index 0.
            /// </summary>
            public static readonly FapiParameter PowerConsumptionType = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PowerConsumptionType"));
        }

        /// <summary>
        /// Obsolete as well. It defines commands 0 to 3, the same set as 7.1, with no index 4.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_8_0
        {
            /// <summary>
            /// Returns (24, 0) with empty parameters, the same as in every other version.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 0), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> EnterChargeOperationModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 1), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicUpdateCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 2), new FapiCommandParameters());
            }

            /// <summary>
            /// Command index 3, as in 7.1 and 7.2.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> EnterSmartStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 3), new FapiCommandParameters());
            }
        }

        /// <summary>
        /// Flagged IsReleased = false and Obsolete, unlike 4.1 through 7.2. Calls compile with a
        /// warning.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "8.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class Communication_8_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Forwards the builder to the base class, as in the other generators.
            /// </summary>
            public Communication_8_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #region Public functions

            /// <summary>
            /// Same ChargingResistance request as in 7.x: ProductInput index 3, number 4.
            /// </summary>
            public virtual Communication_8_0 GetChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 3, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ChargingResistance with the 8.0 step class.
            /// </summary>
            public virtual Communication_8_0 SetChargingResistance(ChargingResistanceStep_8_0 chargingResistance)
            {
                RequestBuilder.WriteScalar(24, 3, 4, FapiParameterType.ProductInput, chargingResistance);
                return this;
            }

            /// <summary>
            /// ChargingType read at ProductInput index 2.
            /// </summary>
            public virtual Communication_8_0 GetChargingType()
            {
                RequestBuilder.ReadScalar(24, 2, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ChargingType with the 8.0 step class.
            /// </summary>
            public virtual Communication_8_0 SetChargingType(ChargingTypeStep_8_0 chargingType)
            {
                RequestBuilder.WriteScalar(24, 2, 2, FapiParameterType.ProductInput, chargingType);
                return this;
            }

            /// <summary>
            /// ChargingTypeTcalValue read at ClientOutput index 5 with number 17.
            /// </summary>
            public virtual Communication_8_0 GetChargingTypeTcalValue()
            {
                RequestBuilder.ReadScalar(24, 5, 17, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Still passes number 3 for CurrentBatteryStatus. 9.0 passes 4.
            /// </summary>
            public virtual Communication_8_0 GetCurrentBatteryStatus()
            {
                RequestBuilder.ReadScalar(24, 1, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// CurrentPwmMode read, unchanged.
            /// </summary>
            public virtual Communication_8_0 GetCurrentPwmMode()
            {
                RequestBuilder.ReadScalar(24, 0, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// EffectiveChargingResistance read at ClientOutput index 6.
            /// </summary>
            public virtual Communication_8_0 GetEffectiveChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 6, 5, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsPmicAvailable read at ClientOutput index 4.
            /// </summary>
            public virtual Communication_8_0 GetIsPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 4, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsRechargeable read at ClientOutput index 9.
            /// </summary>
            public virtual Communication_8_0 GetIsRechargeable()
            {
                RequestBuilder.ReadScalar(24, 9, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// PmicAvailable read at ProductInput index 1.
            /// </summary>
            public virtual Communication_8_0 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PmicAvailable with the shared lowercase step type.
            /// </summary>
            public virtual Communication_8_0 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(24, 1, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }

            /// <summary>
            /// PmicBatVoltage read at ClientOutputStatus index 8.
            /// </summary>
            public virtual Communication_8_0 GetPmicBatVoltage()
            {
                RequestBuilder.ReadScalar(24, 8, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicDischargingStatus read at ClientOutputStatus index 7.
            /// </summary>
            public virtual Communication_8_0 GetPmicDischargingStatus()
            {
                RequestBuilder.ReadScalar(24, 7, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicDoubleCurrent read at ClientOutputStatus index 3.
            /// </summary>
            public virtual Communication_8_0 GetPmicDoubleCurrent()
            {
                RequestBuilder.ReadScalar(24, 3, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Flash version read at ClientOutputStatus index 2.
            /// </summary>
            public virtual Communication_8_0 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar(24, 2, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PowerConsumptionType read at ProductInput index 0.
            /// </summary>
            public virtual Communication_8_0 GetPowerConsumptionType()
            {
                RequestBuilder.ReadScalar(24, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PowerConsumptionType with the 8.0 step class.
            /// </summary>
            public virtual Communication_8_0 SetPowerConsumptionType(PowerConsumptionTypeStep_8_0 powerConsumptionType)
            {
                RequestBuilder.WriteScalar(24, 0, 1, FapiParameterType.ProductInput, powerConsumptionType);
                return this;
            }

            /// <summary>
            /// Command 0.
            /// </summary>
            public virtual Communication_8_0 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 0, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 1.
            /// </summary>
            public virtual Communication_8_0 SendEnterChargeOperationModeCommand()
            {
                RequestBuilder.SendCommand(24, 1, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 2.
            /// </summary>
            public virtual Communication_8_0 SendPmicUpdateCommand()
            {
                RequestBuilder.SendCommand(24, 2, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 3. This generator has no command 4 method.
            /// </summary>
            public virtual Communication_8_0 SendEnterSmartStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 3, new FapiCommandParameters());
                return this;
            }

            #endregion
        }

        /// <summary>
        /// Read side for 8.0, also flagged unreleased and Obsolete. It mirrors SettingViewer_7_1,
        /// using the 8.0 step classes.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "8.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_8_0 : FapiSettingViewer
        {
            /// <summary>
            /// Same construction pattern. Every accessor is built once over fapiRequest.
            /// </summary>
            public SettingViewer_8_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // ChargingResistance decoded with the 8.0 step table.
                ChargingResistance = new ReadOnlyStepParameterAccessor<ChargingResistanceStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), ChargingResistanceStep_8_0.Steps), unknownStepCallback);
                ChargingType = new ReadOnlyStepParameterAccessor<ChargingTypeStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), ChargingTypeStep_8_0.Steps), unknownStepCallback);
                ChargingTypeTcalValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new FormatParameter("ufix<17,10>")));
                CurrentBatteryStatus = new ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), CurrentBatteryStatusStep_8_0.Steps), unknownStepCallback);
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_8_0.Steps), unknownStepCallback);
                EffectiveChargingResistance = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,1>")));
                IsPmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                IsRechargeable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicBatVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<7,0>")));
                // Discharging status decoded with the 8.0 step table at ClientOutputStatus index
                // 7.
                PmicDischargingStatus = new ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutputStatus), PmicDischargingStatusStep_8_0.Steps), unknownStepCallback);
                PmicDoubleCurrent = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                PowerConsumptionType = new ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), PowerConsumptionTypeStep_8_0.Steps), unknownStepCallback);
                EnterChargeOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.Command)));
                // Smart-storage command accessor at Command index 3.
                EnterSmartStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.Command)));
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.Command)));
                PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.Command)));
            }

            #region Parameters

            public virtual ReadOnlyStepParameterAccessor<ChargingResistanceStep_8_0> ChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<ChargingTypeStep_8_0> ChargingType { get; }
            public virtual ReadOnlyNumberParameterAccessor ChargingTypeTcalValue { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_8_0> CurrentBatteryStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentPwmModeStep_8_0> CurrentPwmMode { get; }
            public virtual ReadOnlyNumberParameterAccessor EffectiveChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsPmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsRechargeable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; }
            public virtual ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_8_0> PmicDischargingStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> PmicDoubleCurrent { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; }
            public virtual ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_8_0> PowerConsumptionType { get; }

            #endregion

            #region Commands

            public virtual ReadOnlyNumberCommandParameterAccessor EnterChargeOperationMode { get; }
            /// <summary>
            /// Command accessors for indices 3 and 0 sit next to each other here because they are
            /// listed in name order.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor EnterSmartStorageMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; }

            #endregion
        }
        #endregion

        #region Service version 9.0
        /// <summary>
        /// ID table for 9.0, the version that Service names. It is not marked Obsolete, and its IDs
        /// are the same as 8.0's.
        /// </summary>
        public static class Parameters_9_0
        {
            public static readonly FapiParameter ChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingResistance"));
            public static readonly FapiParameter ChargingType = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "ChargingType"));
            public static readonly FapiParameter ChargingTypeTcalValue = new FapiParameter(new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "ChargingTypeTcalValue"));
            public static readonly FapiParameter CurrentBatteryStatus = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentBatteryStatus"));
            public static readonly FapiParameter CurrentPwmMode = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "CurrentPwmMode"));
            public static readonly FapiParameter EffectiveChargingResistance = new FapiParameter(new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "EffectiveChargingResistance"));
            public static readonly FapiParameter IsPmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsPmicAvailable"));
            public static readonly FapiParameter IsRechargeable = new FapiParameter(new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("PowerManagement", "IsRechargeable"));
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PmicAvailable"));
            public static readonly FapiParameter PmicBatVoltage = new FapiParameter(new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicBatVoltage"));
            public static readonly FapiParameter PmicDischargingStatus = new FapiParameter(new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDischargingStatus"));
            public static readonly FapiParameter PmicDoubleCurrent = new FapiParameter(new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicDoubleCurrent"));
            public static readonly FapiParameter PmicFlashVersion = new FapiParameter(new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("PowerManagement", "PmicFlashVersion"));
            /// <summary>
            /// PowerConsumptionType keeps ProductInput index 0 in 9.0.
            /// </summary>
            public static readonly FapiParameter PowerConsumptionType = new FapiParameter(new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("PowerManagement", "PowerConsumptionType"));
        }

        /// <summary>
        /// Command table for 9.0, with commands 0 to 3 as in 8.0.
        /// </summary>
        public static class Commands_9_0
        {
            /// <summary>
            /// Storage-mode command at index 0 with a new empty parameter set.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicEnterStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 0), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> EnterChargeOperationModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 1), new FapiCommandParameters());
            }

            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicUpdateCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 2), new FapiCommandParameters());
            }

            /// <summary>
            /// Command index 3, returned with empty parameters.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> EnterSmartStorageModeCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(24, 3), new FapiCommandParameters());
            }
        }

        /// <summary>
        /// Registers the 9.0 generator, matching Service's version, but with IsReleased = false. It
        /// carries no Obsolete attribute.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "9.0", IsReleased = false)]
        public class Communication_9_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Forwards the builder and stores nothing else.
            /// </summary>
            public Communication_9_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            #region Public functions

            /// <summary>
            /// Same ChargingResistance request as in 7.x and 8.0.
            /// </summary>
            public virtual Communication_9_0 GetChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 3, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ChargingResistance with the 9.0 step class.
            /// </summary>
            public virtual Communication_9_0 SetChargingResistance(ChargingResistanceStep_9_0 chargingResistance)
            {
                RequestBuilder.WriteScalar(24, 3, 4, FapiParameterType.ProductInput, chargingResistance);
                return this;
            }

            /// <summary>
            /// ChargingType read at ProductInput index 2.
            /// </summary>
            public virtual Communication_9_0 GetChargingType()
            {
                RequestBuilder.ReadScalar(24, 2, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes ChargingType with the 9.0 step class.
            /// </summary>
            public virtual Communication_9_0 SetChargingType(ChargingTypeStep_9_0 chargingType)
            {
                RequestBuilder.WriteScalar(24, 2, 2, FapiParameterType.ProductInput, chargingType);
                return this;
            }

            /// <summary>
            /// ChargingTypeTcalValue read at ClientOutput index 5.
            /// </summary>
            public virtual Communication_9_0 GetChargingTypeTcalValue()
            {
                RequestBuilder.ReadScalar(24, 5, 17, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Passes 4 as the per-parameter number, where every earlier version passes 3 for
            /// CurrentBatteryStatus. A request built here therefore differs from 8.0's even though
            /// the index and type are the same.
            /// </summary>
            public virtual Communication_9_0 GetCurrentBatteryStatus()
            {
                RequestBuilder.ReadScalar(24, 1, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// CurrentPwmMode read, unchanged at index 0 and number 3.
            /// </summary>
            public virtual Communication_9_0 GetCurrentPwmMode()
            {
                RequestBuilder.ReadScalar(24, 0, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// EffectiveChargingResistance read at ClientOutput index 6.
            /// </summary>
            public virtual Communication_9_0 GetEffectiveChargingResistance()
            {
                RequestBuilder.ReadScalar(24, 6, 5, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsPmicAvailable read at ClientOutput index 4.
            /// </summary>
            public virtual Communication_9_0 GetIsPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 4, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// IsRechargeable read at ClientOutput index 9.
            /// </summary>
            public virtual Communication_9_0 GetIsRechargeable()
            {
                RequestBuilder.ReadScalar(24, 9, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// PmicAvailable read at ProductInput index 1.
            /// </summary>
            public virtual Communication_9_0 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(24, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PmicAvailable with the shared lowercase step type.
            /// </summary>
            public virtual Communication_9_0 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(24, 1, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }

            /// <summary>
            /// PmicBatVoltage read at ClientOutputStatus index 8 with number 7.
            /// </summary>
            public virtual Communication_9_0 GetPmicBatVoltage()
            {
                RequestBuilder.ReadScalar(24, 8, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicDischargingStatus read at ClientOutputStatus index 7.
            /// </summary>
            public virtual Communication_9_0 GetPmicDischargingStatus()
            {
                RequestBuilder.ReadScalar(24, 7, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PmicDoubleCurrent read at ClientOutputStatus index 3.
            /// </summary>
            public virtual Communication_9_0 GetPmicDoubleCurrent()
            {
                RequestBuilder.ReadScalar(24, 3, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Flash version read at ClientOutputStatus index 2 with number 16.
            /// </summary>
            public virtual Communication_9_0 GetPmicFlashVersion()
            {
                RequestBuilder.ReadScalar(24, 2, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// PowerConsumptionType read at ProductInput index 0.
            /// </summary>
            public virtual Communication_9_0 GetPowerConsumptionType()
            {
                RequestBuilder.ReadScalar(24, 0, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Writes PowerConsumptionType with the 9.0 step class.
            /// </summary>
            public virtual Communication_9_0 SetPowerConsumptionType(PowerConsumptionTypeStep_9_0 powerConsumptionType)
            {
                RequestBuilder.WriteScalar(24, 0, 1, FapiParameterType.ProductInput, powerConsumptionType);
                return this;
            }

            /// <summary>
            /// Command 0.
            /// </summary>
            public virtual Communication_9_0 SendPmicEnterStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 0, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 1.
            /// </summary>
            public virtual Communication_9_0 SendEnterChargeOperationModeCommand()
            {
                RequestBuilder.SendCommand(24, 1, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 2.
            /// </summary>
            public virtual Communication_9_0 SendPmicUpdateCommand()
            {
                RequestBuilder.SendCommand(24, 2, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 3. As in 8.0, there is no command 4 method.
            /// </summary>
            public virtual Communication_9_0 SendEnterSmartStorageModeCommand()
            {
                RequestBuilder.SendCommand(24, 3, new FapiCommandParameters());
                return this;
            }

            #endregion
        }

        /// <summary>
        /// Read side for 9.0, with the same IDs as 8.0 but 9.0 step classes. It is flagged
        /// unreleased and not Obsolete.
        /// </summary>
        [ImplementsService(Name = "PowerManagement", ID = 24, Version = "9.0", IsReleased = false)]
        public class SettingViewer_9_0 : FapiSettingViewer
        {
            /// <summary>
            /// Swaps the two arguments for the base call and binds every accessor to the one
            /// request and callback.
            /// </summary>
            public SettingViewer_9_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                : base(fapiRequest, unknownStepCallback)
            {
                // ChargingResistance decoded with the 9.0 step table.
                ChargingResistance = new ReadOnlyStepParameterAccessor<ChargingResistanceStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ProductInput), ChargingResistanceStep_9_0.Steps), unknownStepCallback);
                ChargingType = new ReadOnlyStepParameterAccessor<ChargingTypeStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ProductInput), ChargingTypeStep_9_0.Steps), unknownStepCallback);
                ChargingTypeTcalValue = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 5, FapiParameterType.ClientOutput), new FormatParameter("ufix<17,10>")));
                // Decodes CurrentBatteryStatus with the 9.0 step table, the counterpart of the
                // read number 4 used in Communication_9_0.
                CurrentBatteryStatus = new ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ClientOutputStatus), CurrentBatteryStatusStep_9_0.Steps), unknownStepCallback);
                CurrentPwmMode = new ReadOnlyStepParameterAccessor<CurrentPwmModeStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ClientOutputStatus), CurrentPwmModeStep_9_0.Steps), unknownStepCallback);
                EffectiveChargingResistance = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 6, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,1>")));
                IsPmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 4, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                IsRechargeable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 9, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                PmicBatVoltage = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 8, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<7,0>")));
                // Discharging status decoded with the 9.0 step table.
                PmicDischargingStatus = new ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 7, FapiParameterType.ClientOutputStatus), PmicDischargingStatusStep_9_0.Steps), unknownStepCallback);
                PmicDoubleCurrent = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback);
                PmicFlashVersion = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                PowerConsumptionType = new ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.ProductInput), PowerConsumptionTypeStep_9_0.Steps), unknownStepCallback);
                EnterChargeOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 1, FapiParameterType.Command)));
                // Smart-storage command accessor at Command index 3.
                EnterSmartStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 3, FapiParameterType.Command)));
                PmicEnterStorageMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 0, FapiParameterType.Command)));
                PmicUpdate = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(24, 2, FapiParameterType.Command)));
            }

            #region Parameters

            public virtual ReadOnlyStepParameterAccessor<ChargingResistanceStep_9_0> ChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<ChargingTypeStep_9_0> ChargingType { get; }
            public virtual ReadOnlyNumberParameterAccessor ChargingTypeTcalValue { get; }
            /// <summary>
            /// Typed with the 9.0 step class, so its values follow that version's step table.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<CurrentBatteryStatusStep_9_0> CurrentBatteryStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<CurrentPwmModeStep_9_0> CurrentPwmMode { get; }
            public virtual ReadOnlyNumberParameterAccessor EffectiveChargingResistance { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsPmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> IsRechargeable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicBatVoltage { get; }
            public virtual ReadOnlyStepParameterAccessor<PmicDischargingStatusStep_9_0> PmicDischargingStatus { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> PmicDoubleCurrent { get; }
            public virtual ReadOnlyNumberParameterAccessor PmicFlashVersion { get; }
            public virtual ReadOnlyStepParameterAccessor<PowerConsumptionTypeStep_9_0> PowerConsumptionType { get; }

            #endregion

            #region Commands

            /// <summary>
            /// Four command accessors, indices 1, 3, 0 and 2, all bound in the constructor.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor EnterChargeOperationMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor EnterSmartStorageMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicEnterStorageMode { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor PmicUpdate { get; }

            #endregion
        }
        #endregion
    }
}
