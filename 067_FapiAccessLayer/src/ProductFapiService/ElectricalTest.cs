/*
 * Maps each version of service 210, named ElectricalTest, onto typed helpers that read device
 * parameters and send device commands. Every version region holds the same set of classes. A
 * static Parameters class pairs each numeric parameter ID with its named ID, and a static Commands
 * class builds tuples of command ID and arguments. Communication_X forwards reads, writes and
 * commands to an IFapiRequestBuilder and returns itself so calls can be chained. SettingViewer_X
 * wraps one FapiRequest in read-only accessors that decode each field by step list, fixed-point
 * format or formula. Parameter numbers, widths and command numbers change from one version to the
 * next, so a caller must take every class from the region whose version matches the device.
 */
using System;

using FapiAccessLayer.ProductFapiConfiguration;


// ReSharper disable RedundantUsingDirective, RedundantNameQualifier
// ReSharper disable InconsistentNaming, InconsistentlySynchronizedField
// ReSharper disable BuiltInTypeReferenceStyle, RedundantBoolCompare
// ReSharper disable RedundantStringFormatCall, RedundantStringFormatCall
// ReSharper disable IntroduceOptionalParameters.Global, MemberCanBePrivate.Global, MemberCanBeInternal
// ReSharper disable UseNameofExpressionForPartOfTheString, RedundantNameQualifier
// ReSharper disable UnusedMember.Global, UnusedMembers, PartialMethodWithSinglePart
// ReSharper disable RedundantStringInterpolation, PartialTypeWithSinglePart
// ReSharper disable MergeCastWithTypeCheck

namespace FapiAccessLayer.ProductFapiService
{
/// <summary>
/// The outer class derives from the configuration class of the same name in
/// ProductFapiConfiguration. Nested types of a base class are in scope in a derived class, so the
/// viewer constructors below can name step types such as ActiveFwModeStep_2_0 without
/// qualification. The property declarations spell out the full path to the same types instead.
/// </summary>
public class ElectricalTest : FapiAccessLayer.ProductFapiConfiguration.ElectricalTest
{
    /// <summary>
    /// The public parameterless constructor adds no state of its own. Every helper below is either
    /// static or a nested class that is constructed on its own, so an ElectricalTest instance holds
    /// only what its base class holds.
    /// </summary>
    public ElectricalTest() {}

    /// <summary>
    /// Service descriptor: name "ElectricalTest", numeric service ID 210 and version 6.0. The 210
    /// here is the same first argument that every parameter ID, command ID and builder call in this
    /// file passes. The 6.0 region, like the 3.0 region, carries no Obsolete attribute.
    /// </summary>
    public static readonly FapiServiceVersion Service = new FapiServiceVersion( "ElectricalTest", 210, new Version( "6.0" ) );

    #region Service version 2.0

#pragma warning disable 618

    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public static class Parameters_2_0
    {
        /// <summary>
        /// Each entry pairs a NumericFapiParameterID made of service 210, a parameter number and a
        /// FapiParameterType with a NamedFapiParameterID made of the service name and the field
        /// name. The number and type must match the ones that Communication_2_0 and
        /// SettingViewer_2_0 use for the same field; here ActiveFwMode is ClientOutputStatus number
        /// 12.
        /// </summary>
        public static readonly FapiParameter ActiveFwMode                    = new FapiParameter( new NumericFapiParameterID( 210, 12, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ActiveFwMode" ) );
        public static readonly FapiParameter ArdPinValue                     = new FapiParameter( new NumericFapiParameterID( 210, 11, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ArdPinValue" ) );
        public static readonly FapiParameter FelixUserControlPadValue        = new FapiParameter( new NumericFapiParameterID( 210,  9, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "FelixUserControlPadValue" ) );
        /// <summary>
        /// HiFirmwareReady is ClientOutputStatus number 0, and TestConfiguration below is
        /// ClientInput number 0. The two differ only in their FapiParameterType, so a parameter is
        /// identified by number and type together. A lookup by number alone would be ambiguous.
        /// </summary>
        public static readonly FapiParameter HiFirmwareReady                 = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "HiFirmwareReady" ) );
        public static readonly FapiParameter LevelMeterMicFVector            = new FapiParameter( new NumericFapiParameterID( 210,  7, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicFVector" ) );
        public static readonly FapiParameter LevelMeterMicRVector            = new FapiParameter( new NumericFapiParameterID( 210,  8, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicRVector" ) );
        /// <summary>
        /// The three MiWls frequency fields run FZero = 1, FPlus = 2, FMinus = 3. Their numbers
        /// follow a different order from the alphabetical order of these lines, so the numbers must
        /// be read from the code rather than from the listing order.
        /// </summary>
        public static readonly FapiParameter MiWlsFMinusFrequency            = new FapiParameter( new NumericFapiParameterID( 210,  3, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFMinusFrequency" ) );
        public static readonly FapiParameter MiWlsFPlusFrequency             = new FapiParameter( new NumericFapiParameterID( 210,  2, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFPlusFrequency" ) );
        public static readonly FapiParameter MiWlsFZeroFrequency             = new FapiParameter( new NumericFapiParameterID( 210,  1, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFZeroFrequency" ) );
        public static readonly FapiParameter MiWlsTransceiverTestResult      = new FapiParameter( new NumericFapiParameterID( 210, 13, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsTransceiverTestResult" ) );
        /// <summary>
        /// TestConfiguration is the only ClientInput entry in the 2.0 table. It is also the only
        /// field for which Communication_2_0 has a Set method; every other field is read-only
        /// status.
        /// </summary>
        public static readonly FapiParameter TestConfiguration              = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "TestConfiguration" ) );
        public static readonly FapiParameter UserControlValue                = new FapiParameter( new NumericFapiParameterID( 210, 10, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControlValue" ) );
        public static readonly FapiParameter WakeupCorrelationValue          = new FapiParameter( new NumericFapiParameterID( 210,  6, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WakeupCorrelationValue" ) );
        public static readonly FapiParameter WirelessMiSyncState             = new FapiParameter( new NumericFapiParameterID( 210,  4, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WirelessMiSyncState" ) );
        public static readonly FapiParameter WirelessMiTrimSuccess           = new FapiParameter( new NumericFapiParameterID( 210,  5, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WirelessMiTrimSuccess" ) );
    }

    /// <summary>
    /// Each factory builds a new tuple on every call: a NumericFapiCommandID made of service 210
    /// and a command number, and a FapiCommandParameters. All three 2.0 commands carry an empty
    /// BinaryArgument array. Command numbers 0, 1 and 2 must stay identical to those used by the
    /// Send methods of Communication_2_0 and by the command accessors of SettingViewer_2_0.
    /// </summary>
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public static class Commands_2_0
    {
        /// <summary>
        /// Command 0 reads the firmware mode. It is separate from the ActiveFwMode status
        /// parameter, which is number 12 of type ClientOutputStatus. Command numbers and parameter
        /// numbers are counted separately, so a shared number between the two does not make them
        /// the same item.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetActiveFirmwareModeCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 0 ), new FapiCommandParameters( new BinaryArgument[] {}) );

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiWirelessTrimmingCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 1 ), new FapiCommandParameters( new BinaryArgument[] {}) );

        /// <summary>
        /// Command number 2 in the 2.0 region. In the 3.0 and 3.1 regions the same number 2 is
        /// built by TriggerMiTransceiverTestCommand, so a tuple from one region sent to a device of
        /// another version triggers whatever that version assigns to 2.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerTestMiInterfaceDianaFelixCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 2 ), new FapiCommandParameters( new BinaryArgument[] {}) );
    }

    /// <summary>
    /// The ImplementsService attribute records the service name, ID 210, version "2.0" and
    /// IsReleased = false on the class itself. The attribute and the Obsolete marker are the only
    /// things telling this class apart from the other Communication classes at the type level.
    /// </summary>
    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "2.0", IsReleased = false )]
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public class Communication_2_0 : FapiRequestGenerator
    {
        /// <summary>
        /// The builder goes to FapiRequestGenerator, and every method reads it back through the
        /// RequestBuilder property. The class keeps no other state. The builder therefore receives
        /// reads, writes and commands in exactly the order they are chained, for example
        /// GetHiFirmwareReady().GetActiveFwMode().
        /// </summary>
        public Communication_2_0( IFapiRequestBuilder fapiRequestBuilder ) : base( fapiRequestBuilder )
        {}

        /// <summary>
        /// Reads ClientOutputStatus number 12 of service 210 with a size argument of 3. The method
        /// only forwards the request and returns this, which lets a caller queue several reads in
        /// one chained expression. Every method here is virtual, so a subclass can override any
        /// single call.
        /// </summary>
        public virtual Communication_2_0 GetActiveFwMode()
        {
            RequestBuilder.ReadScalar( 210, 12, 3, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// The size argument matches the first number of the format the viewer uses for the same
        /// field. Here it is 8 against ufix&lt;8,0&gt;, which in the usual
        /// ufix&lt;bits,fraction&gt; reading is an unsigned integer of 0 to 255. If this size
        /// changed without the viewer's format, reads and decoding would disagree about the field.
        /// </summary>
        public virtual Communication_2_0 GetArdPinValue()
        {
            RequestBuilder.ReadScalar( 210, 11, 8, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// Reads the whole vector at number 9. The arguments are element size 6, matching the
        /// viewer's ufix&lt;6,0&gt;, and a trailing 4. The element overload below passes the same
        /// number, size and trailing value with the index in between, so both methods must be
        /// edited together to keep one layout.
        /// </summary>
        public virtual Communication_2_0 GetFelixUserControlPadValue()
        {
            RequestBuilder.ReadVector( 210, 9, 6, 4, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        /// <summary>
        /// Reads one element of the same vector. vectorID is a uint, so a negative index cannot be
        /// expressed, and it is forwarded as given between the element size 6 and the trailing 4
        /// that the whole-vector read also uses.
        /// </summary>
        public virtual Communication_2_0 GetFelixUserControlPadValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 9, 6, vectorID, 4, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// Size 1 for HiFirmwareReady. The viewer decodes this field through
        /// HiFirmwareReadyStep_2_0.Steps rather than a number format, so what each raw value means
        /// is set by that step list.
        /// </summary>
        public virtual Communication_2_0 GetHiFirmwareReady()
        {
            RequestBuilder.ReadScalar( 210, 0, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// The microphone level vectors use 24-bit elements and a trailing 48 for both the whole
        /// read and the element read. SettingViewer_2_0 decodes each element with fix&lt;24,23&gt;
        /// and then a decibel formula, so this size must match that format's 24.
        /// </summary>
        public virtual Communication_2_0 GetLevelMeterMicFVector()
        {
            RequestBuilder.ReadVector( 210, 7, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_2_0 GetLevelMeterMicFVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// Same layout as the F vector, 24 and 48, but at number 8 instead of 7. The two vectors
        /// are declared side by side in every region that has them, and their sizes are kept
        /// identical.
        /// </summary>
        public virtual Communication_2_0 GetLevelMeterMicRVector()
        {
            RequestBuilder.ReadVector( 210, 8, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_2_0 GetLevelMeterMicRVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 8, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// FMinus and FPlus share size 6, matching ufix&lt;6,0&gt; in the viewer. FZero below uses
        /// 9, matching ufix&lt;9,0&gt;. These three reads appear only in regions 2.0 through 4.0.
        /// </summary>
        public virtual Communication_2_0 GetMiWlsFMinusFrequency()
        {
            RequestBuilder.ReadScalar( 210, 3, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_2_0 GetMiWlsFPlusFrequency()
        {
            RequestBuilder.ReadScalar( 210, 2, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_2_0 GetMiWlsFZeroFrequency()
        {
            RequestBuilder.ReadScalar( 210, 1, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// In 2.0 the transceiver result is read with size 3, and SettingViewer_2_0 decodes it as a
        /// ufix&lt;3,0&gt; number. From 3.0 on the read uses size 1 and the viewer decodes it
        /// through a step list. A 2.0 caller and a 3.0 caller therefore get differently sized and
        /// differently typed results for the same name.
        /// </summary>
        public virtual Communication_2_0 GetMiWlsTransceiverTestResult()
        {
            RequestBuilder.ReadScalar( 210, 13, 3, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// This is the only read of type ClientInput in this class, at number 0 with size 4. It
        /// shares number 0 with HiFirmwareReady and is told apart only by the type argument.
        /// </summary>
        public virtual Communication_2_0 GetTestConfiguration()
        {
            RequestBuilder.ReadScalar( 210, 0, 4, FapiParameterType.ClientInput );

            return this;
        }

        /// <summary>
        /// Writes TestConfiguration with the same number, size and type as the read above. The
        /// parameter is typed TestConfigurationStep_2_0, so the compiler rejects a step from
        /// another version's step type here. An invalid step object cannot reach the builder
        /// through this method.
        /// </summary>
        public virtual Communication_2_0 SetTestConfiguration( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_2_0 testConfiguration )
        {
            RequestBuilder.WriteScalar( 210, 0, 4, FapiParameterType.ClientInput, testConfiguration );

            return this;
        }

        /// <summary>
        /// UserControlValue is a vector of 6-bit elements with a trailing 9. The Felix pad vector
        /// above uses a trailing 4 with the same element size, so the trailing value is per field
        /// and cannot be shared between them.
        /// </summary>
        public virtual Communication_2_0 GetUserControlValue()
        {
            RequestBuilder.ReadVector( 210, 10, 6, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_2_0 GetUserControlValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 10, 6, vectorID, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// Size 12 matches fix&lt;12,0&gt; in the viewer. In the usual fix&lt;bits,fraction&gt;
        /// reading that is a signed integer of -2048 to 2047. It is the only signed scalar read in
        /// the 2.0 region.
        /// </summary>
        public virtual Communication_2_0 GetWakeupCorrelationValue()
        {
            RequestBuilder.ReadScalar( 210, 6, 12, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// WirelessMiSyncState and WirelessMiTrimSuccess are both read with size 1 and decoded in
        /// the viewer through their own step lists, not as numbers.
        /// </summary>
        public virtual Communication_2_0 GetWirelessMiSyncState()
        {
            RequestBuilder.ReadScalar( 210, 4, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_2_0 GetWirelessMiTrimSuccess()
        {
            RequestBuilder.ReadScalar( 210, 5, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

    
        /// <summary>
        /// Sends command 0 with an empty argument list, the same values
        /// Commands_2_0.GetActiveFirmwareModeCommand puts into its tuple. The two build those
        /// values independently, so a change to the command number or arguments has to be made in
        /// both places.
        /// </summary>
        public virtual Communication_2_0 SendGetActiveFirmwareModeCommand()
        {
            RequestBuilder.SendCommand( 210, 0, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }

        public virtual Communication_2_0 SendTriggerMiWirelessTrimmingCommand()
        {
            RequestBuilder.SendCommand( 210, 1, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }

        /// <summary>
        /// Command 2 with no arguments. The command numbers used by the three Send methods are 0, 1
        /// and 2, in declaration order.
        /// </summary>
        public virtual Communication_2_0 SendTriggerTestMiInterfaceDianaFelixCommand()
        {
            RequestBuilder.SendCommand( 210, 2, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }
    }

    /// <summary>
    /// The viewer builds one read-only accessor per parameter and per command over a single
    /// FapiRequest. Step fields decode through a step list, and number fields through a
    /// FormatParameter and optionally a FormulaParameter. All properties are get-only and are
    /// assigned once in the constructor.
    /// </summary>
    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "2.0", IsReleased = false )]
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public class SettingViewer_2_0 : FapiSettingViewer
    {
        /// <summary>
        /// The constructor takes the callback first and the request second but hands them to
        /// FapiSettingViewer in the opposite order. A caller passing positional arguments must
        /// follow this constructor's order. Each property gets its own
        /// FapiRequestParameterAccessor, and all of them share the one fapiRequest.
        /// </summary>
        public SettingViewer_2_0( IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base( fapiRequest, unknownStepCallback )
        {
            // Step accessors are given the step type's static Steps list and the
            // unknownStepCallback. Number accessors, such as ArdPinValue on the next line, get a
            // FormatParameter and no callback. Only step fields receive the callback.
            ActiveFwMode                 = new ReadOnlyStepParameterAccessor<ActiveFwModeStep_2_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 12, FapiParameterType.ClientOutputStatus ), ActiveFwModeStep_2_0.Steps ), unknownStepCallback );
            ArdPinValue                  = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 11, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<8,0>") ) );
            FelixUserControlPadValue     = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 9, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            HiFirmwareReady              = new ReadOnlyStepParameterAccessor<HiFirmwareReadyStep_2_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientOutputStatus ), HiFirmwareReadyStep_2_0.Steps ), unknownStepCallback );
            // The F microphone vector is decoded with fix<24,23> and then the formula
            // 20*log10(value) + 108. For example, a decoded 1.0 gives 108, 0.5 gives about 101.98,
            // and 0.01 gives 20 × (-2) + 108 = 68. A decoded value of zero or below has no real
            // logarithm.
            LevelMeterMicFVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 7, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            // The R vector uses the same format and formula as the F vector, at number 8. The two
            // lines differ only in the parameter number, and the same holds in every region that
            // has both vectors.
            LevelMeterMicRVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 8, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            MiWlsFMinusFrequency         = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 3, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            MiWlsFPlusFrequency          = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            MiWlsFZeroFrequency          = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<9,0>") ) );
            // In 2.0 the transceiver result is a plain number of format ufix<3,0>, so values 0 to
            // 7 come back unlabelled. From 3.0 on the same field is built as a step accessor
            // instead.
            MiWlsTransceiverTestResult   = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 13, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<3,0>") ) );
            TestConfiguration            = new ReadOnlyStepParameterAccessor<TestConfigurationStep_2_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientInput ), TestConfigurationStep_2_0.Steps ), unknownStepCallback );
            UserControlValue             = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 10, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            // WakeupCorrelationValue uses fix<12,0>, the signed counterpart of the unsigned
            // formats used for the other scalars. A raw pattern with the top bit set decodes as a
            // negative number.
            WakeupCorrelationValue       = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 6, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<12,0>") ) );
            WirelessMiSyncState          = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_2_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 4, FapiParameterType.ClientOutputStatus ), WirelessMiSyncStateStep_2_0.Steps ), unknownStepCallback );
            WirelessMiTrimSuccess        = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_2_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 5, FapiParameterType.ClientOutputStatus ), WirelessMiTrimSuccessStep_2_0.Steps ), unknownStepCallback );
    
            // Command accessors reuse NumericFapiParameterID with FapiParameterType.Command and
            // the command numbers 0 to 2 from Commands_2_0. They receive neither a format nor a
            // step list. If a command number changes, these lines must change with the Send
            // methods.
            GetActiveFirmwareMode = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.Command ) ) );
            TriggerMiWirelessTrimming = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.Command ) ) );
            TriggerTestMiInterfaceDianaFelix = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.Command ) ) );
        }

        /// <summary>
        /// Each property type names the base configuration's step type in full. The constructor
        /// assigns the same types through their short names, which resolve because this class is
        /// nested inside a subclass of that configuration class.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ActiveFwModeStep_2_0> ActiveFwMode { get; }
        public virtual ReadOnlyNumberParameterAccessor ArdPinValue { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor FelixUserControlPadValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.HiFirmwareReadyStep_2_0> HiFirmwareReady { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVector { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVector { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFMinusFrequency { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFPlusFrequency { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFZeroFrequency { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsTransceiverTestResult { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_2_0> TestConfiguration { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor UserControlValue { get; }
        public virtual ReadOnlyNumberParameterAccessor WakeupCorrelationValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiSyncStateStep_2_0> WirelessMiSyncState { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiTrimSuccessStep_2_0> WirelessMiTrimSuccess { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor GetActiveFirmwareMode { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiWirelessTrimming { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerTestMiInterfaceDianaFelix { get; }
    }
#pragma warning restore 618
    #endregion

    #region Service version 3.0

    public static class Parameters_3_0
    {
        public static readonly FapiParameter ActiveFwMode                    = new FapiParameter( new NumericFapiParameterID( 210, 12, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ActiveFwMode" ) );
        public static readonly FapiParameter ArdPinValue                     = new FapiParameter( new NumericFapiParameterID( 210, 11, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ArdPinValue" ) );
        public static readonly FapiParameter FelixUserControlPadValue        = new FapiParameter( new NumericFapiParameterID( 210,  9, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "FelixUserControlPadValue" ) );
        public static readonly FapiParameter HiFirmwareReady                 = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "HiFirmwareReady" ) );
        public static readonly FapiParameter LevelMeterMicFVector            = new FapiParameter( new NumericFapiParameterID( 210,  7, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicFVector" ) );
        public static readonly FapiParameter LevelMeterMicRVector            = new FapiParameter( new NumericFapiParameterID( 210,  8, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicRVector" ) );
        public static readonly FapiParameter MiWlsFMinusFrequency            = new FapiParameter( new NumericFapiParameterID( 210,  3, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFMinusFrequency" ) );
        public static readonly FapiParameter MiWlsFPlusFrequency             = new FapiParameter( new NumericFapiParameterID( 210,  2, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFPlusFrequency" ) );
        public static readonly FapiParameter MiWlsFZeroFrequency             = new FapiParameter( new NumericFapiParameterID( 210,  1, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFZeroFrequency" ) );
        public static readonly FapiParameter MiWlsTransceiverTestResult      = new FapiParameter( new NumericFapiParameterID( 210, 13, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsTransceiverTestResult" ) );
        public static readonly FapiParameter TestConfiguration              = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "TestConfiguration" ) );
        public static readonly FapiParameter UserControlValue                = new FapiParameter( new NumericFapiParameterID( 210, 10, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControlValue" ) );
        public static readonly FapiParameter WakeupCorrelationValue          = new FapiParameter( new NumericFapiParameterID( 210,  6, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WakeupCorrelationValue" ) );
        public static readonly FapiParameter WirelessMiSyncState             = new FapiParameter( new NumericFapiParameterID( 210,  4, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WirelessMiSyncState" ) );
        public static readonly FapiParameter WirelessMiTrimSuccess           = new FapiParameter( new NumericFapiParameterID( 210,  5, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WirelessMiTrimSuccess" ) );
    }

    /// <summary>
    /// 3.0 keeps commands 0 and 1 from 2.0. Command 2 is built here under the name
    /// TriggerMiTransceiverTestCommand, again with an empty argument list.
    /// </summary>
    public static class Commands_3_0
    {
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetActiveFirmwareModeCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 0 ), new FapiCommandParameters( new BinaryArgument[] {}) );

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiWirelessTrimmingCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 1 ), new FapiCommandParameters( new BinaryArgument[] {}) );

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiTransceiverTestCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 2 ), new FapiCommandParameters( new BinaryArgument[] {}) );
    }

    /// <summary>
    /// Marked version "3.0" with IsReleased = true. Because the class is not obsolete, callers can
    /// use it without triggering warning 618.
    /// </summary>
    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "3.0", IsReleased = true )]
    public class Communication_3_0 : FapiRequestGenerator
    {
        /// <summary>
        /// As in every Communication class, the builder is stored by the base class. This
        /// constructor adds nothing else.
        /// </summary>
        public Communication_3_0( IFapiRequestBuilder fapiRequestBuilder ) : base( fapiRequestBuilder )
        {}

        /// <summary>
        /// Same ActiveFwMode read as 2.0: number 12, size 3, ClientOutputStatus.
        /// </summary>
        public virtual Communication_3_0 GetActiveFwMode()
        {
            RequestBuilder.ReadScalar( 210, 12, 3, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetArdPinValue()
        {
            RequestBuilder.ReadScalar( 210, 11, 8, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetFelixUserControlPadValue()
        {
            RequestBuilder.ReadVector( 210, 9, 6, 4, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_3_0 GetFelixUserControlPadValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 9, 6, vectorID, 4, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetHiFirmwareReady()
        {
            RequestBuilder.ReadScalar( 210, 0, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetLevelMeterMicFVector()
        {
            RequestBuilder.ReadVector( 210, 7, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_3_0 GetLevelMeterMicFVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetLevelMeterMicRVector()
        {
            RequestBuilder.ReadVector( 210, 8, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_3_0 GetLevelMeterMicRVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 8, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetMiWlsFMinusFrequency()
        {
            RequestBuilder.ReadScalar( 210, 3, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetMiWlsFPlusFrequency()
        {
            RequestBuilder.ReadScalar( 210, 2, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetMiWlsFZeroFrequency()
        {
            RequestBuilder.ReadScalar( 210, 1, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// Size 1 here against 3 in the 2.0 region for the same number 13. SettingViewer_3_0
        /// decodes the field through MiWlsTransceiverTestResultStep_3_0.Steps, and with a single
        /// bit there can be at most two raw codes.
        /// </summary>
        public virtual Communication_3_0 GetMiWlsTransceiverTestResult()
        {
            RequestBuilder.ReadScalar( 210, 13, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetTestConfiguration()
        {
            RequestBuilder.ReadScalar( 210, 0, 4, FapiParameterType.ClientInput );

            return this;
        }

        /// <summary>
        /// Takes TestConfigurationStep_3_0, the 3.0 member of the per-version step types. A 2.0
        /// step cannot be passed here, even though number, size and type are the same as in 2.0.
        /// </summary>
        public virtual Communication_3_0 SetTestConfiguration( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_3_0 testConfiguration )
        {
            RequestBuilder.WriteScalar( 210, 0, 4, FapiParameterType.ClientInput, testConfiguration );

            return this;
        }

        public virtual Communication_3_0 GetUserControlValue()
        {
            RequestBuilder.ReadVector( 210, 10, 6, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_3_0 GetUserControlValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 10, 6, vectorID, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetWakeupCorrelationValue()
        {
            RequestBuilder.ReadScalar( 210, 6, 12, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetWirelessMiSyncState()
        {
            RequestBuilder.ReadScalar( 210, 4, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_0 GetWirelessMiTrimSuccess()
        {
            RequestBuilder.ReadScalar( 210, 5, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

    
        public virtual Communication_3_0 SendGetActiveFirmwareModeCommand()
        {
            RequestBuilder.SendCommand( 210, 0, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }

        public virtual Communication_3_0 SendTriggerMiWirelessTrimmingCommand()
        {
            RequestBuilder.SendCommand( 210, 1, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }

        /// <summary>
        /// Command 2, matching Commands_3_0.TriggerMiTransceiverTestCommand and the
        /// TriggerMiTransceiverTest accessor in SettingViewer_3_0.
        /// </summary>
        public virtual Communication_3_0 SendTriggerMiTransceiverTestCommand()
        {
            RequestBuilder.SendCommand( 210, 2, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }
    }

    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "3.0", IsReleased = true )]
    public class SettingViewer_3_0 : FapiSettingViewer
    {
        /// <summary>
        /// Same construction scheme as SettingViewer_2_0, with the 3.0 step types throughout.
        /// </summary>
        public SettingViewer_3_0( IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base( fapiRequest, unknownStepCallback )
        {
            ActiveFwMode                 = new ReadOnlyStepParameterAccessor<ActiveFwModeStep_3_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 12, FapiParameterType.ClientOutputStatus ), ActiveFwModeStep_3_0.Steps ), unknownStepCallback );
            ArdPinValue                  = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 11, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<8,0>") ) );
            FelixUserControlPadValue     = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 9, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            HiFirmwareReady              = new ReadOnlyStepParameterAccessor<HiFirmwareReadyStep_3_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientOutputStatus ), HiFirmwareReadyStep_3_0.Steps ), unknownStepCallback );
            LevelMeterMicFVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 7, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            LevelMeterMicRVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 8, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            MiWlsFMinusFrequency         = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 3, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            MiWlsFPlusFrequency          = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            MiWlsFZeroFrequency          = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<9,0>") ) );
            // This field is a step accessor here, built with
            // MiWlsTransceiverTestResultStep_3_0.Steps and the callback. It is typed accordingly
            // in the property list below, so code written against the 2.0 number accessor will not
            // compile against this viewer.
            MiWlsTransceiverTestResult   = new ReadOnlyStepParameterAccessor<MiWlsTransceiverTestResultStep_3_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 13, FapiParameterType.ClientOutputStatus ), MiWlsTransceiverTestResultStep_3_0.Steps ), unknownStepCallback );
            TestConfiguration            = new ReadOnlyStepParameterAccessor<TestConfigurationStep_3_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientInput ), TestConfigurationStep_3_0.Steps ), unknownStepCallback );
            UserControlValue             = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 10, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            WakeupCorrelationValue       = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 6, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<12,0>") ) );
            WirelessMiSyncState          = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_3_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 4, FapiParameterType.ClientOutputStatus ), WirelessMiSyncStateStep_3_0.Steps ), unknownStepCallback );
            WirelessMiTrimSuccess        = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_3_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 5, FapiParameterType.ClientOutputStatus ), WirelessMiTrimSuccessStep_3_0.Steps ), unknownStepCallback );
    
            // The command accessors are assigned in alphabetical order, 0, 2, 1. Each accessor is
            // independent, so assignment order has no effect; what matters is the number each one
            // wraps.
            GetActiveFirmwareMode = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.Command ) ) );
            TriggerMiTransceiverTest = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.Command ) ) );
            TriggerMiWirelessTrimming = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.Command ) ) );
        }

        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ActiveFwModeStep_3_0> ActiveFwMode { get; }
        public virtual ReadOnlyNumberParameterAccessor ArdPinValue { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor FelixUserControlPadValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.HiFirmwareReadyStep_3_0> HiFirmwareReady { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVector { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVector { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFMinusFrequency { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFPlusFrequency { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFZeroFrequency { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.MiWlsTransceiverTestResultStep_3_0> MiWlsTransceiverTestResult { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_3_0> TestConfiguration { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor UserControlValue { get; }
        public virtual ReadOnlyNumberParameterAccessor WakeupCorrelationValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiSyncStateStep_3_0> WirelessMiSyncState { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiTrimSuccessStep_3_0> WirelessMiTrimSuccess { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor GetActiveFirmwareMode { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiTransceiverTest { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiWirelessTrimming { get; }
    }
    #endregion

    #region Service version 3.1

#pragma warning disable 618

    /// <summary>
    /// The 3.1 parameter table is identical to 3.0. What sets 3.1 apart is the extra SetLedState
    /// command, number 3, in Commands_3_1 and Communication_3_1.
    /// </summary>
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public static class Parameters_3_1
    {
        public static readonly FapiParameter ActiveFwMode                    = new FapiParameter( new NumericFapiParameterID( 210, 12, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ActiveFwMode" ) );
        public static readonly FapiParameter ArdPinValue                     = new FapiParameter( new NumericFapiParameterID( 210, 11, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ArdPinValue" ) );
        public static readonly FapiParameter FelixUserControlPadValue        = new FapiParameter( new NumericFapiParameterID( 210,  9, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "FelixUserControlPadValue" ) );
        public static readonly FapiParameter HiFirmwareReady                 = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "HiFirmwareReady" ) );
        public static readonly FapiParameter LevelMeterMicFVector            = new FapiParameter( new NumericFapiParameterID( 210,  7, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicFVector" ) );
        public static readonly FapiParameter LevelMeterMicRVector            = new FapiParameter( new NumericFapiParameterID( 210,  8, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicRVector" ) );
        public static readonly FapiParameter MiWlsFMinusFrequency            = new FapiParameter( new NumericFapiParameterID( 210,  3, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFMinusFrequency" ) );
        public static readonly FapiParameter MiWlsFPlusFrequency             = new FapiParameter( new NumericFapiParameterID( 210,  2, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFPlusFrequency" ) );
        public static readonly FapiParameter MiWlsFZeroFrequency             = new FapiParameter( new NumericFapiParameterID( 210,  1, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFZeroFrequency" ) );
        public static readonly FapiParameter MiWlsTransceiverTestResult      = new FapiParameter( new NumericFapiParameterID( 210, 13, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsTransceiverTestResult" ) );
        public static readonly FapiParameter TestConfiguration              = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "TestConfiguration" ) );
        public static readonly FapiParameter UserControlValue                = new FapiParameter( new NumericFapiParameterID( 210, 10, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControlValue" ) );
        public static readonly FapiParameter WakeupCorrelationValue          = new FapiParameter( new NumericFapiParameterID( 210,  6, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WakeupCorrelationValue" ) );
        public static readonly FapiParameter WirelessMiSyncState             = new FapiParameter( new NumericFapiParameterID( 210,  4, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WirelessMiSyncState" ) );
        public static readonly FapiParameter WirelessMiTrimSuccess           = new FapiParameter( new NumericFapiParameterID( 210,  5, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WirelessMiTrimSuccess" ) );
    }

    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public static class Commands_3_1
    {
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> GetActiveFirmwareModeCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 0 ), new FapiCommandParameters( new BinaryArgument[] {}) );

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiWirelessTrimmingCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 1 ), new FapiCommandParameters( new BinaryArgument[] {}) );

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiTransceiverTestCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 2 ), new FapiCommandParameters( new BinaryArgument[] {}) );

        /// <summary>
        /// The step's ID is cast to uint and sent as a single argument of size 1. IDs 0 and 1 are
        /// the values that fit that size. A new argument array and a new tuple are created on every
        /// call.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetLedStateCommand( OnOffStep setState ) =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 3 ), new FapiCommandParameters( new BinaryArgument[] { new BinaryArgument( ( uint )setState.ID, 1 ) }) );
    }

    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "3.1", IsReleased = false )]
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public class Communication_3_1 : FapiRequestGenerator
    {
        public Communication_3_1( IFapiRequestBuilder fapiRequestBuilder ) : base( fapiRequestBuilder )
        {}

        public virtual Communication_3_1 GetActiveFwMode()
        {
            RequestBuilder.ReadScalar( 210, 12, 3, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetArdPinValue()
        {
            RequestBuilder.ReadScalar( 210, 11, 8, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetFelixUserControlPadValue()
        {
            RequestBuilder.ReadVector( 210, 9, 6, 4, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_3_1 GetFelixUserControlPadValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 9, 6, vectorID, 4, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetHiFirmwareReady()
        {
            RequestBuilder.ReadScalar( 210, 0, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetLevelMeterMicFVector()
        {
            RequestBuilder.ReadVector( 210, 7, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_3_1 GetLevelMeterMicFVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetLevelMeterMicRVector()
        {
            RequestBuilder.ReadVector( 210, 8, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_3_1 GetLevelMeterMicRVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 8, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetMiWlsFMinusFrequency()
        {
            RequestBuilder.ReadScalar( 210, 3, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetMiWlsFPlusFrequency()
        {
            RequestBuilder.ReadScalar( 210, 2, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetMiWlsFZeroFrequency()
        {
            RequestBuilder.ReadScalar( 210, 1, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetMiWlsTransceiverTestResult()
        {
            RequestBuilder.ReadScalar( 210, 13, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetTestConfiguration()
        {
            RequestBuilder.ReadScalar( 210, 0, 4, FapiParameterType.ClientInput );

            return this;
        }

        /// <summary>
        /// The write uses TestConfigurationStep_3_1. The 3.0 and 3.1 Set methods write the same
        /// number with different step types, so the step type has to come from the same version as
        /// the class.
        /// </summary>
        public virtual Communication_3_1 SetTestConfiguration( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_3_1 testConfiguration )
        {
            RequestBuilder.WriteScalar( 210, 0, 4, FapiParameterType.ClientInput, testConfiguration );

            return this;
        }

        public virtual Communication_3_1 GetUserControlValue()
        {
            RequestBuilder.ReadVector( 210, 10, 6, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_3_1 GetUserControlValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 10, 6, vectorID, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetWakeupCorrelationValue()
        {
            RequestBuilder.ReadScalar( 210, 6, 12, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetWirelessMiSyncState()
        {
            RequestBuilder.ReadScalar( 210, 4, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_3_1 GetWirelessMiTrimSuccess()
        {
            RequestBuilder.ReadScalar( 210, 5, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

    
        public virtual Communication_3_1 SendGetActiveFirmwareModeCommand()
        {
            RequestBuilder.SendCommand( 210, 0, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }

        public virtual Communication_3_1 SendTriggerMiWirelessTrimmingCommand()
        {
            RequestBuilder.SendCommand( 210, 1, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }

        public virtual Communication_3_1 SendTriggerMiTransceiverTestCommand()
        {
            RequestBuilder.SendCommand( 210, 2, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }

        /// <summary>
        /// Sends command 3 with the one-bit argument built exactly as in
        /// Commands_3_1.SetLedStateCommand. The argument layout is duplicated between the two and
        /// must stay identical.
        /// </summary>
        public virtual Communication_3_1 SendSetLedStateCommand( OnOffStep setState )
        {
            RequestBuilder.SendCommand( 210, 3, new FapiCommandParameters( new BinaryArgument[] { new BinaryArgument( ( uint )setState.ID, 1 ) }) );

            return this;
        }
    }

    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "3.1", IsReleased = false )]
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public class SettingViewer_3_1 : FapiSettingViewer
    {
        /// <summary>
        /// Like SettingViewer_3_0, with 3.1 step types and one extra command accessor.
        /// </summary>
        public SettingViewer_3_1( IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base( fapiRequest, unknownStepCallback )
        {
            ActiveFwMode                 = new ReadOnlyStepParameterAccessor<ActiveFwModeStep_3_1>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 12, FapiParameterType.ClientOutputStatus ), ActiveFwModeStep_3_1.Steps ), unknownStepCallback );
            ArdPinValue                  = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 11, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<8,0>") ) );
            FelixUserControlPadValue     = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 9, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            HiFirmwareReady              = new ReadOnlyStepParameterAccessor<HiFirmwareReadyStep_3_1>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientOutputStatus ), HiFirmwareReadyStep_3_1.Steps ), unknownStepCallback );
            LevelMeterMicFVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 7, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            LevelMeterMicRVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 8, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            MiWlsFMinusFrequency         = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 3, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            MiWlsFPlusFrequency          = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            MiWlsFZeroFrequency          = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<9,0>") ) );
            MiWlsTransceiverTestResult   = new ReadOnlyStepParameterAccessor<MiWlsTransceiverTestResultStep_3_1>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 13, FapiParameterType.ClientOutputStatus ), MiWlsTransceiverTestResultStep_3_1.Steps ), unknownStepCallback );
            TestConfiguration            = new ReadOnlyStepParameterAccessor<TestConfigurationStep_3_1>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientInput ), TestConfigurationStep_3_1.Steps ), unknownStepCallback );
            UserControlValue             = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 10, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            WakeupCorrelationValue       = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 6, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<12,0>") ) );
            WirelessMiSyncState          = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_3_1>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 4, FapiParameterType.ClientOutputStatus ), WirelessMiSyncStateStep_3_1.Steps ), unknownStepCallback );
            WirelessMiTrimSuccess        = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_3_1>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 5, FapiParameterType.ClientOutputStatus ), WirelessMiTrimSuccessStep_3_1.Steps ), unknownStepCallback );
    
            GetActiveFirmwareMode = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.Command ) ) );
            // The SetLedState accessor wraps command number 3. The accessor receives no
            // description of the one-bit argument; that layout lives only in the Send and Commands
            // methods.
            SetLedState = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 3, FapiParameterType.Command ) ) );
            TriggerMiTransceiverTest = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.Command ) ) );
            TriggerMiWirelessTrimming = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.Command ) ) );
        }

        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ActiveFwModeStep_3_1> ActiveFwMode { get; }
        public virtual ReadOnlyNumberParameterAccessor ArdPinValue { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor FelixUserControlPadValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.HiFirmwareReadyStep_3_1> HiFirmwareReady { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVector { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVector { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFMinusFrequency { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFPlusFrequency { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFZeroFrequency { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.MiWlsTransceiverTestResultStep_3_1> MiWlsTransceiverTestResult { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_3_1> TestConfiguration { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor UserControlValue { get; }
        public virtual ReadOnlyNumberParameterAccessor WakeupCorrelationValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiSyncStateStep_3_1> WirelessMiSyncState { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiTrimSuccessStep_3_1> WirelessMiTrimSuccess { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor GetActiveFirmwareMode { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor SetLedState { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiTransceiverTest { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiWirelessTrimming { get; }
    }
#pragma warning restore 618
    #endregion

    #region Service version 4.0

#pragma warning disable 618

    /// <summary>
    /// The 4.0 parameter table matches 3.x exactly. The command list, however, has no firmware mode
    /// command, so the remaining commands take the numbers 0 and 1.
    /// </summary>
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public static class Parameters_4_0
    {
        public static readonly FapiParameter ActiveFwMode                    = new FapiParameter( new NumericFapiParameterID( 210, 12, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ActiveFwMode" ) );
        public static readonly FapiParameter ArdPinValue                     = new FapiParameter( new NumericFapiParameterID( 210, 11, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ArdPinValue" ) );
        public static readonly FapiParameter FelixUserControlPadValue        = new FapiParameter( new NumericFapiParameterID( 210,  9, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "FelixUserControlPadValue" ) );
        public static readonly FapiParameter HiFirmwareReady                 = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "HiFirmwareReady" ) );
        public static readonly FapiParameter LevelMeterMicFVector            = new FapiParameter( new NumericFapiParameterID( 210,  7, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicFVector" ) );
        public static readonly FapiParameter LevelMeterMicRVector            = new FapiParameter( new NumericFapiParameterID( 210,  8, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicRVector" ) );
        public static readonly FapiParameter MiWlsFMinusFrequency            = new FapiParameter( new NumericFapiParameterID( 210,  3, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFMinusFrequency" ) );
        public static readonly FapiParameter MiWlsFPlusFrequency             = new FapiParameter( new NumericFapiParameterID( 210,  2, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFPlusFrequency" ) );
        public static readonly FapiParameter MiWlsFZeroFrequency             = new FapiParameter( new NumericFapiParameterID( 210,  1, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsFZeroFrequency" ) );
        public static readonly FapiParameter MiWlsTransceiverTestResult      = new FapiParameter( new NumericFapiParameterID( 210, 13, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsTransceiverTestResult" ) );
        public static readonly FapiParameter TestConfiguration              = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "TestConfiguration" ) );
        public static readonly FapiParameter UserControlValue                = new FapiParameter( new NumericFapiParameterID( 210, 10, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControlValue" ) );
        public static readonly FapiParameter WakeupCorrelationValue          = new FapiParameter( new NumericFapiParameterID( 210,  6, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WakeupCorrelationValue" ) );
        public static readonly FapiParameter WirelessMiSyncState             = new FapiParameter( new NumericFapiParameterID( 210,  4, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WirelessMiSyncState" ) );
        public static readonly FapiParameter WirelessMiTrimSuccess           = new FapiParameter( new NumericFapiParameterID( 210,  5, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WirelessMiTrimSuccess" ) );
    }

    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public static class Commands_4_0
    {
        /// <summary>
        /// In 4.0 TriggerMiWirelessTrimmingCommand is command 0, while in 2.0 through 3.1 command 0
        /// is GetActiveFirmwareMode. A command tuple built from the wrong version's class therefore
        /// carries a number that the other version assigns to a different command.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiWirelessTrimmingCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 0 ), new FapiCommandParameters( new BinaryArgument[] {}) );

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiTransceiverTestCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 1 ), new FapiCommandParameters( new BinaryArgument[] {}) );
    }

    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "4.0", IsReleased = false )]
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public class Communication_4_0 : FapiRequestGenerator
    {
        public Communication_4_0( IFapiRequestBuilder fapiRequestBuilder ) : base( fapiRequestBuilder )
        {}

        /// <summary>
        /// The ActiveFwMode status read stays available at number 12 with size 3, even though this
        /// version has no command that reads the firmware mode.
        /// </summary>
        public virtual Communication_4_0 GetActiveFwMode()
        {
            RequestBuilder.ReadScalar( 210, 12, 3, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetArdPinValue()
        {
            RequestBuilder.ReadScalar( 210, 11, 8, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetFelixUserControlPadValue()
        {
            RequestBuilder.ReadVector( 210, 9, 6, 4, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_4_0 GetFelixUserControlPadValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 9, 6, vectorID, 4, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetHiFirmwareReady()
        {
            RequestBuilder.ReadScalar( 210, 0, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetLevelMeterMicFVector()
        {
            RequestBuilder.ReadVector( 210, 7, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_4_0 GetLevelMeterMicFVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 7, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetLevelMeterMicRVector()
        {
            RequestBuilder.ReadVector( 210, 8, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_4_0 GetLevelMeterMicRVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 8, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetMiWlsFMinusFrequency()
        {
            RequestBuilder.ReadScalar( 210, 3, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetMiWlsFPlusFrequency()
        {
            RequestBuilder.ReadScalar( 210, 2, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetMiWlsFZeroFrequency()
        {
            RequestBuilder.ReadScalar( 210, 1, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetMiWlsTransceiverTestResult()
        {
            RequestBuilder.ReadScalar( 210, 13, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetTestConfiguration()
        {
            RequestBuilder.ReadScalar( 210, 0, 4, FapiParameterType.ClientInput );

            return this;
        }

        public virtual Communication_4_0 SetTestConfiguration( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_4_0 testConfiguration )
        {
            RequestBuilder.WriteScalar( 210, 0, 4, FapiParameterType.ClientInput, testConfiguration );

            return this;
        }

        public virtual Communication_4_0 GetUserControlValue()
        {
            RequestBuilder.ReadVector( 210, 10, 6, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_4_0 GetUserControlValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 10, 6, vectorID, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetWakeupCorrelationValue()
        {
            RequestBuilder.ReadScalar( 210, 6, 12, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetWirelessMiSyncState()
        {
            RequestBuilder.ReadScalar( 210, 4, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_4_0 GetWirelessMiTrimSuccess()
        {
            RequestBuilder.ReadScalar( 210, 5, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

    
        /// <summary>
        /// Command 0 in this version; compare SendTriggerMiWirelessTrimmingCommand in
        /// Communication_3_0, which sends 1.
        /// </summary>
        public virtual Communication_4_0 SendTriggerMiWirelessTrimmingCommand()
        {
            RequestBuilder.SendCommand( 210, 0, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }

        /// <summary>
        /// Command 1 here, against 2 in the 3.x regions, with no arguments.
        /// </summary>
        public virtual Communication_4_0 SendTriggerMiTransceiverTestCommand()
        {
            RequestBuilder.SendCommand( 210, 1, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }
    }

    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "4.0", IsReleased = false )]
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public class SettingViewer_4_0 : FapiSettingViewer
    {
        /// <summary>
        /// The parameter accessors are the same as 3.1 apart from their step types. The command
        /// accessors are reduced to the two 4.0 commands.
        /// </summary>
        public SettingViewer_4_0( IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base( fapiRequest, unknownStepCallback )
        {
            ActiveFwMode                 = new ReadOnlyStepParameterAccessor<ActiveFwModeStep_4_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 12, FapiParameterType.ClientOutputStatus ), ActiveFwModeStep_4_0.Steps ), unknownStepCallback );
            ArdPinValue                  = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 11, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<8,0>") ) );
            FelixUserControlPadValue     = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 9, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            HiFirmwareReady              = new ReadOnlyStepParameterAccessor<HiFirmwareReadyStep_4_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientOutputStatus ), HiFirmwareReadyStep_4_0.Steps ), unknownStepCallback );
            LevelMeterMicFVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 7, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            LevelMeterMicRVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 8, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            MiWlsFMinusFrequency         = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 3, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            MiWlsFPlusFrequency          = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            MiWlsFZeroFrequency          = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<9,0>") ) );
            MiWlsTransceiverTestResult   = new ReadOnlyStepParameterAccessor<MiWlsTransceiverTestResultStep_4_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 13, FapiParameterType.ClientOutputStatus ), MiWlsTransceiverTestResultStep_4_0.Steps ), unknownStepCallback );
            TestConfiguration            = new ReadOnlyStepParameterAccessor<TestConfigurationStep_4_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientInput ), TestConfigurationStep_4_0.Steps ), unknownStepCallback );
            UserControlValue             = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 10, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            WakeupCorrelationValue       = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 6, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<12,0>") ) );
            WirelessMiSyncState          = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_4_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 4, FapiParameterType.ClientOutputStatus ), WirelessMiSyncStateStep_4_0.Steps ), unknownStepCallback );
            WirelessMiTrimSuccess        = new ReadOnlyStepParameterAccessor<WirelessMiTrimSuccessStep_4_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 5, FapiParameterType.ClientOutputStatus ), WirelessMiTrimSuccessStep_4_0.Steps ), unknownStepCallback );
    
            // TriggerMiTransceiverTest wraps command 1 and TriggerMiWirelessTrimming command 0,
            // matching Commands_4_0.
            TriggerMiTransceiverTest = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.Command ) ) );
            TriggerMiWirelessTrimming = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.Command ) ) );
        }

        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ActiveFwModeStep_4_0> ActiveFwMode { get; }
        public virtual ReadOnlyNumberParameterAccessor ArdPinValue { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor FelixUserControlPadValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.HiFirmwareReadyStep_4_0> HiFirmwareReady { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVector { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVector { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFMinusFrequency { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFPlusFrequency { get; }
        public virtual ReadOnlyNumberParameterAccessor MiWlsFZeroFrequency { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.MiWlsTransceiverTestResultStep_4_0> MiWlsTransceiverTestResult { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_4_0> TestConfiguration { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor UserControlValue { get; }
        public virtual ReadOnlyNumberParameterAccessor WakeupCorrelationValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiSyncStateStep_4_0> WirelessMiSyncState { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiTrimSuccessStep_4_0> WirelessMiTrimSuccess { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiTransceiverTest { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiWirelessTrimming { get; }
    }
#pragma warning restore 618
    #endregion

    #region Service version 5.0

#pragma warning disable 618

    /// <summary>
    /// The 5.0 parameter table is numbered compactly. Output status fields take numbers 0 to 9 with
    /// no gaps, and ClientInput TestConfiguration stays at 0. The MiWls frequency fields and
    /// WirelessMiTrimSuccess have no entry here, and most remaining fields carry numbers different
    /// from 4.0.
    /// </summary>
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public static class Parameters_5_0
    {
        /// <summary>
        /// ActiveFwMode is number 8 here but 12 in every other region. In 4.0, number 8 is
        /// LevelMeterMicRVector, so pairing a 5.0 table with a 4.0 device reads the wrong field.
        /// </summary>
        public static readonly FapiParameter ActiveFwMode                    = new FapiParameter( new NumericFapiParameterID( 210,  8, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ActiveFwMode" ) );
        public static readonly FapiParameter ArdPinValue                     = new FapiParameter( new NumericFapiParameterID( 210,  7, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ArdPinValue" ) );
        public static readonly FapiParameter FelixUserControlPadValue        = new FapiParameter( new NumericFapiParameterID( 210,  5, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "FelixUserControlPadValue" ) );
        public static readonly FapiParameter HiFirmwareReady                 = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "HiFirmwareReady" ) );
        public static readonly FapiParameter LevelMeterMicFVector            = new FapiParameter( new NumericFapiParameterID( 210,  3, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicFVector" ) );
        public static readonly FapiParameter LevelMeterMicRVector            = new FapiParameter( new NumericFapiParameterID( 210,  4, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicRVector" ) );
        public static readonly FapiParameter MiWlsTransceiverTestResult      = new FapiParameter( new NumericFapiParameterID( 210,  9, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "MiWlsTransceiverTestResult" ) );
        public static readonly FapiParameter TestConfiguration              = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "TestConfiguration" ) );
        public static readonly FapiParameter UserControlValue                = new FapiParameter( new NumericFapiParameterID( 210,  6, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControlValue" ) );
        public static readonly FapiParameter WakeupCorrelationValue          = new FapiParameter( new NumericFapiParameterID( 210,  2, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WakeupCorrelationValue" ) );
        public static readonly FapiParameter WirelessMiSyncState             = new FapiParameter( new NumericFapiParameterID( 210,  1, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WirelessMiSyncState" ) );
    }

    /// <summary>
    /// The 5.0 commands are trimming at 0, transceiver test at 1 and SetLedState at 2. SetLedState
    /// was 3 in 3.1, and its one-bit argument layout is the same here.
    /// </summary>
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public static class Commands_5_0
    {
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiWirelessTrimmingCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 0 ), new FapiCommandParameters( new BinaryArgument[] {}) );

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiTransceiverTestCommand() =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 1 ), new FapiCommandParameters( new BinaryArgument[] {}) );

        public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetLedStateCommand( OnOffStep setState ) =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 2 ), new FapiCommandParameters( new BinaryArgument[] { new BinaryArgument( ( uint )setState.ID, 1 ) }) );
    }

    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "5.0", IsReleased = false )]
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public class Communication_5_0 : FapiRequestGenerator
    {
        public Communication_5_0( IFapiRequestBuilder fapiRequestBuilder ) : base( fapiRequestBuilder )
        {}

        public virtual Communication_5_0 GetActiveFwMode()
        {
            // Number 8 with size 3; the size for ActiveFwMode is the same in every region, only
            // the number differs.
            RequestBuilder.ReadScalar( 210, 8, 3, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_5_0 GetArdPinValue()
        {
            RequestBuilder.ReadScalar( 210, 7, 8, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_5_0 GetFelixUserControlPadValue()
        {
            // The Felix pad vector at number 5 keeps element size 6 and trailing 4. Both the
            // whole-vector read and the element read below must use 5.
            RequestBuilder.ReadVector( 210, 5, 6, 4, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_5_0 GetFelixUserControlPadValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 5, 6, vectorID, 4, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_5_0 GetHiFirmwareReady()
        {
            RequestBuilder.ReadScalar( 210, 0, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_5_0 GetLevelMeterMicFVector()
        {
            // The microphone vectors sit at 3 and 4 in this version, with the same 24 and 48 as in
            // every other region that has them.
            RequestBuilder.ReadVector( 210, 3, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_5_0 GetLevelMeterMicFVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 3, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_5_0 GetLevelMeterMicRVector()
        {
            RequestBuilder.ReadVector( 210, 4, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_5_0 GetLevelMeterMicRVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 4, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// Number 9, size 1, in line with the step-decoded result of 3.0 and later.
        /// </summary>
        public virtual Communication_5_0 GetMiWlsTransceiverTestResult()
        {
            RequestBuilder.ReadScalar( 210, 9, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_5_0 GetTestConfiguration()
        {
            RequestBuilder.ReadScalar( 210, 0, 4, FapiParameterType.ClientInput );

            return this;
        }

        public virtual Communication_5_0 SetTestConfiguration( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_5_0 testConfiguration )
        {
            RequestBuilder.WriteScalar( 210, 0, 4, FapiParameterType.ClientInput, testConfiguration );

            return this;
        }

        public virtual Communication_5_0 GetUserControlValue()
        {
            // UserControlValue sits at number 6 here. That is the number WakeupCorrelationValue
            // uses in 2.0 through 4.0, another case where reading with the wrong version's class
            // hits a different field.
            RequestBuilder.ReadVector( 210, 6, 6, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_5_0 GetUserControlValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 6, 6, vectorID, 9, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// WakeupCorrelationValue moves to number 2 and keeps size 12 and the signed
        /// fix&lt;12,0&gt; decoding in the viewer.
        /// </summary>
        public virtual Communication_5_0 GetWakeupCorrelationValue()
        {
            RequestBuilder.ReadScalar( 210, 2, 12, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// WirelessMiSyncState is at number 1 here; it is 4 in the regions before 5.0.
        /// </summary>
        public virtual Communication_5_0 GetWirelessMiSyncState()
        {
            RequestBuilder.ReadScalar( 210, 1, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

    
        public virtual Communication_5_0 SendTriggerMiWirelessTrimmingCommand()
        {
            RequestBuilder.SendCommand( 210, 0, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }

        public virtual Communication_5_0 SendTriggerMiTransceiverTestCommand()
        {
            RequestBuilder.SendCommand( 210, 1, new FapiCommandParameters( new BinaryArgument[] {}) );

            return this;
        }

        /// <summary>
        /// Command 2, one-bit argument from (uint)setState.ID, built the same way as
        /// Commands_5_0.SetLedStateCommand.
        /// </summary>
        public virtual Communication_5_0 SendSetLedStateCommand( OnOffStep setState )
        {
            RequestBuilder.SendCommand( 210, 2, new FapiCommandParameters( new BinaryArgument[] { new BinaryArgument( ( uint )setState.ID, 1 ) }) );

            return this;
        }
    }

    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "5.0", IsReleased = false )]
    [Obsolete( "This is not the most recent FAPI service version, please update your feature implementation!" )]
    public class SettingViewer_5_0 : FapiSettingViewer
    {
        /// <summary>
        /// The 5.0 viewer has no accessors for the MiWls frequencies or WirelessMiTrimSuccess.
        /// Every remaining accessor uses the 5.0 numbers, which must match Parameters_5_0 and
        /// Communication_5_0 field by field.
        /// </summary>
        public SettingViewer_5_0( IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base( fapiRequest, unknownStepCallback )
        {
            ActiveFwMode                 = new ReadOnlyStepParameterAccessor<ActiveFwModeStep_5_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 8, FapiParameterType.ClientOutputStatus ), ActiveFwModeStep_5_0.Steps ), unknownStepCallback );
            ArdPinValue                  = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 7, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<8,0>") ) );
            FelixUserControlPadValue     = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 5, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            HiFirmwareReady              = new ReadOnlyStepParameterAccessor<HiFirmwareReadyStep_5_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientOutputStatus ), HiFirmwareReadyStep_5_0.Steps ), unknownStepCallback );
            // The formula and format are unchanged from earlier regions; only the numbers 3 and 4
            // for the F and R vectors differ.
            LevelMeterMicFVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 3, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            LevelMeterMicRVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 4, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            MiWlsTransceiverTestResult   = new ReadOnlyStepParameterAccessor<MiWlsTransceiverTestResultStep_5_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 9, FapiParameterType.ClientOutputStatus ), MiWlsTransceiverTestResultStep_5_0.Steps ), unknownStepCallback );
            TestConfiguration            = new ReadOnlyStepParameterAccessor<TestConfigurationStep_5_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientInput ), TestConfigurationStep_5_0.Steps ), unknownStepCallback );
            UserControlValue             = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 6, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            WakeupCorrelationValue       = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<12,0>") ) );
            WirelessMiSyncState          = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_5_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.ClientOutputStatus ), WirelessMiSyncStateStep_5_0.Steps ), unknownStepCallback );
    
            // Three command accessors for numbers 2, 1 and 0. They sit among no firmware mode
            // accessor because 5.0 has no such command.
            SetLedState = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.Command ) ) );
            TriggerMiTransceiverTest = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.Command ) ) );
            TriggerMiWirelessTrimming = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.Command ) ) );
        }

        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ActiveFwModeStep_5_0> ActiveFwMode { get; }
        public virtual ReadOnlyNumberParameterAccessor ArdPinValue { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor FelixUserControlPadValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.HiFirmwareReadyStep_5_0> HiFirmwareReady { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVector { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVector { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.MiWlsTransceiverTestResultStep_5_0> MiWlsTransceiverTestResult { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_5_0> TestConfiguration { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor UserControlValue { get; }
        public virtual ReadOnlyNumberParameterAccessor WakeupCorrelationValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiSyncStateStep_5_0> WirelessMiSyncState { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor SetLedState { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiTransceiverTest { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiWirelessTrimming { get; }
    }
#pragma warning restore 618
    #endregion

    #region Service version 6.0

    /// <summary>
    /// The 6.0 table uses output status numbers 0 to 18 with no gaps, and ClientInput numbers 0 to
    /// 6. It adds six AGpio configuration inputs, three ArdPinValue variants and three charging
    /// fields. UserControlValue becomes seven scalars, and the Felix pad vector is replaced by
    /// SparkUserControlPadValue. WakeupCorrelationValue and MiWlsTransceiverTestResult have no
    /// entry. ActiveFwMode is back at number 12.
    /// </summary>
    public static class Parameters_6_0
    {
        public static readonly FapiParameter ActiveFwMode                    = new FapiParameter( new NumericFapiParameterID( 210, 12, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ActiveFwMode" ) );
        /// <summary>
        /// AGpio1ConfigForTest is ClientInput number 1, and WirelessMiSyncState is
        /// ClientOutputStatus number 1. Numbers 1 to 6 are each used by both an input and an output
        /// in this version, so the FapiParameterType is what tells each pair apart.
        /// </summary>
        public static readonly FapiParameter AGpio1ConfigForTest             = new FapiParameter( new NumericFapiParameterID( 210,  1, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "AGpio1ConfigForTest" ) );
        public static readonly FapiParameter AGpio2ConfigForTest             = new FapiParameter( new NumericFapiParameterID( 210,  2, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "AGpio2ConfigForTest" ) );
        public static readonly FapiParameter AGpio3ConfigForTest             = new FapiParameter( new NumericFapiParameterID( 210,  3, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "AGpio3ConfigForTest" ) );
        public static readonly FapiParameter AGpio4ConfigForTest             = new FapiParameter( new NumericFapiParameterID( 210,  4, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "AGpio4ConfigForTest" ) );
        public static readonly FapiParameter AGpio5ConfigForTest             = new FapiParameter( new NumericFapiParameterID( 210,  5, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "AGpio5ConfigForTest" ) );
        public static readonly FapiParameter AGpio6ConfigForTest             = new FapiParameter( new NumericFapiParameterID( 210,  6, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "AGpio6ConfigForTest" ) );
        /// <summary>
        /// The three ArdPinValue variants are listed alphabetically as Cont 13, Raw 15, Single 14.
        /// Their numbers do not follow this order, so each must be taken from its own line.
        /// </summary>
        public static readonly FapiParameter ArdPinValueCont                 = new FapiParameter( new NumericFapiParameterID( 210, 13, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ArdPinValueCont" ) );
        public static readonly FapiParameter ArdPinValueRaw                  = new FapiParameter( new NumericFapiParameterID( 210, 15, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ArdPinValueRaw" ) );
        public static readonly FapiParameter ArdPinValueSingle               = new FapiParameter( new NumericFapiParameterID( 210, 14, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ArdPinValueSingle" ) );
        public static readonly FapiParameter ChargingAdc3                    = new FapiParameter( new NumericFapiParameterID( 210, 16, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ChargingAdc3" ) );
        public static readonly FapiParameter ChargingAdc4                    = new FapiParameter( new NumericFapiParameterID( 210, 17, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ChargingAdc4" ) );
        /// <summary>
        /// ChargingMode is number 18, the highest output status number in 6.0. It is decoded
        /// through ChargingModeStep_6_0.Steps rather than as a number.
        /// </summary>
        public static readonly FapiParameter ChargingMode                    = new FapiParameter( new NumericFapiParameterID( 210, 18, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "ChargingMode" ) );
        public static readonly FapiParameter HiFirmwareReady                 = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "HiFirmwareReady" ) );
        public static readonly FapiParameter LevelMeterMicFVector            = new FapiParameter( new NumericFapiParameterID( 210,  2, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicFVector" ) );
        public static readonly FapiParameter LevelMeterMicRVector            = new FapiParameter( new NumericFapiParameterID( 210,  3, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "LevelMeterMicRVector" ) );
        public static readonly FapiParameter SparkUserControlPadValue        = new FapiParameter( new NumericFapiParameterID( 210,  4, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "SparkUserControlPadValue" ) );
        public static readonly FapiParameter TestConfiguration              = new FapiParameter( new NumericFapiParameterID( 210,  0, FapiParameterType.ClientInput ),        new NamedFapiParameterID( "ElectricalTest", "TestConfiguration" ) );
        /// <summary>
        /// UserControl1Value to UserControl7Value take numbers 5 to 11, one scalar each. In earlier
        /// regions the same data is read as one UserControlValue vector.
        /// </summary>
        public static readonly FapiParameter UserControl1Value               = new FapiParameter( new NumericFapiParameterID( 210,  5, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControl1Value" ) );
        public static readonly FapiParameter UserControl2Value               = new FapiParameter( new NumericFapiParameterID( 210,  6, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControl2Value" ) );
        public static readonly FapiParameter UserControl3Value               = new FapiParameter( new NumericFapiParameterID( 210,  7, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControl3Value" ) );
        public static readonly FapiParameter UserControl4Value               = new FapiParameter( new NumericFapiParameterID( 210,  8, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControl4Value" ) );
        public static readonly FapiParameter UserControl5Value               = new FapiParameter( new NumericFapiParameterID( 210,  9, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControl5Value" ) );
        public static readonly FapiParameter UserControl6Value               = new FapiParameter( new NumericFapiParameterID( 210, 10, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControl6Value" ) );
        public static readonly FapiParameter UserControl7Value               = new FapiParameter( new NumericFapiParameterID( 210, 11, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "UserControl7Value" ) );
        public static readonly FapiParameter WirelessMiSyncState             = new FapiParameter( new NumericFapiParameterID( 210,  1, FapiParameterType.ClientOutputStatus ), new NamedFapiParameterID( "ElectricalTest", "WirelessMiSyncState" ) );
    }

    /// <summary>
    /// The 6.0 commands are SetLedState at 0, PrepareGpioPinTest at 1 and PerformGpioPinTest at 2.
    /// All three take one argument each, unlike the argument-free commands of earlier regions.
    /// </summary>
    public static class Commands_6_0
    {
        /// <summary>
        /// SetLedState is command 0 in this version, against 2 in 5.0 and 3 in 3.1. The argument is
        /// still the step's ID cast to uint with size 1.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetLedStateCommand( OnOffStep setState ) =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 0 ), new FapiCommandParameters( new BinaryArgument[] { new BinaryArgument( ( uint )setState.ID, 1 ) }) );

        /// <summary>
        /// The prepare argument is the step's ID as a uint with size 1, the same encoding
        /// SetLedState uses.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> PrepareGpioPinTestCommand( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.CommandInput_PrepareStep_6_0 prepare ) =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 1 ), new FapiCommandParameters( new BinaryArgument[] { new BinaryArgument( ( uint )prepare.ID, 1 ) }) );

        /// <summary>
        /// A new FormatParameter("ufix&lt;28,0&gt;") converts the double to a raw value on every
        /// call, and the result goes out as a 28-bit argument. Rounding and range handling of
        /// inputs such as 2.5 or negative numbers are whatever ConvertDoubleToRawValue applies;
        /// this method adds no check of its own.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> PerformGpioPinTestCommand( double setPinNumberToOutput ) =>
        Tuple.Create<NumericFapiCommandID, FapiCommandParameters>( new NumericFapiCommandID( 210, 2 ), new FapiCommandParameters( new BinaryArgument[] { new BinaryArgument( new FormatParameter( "ufix<28,0>" ).ConvertDoubleToRawValue( setPinNumberToOutput ), 28 ) }) );
    }

    /// <summary>
    /// Version "6.0", the same version as the Service field. IsReleased is false, and there is no
    /// Obsolete attribute.
    /// </summary>
    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "6.0", IsReleased = false )]
    public class Communication_6_0 : FapiRequestGenerator
    {
        public Communication_6_0( IFapiRequestBuilder fapiRequestBuilder ) : base( fapiRequestBuilder )
        {}

        public virtual Communication_6_0 GetActiveFwMode()
        {
            RequestBuilder.ReadScalar( 210, 12, 3, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// The AGpio configurations are ClientInput scalars of size 3 at numbers 1 to 6. Each one
        /// has its own Get and Set pair.
        /// </summary>
        public virtual Communication_6_0 GetAGpio1ConfigForTest()
        {
            RequestBuilder.ReadScalar( 210, 1, 3, FapiParameterType.ClientInput );

            return this;
        }

        /// <summary>
        /// Each pin's Set method takes that pin's own step type, here AGpio1ConfigForTestStep_6_0.
        /// A step value meant for pin 1 therefore cannot be written to pin 2 through these methods,
        /// although both use size 3.
        /// </summary>
        public virtual Communication_6_0 SetAGpio1ConfigForTest( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio1ConfigForTestStep_6_0 agpio1ConfigForTest )
        {
            RequestBuilder.WriteScalar( 210, 1, 3, FapiParameterType.ClientInput, agpio1ConfigForTest );

            return this;
        }

        public virtual Communication_6_0 GetAGpio2ConfigForTest()
        {
            RequestBuilder.ReadScalar( 210, 2, 3, FapiParameterType.ClientInput );

            return this;
        }

        /// <summary>
        /// Pin 2 writes number 2 with AGpio2ConfigForTestStep_6_0. The pin digit in the method name
        /// and the number argument must stay equal for all six pins.
        /// </summary>
        public virtual Communication_6_0 SetAGpio2ConfigForTest( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio2ConfigForTestStep_6_0 agpio2ConfigForTest )
        {
            RequestBuilder.WriteScalar( 210, 2, 3, FapiParameterType.ClientInput, agpio2ConfigForTest );

            return this;
        }

        public virtual Communication_6_0 GetAGpio3ConfigForTest()
        {
            RequestBuilder.ReadScalar( 210, 3, 3, FapiParameterType.ClientInput );

            return this;
        }

        public virtual Communication_6_0 SetAGpio3ConfigForTest( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio3ConfigForTestStep_6_0 agpio3ConfigForTest )
        {
            RequestBuilder.WriteScalar( 210, 3, 3, FapiParameterType.ClientInput, agpio3ConfigForTest );

            return this;
        }

        public virtual Communication_6_0 GetAGpio4ConfigForTest()
        {
            RequestBuilder.ReadScalar( 210, 4, 3, FapiParameterType.ClientInput );

            return this;
        }

        public virtual Communication_6_0 SetAGpio4ConfigForTest( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio4ConfigForTestStep_6_0 agpio4ConfigForTest )
        {
            RequestBuilder.WriteScalar( 210, 4, 3, FapiParameterType.ClientInput, agpio4ConfigForTest );

            return this;
        }

        public virtual Communication_6_0 GetAGpio5ConfigForTest()
        {
            RequestBuilder.ReadScalar( 210, 5, 3, FapiParameterType.ClientInput );

            return this;
        }

        public virtual Communication_6_0 SetAGpio5ConfigForTest( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio5ConfigForTestStep_6_0 agpio5ConfigForTest )
        {
            RequestBuilder.WriteScalar( 210, 5, 3, FapiParameterType.ClientInput, agpio5ConfigForTest );

            return this;
        }

        public virtual Communication_6_0 GetAGpio6ConfigForTest()
        {
            RequestBuilder.ReadScalar( 210, 6, 3, FapiParameterType.ClientInput );

            return this;
        }

        public virtual Communication_6_0 SetAGpio6ConfigForTest( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio6ConfigForTestStep_6_0 agpio6ConfigForTest )
        {
            RequestBuilder.WriteScalar( 210, 6, 3, FapiParameterType.ClientInput, agpio6ConfigForTest );

            return this;
        }

        /// <summary>
        /// ArdPinValueCont, Raw and Single are all size 8, matching ufix&lt;8,0&gt; in the viewer.
        /// They differ only in number: 13, 15 and 14.
        /// </summary>
        public virtual Communication_6_0 GetArdPinValueCont()
        {
            RequestBuilder.ReadScalar( 210, 13, 8, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetArdPinValueRaw()
        {
            RequestBuilder.ReadScalar( 210, 15, 8, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetArdPinValueSingle()
        {
            RequestBuilder.ReadScalar( 210, 14, 8, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// ChargingAdc3 has size 15, matching ufix&lt;15,0&gt;, which in the usual reading spans 0
        /// to 32767.
        /// </summary>
        public virtual Communication_6_0 GetChargingAdc3()
        {
            RequestBuilder.ReadScalar( 210, 16, 15, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// ChargingAdc4 has size 24, matching the signed fix&lt;24,0&gt;, which in the usual
        /// reading spans -8388608 to 8388607. It is the only signed scalar in 6.0.
        /// </summary>
        public virtual Communication_6_0 GetChargingAdc4()
        {
            RequestBuilder.ReadScalar( 210, 17, 24, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// ChargingMode has size 1 and is decoded through a step list, so it can carry at most two
        /// raw codes.
        /// </summary>
        public virtual Communication_6_0 GetChargingMode()
        {
            RequestBuilder.ReadScalar( 210, 18, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetHiFirmwareReady()
        {
            RequestBuilder.ReadScalar( 210, 0, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// The microphone vectors are at numbers 2 and 3 in 6.0, still with 24-bit elements and a
        /// trailing 48.
        /// </summary>
        public virtual Communication_6_0 GetLevelMeterMicFVector()
        {
            RequestBuilder.ReadVector( 210, 2, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_6_0 GetLevelMeterMicFVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 2, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetLevelMeterMicRVector()
        {
            RequestBuilder.ReadVector( 210, 3, 24, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_6_0 GetLevelMeterMicRVector( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 3, 24, vectorID, 48, FapiParameterType.ClientOutputStatus );

            return this;
        }

        /// <summary>
        /// The Spark pad vector at number 4 uses element size 6 and a trailing 6. The Felix pad
        /// vector of earlier regions used a trailing 4, so the two layouts are not interchangeable.
        /// </summary>
        public virtual Communication_6_0 GetSparkUserControlPadValue()
        {
            RequestBuilder.ReadVector( 210, 4, 6, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }
            
        public virtual Communication_6_0 GetSparkUserControlPadValue( uint vectorID )
        {
            RequestBuilder.ReadVectorElement( 210, 4, 6, vectorID, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetTestConfiguration()
        {
            RequestBuilder.ReadScalar( 210, 0, 4, FapiParameterType.ClientInput );

            return this;
        }

        public virtual Communication_6_0 SetTestConfiguration( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_6_0 testConfiguration )
        {
            RequestBuilder.WriteScalar( 210, 0, 4, FapiParameterType.ClientInput, testConfiguration );

            return this;
        }

        /// <summary>
        /// Each user control is read as its own 6-bit scalar, not as an element of a vector.
        /// Reading all seven means chaining seven calls, which reach the builder in chained order.
        /// </summary>
        public virtual Communication_6_0 GetUserControl1Value()
        {
            RequestBuilder.ReadScalar( 210, 5, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetUserControl2Value()
        {
            RequestBuilder.ReadScalar( 210, 6, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetUserControl3Value()
        {
            RequestBuilder.ReadScalar( 210, 7, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetUserControl4Value()
        {
            RequestBuilder.ReadScalar( 210, 8, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetUserControl5Value()
        {
            RequestBuilder.ReadScalar( 210, 9, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetUserControl6Value()
        {
            RequestBuilder.ReadScalar( 210, 10, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetUserControl7Value()
        {
            RequestBuilder.ReadScalar( 210, 11, 6, FapiParameterType.ClientOutputStatus );

            return this;
        }

        public virtual Communication_6_0 GetWirelessMiSyncState()
        {
            RequestBuilder.ReadScalar( 210, 1, 1, FapiParameterType.ClientOutputStatus );

            return this;
        }

    
        /// <summary>
        /// Command 0 with a one-bit argument taken from setState.ID. The tuple in
        /// Commands_6_0.SetLedStateCommand must keep the same number and layout.
        /// </summary>
        public virtual Communication_6_0 SendSetLedStateCommand( OnOffStep setState )
        {
            RequestBuilder.SendCommand( 210, 0, new FapiCommandParameters( new BinaryArgument[] { new BinaryArgument( ( uint )setState.ID, 1 ) }) );

            return this;
        }

        /// <summary>
        /// Command 1, with the CommandInput_PrepareStep_6_0 ID as a one-bit argument. The method
        /// does not enforce any order between this call and the perform command that follows.
        /// </summary>
        public virtual Communication_6_0 SendPrepareGpioPinTestCommand( FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.CommandInput_PrepareStep_6_0 prepare )
        {
            RequestBuilder.SendCommand( 210, 1, new FapiCommandParameters( new BinaryArgument[] { new BinaryArgument( ( uint )prepare.ID, 1 ) }) );

            return this;
        }

        /// <summary>
        /// Command 2. The pin number passes through a new ufix&lt;28,0&gt; FormatParameter and is
        /// sent as a 28-bit argument, built the same way as in
        /// Commands_6_0.PerformGpioPinTestCommand.
        /// </summary>
        public virtual Communication_6_0 SendPerformGpioPinTestCommand( double setPinNumberToOutput )
        {
            RequestBuilder.SendCommand( 210, 2, new FapiCommandParameters( new BinaryArgument[] { new BinaryArgument( new FormatParameter( "ufix<28,0>" ).ConvertDoubleToRawValue( setPinNumberToOutput ), 28 ) }) );

            return this;
        }
    }

    [ImplementsService( Name = "ElectricalTest", ID = 210, Version = "6.0", IsReleased = false )]
    public class SettingViewer_6_0 : FapiSettingViewer
    {
        /// <summary>
        /// The 6.0 viewer follows the same construction scheme as earlier regions. Step accessors
        /// cover the AGpio inputs, ChargingMode, HiFirmwareReady, TestConfiguration,
        /// WirelessMiSyncState and ActiveFwMode; every other field is a number or number-vector
        /// accessor.
        /// </summary>
        public SettingViewer_6_0( IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base( fapiRequest, unknownStepCallback )
        {
            ActiveFwMode                 = new ReadOnlyStepParameterAccessor<ActiveFwModeStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 12, FapiParameterType.ClientOutputStatus ), ActiveFwModeStep_6_0.Steps ), unknownStepCallback );
            // The six AGpio accessors are built from ClientInput IDs 1 to 6 and each pin's own
            // Steps list. Even so, the accessor type is read-only, so writing goes through
            // Communication_6_0.
            AGpio1ConfigForTest          = new ReadOnlyStepParameterAccessor<AGpio1ConfigForTestStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.ClientInput ), AGpio1ConfigForTestStep_6_0.Steps ), unknownStepCallback );
            AGpio2ConfigForTest          = new ReadOnlyStepParameterAccessor<AGpio2ConfigForTestStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.ClientInput ), AGpio2ConfigForTestStep_6_0.Steps ), unknownStepCallback );
            AGpio3ConfigForTest          = new ReadOnlyStepParameterAccessor<AGpio3ConfigForTestStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 3, FapiParameterType.ClientInput ), AGpio3ConfigForTestStep_6_0.Steps ), unknownStepCallback );
            AGpio4ConfigForTest          = new ReadOnlyStepParameterAccessor<AGpio4ConfigForTestStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 4, FapiParameterType.ClientInput ), AGpio4ConfigForTestStep_6_0.Steps ), unknownStepCallback );
            AGpio5ConfigForTest          = new ReadOnlyStepParameterAccessor<AGpio5ConfigForTestStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 5, FapiParameterType.ClientInput ), AGpio5ConfigForTestStep_6_0.Steps ), unknownStepCallback );
            AGpio6ConfigForTest          = new ReadOnlyStepParameterAccessor<AGpio6ConfigForTestStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 6, FapiParameterType.ClientInput ), AGpio6ConfigForTestStep_6_0.Steps ), unknownStepCallback );
            ArdPinValueCont              = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 13, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<8,0>") ) );
            ArdPinValueRaw               = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 15, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<8,0>") ) );
            ArdPinValueSingle            = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 14, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<8,0>") ) );
            // ChargingAdc3 is decoded with ufix<15,0> and ChargingAdc4 on the next line with
            // fix<24,0>. Both formats must match the sizes 15 and 24 used by the matching reads in
            // Communication_6_0.
            ChargingAdc3                 = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 16, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<15,0>") ) );
            ChargingAdc4                 = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 17, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,0>") ) );
            // ChargingMode is a step accessor at number 18. Like the other step accessors, it is
            // built with the unknownStepCallback.
            ChargingMode                 = new ReadOnlyStepParameterAccessor<ChargingModeStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 18, FapiParameterType.ClientOutputStatus ), ChargingModeStep_6_0.Steps ), unknownStepCallback );
            HiFirmwareReady              = new ReadOnlyStepParameterAccessor<HiFirmwareReadyStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientOutputStatus ), HiFirmwareReadyStep_6_0.Steps ), unknownStepCallback );
            LevelMeterMicFVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            LevelMeterMicRVector         = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 3, FapiParameterType.ClientOutputStatus ), new FormatParameter( "fix<24,23>"), new FormulaParameter( "20*log10( <value> ) + 108" ) ) );
            // The Spark pad vector uses ufix<6,0> for each element, consistent with element size 6
            // in the reads.
            SparkUserControlPadValue     = new ReadOnlyNumberVectorParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 4, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            TestConfiguration            = new ReadOnlyStepParameterAccessor<TestConfigurationStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.ClientInput ), TestConfigurationStep_6_0.Steps ), unknownStepCallback );
            // Each user control accessor is a plain number accessor with ufix<6,0> at numbers 5 to
            // 11. In the usual reading each one yields 0 to 63.
            UserControl1Value            = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 5, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            UserControl2Value            = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 6, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            UserControl3Value            = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 7, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            UserControl4Value            = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 8, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            UserControl5Value            = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 9, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            UserControl6Value            = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 10, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            UserControl7Value            = new ReadOnlyNumberParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 11, FapiParameterType.ClientOutputStatus ), new FormatParameter( "ufix<6,0>") ) );
            WirelessMiSyncState          = new ReadOnlyStepParameterAccessor<WirelessMiSyncStateStep_6_0>( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.ClientOutputStatus ), WirelessMiSyncStateStep_6_0.Steps ), unknownStepCallback );
    
            // Command accessors for PerformGpioPinTest (2), PrepareGpioPinTest (1) and SetLedState
            // (0). None of them describes its argument; the argument encodings live only in
            // Commands_6_0 and Communication_6_0.
            PerformGpioPinTest = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 2, FapiParameterType.Command ) ) );
            PrepareGpioPinTest = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 1, FapiParameterType.Command ) ) );
            SetLedState = new ReadOnlyNumberCommandParameterAccessor( new FapiRequestParameterAccessor( fapiRequest, new NumericFapiParameterID( 210, 0, FapiParameterType.Command ) ) );
        }

        /// <summary>
        /// In the 6.0 property list, step-decoded fields are typed ReadOnlyStepParameterAccessor of
        /// their 6.0 step type, scalar number fields ReadOnlyNumberParameterAccessor, vectors
        /// ReadOnlyNumberVectorParameterAccessor, and commands
        /// ReadOnlyNumberCommandParameterAccessor.
        /// </summary>
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ActiveFwModeStep_6_0> ActiveFwMode { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio1ConfigForTestStep_6_0> AGpio1ConfigForTest { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio2ConfigForTestStep_6_0> AGpio2ConfigForTest { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio3ConfigForTestStep_6_0> AGpio3ConfigForTest { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio4ConfigForTestStep_6_0> AGpio4ConfigForTest { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio5ConfigForTestStep_6_0> AGpio5ConfigForTest { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.AGpio6ConfigForTestStep_6_0> AGpio6ConfigForTest { get; }
        public virtual ReadOnlyNumberParameterAccessor ArdPinValueCont { get; }
        public virtual ReadOnlyNumberParameterAccessor ArdPinValueRaw { get; }
        public virtual ReadOnlyNumberParameterAccessor ArdPinValueSingle { get; }
        public virtual ReadOnlyNumberParameterAccessor ChargingAdc3 { get; }
        public virtual ReadOnlyNumberParameterAccessor ChargingAdc4 { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.ChargingModeStep_6_0> ChargingMode { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.HiFirmwareReadyStep_6_0> HiFirmwareReady { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicFVector { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor LevelMeterMicRVector { get; }
        public virtual ReadOnlyNumberVectorParameterAccessor SparkUserControlPadValue { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.TestConfigurationStep_6_0> TestConfiguration { get; }
        public virtual ReadOnlyNumberParameterAccessor UserControl1Value { get; }
        public virtual ReadOnlyNumberParameterAccessor UserControl2Value { get; }
        public virtual ReadOnlyNumberParameterAccessor UserControl3Value { get; }
        public virtual ReadOnlyNumberParameterAccessor UserControl4Value { get; }
        public virtual ReadOnlyNumberParameterAccessor UserControl5Value { get; }
        public virtual ReadOnlyNumberParameterAccessor UserControl6Value { get; }
        public virtual ReadOnlyNumberParameterAccessor UserControl7Value { get; }
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ElectricalTest.WirelessMiSyncStateStep_6_0> WirelessMiSyncState { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor PerformGpioPinTest { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor PrepareGpioPinTest { get; }
        public virtual ReadOnlyNumberCommandParameterAccessor SetLedState { get; }
    }
    #endregion
}
}
