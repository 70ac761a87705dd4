/*
 * Exposes service 215 ("BasicHwConfiguration") as typed request builders and read-only viewers,
 * with one nested set per service version: 1.0, 1.1, 3.0, 3.1, 4.0 and 5.0. Each version has a
 * Parameters class that pairs numeric and named IDs for each parameter. A Communication class
 * issues reads, writes and commands through a shared IFapiRequestBuilder using chainable calls. A
 * SettingViewer wraps a FapiRequest in typed accessors. Parameter indices move between versions,
 * so Parameters, Communication and SettingViewer of the same version must be used together.
 * Versions from 1.1 on add a Commands class for an argument-free command with ID 0.
 */
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// The base is fully qualified because it has the same simple name as this class. Inside this
    /// namespace, an unqualified BasicHwConfiguration would resolve to this class rather than the
    /// imported one, which would make a circular base.
    /// </summary>
    public class BasicHwConfiguration : FapiAccessLayer.ProductFapiConfiguration.BasicHwConfiguration
    {
        /// <summary>
        /// Names the newest version declared in this class: service 215, version 5.0, matching
        /// Communication_5_0 and SettingViewer_5_0. The 215 here is not used by the calls below;
        /// each repeats the literal, so changing the ID means editing every request as well.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("BasicHwConfiguration", 215, new Version(5, 0));

        #region Versioned Service Access
          
          
        /// <summary>
        /// Version 1.0 parameter table. Each FapiParameter carries two identities for one
        /// parameter: a NumericFapiParameterID built from service 215, an index and a parameter
        /// type, and a NamedFapiParameterID built from the service name and the parameter name.
        /// Callers can therefore hold either form from one object. Marked Obsolete, so any
        /// reference compiles with a deprecation warning.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_1_0
        {
            /// <summary>
            /// GpioPinConfiguration sits at ProductInput index 6 from 1.0 through 4.0. Version 5.0
            /// moves it to index 8 and gives index 6 to UserConfigurationPin5.
            /// </summary>
            public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "GpioPinConfiguration"));
            /// <summary>
            /// MotionSensorAvailable keeps ProductInput index 1 in every version declared in this
            /// class.
            /// </summary>
            public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "MotionSensorAvailable"));
            /// <summary>
            /// In 1.0 and 1.1, PmicAvailable is ProductInput index 8. From 3.0 on it moves to index
            /// 0, so a 1.x ID sent to a 3.0 device addresses a different slot.
            /// </summary>
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(215, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "PmicAvailable"));
            /// <summary>
            /// RfAvailable is ProductInput index 7 up to 4.0 and index 9 in 5.0. In 1.x, index 9
            /// belongs to WirelessProgrammingMiEnable instead.
            /// </summary>
            public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailable"));
            /// <summary>
            /// The four user configuration pins take consecutive ProductInput indices 2 to 5. They
            /// keep these indices in every version; 5.0 adds pins 5 and 6 at indices 6 and 7.
            /// </summary>
            public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin1"));
            public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin2"));
            public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin3"));
            public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin4"));
            /// <summary>
            /// WirelessEnable is the only entry here typed ClientInput. Because the numeric ID
            /// includes the type, its index 0 does not clash with the ProductInput index 0 that
            /// PmicAvailable takes from 3.0 on. The parameter is absent from 3.0 onward.
            /// </summary>
            public static readonly FapiParameter WirelessEnable = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("BasicHwConfiguration", "WirelessEnable"));
            /// <summary>
            /// WirelessProgrammingMiEnable exists only in 1.0 and 1.1, at ProductInput index 9.
            /// Version 5.0 reuses that same index and type for RfAvailable.
            /// </summary>
            public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(215, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "WirelessProgrammingMiEnable"));
        }

        /// <summary>
        /// Request builder for version 1.0. Each method forwards exactly one call to
        /// RequestBuilder, with literal service ID 215 and the index and type listed in
        /// Parameters_1_0, and then returns this. For example,
        /// comm.GetPmicAvailable().GetRfAvailable() issues a scalar read of index 8 and then one of
        /// index 7 on the same builder.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "1.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class Communication_1_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Keeps no state beyond what the base class holds, so every call on this instance goes
            /// to the builder passed in here.
            /// </summary>
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder): base(fapiRequestBuilder)
            {
            }
                 
            /// <summary>
            /// Reads the whole vector at index 6. The values 5 and 40 are the same ones the element
            /// read and element write of this parameter pass, so they must be changed together.
            /// </summary>
            public virtual Communication_1_0 GetGpioPinConfiguration()
            {
                RequestBuilder.ReadVector(215, 6, 5, 40, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Reads one element, chosen by vectorID. The index goes to ReadVectorElement as given;
            /// this method does no range check of its own.
            /// </summary>
            public virtual Communication_1_0 GetGpioPinConfiguration(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }
                 
            /// <summary>
            /// Writes the whole vector from the given sequence. Unlike the two reads and the
            /// element write, this call passes no 40. The sequence is not enumerated here, so an
            /// empty or null sequence reaches the builder unchanged.
            /// </summary>
            public virtual Communication_1_0 SetGpioPinConfiguration(IEnumerable<GpioPinConfigurationStep_1_0> gpioPinConfiguration)
            {
                RequestBuilder.WriteVector(215, 6, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                
            /// <summary>
            /// Element write: the element index comes before the 40 and the type, and the value
            /// comes last. This argument order differs from WriteVector, which has no element index
            /// and no 40.
            /// </summary>
            public virtual Communication_1_0 SetGpioPinConfiguration(uint vectorID, GpioPinConfigurationStep_1_0 gpioPinConfiguration)
            {
                RequestBuilder.WriteVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                 
            /// <summary>
            /// ReadScalar receives the service, the index, a number and the type. In this class the
            /// number is 1 for the availability and on/off parameters and 3 for the user pins and
            /// the 5.0 microphone and coil inputs. The matching Set passes the same value.
            /// </summary>
            public virtual Communication_1_0 GetMotionSensorAvailable()
            {
                RequestBuilder.ReadScalar(215, 1, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// The typed parameter lets only MotionSensorAvailableStep_1_0 values compile here. The
            /// step object is passed to WriteScalar without any conversion in this method.
            /// </summary>
            public virtual Communication_1_0 SetMotionSensorAvailable(MotionSensorAvailableStep_1_0 motionSensorAvailable)
            {
                RequestBuilder.WriteScalar(215, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
                return this;
            }
                 
            /// <summary>
            /// Reads PmicAvailable at its 1.x index, 8. Later versions read index 0 for this
            /// parameter, so the index in this method is specific to the version.
            /// </summary>
            public virtual Communication_1_0 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(215, 8, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Takes YesNoLowercaseStep, a step type without a version suffix. The same type serves
            /// PmicAvailable in every version, unlike the versioned step types used for the other
            /// parameters.
            /// </summary>
            public virtual Communication_1_0 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(215, 8, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }
                 
            /// <summary>
            /// Reads RfAvailable at index 7, the same index it keeps through 4.0.
            /// </summary>
            public virtual Communication_1_0 GetRfAvailable()
            {
                RequestBuilder.ReadScalar(215, 7, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Accepts only the 1.0 step type for RfAvailable. A 1.1 or later step value will not
            /// compile here, even though the index is the same.
            /// </summary>
            public virtual Communication_1_0 SetRfAvailable(RfAvailableStep_1_0 rfAvailable)
            {
                RequestBuilder.WriteScalar(215, 7, 1, FapiParameterType.ProductInput, rfAvailable);
                return this;
            }
                 
            /// <summary>
            /// User pin reads pass 3 where the availability reads pass 1. The Set for the same pin
            /// repeats the 3.
            /// </summary>
            public virtual Communication_1_0 GetUserConfigurationPin1()
            {
                RequestBuilder.ReadScalar(215, 2, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Writes pin 1 at index 2 with the versioned step type UserConfigurationPin1Step_1_0.
            /// </summary>
            public virtual Communication_1_0 SetUserConfigurationPin1(UserConfigurationPin1Step_1_0 userConfigurationPin1)
            {
                RequestBuilder.WriteScalar(215, 2, 3, FapiParameterType.ProductInput, userConfigurationPin1);
                return this;
            }
                 
            /// <summary>
            /// Pin 2 is index 3; apart from that index and the step type, it follows the pin 1
            /// pattern.
            /// </summary>
            public virtual Communication_1_0 GetUserConfigurationPin2()
            {
                RequestBuilder.ReadScalar(215, 3, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Writes pin 2 with its own 1.0 step type. Each pin has a separate step type, so
            /// values cannot be passed between pins without converting them.
            /// </summary>
            public virtual Communication_1_0 SetUserConfigurationPin2(UserConfigurationPin2Step_1_0 userConfigurationPin2)
            {
                RequestBuilder.WriteScalar(215, 3, 3, FapiParameterType.ProductInput, userConfigurationPin2);
                return this;
            }
                 
            /// <summary>
            /// Reads pin 3 at index 4.
            /// </summary>
            public virtual Communication_1_0 GetUserConfigurationPin3()
            {
                RequestBuilder.ReadScalar(215, 4, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Writes pin 3 with the same index 4 and the same 3 as its reader.
            /// </summary>
            public virtual Communication_1_0 SetUserConfigurationPin3(UserConfigurationPin3Step_1_0 userConfigurationPin3)
            {
                RequestBuilder.WriteScalar(215, 4, 3, FapiParameterType.ProductInput, userConfigurationPin3);
                return this;
            }
                 
            /// <summary>
            /// Reads pin 4 at index 5, the last of the four consecutive pin indices.
            /// </summary>
            public virtual Communication_1_0 GetUserConfigurationPin4()
            {
                RequestBuilder.ReadScalar(215, 5, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Writes pin 4. This is the last of the four pin setters in this version.
            /// </summary>
            public virtual Communication_1_0 SetUserConfigurationPin4(UserConfigurationPin4Step_1_0 userConfigurationPin4)
            {
                RequestBuilder.WriteScalar(215, 5, 3, FapiParameterType.ProductInput, userConfigurationPin4);
                return this;
            }
                 
            /// <summary>
            /// The only read in this class typed ClientInput. If the type were changed to
            /// ProductInput, the same index 0 would name a different parameter.
            /// </summary>
            public virtual Communication_1_0 GetWirelessEnable()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientInput);
                return this;
            }
                
            /// <summary>
            /// Writes with OnOffStep, an unversioned step type that WirelessProgrammingMiEnable
            /// also uses. The ClientInput type must match the read above.
            /// </summary>
            public virtual Communication_1_0 SetWirelessEnable(OnOffStep wirelessEnable)
            {
                RequestBuilder.WriteScalar(215, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
                return this;
            }
                 
            /// <summary>
            /// Reads index 9 as ProductInput, which in 1.x holds WirelessProgrammingMiEnable.
            /// </summary>
            public virtual Communication_1_0 GetWirelessProgrammingMiEnable()
            {
                RequestBuilder.ReadScalar(215, 9, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Writes WirelessProgrammingMiEnable. This is the last setter in the 1.0 builder, and
            /// it has no command counterpart in this version.
            /// </summary>
            public virtual Communication_1_0 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
            {
                RequestBuilder.WriteScalar(215, 9, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
                return this;
            }
        }

        /// <summary>
        /// Read-only view of a FapiRequest for version 1.0. The constructor builds every accessor
        /// up front. Each one wraps a FapiRequestParameterAccessor keyed by the same numeric ID
        /// that Communication_1_0 uses, together with that parameter's Steps table, and passes the
        /// callback on.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "1.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// The arguments arrive as (callback, request), but the base receives (request,
            /// callback). The request and the callback given here are also handed to each accessor.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest):base(fapiRequest, unknownStepCallback)
            {
                // GpioPinConfiguration is the only vector accessor. It has the same ID (215, 6,
                // ProductInput) as the 1.0 vector reads, so both sides refer to one parameter.
                GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), GpioPinConfigurationStep_1_0.Steps), unknownStepCallback);
                // Scalar accessors combine the request, the numeric ID and the Steps table of the
                // step type. The outer ReadOnlyStepParameterAccessor also receives the
                // unknown-step callback.
                MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_1_0.Steps), unknownStepCallback);
                // PmicAvailable is read at index 8 here, in line with Parameters_1_0 and
                // Communication_1_0.
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 8, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // RfAvailable is keyed at index 7, matching GetRfAvailable in the 1.0 builder.
                RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), RfAvailableStep_1_0.Steps), unknownStepCallback);
                // Pins 1 to 4 use indices 2 to 5, each with its own 1.0 step table.
                UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), UserConfigurationPin1Step_1_0.Steps), unknownStepCallback);
                UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), UserConfigurationPin2Step_1_0.Steps), unknownStepCallback);
                UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), UserConfigurationPin3Step_1_0.Steps), unknownStepCallback);
                UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), UserConfigurationPin4Step_1_0.Steps), unknownStepCallback);
                // The only accessor keyed with ClientInput. Using another type would look up a
                // different parameter at index 0.
                WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                // WirelessEnable and WirelessProgrammingMiEnable share the OnOffStep table, but
                // their IDs differ in both index and type.
                WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 9, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
            }
               
              
            /// <summary>
            /// Get-only and assigned once in the constructor, so each property returns the same
            /// accessor for the whole life of the viewer. The properties are virtual, so a subclass
            /// can replace them.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_1_0> GpioPinConfiguration { get; }
            public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_1_0> MotionSensorAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_1_0> RfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_1_0> UserConfigurationPin1 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_1_0> UserConfigurationPin2 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_1_0> UserConfigurationPin3 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_1_0> UserConfigurationPin4 { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }
        }
        /// <summary>
        /// Version 1.1 keeps every 1.0 ID unchanged and adds RfAvailableOut.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_1_1
        {
            public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "GpioPinConfiguration"));
            public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "MotionSensorAvailable"));
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(215, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "PmicAvailable"));
            public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailable"));
            /// <summary>
            /// RfAvailableOut is ClientOutput index 0. It shares index 0 with WirelessEnable, and
            /// the two are told apart only by type. It has a reader but no writer in the
            /// Communication classes.
            /// </summary>
            public static readonly FapiParameter RfAvailableOut = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailableOut"));
            public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin1"));
            public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin2"));
            public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin3"));
            public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin4"));
            public static readonly FapiParameter WirelessEnable = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("BasicHwConfiguration", "WirelessEnable"));
            public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(new NumericFapiParameterID(215, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "WirelessProgrammingMiEnable"));
        }
        /// <summary>
        /// Returns the clear command as an (ID, parameters) pair rather than sending it, so a
        /// caller can issue it by other means.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_1_1
        {
            /// <summary>
            /// Builds command ID 0 under service 215 with an empty BinaryArgument array. Each call
            /// creates a new tuple and new argument objects.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> ClearEepromConfigAndHpSectionCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(215, 0), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }
        /// <summary>
        /// Builder for 1.1. It matches Communication_1_0 except for the 1.1 step types,
        /// GetRfAvailableOut and the clear command.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "1.1", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class Communication_1_1 : FapiRequestGenerator
        {
            public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder): base(fapiRequestBuilder)
            {
            }
                 
            /// <summary>
            /// The whole-vector read is unchanged from 1.0: index 6, with 5 and 40.
            /// </summary>
            public virtual Communication_1_1 GetGpioPinConfiguration()
            {
                RequestBuilder.ReadVector(215, 6, 5, 40, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// The element read passes vectorID straight through; this method does not check its
            /// range.
            /// </summary>
            public virtual Communication_1_1 GetGpioPinConfiguration(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }
                 
            /// <summary>
            /// Takes a sequence of 1.1 step values. As in 1.0, no 40 is passed for the whole-vector
            /// write.
            /// </summary>
            public virtual Communication_1_1 SetGpioPinConfiguration(IEnumerable<GpioPinConfigurationStep_1_1> gpioPinConfiguration)
            {
                RequestBuilder.WriteVector(215, 6, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                
            /// <summary>
            /// The element write keeps 1.0's argument order, with the element index before the 40.
            /// </summary>
            public virtual Communication_1_1 SetGpioPinConfiguration(uint vectorID, GpioPinConfigurationStep_1_1 gpioPinConfiguration)
            {
                RequestBuilder.WriteVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                 
            /// <summary>
            /// MotionSensorAvailable is still read at index 1 with 1.
            /// </summary>
            public virtual Communication_1_1 GetMotionSensorAvailable()
            {
                RequestBuilder.ReadScalar(215, 1, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Only the step type differs from the 1.0 setter.
            /// </summary>
            public virtual Communication_1_1 SetMotionSensorAvailable(MotionSensorAvailableStep_1_1 motionSensorAvailable)
            {
                RequestBuilder.WriteScalar(215, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
                return this;
            }
                 
            /// <summary>
            /// PmicAvailable is still at index 8 in 1.1. The move to index 0 happens in 3.0.
            /// </summary>
            public virtual Communication_1_1 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(215, 8, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// The unversioned YesNoLowercaseStep is reused unchanged.
            /// </summary>
            public virtual Communication_1_1 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(215, 8, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }
                 
            /// <summary>
            /// RfAvailable stays at index 7.
            /// </summary>
            public virtual Communication_1_1 GetRfAvailable()
            {
                RequestBuilder.ReadScalar(215, 7, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Typed with RfAvailableStep_1_1, so 1.0 step values will not compile here.
            /// </summary>
            public virtual Communication_1_1 SetRfAvailable(RfAvailableStep_1_1 rfAvailable)
            {
                RequestBuilder.WriteScalar(215, 7, 1, FapiParameterType.ProductInput, rfAvailable);
                return this;
            }
                 
            /// <summary>
            /// Reads the ClientOutput parameter added in 1.1. There is no matching setter, so this
            /// value can only be read through this class.
            /// </summary>
            public virtual Communication_1_1 GetRfAvailableOut()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientOutput);
                return this;
            }
                 
            /// <summary>
            /// Pin reads keep the indices 2 to 5 and the value 3 from 1.0.
            /// </summary>
            public virtual Communication_1_1 GetUserConfigurationPin1()
            {
                RequestBuilder.ReadScalar(215, 2, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 1 write, typed with the 1.1 step.
            /// </summary>
            public virtual Communication_1_1 SetUserConfigurationPin1(UserConfigurationPin1Step_1_1 userConfigurationPin1)
            {
                RequestBuilder.WriteScalar(215, 2, 3, FapiParameterType.ProductInput, userConfigurationPin1);
                return this;
            }
                 
            /// <summary>
            /// Pin 2 read at index 3.
            /// </summary>
            public virtual Communication_1_1 GetUserConfigurationPin2()
            {
                RequestBuilder.ReadScalar(215, 3, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 2 write with its 1.1 step type.
            /// </summary>
            public virtual Communication_1_1 SetUserConfigurationPin2(UserConfigurationPin2Step_1_1 userConfigurationPin2)
            {
                RequestBuilder.WriteScalar(215, 3, 3, FapiParameterType.ProductInput, userConfigurationPin2);
                return this;
            }
                 
            /// <summary>
            /// Pin 3 read at index 4.
            /// </summary>
            public virtual Communication_1_1 GetUserConfigurationPin3()
            {
                RequestBuilder.ReadScalar(215, 4, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 3 write at index 4.
            /// </summary>
            public virtual Communication_1_1 SetUserConfigurationPin3(UserConfigurationPin3Step_1_1 userConfigurationPin3)
            {
                RequestBuilder.WriteScalar(215, 4, 3, FapiParameterType.ProductInput, userConfigurationPin3);
                return this;
            }
                 
            /// <summary>
            /// Pin 4 read at index 5.
            /// </summary>
            public virtual Communication_1_1 GetUserConfigurationPin4()
            {
                RequestBuilder.ReadScalar(215, 5, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 4 write at index 5.
            /// </summary>
            public virtual Communication_1_1 SetUserConfigurationPin4(UserConfigurationPin4Step_1_1 userConfigurationPin4)
            {
                RequestBuilder.WriteScalar(215, 5, 3, FapiParameterType.ProductInput, userConfigurationPin4);
                return this;
            }
                 
            /// <summary>
            /// WirelessEnable remains ClientInput index 0 in 1.1, alongside the new ClientOutput
            /// index 0.
            /// </summary>
            public virtual Communication_1_1 GetWirelessEnable()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientInput);
                return this;
            }
                
            /// <summary>
            /// OnOffStep write. The type argument keeps this slot apart from RfAvailableOut.
            /// </summary>
            public virtual Communication_1_1 SetWirelessEnable(OnOffStep wirelessEnable)
            {
                RequestBuilder.WriteScalar(215, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
                return this;
            }
                 
            /// <summary>
            /// WirelessProgrammingMiEnable is still ProductInput index 9 in 1.1.
            /// </summary>
            public virtual Communication_1_1 GetWirelessProgrammingMiEnable()
            {
                RequestBuilder.ReadScalar(215, 9, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// 1.1 is the last version with this setter; 3.0 and later drop both wireless
            /// parameters.
            /// </summary>
            public virtual Communication_1_1 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
            {
                RequestBuilder.WriteScalar(215, 9, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
                return this;
            }
                 
            /// <summary>
            /// Sends command 0 with an empty argument array, built here directly rather than
            /// through Commands_1_1. Any change to the command ID or its arguments must be made in
            /// both places.
            /// </summary>
            public virtual Communication_1_1 SendClearEepromConfigAndHpSectionCommand()
            {
                RequestBuilder.SendCommand(215, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        /// <summary>
        /// Viewer for 1.1. It has the 1.0 accessors plus RfAvailableOut and a command accessor for
        /// the clear command.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "1.1", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_1_1 : FapiSettingViewer
        {
            /// <summary>
            /// The argument order is swapped for the base, as in the 1.0 viewer.
            /// </summary>
            public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest):base(fapiRequest, unknownStepCallback)
            {
                // The vector accessor keeps ID (215, 6, ProductInput) with the 1.1 step table.
                GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), GpioPinConfigurationStep_1_1.Steps), unknownStepCallback);
                MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_1_1.Steps), unknownStepCallback);
                // PmicAvailable stays keyed at index 8 in this viewer.
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 8, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), RfAvailableStep_1_1.Steps), unknownStepCallback);
                // ClientOutput index 0, matching GetRfAvailableOut in Communication_1_1.
                RfAvailableOut = new ReadOnlyStepParameterAccessor<RfAvailableOutStep_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), RfAvailableOutStep_1_1.Steps), unknownStepCallback);
                UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), UserConfigurationPin1Step_1_1.Steps), unknownStepCallback);
                UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), UserConfigurationPin2Step_1_1.Steps), unknownStepCallback);
                UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), UserConfigurationPin3Step_1_1.Steps), unknownStepCallback);
                UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_1_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), UserConfigurationPin4Step_1_1.Steps), unknownStepCallback);
                // The ClientInput accessor at index 0. It sits beside the ClientOutput one above,
                // separated only by type.
                WirelessEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
                WirelessProgrammingMiEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 9, FapiParameterType.ProductInput), OnOffStep.Steps), unknownStepCallback);
                // The command accessor uses the Command type at index 0. It takes neither a Steps
                // table nor the unknown-step callback, unlike the step accessors.
                ClearEepromConfigAndHpSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.Command)));
            }
               
              
            public virtual ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_1_1> GpioPinConfiguration { get; }
            public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_1_1> MotionSensorAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_1_1> RfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableOutStep_1_1> RfAvailableOut { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_1_1> UserConfigurationPin1 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_1_1> UserConfigurationPin2 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_1_1> UserConfigurationPin3 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_1_1> UserConfigurationPin4 { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessEnable { get; }
            public virtual ReadOnlyStepParameterAccessor<OnOffStep> WirelessProgrammingMiEnable { get; }
            /// <summary>
            /// Exposes the command entry read from the request, keyed by the same command ID that
            /// SendClearEepromConfigAndHpSectionCommand uses.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ClearEepromConfigAndHpSection { get; }
        }
        /// <summary>
        /// The 3.0 table is not marked Obsolete, like the rest of the 3.0 set. It moves
        /// PmicAvailable to index 0 and drops WirelessEnable and WirelessProgrammingMiEnable.
        /// </summary>
        public static class Parameters_3_0
        {
            public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "GpioPinConfiguration"));
            public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "MotionSensorAvailable"));
            /// <summary>
            /// PmicAvailable is now ProductInput index 0. That index was unused by any ProductInput
            /// parameter in 1.x.
            /// </summary>
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "PmicAvailable"));
            public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailable"));
            /// <summary>
            /// RfAvailableOut keeps ClientOutput index 0. With WirelessEnable gone, it is the only
            /// client-side parameter left.
            /// </summary>
            public static readonly FapiParameter RfAvailableOut = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailableOut"));
            public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin1"));
            public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin2"));
            public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin3"));
            public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin4"));
        }
        /// <summary>
        /// Not marked Obsolete. The command ID and arguments are the same as in Commands_1_1.
        /// </summary>
        public static class Commands_3_0
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> ClearEepromConfigAndHpSectionCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(215, 0), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }
        /// <summary>
        /// The only Communication class here marked IsReleased = true. It and the 3.0 viewer carry
        /// no Obsolete attribute.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiRequestGenerator
        {
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder): base(fapiRequestBuilder)
            {
            }
                 
            /// <summary>
            /// Vector reads keep index 6 and 40 through 4.0.
            /// </summary>
            public virtual Communication_3_0 GetGpioPinConfiguration()
            {
                RequestBuilder.ReadVector(215, 6, 5, 40, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// The element index is passed through without any check in this method.
            /// </summary>
            public virtual Communication_3_0 GetGpioPinConfiguration(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }
                 
            /// <summary>
            /// Whole-vector write of GpioPinConfigurationStep_3_0 values.
            /// </summary>
            public virtual Communication_3_0 SetGpioPinConfiguration(IEnumerable<GpioPinConfigurationStep_3_0> gpioPinConfiguration)
            {
                RequestBuilder.WriteVector(215, 6, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                
            /// <summary>
            /// Single-element write, with the same 40 as the reads.
            /// </summary>
            public virtual Communication_3_0 SetGpioPinConfiguration(uint vectorID, GpioPinConfigurationStep_3_0 gpioPinConfiguration)
            {
                RequestBuilder.WriteVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                 
            /// <summary>
            /// MotionSensorAvailable at index 1, unchanged.
            /// </summary>
            public virtual Communication_3_0 GetMotionSensorAvailable()
            {
                RequestBuilder.ReadScalar(215, 1, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// The setter is typed to the 3.0 motion sensor step.
            /// </summary>
            public virtual Communication_3_0 SetMotionSensorAvailable(MotionSensorAvailableStep_3_0 motionSensorAvailable)
            {
                RequestBuilder.WriteScalar(215, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
                return this;
            }
                 
            /// <summary>
            /// PmicAvailable moves to index 0 from here on. Reading index 8 against a 3.0 device
            /// would not address this parameter.
            /// </summary>
            public virtual Communication_3_0 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// The write uses index 0 as well; the read and the write must move together.
            /// </summary>
            public virtual Communication_3_0 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(215, 0, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }
                 
            /// <summary>
            /// RfAvailable remains at index 7 in 3.0.
            /// </summary>
            public virtual Communication_3_0 GetRfAvailable()
            {
                RequestBuilder.ReadScalar(215, 7, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Accepts only RfAvailableStep_3_0 values.
            /// </summary>
            public virtual Communication_3_0 SetRfAvailable(RfAvailableStep_3_0 rfAvailable)
            {
                RequestBuilder.WriteScalar(215, 7, 1, FapiParameterType.ProductInput, rfAvailable);
                return this;
            }
                 
            /// <summary>
            /// ClientOutput read with no setter, as in 1.1.
            /// </summary>
            public virtual Communication_3_0 GetRfAvailableOut()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientOutput);
                return this;
            }
                 
            /// <summary>
            /// Pin reads keep indices 2 to 5 with 3.
            /// </summary>
            public virtual Communication_3_0 GetUserConfigurationPin1()
            {
                RequestBuilder.ReadScalar(215, 2, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 1 write with the 3.0 step type.
            /// </summary>
            public virtual Communication_3_0 SetUserConfigurationPin1(UserConfigurationPin1Step_3_0 userConfigurationPin1)
            {
                RequestBuilder.WriteScalar(215, 2, 3, FapiParameterType.ProductInput, userConfigurationPin1);
                return this;
            }
                 
            /// <summary>
            /// Pin 2 read at index 3.
            /// </summary>
            public virtual Communication_3_0 GetUserConfigurationPin2()
            {
                RequestBuilder.ReadScalar(215, 3, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 2 write at index 3.
            /// </summary>
            public virtual Communication_3_0 SetUserConfigurationPin2(UserConfigurationPin2Step_3_0 userConfigurationPin2)
            {
                RequestBuilder.WriteScalar(215, 3, 3, FapiParameterType.ProductInput, userConfigurationPin2);
                return this;
            }
                 
            /// <summary>
            /// Pin 3 read at index 4.
            /// </summary>
            public virtual Communication_3_0 GetUserConfigurationPin3()
            {
                RequestBuilder.ReadScalar(215, 4, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 3 write at index 4.
            /// </summary>
            public virtual Communication_3_0 SetUserConfigurationPin3(UserConfigurationPin3Step_3_0 userConfigurationPin3)
            {
                RequestBuilder.WriteScalar(215, 4, 3, FapiParameterType.ProductInput, userConfigurationPin3);
                return this;
            }
                 
            /// <summary>
            /// Pin 4 read at index 5.
            /// </summary>
            public virtual Communication_3_0 GetUserConfigurationPin4()
            {
                RequestBuilder.ReadScalar(215, 5, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 4 write. No wireless setters follow in this version.
            /// </summary>
            public virtual Communication_3_0 SetUserConfigurationPin4(UserConfigurationPin4Step_3_0 userConfigurationPin4)
            {
                RequestBuilder.WriteScalar(215, 5, 3, FapiParameterType.ProductInput, userConfigurationPin4);
                return this;
            }
                 
            /// <summary>
            /// The same command 0 with empty arguments as in 1.1, built inline.
            /// </summary>
            public virtual Communication_3_0 SendClearEepromConfigAndHpSectionCommand()
            {
                RequestBuilder.SendCommand(215, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        /// <summary>
        /// 3.0 viewer: like 1.1 but without the two wireless accessors.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// Request first and callback second for the base, as in the earlier viewers.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest):base(fapiRequest, unknownStepCallback)
            {
                // The vector accessor stays keyed at index 6.
                GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), GpioPinConfigurationStep_3_0.Steps), unknownStepCallback);
                MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_3_0.Steps), unknownStepCallback);
                // PmicAvailable is keyed at index 0 here, matching the 3.0 builder rather than the
                // 1.x index 8.
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), RfAvailableStep_3_0.Steps), unknownStepCallback);
                // Both PmicAvailable and RfAvailableOut use index 0 in this viewer; only their
                // ProductInput and ClientOutput types differ.
                RfAvailableOut = new ReadOnlyStepParameterAccessor<RfAvailableOutStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), RfAvailableOutStep_3_0.Steps), unknownStepCallback);
                UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), UserConfigurationPin1Step_3_0.Steps), unknownStepCallback);
                UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), UserConfigurationPin2Step_3_0.Steps), unknownStepCallback);
                UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), UserConfigurationPin3Step_3_0.Steps), unknownStepCallback);
                UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), UserConfigurationPin4Step_3_0.Steps), unknownStepCallback);
                // Command accessor at Command index 0, built without a step table or callback.
                ClearEepromConfigAndHpSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.Command)));
            }
               
              
            public virtual ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_3_0> GpioPinConfiguration { get; }
            public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_3_0> MotionSensorAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_3_0> RfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableOutStep_3_0> RfAvailableOut { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_3_0> UserConfigurationPin1 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_3_0> UserConfigurationPin2 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_3_0> UserConfigurationPin3 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_3_0> UserConfigurationPin4 { get; }
            /// <summary>
            /// The last property of the released 3.0 viewer.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ClearEepromConfigAndHpSection { get; }
        }
        /// <summary>
        /// Same numeric IDs as Parameters_3_0. Only the Obsolete mark sets it apart.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_3_1
        {
            public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "GpioPinConfiguration"));
            public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "MotionSensorAvailable"));
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "PmicAvailable"));
            public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailable"));
            public static readonly FapiParameter RfAvailableOut = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailableOut"));
            public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin1"));
            public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin2"));
            public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin3"));
            public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin4"));
        }
        /// <summary>
        /// Same command ID and arguments as Commands_3_0.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_3_1
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> ClearEepromConfigAndHpSectionCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(215, 0), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }
        /// <summary>
        /// Marked IsReleased = false and Obsolete, even though its version is higher than the
        /// released 3.0.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "3.1", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class Communication_3_1 : FapiRequestGenerator
        {
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder): base(fapiRequestBuilder)
            {
            }
                 
            /// <summary>
            /// Whole-vector read, unchanged from 3.0.
            /// </summary>
            public virtual Communication_3_1 GetGpioPinConfiguration()
            {
                RequestBuilder.ReadVector(215, 6, 5, 40, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Element read with the same 5 and 40.
            /// </summary>
            public virtual Communication_3_1 GetGpioPinConfiguration(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }
                 
            /// <summary>
            /// Sequence write typed to the 3.1 step.
            /// </summary>
            public virtual Communication_3_1 SetGpioPinConfiguration(IEnumerable<GpioPinConfigurationStep_3_1> gpioPinConfiguration)
            {
                RequestBuilder.WriteVector(215, 6, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                
            /// <summary>
            /// Element write typed to the 3.1 step.
            /// </summary>
            public virtual Communication_3_1 SetGpioPinConfiguration(uint vectorID, GpioPinConfigurationStep_3_1 gpioPinConfiguration)
            {
                RequestBuilder.WriteVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                 
            /// <summary>
            /// Motion sensor read at index 1.
            /// </summary>
            public virtual Communication_3_1 GetMotionSensorAvailable()
            {
                RequestBuilder.ReadScalar(215, 1, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Motion sensor write typed to the 3.1 step.
            /// </summary>
            public virtual Communication_3_1 SetMotionSensorAvailable(MotionSensorAvailableStep_3_1 motionSensorAvailable)
            {
                RequestBuilder.WriteScalar(215, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
                return this;
            }
                 
            /// <summary>
            /// PmicAvailable at index 0, as in 3.0.
            /// </summary>
            public virtual Communication_3_1 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Write at index 0 with YesNoLowercaseStep.
            /// </summary>
            public virtual Communication_3_1 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(215, 0, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }
                 
            /// <summary>
            /// RfAvailable at index 7.
            /// </summary>
            public virtual Communication_3_1 GetRfAvailable()
            {
                RequestBuilder.ReadScalar(215, 7, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// RfAvailable write typed to the 3.1 step.
            /// </summary>
            public virtual Communication_3_1 SetRfAvailable(RfAvailableStep_3_1 rfAvailable)
            {
                RequestBuilder.WriteScalar(215, 7, 1, FapiParameterType.ProductInput, rfAvailable);
                return this;
            }
                 
            /// <summary>
            /// ClientOutput index 0, read only.
            /// </summary>
            public virtual Communication_3_1 GetRfAvailableOut()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientOutput);
                return this;
            }
                 
            /// <summary>
            /// Pin 1 at index 2.
            /// </summary>
            public virtual Communication_3_1 GetUserConfigurationPin1()
            {
                RequestBuilder.ReadScalar(215, 2, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 1 write.
            /// </summary>
            public virtual Communication_3_1 SetUserConfigurationPin1(UserConfigurationPin1Step_3_1 userConfigurationPin1)
            {
                RequestBuilder.WriteScalar(215, 2, 3, FapiParameterType.ProductInput, userConfigurationPin1);
                return this;
            }
                 
            /// <summary>
            /// Pin 2 at index 3.
            /// </summary>
            public virtual Communication_3_1 GetUserConfigurationPin2()
            {
                RequestBuilder.ReadScalar(215, 3, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 2 write.
            /// </summary>
            public virtual Communication_3_1 SetUserConfigurationPin2(UserConfigurationPin2Step_3_1 userConfigurationPin2)
            {
                RequestBuilder.WriteScalar(215, 3, 3, FapiParameterType.ProductInput, userConfigurationPin2);
                return this;
            }
                 
            /// <summary>
            /// Pin 3 at index 4.
            /// </summary>
            public virtual Communication_3_1 GetUserConfigurationPin3()
            {
                RequestBuilder.ReadScalar(215, 4, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 3 write.
            /// </summary>
            public virtual Communication_3_1 SetUserConfigurationPin3(UserConfigurationPin3Step_3_1 userConfigurationPin3)
            {
                RequestBuilder.WriteScalar(215, 4, 3, FapiParameterType.ProductInput, userConfigurationPin3);
                return this;
            }
                 
            /// <summary>
            /// Pin 4 at index 5.
            /// </summary>
            public virtual Communication_3_1 GetUserConfigurationPin4()
            {
                RequestBuilder.ReadScalar(215, 5, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 4 write.
            /// </summary>
            public virtual Communication_3_1 SetUserConfigurationPin4(UserConfigurationPin4Step_3_1 userConfigurationPin4)
            {
                RequestBuilder.WriteScalar(215, 5, 3, FapiParameterType.ProductInput, userConfigurationPin4);
                return this;
            }
                 
            /// <summary>
            /// The clear command, identical to 3.0.
            /// </summary>
            public virtual Communication_3_1 SendClearEepromConfigAndHpSectionCommand()
            {
                RequestBuilder.SendCommand(215, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        /// <summary>
        /// 3.1 viewer: the same IDs as the 3.0 viewer, using the 3.1 step tables.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "3.1", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// Base receives (request, callback).
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest):base(fapiRequest, unknownStepCallback)
            {
                // Vector accessor keyed at index 6 with the 3.1 step table.
                GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), GpioPinConfigurationStep_3_1.Steps), unknownStepCallback);
                MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_3_1.Steps), unknownStepCallback);
                // PmicAvailable keyed at ProductInput index 0.
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), RfAvailableStep_3_1.Steps), unknownStepCallback);
                // RfAvailableOut keyed at ClientOutput index 0.
                RfAvailableOut = new ReadOnlyStepParameterAccessor<RfAvailableOutStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), RfAvailableOutStep_3_1.Steps), unknownStepCallback);
                UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), UserConfigurationPin1Step_3_1.Steps), unknownStepCallback);
                UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), UserConfigurationPin2Step_3_1.Steps), unknownStepCallback);
                UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), UserConfigurationPin3Step_3_1.Steps), unknownStepCallback);
                UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), UserConfigurationPin4Step_3_1.Steps), unknownStepCallback);
                // Command accessor at index 0.
                ClearEepromConfigAndHpSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.Command)));
            }
               
              
            public virtual ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_3_1> GpioPinConfiguration { get; }
            public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_3_1> MotionSensorAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_3_1> RfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableOutStep_3_1> RfAvailableOut { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_3_1> UserConfigurationPin1 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_3_1> UserConfigurationPin2 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_3_1> UserConfigurationPin3 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_3_1> UserConfigurationPin4 { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor ClearEepromConfigAndHpSection { get; }
        }
        /// <summary>
        /// Parameters for 4.0, with the same IDs as 3.0 and 3.1.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Parameters_4_0
        {
            public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "GpioPinConfiguration"));
            public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "MotionSensorAvailable"));
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "PmicAvailable"));
            public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailable"));
            public static readonly FapiParameter RfAvailableOut = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailableOut"));
            public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin1"));
            public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin2"));
            public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin3"));
            public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin4"));
        }
        /// <summary>
        /// The clear command is unchanged in 4.0.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public static class Commands_4_0
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> ClearEepromConfigAndHpSectionCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(215, 0), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }
        /// <summary>
        /// Builder for 4.0. It differs from 3.1 only in the step types it accepts.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "4.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class Communication_4_0 : FapiRequestGenerator
        {
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder): base(fapiRequestBuilder)
            {
            }
                 
            /// <summary>
            /// The last version where the vector is at index 6 with 40.
            /// </summary>
            public virtual Communication_4_0 GetGpioPinConfiguration()
            {
                RequestBuilder.ReadVector(215, 6, 5, 40, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Element read by the given vectorID.
            /// </summary>
            public virtual Communication_4_0 GetGpioPinConfiguration(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }
                 
            /// <summary>
            /// Whole-vector write, still without the 40.
            /// </summary>
            public virtual Communication_4_0 SetGpioPinConfiguration(IEnumerable<GpioPinConfigurationStep_4_0> gpioPinConfiguration)
            {
                RequestBuilder.WriteVector(215, 6, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                
            /// <summary>
            /// Element write with the 40.
            /// </summary>
            public virtual Communication_4_0 SetGpioPinConfiguration(uint vectorID, GpioPinConfigurationStep_4_0 gpioPinConfiguration)
            {
                RequestBuilder.WriteVectorElement(215, 6, 5, vectorID, 40, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                 
            /// <summary>
            /// Motion sensor read at index 1.
            /// </summary>
            public virtual Communication_4_0 GetMotionSensorAvailable()
            {
                RequestBuilder.ReadScalar(215, 1, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Motion sensor write typed to the 4.0 step.
            /// </summary>
            public virtual Communication_4_0 SetMotionSensorAvailable(MotionSensorAvailableStep_4_0 motionSensorAvailable)
            {
                RequestBuilder.WriteScalar(215, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
                return this;
            }
                 
            /// <summary>
            /// PmicAvailable read at index 0.
            /// </summary>
            public virtual Communication_4_0 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// PmicAvailable write at index 0.
            /// </summary>
            public virtual Communication_4_0 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(215, 0, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }
                 
            /// <summary>
            /// The last version with RfAvailable at index 7.
            /// </summary>
            public virtual Communication_4_0 GetRfAvailable()
            {
                RequestBuilder.ReadScalar(215, 7, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// RfAvailable write typed to the 4.0 step.
            /// </summary>
            public virtual Communication_4_0 SetRfAvailable(RfAvailableStep_4_0 rfAvailable)
            {
                RequestBuilder.WriteScalar(215, 7, 1, FapiParameterType.ProductInput, rfAvailable);
                return this;
            }
                 
            /// <summary>
            /// Read-only ClientOutput parameter.
            /// </summary>
            public virtual Communication_4_0 GetRfAvailableOut()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientOutput);
                return this;
            }
                 
            /// <summary>
            /// Pin 1 read at index 2.
            /// </summary>
            public virtual Communication_4_0 GetUserConfigurationPin1()
            {
                RequestBuilder.ReadScalar(215, 2, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 1 write.
            /// </summary>
            public virtual Communication_4_0 SetUserConfigurationPin1(UserConfigurationPin1Step_4_0 userConfigurationPin1)
            {
                RequestBuilder.WriteScalar(215, 2, 3, FapiParameterType.ProductInput, userConfigurationPin1);
                return this;
            }
                 
            /// <summary>
            /// Pin 2 read at index 3.
            /// </summary>
            public virtual Communication_4_0 GetUserConfigurationPin2()
            {
                RequestBuilder.ReadScalar(215, 3, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 2 write.
            /// </summary>
            public virtual Communication_4_0 SetUserConfigurationPin2(UserConfigurationPin2Step_4_0 userConfigurationPin2)
            {
                RequestBuilder.WriteScalar(215, 3, 3, FapiParameterType.ProductInput, userConfigurationPin2);
                return this;
            }
                 
            /// <summary>
            /// Pin 3 read at index 4.
            /// </summary>
            public virtual Communication_4_0 GetUserConfigurationPin3()
            {
                RequestBuilder.ReadScalar(215, 4, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 3 write.
            /// </summary>
            public virtual Communication_4_0 SetUserConfigurationPin3(UserConfigurationPin3Step_4_0 userConfigurationPin3)
            {
                RequestBuilder.WriteScalar(215, 4, 3, FapiParameterType.ProductInput, userConfigurationPin3);
                return this;
            }
                 
            /// <summary>
            /// Pin 4 read at index 5.
            /// </summary>
            public virtual Communication_4_0 GetUserConfigurationPin4()
            {
                RequestBuilder.ReadScalar(215, 5, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 4 write.
            /// </summary>
            public virtual Communication_4_0 SetUserConfigurationPin4(UserConfigurationPin4Step_4_0 userConfigurationPin4)
            {
                RequestBuilder.WriteScalar(215, 5, 3, FapiParameterType.ProductInput, userConfigurationPin4);
                return this;
            }
                 
            /// <summary>
            /// The clear command: ID 0 with no arguments.
            /// </summary>
            public virtual Communication_4_0 SendClearEepromConfigAndHpSectionCommand()
            {
                RequestBuilder.SendCommand(215, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        /// <summary>
        /// 4.0 viewer, with the same IDs as the 3.x viewers.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "4.0", IsReleased = false)]
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// The base call receives the request first.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest):base(fapiRequest, unknownStepCallback)
            {
                // Vector accessor at index 6 with the 4.0 step table.
                GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), GpioPinConfigurationStep_4_0.Steps), unknownStepCallback);
                MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_4_0.Steps), unknownStepCallback);
                // PmicAvailable keyed at index 0.
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), RfAvailableStep_4_0.Steps), unknownStepCallback);
                // ClientOutput index 0 accessor.
                RfAvailableOut = new ReadOnlyStepParameterAccessor<RfAvailableOutStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), RfAvailableOutStep_4_0.Steps), unknownStepCallback);
                UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), UserConfigurationPin1Step_4_0.Steps), unknownStepCallback);
                UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), UserConfigurationPin2Step_4_0.Steps), unknownStepCallback);
                UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), UserConfigurationPin3Step_4_0.Steps), unknownStepCallback);
                UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), UserConfigurationPin4Step_4_0.Steps), unknownStepCallback);
                // Command accessor for command 0.
                ClearEepromConfigAndHpSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.Command)));
            }
               
              
            public virtual ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_4_0> GpioPinConfiguration { get; }
            public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_4_0> MotionSensorAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_4_0> RfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableOutStep_4_0> RfAvailableOut { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_4_0> UserConfigurationPin1 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_4_0> UserConfigurationPin2 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_4_0> UserConfigurationPin3 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_4_0> UserConfigurationPin4 { get; }
            public virtual ReadOnlyNumberCommandParameterAccessor ClearEepromConfigAndHpSection { get; }
        }
        /// <summary>
        /// The 5.0 table renumbers ProductInput. GpioPinConfiguration moves to 8, RfAvailable to 9,
        /// and pins 5 and 6 take 6 and 7. The new inputs FrontMicInput, RearMicInput, TcoilInput
        /// and PinnaMicInput take 10 to 13. Using a 4.0 index against 5.0 therefore addresses a
        /// different parameter.
        /// </summary>
        public static class Parameters_5_0
        {
            /// <summary>
            /// FrontMicInput at index 10. Its reader and writer pass 3, like the pins.
            /// </summary>
            public static readonly FapiParameter FrontMicInput = new FapiParameter(new NumericFapiParameterID(215, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "FrontMicInput"));
            /// <summary>
            /// GpioPinConfiguration now at index 8. Index 6 goes to UserConfigurationPin5.
            /// </summary>
            public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(215, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "GpioPinConfiguration"));
            public static readonly FapiParameter MotionSensorAvailable = new FapiParameter(new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "MotionSensorAvailable"));
            /// <summary>
            /// PinnaMicInput takes index 13, the highest ProductInput index in this class.
            /// </summary>
            public static readonly FapiParameter PinnaMicInput = new FapiParameter(new NumericFapiParameterID(215, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "PinnaMicInput"));
            /// <summary>
            /// PmicAvailable remains at index 0, as since 3.0.
            /// </summary>
            public static readonly FapiParameter PmicAvailable = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "PmicAvailable"));
            /// <summary>
            /// RearMicInput at index 11.
            /// </summary>
            public static readonly FapiParameter RearMicInput = new FapiParameter(new NumericFapiParameterID(215, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "RearMicInput"));
            /// <summary>
            /// RfAvailable moves to index 9. In 1.x that index belonged to
            /// WirelessProgrammingMiEnable.
            /// </summary>
            public static readonly FapiParameter RfAvailable = new FapiParameter(new NumericFapiParameterID(215, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailable"));
            public static readonly FapiParameter RfAvailableOut = new FapiParameter(new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("BasicHwConfiguration", "RfAvailableOut"));
            /// <summary>
            /// TcoilInput at index 12.
            /// </summary>
            public static readonly FapiParameter TcoilInput = new FapiParameter(new NumericFapiParameterID(215, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "TcoilInput"));
            public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin1"));
            public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin2"));
            public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin3"));
            public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin4"));
            /// <summary>
            /// UserConfigurationPin5 takes index 6, which GpioPinConfiguration used through 4.0.
            /// </summary>
            public static readonly FapiParameter UserConfigurationPin5 = new FapiParameter(new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin5"));
            /// <summary>
            /// UserConfigurationPin6 takes index 7, which RfAvailable used through 4.0.
            /// </summary>
            public static readonly FapiParameter UserConfigurationPin6 = new FapiParameter(new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("BasicHwConfiguration", "UserConfigurationPin6"));
        }
        /// <summary>
        /// Not marked Obsolete; the command ID and arguments are the same as in every earlier
        /// Commands class.
        /// </summary>
        public static class Commands_5_0
        {
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> ClearEepromConfigAndHpSectionCommand()
            {
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(215, 0), new FapiCommandParameters(new BinaryArgument[0]));
            }
        }
        /// <summary>
        /// Not marked Obsolete but IsReleased = false. Service still names 5.0 as the newest
        /// version.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "5.0", IsReleased = false)]
        public class Communication_5_0 : FapiRequestGenerator
        {
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder): base(fapiRequestBuilder)
            {
            }
                 
            /// <summary>
            /// Reads FrontMicInput at index 10, passing 3.
            /// </summary>
            public virtual Communication_5_0 GetFrontMicInput()
            {
                RequestBuilder.ReadScalar(215, 10, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Writes FrontMicInput with its 5.0 step type.
            /// </summary>
            public virtual Communication_5_0 SetFrontMicInput(FrontMicInputStep_5_0 frontMicInput)
            {
                RequestBuilder.WriteScalar(215, 10, 3, FapiParameterType.ProductInput, frontMicInput);
                return this;
            }
                 
            /// <summary>
            /// The vector is now at index 8 and passes 64 where versions 1.0 to 4.0 pass 40. The 5
            /// is unchanged.
            /// </summary>
            public virtual Communication_5_0 GetGpioPinConfiguration()
            {
                RequestBuilder.ReadVector(215, 8, 5, 64, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// The element read also passes 64, and vectorID is passed through unchecked.
            /// </summary>
            public virtual Communication_5_0 GetGpioPinConfiguration(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(215, 8, 5, vectorID, 64, FapiParameterType.ProductInput);
                return this;
            }
                 
            /// <summary>
            /// The whole-vector write moves to index 8 and, as before, passes no 64.
            /// </summary>
            public virtual Communication_5_0 SetGpioPinConfiguration(IEnumerable<GpioPinConfigurationStep_5_0> gpioPinConfiguration)
            {
                RequestBuilder.WriteVector(215, 8, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                
            /// <summary>
            /// The element write pairs index 8 with 64. Both must match the reads above.
            /// </summary>
            public virtual Communication_5_0 SetGpioPinConfiguration(uint vectorID, GpioPinConfigurationStep_5_0 gpioPinConfiguration)
            {
                RequestBuilder.WriteVectorElement(215, 8, 5, vectorID, 64, FapiParameterType.ProductInput, gpioPinConfiguration);
                return this;
            }
                 
            /// <summary>
            /// MotionSensorAvailable at index 1, unchanged since 1.0.
            /// </summary>
            public virtual Communication_5_0 GetMotionSensorAvailable()
            {
                RequestBuilder.ReadScalar(215, 1, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Typed to the 5.0 motion sensor step.
            /// </summary>
            public virtual Communication_5_0 SetMotionSensorAvailable(MotionSensorAvailableStep_5_0 motionSensorAvailable)
            {
                RequestBuilder.WriteScalar(215, 1, 1, FapiParameterType.ProductInput, motionSensorAvailable);
                return this;
            }
                 
            /// <summary>
            /// PinnaMicInput read at index 13 with 3.
            /// </summary>
            public virtual Communication_5_0 GetPinnaMicInput()
            {
                RequestBuilder.ReadScalar(215, 13, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// PinnaMicInput write with the 5.0 step type.
            /// </summary>
            public virtual Communication_5_0 SetPinnaMicInput(PinnaMicInputStep_5_0 pinnaMicInput)
            {
                RequestBuilder.WriteScalar(215, 13, 3, FapiParameterType.ProductInput, pinnaMicInput);
                return this;
            }
                 
            /// <summary>
            /// PmicAvailable read at index 0.
            /// </summary>
            public virtual Communication_5_0 GetPmicAvailable()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// The unversioned YesNoLowercaseStep is still used in 5.0.
            /// </summary>
            public virtual Communication_5_0 SetPmicAvailable(YesNoLowercaseStep pmicAvailable)
            {
                RequestBuilder.WriteScalar(215, 0, 1, FapiParameterType.ProductInput, pmicAvailable);
                return this;
            }
                 
            /// <summary>
            /// RearMicInput read at index 11.
            /// </summary>
            public virtual Communication_5_0 GetRearMicInput()
            {
                RequestBuilder.ReadScalar(215, 11, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// RearMicInput write at index 11.
            /// </summary>
            public virtual Communication_5_0 SetRearMicInput(RearMicInputStep_5_0 rearMicInput)
            {
                RequestBuilder.WriteScalar(215, 11, 3, FapiParameterType.ProductInput, rearMicInput);
                return this;
            }
                 
            /// <summary>
            /// RfAvailable is now read at index 9, no longer 7.
            /// </summary>
            public virtual Communication_5_0 GetRfAvailable()
            {
                RequestBuilder.ReadScalar(215, 9, 1, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// RfAvailable write at index 9, matching the read.
            /// </summary>
            public virtual Communication_5_0 SetRfAvailable(RfAvailableStep_5_0 rfAvailable)
            {
                RequestBuilder.WriteScalar(215, 9, 1, FapiParameterType.ProductInput, rfAvailable);
                return this;
            }
                 
            /// <summary>
            /// The ClientOutput index 0 read is unchanged, and there is still no setter.
            /// </summary>
            public virtual Communication_5_0 GetRfAvailableOut()
            {
                RequestBuilder.ReadScalar(215, 0, 1, FapiParameterType.ClientOutput);
                return this;
            }
                 
            /// <summary>
            /// TcoilInput read at index 12.
            /// </summary>
            public virtual Communication_5_0 GetTcoilInput()
            {
                RequestBuilder.ReadScalar(215, 12, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// TcoilInput write with its 5.0 step type.
            /// </summary>
            public virtual Communication_5_0 SetTcoilInput(TcoilInputStep_5_0 tcoilInput)
            {
                RequestBuilder.WriteScalar(215, 12, 3, FapiParameterType.ProductInput, tcoilInput);
                return this;
            }
                 
            /// <summary>
            /// Pins 1 to 4 keep indices 2 to 5.
            /// </summary>
            public virtual Communication_5_0 GetUserConfigurationPin1()
            {
                RequestBuilder.ReadScalar(215, 2, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 1 write.
            /// </summary>
            public virtual Communication_5_0 SetUserConfigurationPin1(UserConfigurationPin1Step_5_0 userConfigurationPin1)
            {
                RequestBuilder.WriteScalar(215, 2, 3, FapiParameterType.ProductInput, userConfigurationPin1);
                return this;
            }
                 
            /// <summary>
            /// Pin 2 read at index 3.
            /// </summary>
            public virtual Communication_5_0 GetUserConfigurationPin2()
            {
                RequestBuilder.ReadScalar(215, 3, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 2 write.
            /// </summary>
            public virtual Communication_5_0 SetUserConfigurationPin2(UserConfigurationPin2Step_5_0 userConfigurationPin2)
            {
                RequestBuilder.WriteScalar(215, 3, 3, FapiParameterType.ProductInput, userConfigurationPin2);
                return this;
            }
                 
            /// <summary>
            /// Pin 3 read at index 4.
            /// </summary>
            public virtual Communication_5_0 GetUserConfigurationPin3()
            {
                RequestBuilder.ReadScalar(215, 4, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 3 write.
            /// </summary>
            public virtual Communication_5_0 SetUserConfigurationPin3(UserConfigurationPin3Step_5_0 userConfigurationPin3)
            {
                RequestBuilder.WriteScalar(215, 4, 3, FapiParameterType.ProductInput, userConfigurationPin3);
                return this;
            }
                 
            /// <summary>
            /// Pin 4 read at index 5.
            /// </summary>
            public virtual Communication_5_0 GetUserConfigurationPin4()
            {
                RequestBuilder.ReadScalar(215, 5, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 4 write.
            /// </summary>
            public virtual Communication_5_0 SetUserConfigurationPin4(UserConfigurationPin4Step_5_0 userConfigurationPin4)
            {
                RequestBuilder.WriteScalar(215, 5, 3, FapiParameterType.ProductInput, userConfigurationPin4);
                return this;
            }
                 
            /// <summary>
            /// Pin 5 read at index 6, the old vector index, passing 3 like the other pins.
            /// </summary>
            public virtual Communication_5_0 GetUserConfigurationPin5()
            {
                RequestBuilder.ReadScalar(215, 6, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 5 write at index 6.
            /// </summary>
            public virtual Communication_5_0 SetUserConfigurationPin5(UserConfigurationPin5Step_5_0 userConfigurationPin5)
            {
                RequestBuilder.WriteScalar(215, 6, 3, FapiParameterType.ProductInput, userConfigurationPin5);
                return this;
            }
                 
            /// <summary>
            /// Pin 6 read at index 7, the old RfAvailable index.
            /// </summary>
            public virtual Communication_5_0 GetUserConfigurationPin6()
            {
                RequestBuilder.ReadScalar(215, 7, 3, FapiParameterType.ProductInput);
                return this;
            }
                
            /// <summary>
            /// Pin 6 write at index 7.
            /// </summary>
            public virtual Communication_5_0 SetUserConfigurationPin6(UserConfigurationPin6Step_5_0 userConfigurationPin6)
            {
                RequestBuilder.WriteScalar(215, 7, 3, FapiParameterType.ProductInput, userConfigurationPin6);
                return this;
            }
                 
            /// <summary>
            /// The same command 0 with empty arguments, built inline as in earlier versions.
            /// </summary>
            public virtual Communication_5_0 SendClearEepromConfigAndHpSectionCommand()
            {
                RequestBuilder.SendCommand(215, 0, new FapiCommandParameters(new BinaryArgument[0]));
                return this;
            }
        }

        /// <summary>
        /// 5.0 viewer, with accessors for the four new inputs and the two new pins.
        /// </summary>
        [ImplementsService(Name = "BasicHwConfiguration", ID = 215, Version = "5.0", IsReleased = false)]
        public class SettingViewer_5_0 : FapiSettingViewer
        {
            /// <summary>
            /// Request first and callback second for the base.
            /// </summary>
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest):base(fapiRequest, unknownStepCallback)
            {
                // FrontMicInput accessor at index 10.
                FrontMicInput = new ReadOnlyStepParameterAccessor<FrontMicInputStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 10, FapiParameterType.ProductInput), FrontMicInputStep_5_0.Steps), unknownStepCallback);
                // The vector accessor is keyed at index 8, matching the 5.0 vector calls.
                GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 8, FapiParameterType.ProductInput), GpioPinConfigurationStep_5_0.Steps), unknownStepCallback);
                MotionSensorAvailable = new ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 1, FapiParameterType.ProductInput), MotionSensorAvailableStep_5_0.Steps), unknownStepCallback);
                // PinnaMicInput accessor at index 13.
                PinnaMicInput = new ReadOnlyStepParameterAccessor<PinnaMicInputStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 13, FapiParameterType.ProductInput), PinnaMicInputStep_5_0.Steps), unknownStepCallback);
                // PmicAvailable is keyed at index 0.
                PmicAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
                // RearMicInput accessor at index 11.
                RearMicInput = new ReadOnlyStepParameterAccessor<RearMicInputStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 11, FapiParameterType.ProductInput), RearMicInputStep_5_0.Steps), unknownStepCallback);
                // RfAvailable is keyed at index 9 in this viewer.
                RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 9, FapiParameterType.ProductInput), RfAvailableStep_5_0.Steps), unknownStepCallback);
                // RfAvailableOut at ClientOutput index 0, beside PmicAvailable at ProductInput
                // index 0.
                RfAvailableOut = new ReadOnlyStepParameterAccessor<RfAvailableOutStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.ClientOutput), RfAvailableOutStep_5_0.Steps), unknownStepCallback);
                // TcoilInput accessor at index 12.
                TcoilInput = new ReadOnlyStepParameterAccessor<TcoilInputStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 12, FapiParameterType.ProductInput), TcoilInputStep_5_0.Steps), unknownStepCallback);
                UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 2, FapiParameterType.ProductInput), UserConfigurationPin1Step_5_0.Steps), unknownStepCallback);
                UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 3, FapiParameterType.ProductInput), UserConfigurationPin2Step_5_0.Steps), unknownStepCallback);
                UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 4, FapiParameterType.ProductInput), UserConfigurationPin3Step_5_0.Steps), unknownStepCallback);
                UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 5, FapiParameterType.ProductInput), UserConfigurationPin4Step_5_0.Steps), unknownStepCallback);
                // Pin 5 accessor at index 6.
                UserConfigurationPin5 = new ReadOnlyStepParameterAccessor<UserConfigurationPin5Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 6, FapiParameterType.ProductInput), UserConfigurationPin5Step_5_0.Steps), unknownStepCallback);
                // Pin 6 accessor at index 7.
                UserConfigurationPin6 = new ReadOnlyStepParameterAccessor<UserConfigurationPin6Step_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 7, FapiParameterType.ProductInput), UserConfigurationPin6Step_5_0.Steps), unknownStepCallback);
                // Command accessor for command 0, built without a step table or callback.
                ClearEepromConfigAndHpSection = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(215, 0, FapiParameterType.Command)));
            }
               
              
            /// <summary>
            /// Assigned once in the constructor, so the value is fixed for the life of the viewer.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FrontMicInputStep_5_0> FrontMicInput { get; }
            public virtual ReadOnlyStepVectorParameterAccessor<GpioPinConfigurationStep_5_0> GpioPinConfiguration { get; }
            public virtual ReadOnlyStepParameterAccessor<MotionSensorAvailableStep_5_0> MotionSensorAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<PinnaMicInputStep_5_0> PinnaMicInput { get; }
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> PmicAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RearMicInputStep_5_0> RearMicInput { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_5_0> RfAvailable { get; }
            public virtual ReadOnlyStepParameterAccessor<RfAvailableOutStep_5_0> RfAvailableOut { get; }
            public virtual ReadOnlyStepParameterAccessor<TcoilInputStep_5_0> TcoilInput { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin1Step_5_0> UserConfigurationPin1 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin2Step_5_0> UserConfigurationPin2 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin3Step_5_0> UserConfigurationPin3 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin4Step_5_0> UserConfigurationPin4 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin5Step_5_0> UserConfigurationPin5 { get; }
            public virtual ReadOnlyStepParameterAccessor<UserConfigurationPin6Step_5_0> UserConfigurationPin6 { get; }
            /// <summary>
            /// The last property of the newest viewer.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor ClearEepromConfigAndHpSection { get; }
        }

        #endregion
    }
}
