// Generated-style FAPI access for UserControl versions 3.1 to 7.0, written from 058's calls: only the members it uses.
// Parameter numbers and widths are those of versions 8.0 and 8.1 (ConfigurableUserControlEnable ClientInput 0, 1 bit;
// PowerOnDelay ClientInput 12, 2 bits; PowerOnDelayEnable ClientInput 13, 1 bit; CallControlAvailableForApp
// ClientOutput 3, 1 bit; CallControlAccessMode ClientOutput 1, 2 bits; TappingEnable ClientInput 17, 1 bit).
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class UserControl
    {
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("UserControl", 36, new Version("8.1"));

        /// <summary>
        /// Communication_3_1 builds requests for version 3.1. Its ImplementsService attribute
        /// carries the name "UserControl", ID 36 and version "3.1". SettingViewer_3_1 carries the
        /// same values, so the two classes form a pair: this one asks for parameters and the viewer
        /// reads them back.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "3.1", IsReleased = true)]
        public class Communication_3_1 : FapiRequestGenerator
        {
            /// <summary>
            /// The constructor keeps nothing itself. It hands the builder to FapiRequestGenerator,
            /// and every Get and Set below reaches it through the inherited RequestBuilder. All
            /// calls made on one instance therefore go to the one builder passed in here.
            /// </summary>
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Passes service 36, parameter 0, width 1 and ClientInput to ReadScalar, then returns
            /// this so calls can be chained. For example,
            /// GetConfigurableUserControlEnable().GetPowerOnDelay() makes two ReadScalar calls on
            /// the same builder, in that order. The method returns the generator, not a parameter
            /// value; values are read out of a FapiRequest by the SettingViewer classes.
            /// </summary>
            public virtual UserControl.Communication_3_1 GetConfigurableUserControlEnable()
            {
                RequestBuilder.ReadScalar(36, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Uses the same service, parameter, width and type as the read above, and adds the
            /// OnOffStep to write. A 1-bit width allows two raw values, 0 and 1. OnOffStep is
            /// shared by every version in this file, unlike the delay step types.
            /// </summary>
            public virtual UserControl.Communication_3_1 SetConfigurableUserControlEnable(OnOffStep configurableUserControlEnable)
            {
                RequestBuilder.WriteScalar(36, 0, 1, FapiParameterType.ClientInput, configurableUserControlEnable);
                return this;
            }

            /// <summary>
            /// PowerOnDelay is the only 2-bit ClientInput field here, so its raw value ranges from
            /// 0 to 3. If parameter 12 or width 2 changes, SetPowerOnDelay and the viewer's
            /// NumericFapiParameterID(36, 12, ClientInput) must change with it.
            /// </summary>
            public virtual UserControl.Communication_3_1 GetPowerOnDelay()
            {
                RequestBuilder.ReadScalar(36, 12, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The argument is the version-specific PowerOnDelayStep_3_1. The parameter number 12
            /// and width 2 stay the same in every later version in this file; only this step type's
            /// suffix changes.
            /// </summary>
            public virtual UserControl.Communication_3_1 SetPowerOnDelay(PowerOnDelayStep_3_1 powerOnDelay)
            {
                RequestBuilder.WriteScalar(36, 12, 2, FapiParameterType.ClientInput, powerOnDelay);
                return this;
            }

            /// <summary>
            /// Reads parameter 13, one bit wide, as ClientInput. It sits directly after the 2-bit
            /// delay at 12, and each of the two has its own read and write pair.
            /// </summary>
            public virtual UserControl.Communication_3_1 GetPowerOnDelayEnable()
            {
                RequestBuilder.ReadScalar(36, 13, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes a PowerOnDelayEnableStep_3_1 using the same service, parameter, width and
            /// type as GetPowerOnDelayEnable. Keeping the two in step lets a value be written and
            /// then read back through the same parameter.
            /// </summary>
            public virtual UserControl.Communication_3_1 SetPowerOnDelayEnable(PowerOnDelayEnableStep_3_1 powerOnDelayEnable)
            {
                RequestBuilder.WriteScalar(36, 13, 1, FapiParameterType.ClientInput, powerOnDelayEnable);
                return this;
            }
        }

        /// <summary>
        /// SettingViewer_3_1 reads values for version 3.1. It exposes three read-only step
        /// accessors over one FapiRequest, each keyed by the same service, parameter number and
        /// type that Communication_3_1 uses.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "3.1", IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first and the request second, then passes them to
            /// FapiSettingViewer in the reverse order, so callers must follow this constructor's
            /// order. Each accessor wraps a FapiRequestParameterAccessor built from the shared
            /// fapiRequest, a NumericFapiParameterID and the step type's Steps. All three accessors
            /// receive the same unknownStepCallback.
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The ID (36, 0, ClientInput) matches GetConfigurableUserControlEnable. Unlike
                // ReadScalar, it carries no width; the accessor is given only the OnOffStep.Steps
                // set to interpret the value with.
                ConfigurableUserControlEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // Keyed to parameter 12 like GetPowerOnDelay. The step set comes from
                // PowerOnDelayStep_3_1, the same type the 3.1 setter takes.
                PowerOnDelay = new ReadOnlyStepParameterAccessor<PowerOnDelayStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 12, FapiParameterType.ClientInput), PowerOnDelayStep_3_1.Steps), unknownStepCallback);
                PowerOnDelayEnable = new ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 13, FapiParameterType.ClientInput), PowerOnDelayEnableStep_3_1.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Assigned once in the constructor and get-only, so it stays bound to the request
            /// passed there for the viewer's whole life. Because it is virtual, a subclass can
            /// override it.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> ConfigurableUserControlEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayStep_3_1> PowerOnDelay { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_3_1> PowerOnDelayEnable { get; }
        }

        /// <summary>
        /// Communication_4_0 sends the same parameter numbers, widths and types as
        /// Communication_3_1. Only the attribute version "4.0" and the step types of the two delay
        /// setters differ.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            /// <summary>
            /// As in every Communication class, the builder goes straight to FapiRequestGenerator,
            /// and all Get and Set calls on this instance share it.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Same request as the 3.1 read, service 36, parameter 0, 1 bit, ClientInput. It
            /// returns this, typed as Communication_4_0, so chained calls stay on the 4.0 class.
            /// </summary>
            public virtual UserControl.Communication_4_0 GetConfigurableUserControlEnable()
            {
                RequestBuilder.ReadScalar(36, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_4_0 SetConfigurableUserControlEnable(OnOffStep configurableUserControlEnable)
            {
                RequestBuilder.WriteScalar(36, 0, 1, FapiParameterType.ClientInput, configurableUserControlEnable);
                return this;
            }

            public virtual UserControl.Communication_4_0 GetPowerOnDelay()
            {
                RequestBuilder.ReadScalar(36, 12, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes PowerOnDelayStep_4_0 rather than the 3.1 type, while parameter 12 and width 2
            /// stay unchanged.
            /// </summary>
            public virtual UserControl.Communication_4_0 SetPowerOnDelay(PowerOnDelayStep_4_0 powerOnDelay)
            {
                RequestBuilder.WriteScalar(36, 12, 2, FapiParameterType.ClientInput, powerOnDelay);
                return this;
            }

            public virtual UserControl.Communication_4_0 GetPowerOnDelayEnable()
            {
                RequestBuilder.ReadScalar(36, 13, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The 4.0 enable step type is written to parameter 13 with width 1, the same slot the
            /// 3.1 class uses.
            /// </summary>
            public virtual UserControl.Communication_4_0 SetPowerOnDelayEnable(PowerOnDelayEnableStep_4_0 powerOnDelayEnable)
            {
                RequestBuilder.WriteScalar(36, 13, 1, FapiParameterType.ClientInput, powerOnDelayEnable);
                return this;
            }
        }

        /// <summary>
        /// SettingViewer_4_0 mirrors SettingViewer_3_1, with the _4_0 step types for PowerOnDelay
        /// and PowerOnDelayEnable. Its attribute values match Communication_4_0.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// The same reversed argument order applies here: callback first in this signature,
            /// request first in the base call.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                ConfigurableUserControlEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // The step set for parameter 12 comes from PowerOnDelayStep_4_0.Steps, so it
                // matches the type that Communication_4_0.SetPowerOnDelay accepts.
                PowerOnDelay = new ReadOnlyStepParameterAccessor<PowerOnDelayStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 12, FapiParameterType.ClientInput), PowerOnDelayStep_4_0.Steps), unknownStepCallback);
                PowerOnDelayEnable = new ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 13, FapiParameterType.ClientInput), PowerOnDelayEnableStep_4_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> ConfigurableUserControlEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayStep_4_0> PowerOnDelay { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_4_0> PowerOnDelayEnable { get; }
        }

        /// <summary>
        /// Communication_5_0 still has only the three ClientInput parameters of the earlier
        /// versions. Its delay setters take the _5_0 step types.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "5.0", IsReleased = true)]
        public class Communication_5_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Same construction as the earlier versions: the builder is handed to the base, and
            /// all requests on this instance go to it.
            /// </summary>
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual UserControl.Communication_5_0 GetConfigurableUserControlEnable()
            {
                RequestBuilder.ReadScalar(36, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_5_0 SetConfigurableUserControlEnable(OnOffStep configurableUserControlEnable)
            {
                RequestBuilder.WriteScalar(36, 0, 1, FapiParameterType.ClientInput, configurableUserControlEnable);
                return this;
            }

            public virtual UserControl.Communication_5_0 GetPowerOnDelay()
            {
                RequestBuilder.ReadScalar(36, 12, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes a PowerOnDelayStep_5_0 to parameter 12, using 2 bits as in every version
            /// here.
            /// </summary>
            public virtual UserControl.Communication_5_0 SetPowerOnDelay(PowerOnDelayStep_5_0 powerOnDelay)
            {
                RequestBuilder.WriteScalar(36, 12, 2, FapiParameterType.ClientInput, powerOnDelay);
                return this;
            }

            public virtual UserControl.Communication_5_0 GetPowerOnDelayEnable()
            {
                RequestBuilder.ReadScalar(36, 13, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes a PowerOnDelayEnableStep_5_0 to parameter 13 with width 1.
            /// </summary>
            public virtual UserControl.Communication_5_0 SetPowerOnDelayEnable(PowerOnDelayEnableStep_5_0 powerOnDelayEnable)
            {
                RequestBuilder.WriteScalar(36, 13, 1, FapiParameterType.ClientInput, powerOnDelayEnable);
                return this;
            }
        }

        /// <summary>
        /// SettingViewer_5_0 reads the same three parameters as the 3.1 and 4.0 viewers, typed with
        /// the _5_0 step types.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "5.0", IsReleased = true)]
        public class SettingViewer_5_0 : FapiSettingViewer
        {
            /// <summary>
            /// All three accessors share this fapiRequest, so they read from one request and not
            /// from separate copies.
            /// </summary>
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                ConfigurableUserControlEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                PowerOnDelay = new ReadOnlyStepParameterAccessor<PowerOnDelayStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 12, FapiParameterType.ClientInput), PowerOnDelayStep_5_0.Steps), unknownStepCallback);
                PowerOnDelayEnable = new ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 13, FapiParameterType.ClientInput), PowerOnDelayEnableStep_5_0.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> ConfigurableUserControlEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayStep_5_0> PowerOnDelay { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_5_0> PowerOnDelayEnable { get; }
        }

        /// <summary>
        /// Communication_5_3 is the first version in this file with six parameters. It adds two
        /// ClientOutput reads, CallControlAvailableForApp and CallControlAccessMode, and a
        /// ClientInput read and write pair for TappingEnable at parameter 17.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "5.3", IsReleased = true)]
        public class Communication_5_3 : FapiRequestGenerator
        {
            public Communication_5_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual UserControl.Communication_5_3 GetConfigurableUserControlEnable()
            {
                RequestBuilder.ReadScalar(36, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_5_3 SetConfigurableUserControlEnable(OnOffStep configurableUserControlEnable)
            {
                RequestBuilder.WriteScalar(36, 0, 1, FapiParameterType.ClientInput, configurableUserControlEnable);
                return this;
            }

            public virtual UserControl.Communication_5_3 GetPowerOnDelay()
            {
                RequestBuilder.ReadScalar(36, 12, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_5_3 SetPowerOnDelay(PowerOnDelayStep_5_3 powerOnDelay)
            {
                RequestBuilder.WriteScalar(36, 12, 2, FapiParameterType.ClientInput, powerOnDelay);
                return this;
            }

            public virtual UserControl.Communication_5_3 GetPowerOnDelayEnable()
            {
                RequestBuilder.ReadScalar(36, 13, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_5_3 SetPowerOnDelayEnable(PowerOnDelayEnableStep_5_3 powerOnDelayEnable)
            {
                RequestBuilder.WriteScalar(36, 13, 1, FapiParameterType.ClientInput, powerOnDelayEnable);
                return this;
            }

            /// <summary>
            /// Reads ClientOutput parameter 3, one bit wide. In this class and the later ones, both
            /// ClientOutput parameters have only a Get. No WriteScalar in this file uses
            /// ClientOutput.
            /// </summary>
            public virtual UserControl.Communication_5_3 GetCallControlAvailableForApp()
            {
                RequestBuilder.ReadScalar(36, 3, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Reads ClientOutput parameter 1 with width 2, so its raw value ranges from 0 to 3.
            /// The viewer reads it with the version-specific CallControlAccessModeStep_5_3 set.
            /// </summary>
            public virtual UserControl.Communication_5_3 GetCallControlAccessMode()
            {
                RequestBuilder.ReadScalar(36, 1, 2, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// TappingEnable is ClientInput parameter 17 with width 1. The viewer's accessor must
            /// use the same three values to find what this read asks for.
            /// </summary>
            public virtual UserControl.Communication_5_3 GetTappingEnable()
            {
                RequestBuilder.ReadScalar(36, 17, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes OnOffLowercaseStep, which is a different step type from the OnOffStep used by
            /// SetConfigurableUserControlEnable, even though both fields are one bit wide.
            /// </summary>
            public virtual UserControl.Communication_5_3 SetTappingEnable(OnOffLowercaseStep tappingEnable)
            {
                RequestBuilder.WriteScalar(36, 17, 1, FapiParameterType.ClientInput, tappingEnable);
                return this;
            }
        }

        /// <summary>
        /// SettingViewer_5_3 adds three accessors to the earlier three. Two of them,
        /// CallControlAvailableForApp and CallControlAccessMode, read ClientOutput parameters and
        /// have no setter in Communication_5_3.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "5.3", IsReleased = true)]
        public class SettingViewer_5_3 : FapiSettingViewer
        {
            /// <summary>
            /// Builds six accessors over the same fapiRequest and unknownStepCallback. The
            /// ClientOutput accessors use the same NumericFapiParameterID form as the ClientInput
            /// ones; only the type argument differs.
            /// </summary>
            public SettingViewer_5_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                ConfigurableUserControlEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                PowerOnDelay = new ReadOnlyStepParameterAccessor<PowerOnDelayStep_5_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 12, FapiParameterType.ClientInput), PowerOnDelayStep_5_3.Steps), unknownStepCallback);
                PowerOnDelayEnable = new ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_5_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 13, FapiParameterType.ClientInput), PowerOnDelayEnableStep_5_3.Steps), unknownStepCallback);
                // Keyed to (36, 3, ClientOutput) like GetCallControlAvailableForApp, and read with
                // the shared YesNoLowercaseStep.Steps set.
                CallControlAvailableForApp = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 3, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Keyed to (36, 1, ClientOutput). This is the only accessor here whose step type
                // is version-specific and has no matching setter type in the Communication class.
                CallControlAccessMode = new ReadOnlyStepParameterAccessor<CallControlAccessModeStep_5_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 1, FapiParameterType.ClientOutput), CallControlAccessModeStep_5_3.Steps), unknownStepCallback);
                // Keyed to (36, 17, ClientInput), with OnOffLowercaseStep.Steps, the same type
                // that SetTappingEnable takes.
                TappingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 17, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> ConfigurableUserControlEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayStep_5_3> PowerOnDelay { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_5_3> PowerOnDelayEnable { get; }

            /// <summary>
            /// A get-only accessor over a ClientOutput value. The viewer reads it, but nothing in
            /// this file writes it.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> CallControlAvailableForApp { get; }

            /// <summary>
            /// Typed with CallControlAccessModeStep_5_3. Each later viewer uses its own version's
            /// type for this accessor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<CallControlAccessModeStep_5_3> CallControlAccessMode { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TappingEnable { get; }
        }

        /// <summary>
        /// Communication_6_0 has the same six members and the same IDs as Communication_5_3. Only
        /// the attribute version and the delay setters' step types change; TappingEnable still uses
        /// the shared OnOffLowercaseStep.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "6.0", IsReleased = true)]
        public class Communication_6_0 : FapiRequestGenerator
        {
            public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual UserControl.Communication_6_0 GetConfigurableUserControlEnable()
            {
                RequestBuilder.ReadScalar(36, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_6_0 SetConfigurableUserControlEnable(OnOffStep configurableUserControlEnable)
            {
                RequestBuilder.WriteScalar(36, 0, 1, FapiParameterType.ClientInput, configurableUserControlEnable);
                return this;
            }

            public virtual UserControl.Communication_6_0 GetPowerOnDelay()
            {
                RequestBuilder.ReadScalar(36, 12, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes a PowerOnDelayStep_6_0 to parameter 12 with width 2.
            /// </summary>
            public virtual UserControl.Communication_6_0 SetPowerOnDelay(PowerOnDelayStep_6_0 powerOnDelay)
            {
                RequestBuilder.WriteScalar(36, 12, 2, FapiParameterType.ClientInput, powerOnDelay);
                return this;
            }

            public virtual UserControl.Communication_6_0 GetPowerOnDelayEnable()
            {
                RequestBuilder.ReadScalar(36, 13, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_6_0 SetPowerOnDelayEnable(PowerOnDelayEnableStep_6_0 powerOnDelayEnable)
            {
                RequestBuilder.WriteScalar(36, 13, 1, FapiParameterType.ClientInput, powerOnDelayEnable);
                return this;
            }

            /// <summary>
            /// Makes the same ClientOutput read as in 5.3, parameter 3, 1 bit.
            /// </summary>
            public virtual UserControl.Communication_6_0 GetCallControlAvailableForApp()
            {
                RequestBuilder.ReadScalar(36, 3, 1, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual UserControl.Communication_6_0 GetCallControlAccessMode()
            {
                RequestBuilder.ReadScalar(36, 1, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual UserControl.Communication_6_0 GetTappingEnable()
            {
                RequestBuilder.ReadScalar(36, 17, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes a OnOffLowercaseStep to parameter 17, unchanged from 5.3.
            /// </summary>
            public virtual UserControl.Communication_6_0 SetTappingEnable(OnOffLowercaseStep tappingEnable)
            {
                RequestBuilder.WriteScalar(36, 17, 1, FapiParameterType.ClientInput, tappingEnable);
                return this;
            }
        }

        /// <summary>
        /// SettingViewer_6_0 uses three _6_0 step types, for PowerOnDelay, PowerOnDelayEnable and
        /// CallControlAccessMode. The other three accessors use the shared step types.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "6.0", IsReleased = true)]
        public class SettingViewer_6_0 : FapiSettingViewer
        {
            /// <summary>
            /// Same callback-then-request parameter order as the other viewers, with the order
            /// reversed in the base call.
            /// </summary>
            public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                ConfigurableUserControlEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                PowerOnDelay = new ReadOnlyStepParameterAccessor<PowerOnDelayStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 12, FapiParameterType.ClientInput), PowerOnDelayStep_6_0.Steps), unknownStepCallback);
                PowerOnDelayEnable = new ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 13, FapiParameterType.ClientInput), PowerOnDelayEnableStep_6_0.Steps), unknownStepCallback);
                CallControlAvailableForApp = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 3, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // The access mode step set comes from CallControlAccessModeStep_6_0.Steps, keyed
                // to ClientOutput parameter 1.
                CallControlAccessMode = new ReadOnlyStepParameterAccessor<CallControlAccessModeStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 1, FapiParameterType.ClientOutput), CallControlAccessModeStep_6_0.Steps), unknownStepCallback);
                TappingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 17, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> ConfigurableUserControlEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayStep_6_0> PowerOnDelay { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_6_0> PowerOnDelayEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> CallControlAvailableForApp { get; }

            public virtual ReadOnlyStepParameterAccessor<CallControlAccessModeStep_6_0> CallControlAccessMode { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TappingEnable { get; }
        }

        /// <summary>
        /// Communication_6_1 repeats Communication_6_0, with attribute version "6.1" and the _6_1
        /// step types on the two delay setters.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "6.1", IsReleased = true)]
        public class Communication_6_1 : FapiRequestGenerator
        {
            public Communication_6_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual UserControl.Communication_6_1 GetConfigurableUserControlEnable()
            {
                RequestBuilder.ReadScalar(36, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_6_1 SetConfigurableUserControlEnable(OnOffStep configurableUserControlEnable)
            {
                RequestBuilder.WriteScalar(36, 0, 1, FapiParameterType.ClientInput, configurableUserControlEnable);
                return this;
            }

            public virtual UserControl.Communication_6_1 GetPowerOnDelay()
            {
                RequestBuilder.ReadScalar(36, 12, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Takes PowerOnDelayStep_6_1; the parameter and width are the same as in 6.0.
            /// </summary>
            public virtual UserControl.Communication_6_1 SetPowerOnDelay(PowerOnDelayStep_6_1 powerOnDelay)
            {
                RequestBuilder.WriteScalar(36, 12, 2, FapiParameterType.ClientInput, powerOnDelay);
                return this;
            }

            public virtual UserControl.Communication_6_1 GetPowerOnDelayEnable()
            {
                RequestBuilder.ReadScalar(36, 13, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_6_1 SetPowerOnDelayEnable(PowerOnDelayEnableStep_6_1 powerOnDelayEnable)
            {
                RequestBuilder.WriteScalar(36, 13, 1, FapiParameterType.ClientInput, powerOnDelayEnable);
                return this;
            }

            /// <summary>
            /// Reads ClientOutput parameter 3, one bit wide, with no setter counterpart.
            /// </summary>
            public virtual UserControl.Communication_6_1 GetCallControlAvailableForApp()
            {
                RequestBuilder.ReadScalar(36, 3, 1, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual UserControl.Communication_6_1 GetCallControlAccessMode()
            {
                RequestBuilder.ReadScalar(36, 1, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual UserControl.Communication_6_1 GetTappingEnable()
            {
                RequestBuilder.ReadScalar(36, 17, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes TappingEnable to ClientInput parameter 17 with width 1.
            /// </summary>
            public virtual UserControl.Communication_6_1 SetTappingEnable(OnOffLowercaseStep tappingEnable)
            {
                RequestBuilder.WriteScalar(36, 17, 1, FapiParameterType.ClientInput, tappingEnable);
                return this;
            }
        }

        /// <summary>
        /// SettingViewer_6_1 pairs with Communication_6_1 through matching attribute values and
        /// reads the same six parameters.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "6.1", IsReleased = true)]
        public class SettingViewer_6_1 : FapiSettingViewer
        {
            /// <summary>
            /// Each accessor's ID must match the numbers used in Communication_6_1. A change to one
            /// side needs the same change on the other.
            /// </summary>
            public SettingViewer_6_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                ConfigurableUserControlEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                PowerOnDelay = new ReadOnlyStepParameterAccessor<PowerOnDelayStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 12, FapiParameterType.ClientInput), PowerOnDelayStep_6_1.Steps), unknownStepCallback);
                PowerOnDelayEnable = new ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 13, FapiParameterType.ClientInput), PowerOnDelayEnableStep_6_1.Steps), unknownStepCallback);
                CallControlAvailableForApp = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 3, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Uses the access mode type CallControlAccessModeStep_6_1 for ClientOutput
                // parameter 1.
                CallControlAccessMode = new ReadOnlyStepParameterAccessor<CallControlAccessModeStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 1, FapiParameterType.ClientOutput), CallControlAccessModeStep_6_1.Steps), unknownStepCallback);
                TappingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 17, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> ConfigurableUserControlEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayStep_6_1> PowerOnDelay { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_6_1> PowerOnDelayEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> CallControlAvailableForApp { get; }

            public virtual ReadOnlyStepParameterAccessor<CallControlAccessModeStep_6_1> CallControlAccessMode { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TappingEnable { get; }
        }

        /// <summary>
        /// Communication_7_0 is the last version in this file. It has the same six members and IDs
        /// as 5.3 to 6.1, with _7_0 step types on the delay setters.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "7.0", IsReleased = true)]
        public class Communication_7_0 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder goes to FapiRequestGenerator as in every Communication class here.
            /// </summary>
            public Communication_7_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual UserControl.Communication_7_0 GetConfigurableUserControlEnable()
            {
                RequestBuilder.ReadScalar(36, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_7_0 SetConfigurableUserControlEnable(OnOffStep configurableUserControlEnable)
            {
                RequestBuilder.WriteScalar(36, 0, 1, FapiParameterType.ClientInput, configurableUserControlEnable);
                return this;
            }

            public virtual UserControl.Communication_7_0 GetPowerOnDelay()
            {
                RequestBuilder.ReadScalar(36, 12, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes a PowerOnDelayStep_7_0 to parameter 12 with width 2.
            /// </summary>
            public virtual UserControl.Communication_7_0 SetPowerOnDelay(PowerOnDelayStep_7_0 powerOnDelay)
            {
                RequestBuilder.WriteScalar(36, 12, 2, FapiParameterType.ClientInput, powerOnDelay);
                return this;
            }

            public virtual UserControl.Communication_7_0 GetPowerOnDelayEnable()
            {
                RequestBuilder.ReadScalar(36, 13, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual UserControl.Communication_7_0 SetPowerOnDelayEnable(PowerOnDelayEnableStep_7_0 powerOnDelayEnable)
            {
                RequestBuilder.WriteScalar(36, 13, 1, FapiParameterType.ClientInput, powerOnDelayEnable);
                return this;
            }

            public virtual UserControl.Communication_7_0 GetCallControlAvailableForApp()
            {
                RequestBuilder.ReadScalar(36, 3, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Reads ClientOutput parameter 1 with width 2, so its raw value ranges from 0 to 3.
            /// </summary>
            public virtual UserControl.Communication_7_0 GetCallControlAccessMode()
            {
                RequestBuilder.ReadScalar(36, 1, 2, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual UserControl.Communication_7_0 GetTappingEnable()
            {
                RequestBuilder.ReadScalar(36, 17, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes a OnOffLowercaseStep to parameter 17 and returns this for chaining.
            /// </summary>
            public virtual UserControl.Communication_7_0 SetTappingEnable(OnOffLowercaseStep tappingEnable)
            {
                RequestBuilder.WriteScalar(36, 17, 1, FapiParameterType.ClientInput, tappingEnable);
                return this;
            }
        }

        /// <summary>
        /// SettingViewer_7_0 uses the _7_0 step types for both delay accessors and for
        /// CallControlAccessMode. Its six IDs match Communication_7_0.
        /// </summary>
        [ImplementsService(Name = "UserControl", ID = 36, Version = "7.0", IsReleased = true)]
        public class SettingViewer_7_0 : FapiSettingViewer
        {
            /// <summary>
            /// Builds six accessors over the same request and callback, in the same order as the
            /// 5.3 to 6.1 viewers.
            /// </summary>
            public SettingViewer_7_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                ConfigurableUserControlEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                PowerOnDelay = new ReadOnlyStepParameterAccessor<PowerOnDelayStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 12, FapiParameterType.ClientInput), PowerOnDelayStep_7_0.Steps), unknownStepCallback);
                PowerOnDelayEnable = new ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 13, FapiParameterType.ClientInput), PowerOnDelayEnableStep_7_0.Steps), unknownStepCallback);
                CallControlAvailableForApp = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 3, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // Keyed to (36, 1, ClientOutput) and read with
                // CallControlAccessModeStep_7_0.Steps.
                CallControlAccessMode = new ReadOnlyStepParameterAccessor<CallControlAccessModeStep_7_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 1, FapiParameterType.ClientOutput), CallControlAccessModeStep_7_0.Steps), unknownStepCallback);
                TappingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 17, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<OnOffStep> ConfigurableUserControlEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayStep_7_0> PowerOnDelay { get; }

            public virtual ReadOnlyStepParameterAccessor<PowerOnDelayEnableStep_7_0> PowerOnDelayEnable { get; }

            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> CallControlAvailableForApp { get; }

            public virtual ReadOnlyStepParameterAccessor<CallControlAccessModeStep_7_0> CallControlAccessMode { get; }

            /// <summary>
            /// Last of the get-only accessors. Like the others, it is bound in the constructor to
            /// the request passed there.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TappingEnable { get; }
        }
    }
}
