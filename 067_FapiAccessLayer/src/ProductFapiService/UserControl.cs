// Generated Code
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;



namespace FapiAccessLayer.ProductFapiService
{
  /// <summary>
  /// UserControl
  /// </summary>
  public partial class UserControl : FapiAccessLayer.ProductFapiConfiguration.UserControl
  {
    /// <summary>
    /// Communication Service for UserControl
    /// </summary>
    [ImplementsService(Name="UserControl", ID=36, Version="8.0", IsReleased=false)]
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public partial class Communication_8_0 : FapiRequestGenerator
    {
      
      /// <summary>
      /// Set  RockerSwitchLongPressConfiguration (0x63370603)
      /// </summary>
      /// <param name="rockerSwitchLongPressConfiguration">IN Step : RockerSwitchLongPressConfiguration_8_0</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 SetRockerSwitchLongPressConfiguration(FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchLongPressConfigurationStep_8_0 rockerSwitchLongPressConfiguration) 
      {
        // Hands a write of parameter 6 of service 36 to RequestBuilder. The summary's id
        // 0x63370603 ends with the index 6 (0x06) and then the third argument 3. The viewer's
        // RockerSwitchLongPressConfiguration accessor reads the same (36, 6, ClientInput) address
        // back, so these values must change together.
        RequestBuilder.WriteScalar(36, 6, 3, FapiParameterType.ClientInput, rockerSwitchLongPressConfiguration);
        // Returning this instance lets callers chain several Get and Set calls on the same
        // RequestBuilder instead of collecting results from each call.
        return this;
      }
    
      /// <summary>
      /// Read  RockerSwitchShortPressConfiguration (0x63370303)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 GetRockerSwitchShortPressConfiguration() 
      {
        // A read passes only the address and no value. The four arguments (36, 3, 3, ClientInput)
        // must stay equal to those in SetRockerSwitchShortPressConfiguration below, or the read
        // and the write would address different entries.
        RequestBuilder.ReadScalar(36, 3, 3, FapiParameterType.ClientInput);
        // The call returns the generator, not the parameter value, so it can be chained with the
        // other Get and Set calls.
        return this;
      }
      /// <summary>
      /// Set  RockerSwitchShortPressConfiguration (0x63370303)
      /// </summary>
      /// <param name="rockerSwitchShortPressConfiguration">IN Step : RockerSwitchShortPressConfiguration_8_0</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 SetRockerSwitchShortPressConfiguration(FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchShortPressConfigurationStep_8_0 rockerSwitchShortPressConfiguration) 
      {
        // This is the write counterpart of the read above, using the same address, 0x63370303. The
        // step type is the versioned _8_0 one, so only values of that type's version compile here.
        RequestBuilder.WriteScalar(36, 3, 3, FapiParameterType.ClientInput, rockerSwitchShortPressConfiguration);
        // The call is chained like the others; the caller's step is passed to WriteScalar
        // unchanged.
        return this;
      }
      /// <summary>
      /// Read  TappingEnable (0x63371101)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 GetTappingEnable() 
      {
        // TappingEnable is index 17, which shows as 0x11 in the summary id, followed by the third
        // argument 1. Its parameter type is ClientInput, and SettingViewer_8_0 addresses the same
        // entry.
        RequestBuilder.ReadScalar(36, 17, 1, FapiParameterType.ClientInput);
        // Returns the generator so the next request can be chained on it.
        return this;
      }
      /// <summary>
      /// Set  TappingEnable (0x63371101)
      /// </summary>
      /// <param name="tappingEnable">IN Step : OnOffLowercase</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 SetTappingEnable(OnOffLowercaseStep tappingEnable) 
      {
        // The argument is the unversioned OnOffLowercaseStep, the same type that
        // SetCaretakerModeEnable in Communication_8_1 takes, instead of a nested _8_0 step.
        RequestBuilder.WriteScalar(36, 17, 1, FapiParameterType.ClientInput, tappingEnable);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  UserConfigurationPin1 (0x63370803)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 GetUserConfigurationPin1() 
      {
        // UserConfigurationPin1 uses ProductInput rather than ClientInput. The parameter type is
        // part of the address: Parameters_8_1 gives one index two different parameters that are
        // told apart only by type.
        RequestBuilder.ReadScalar(36, 8, 3, FapiParameterType.ProductInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  UserConfigurationPin1 (0x63370803)
      /// </summary>
      /// <param name="userConfigurationPin1">IN Step : UserConfigurationPin1_8_0</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 SetUserConfigurationPin1(FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin1Step_8_0 userConfigurationPin1) 
      {
        // This write uses the same (36, 8, 3, ProductInput) address as GetUserConfigurationPin1,
        // so the two must be changed together.
        RequestBuilder.WriteScalar(36, 8, 3, FapiParameterType.ProductInput, userConfigurationPin1);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  UserConfigurationPin2 (0x63370903)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 GetUserConfigurationPin2() 
      {
        // Pins 1 to 4 sit at consecutive indices 8, 9, 10 and 11, which appear as 08, 09, 0A and
        // 0B in the summary ids. All four use the third argument 3 and ProductInput.
        RequestBuilder.ReadScalar(36, 9, 3, FapiParameterType.ProductInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  UserConfigurationPin2 (0x63370903)
      /// </summary>
      /// <param name="userConfigurationPin2">IN Step : UserConfigurationPin2_8_0</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 SetUserConfigurationPin2(FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin2Step_8_0 userConfigurationPin2) 
      {
        // This is the Pin2 write at index 9. It matches the read above and the viewer's
        // UserConfigurationPin2 accessor.
        RequestBuilder.WriteScalar(36, 9, 3, FapiParameterType.ProductInput, userConfigurationPin2);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  UserConfigurationPin3 (0x63370A03)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 GetUserConfigurationPin3() 
      {
        // Index 10 is written as 0A in the summary id 0x63370A03, which shows that the id encodes
        // the index in hex.
        RequestBuilder.ReadScalar(36, 10, 3, FapiParameterType.ProductInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  UserConfigurationPin3 (0x63370A03)
      /// </summary>
      /// <param name="userConfigurationPin3">IN Step : UserConfigurationPin3_8_0</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 SetUserConfigurationPin3(FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin3Step_8_0 userConfigurationPin3) 
      {
        // This is the Pin3 write and uses the same address as the Pin3 read.
        RequestBuilder.WriteScalar(36, 10, 3, FapiParameterType.ProductInput, userConfigurationPin3);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  UserConfigurationPin4 (0x63370B03)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 GetUserConfigurationPin4() 
      {
        // Pin4 is index 11, shown as 0x0B in the id; it is the last of the four consecutive pin
        // indices.
        RequestBuilder.ReadScalar(36, 11, 3, FapiParameterType.ProductInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  UserConfigurationPin4 (0x63370B03)
      /// </summary>
      /// <param name="userConfigurationPin4">IN Step : UserConfigurationPin4_8_0</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 SetUserConfigurationPin4(FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin4Step_8_0 userConfigurationPin4) 
      {
        // This is the Pin4 write; its step type is UserConfigurationPin4Step_8_0, a different type
        // for each pin.
        RequestBuilder.WriteScalar(36, 11, 3, FapiParameterType.ProductInput, userConfigurationPin4);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  UserControlVeryLongPressConfiguration (0x63370702)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 GetUserControlVeryLongPressConfiguration() 
      {
        // The very-long-press entry takes the third argument 2 (id 0x63370702), unlike the 3 used
        // by the rocker switch entries. Copying arguments from a neighbouring method would
        // therefore change the address.
        RequestBuilder.ReadScalar(36, 7, 2, FapiParameterType.ClientInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  UserControlVeryLongPressConfiguration (0x63370702)
      /// </summary>
      /// <param name="userControlVeryLongPressConfiguration">IN Step : UserControlVeryLongPressConfiguration_8_0</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_0 SetUserControlVeryLongPressConfiguration(FapiAccessLayer.ProductFapiConfiguration.UserControl.UserControlVeryLongPressConfigurationStep_8_0 userControlVeryLongPressConfiguration) 
      {
        // This write uses the same (36, 7, 2, ClientInput) address as the read above.
        RequestBuilder.WriteScalar(36, 7, 2, FapiParameterType.ClientInput, userControlVeryLongPressConfiguration);
        // Returns the generator; it is the last chainable call of Communication_8_0.
        return this;
      }
    }
    
    /// <summary>
    /// Setting viewer for UserControl.
    /// For simple configuration access only
    /// </summary>
    [ImplementsService(Name="UserControl", ID=36, Version="8.0", IsReleased=false)]
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public class SettingViewer_8_0 : FapiSettingViewer
    {
      /// <summary>Constructor.</summary>
      /// <param name="unknownStepCallback">The callback to get unknown step received from device</param>
      /// <param name="fapiRequest">Fapi request</param>
      public SettingViewer_8_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
      {
        // The constructor takes (unknownStepCallback, fapiRequest) but passes them to the base in
        // the reverse order. Each accessor here pairs the one fapiRequest with a numeric id
        // (service, index, type) and the step type's Steps table, and every accessor gets the same
        // unknownStepCallback. This first entry, CallControlAccessMode, sits at index 1 as a
        // ClientOutput.
        CallControlAccessMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.CallControlAccessModeStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.UserControl.CallControlAccessModeStep_8_0.Steps), unknownStepCallback);
        // CallControlAllowed sits at index 16 with ProductInput and uses the shared
        // YesNoLowercaseStep table. Parameters_8_1 gives the same address for it.
        CallControlAllowed = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 16, FapiParameterType.ProductInput), YesNoLowercaseStep.Steps), unknownStepCallback);
        // Index 0 is used twice: here as a ClientOutput, and for ConfigurableUserControlEnable as
        // a ClientInput. Only the parameter type keeps the two accessors apart.
        CallControlAvailable = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 0, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
        // The accessors are not ordered by index: ForApp reads index 3 and ForUser, on the next
        // line, reads index 2.
        CallControlAvailableForApp = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 3, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
        // ForUser reads ClientOutput index 2, and Parameters_8_1 gives it the same address.
        CallControlAvailableForUser = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 2, FapiParameterType.ClientOutput), YesNoLowercaseStep.Steps), unknownStepCallback);
        // This is the ClientInput twin of index 0 (see CallControlAvailable). It uses OnOffStep,
        // not OnOffLowercaseStep, so the Steps table differs from the one TappingEnable uses.
        ConfigurableUserControlEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 0, FapiParameterType.ClientInput), OnOffStep.Steps), unknownStepCallback);
        // Index 1 with ClientInput is this selection; the same index with ClientOutput is
        // CallControlAccessMode.
        ConfigurableUserControlSelection = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.ConfigurableUserControlSelectionStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.ConfigurableUserControlSelectionStep_8_0.Steps), unknownStepCallback);
        // This is the only vector accessor. Communication_8_1 reads and writes
        // GpioPinConfiguration with vector and vector-element calls, so it needs
        // ReadOnlyStepVectorParameterAccessor rather than the scalar type.
        GpioPinConfiguration = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.GpioPinConfigurationStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 14, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.GpioPinConfigurationStep_8_0.Steps), unknownStepCallback);
        // PowerOnDelay sits at ClientInput index 12. Communication_8_1 addresses it there with
        // third argument 2.
        PowerOnDelay = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.PowerOnDelayStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 12, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.PowerOnDelayStep_8_0.Steps), unknownStepCallback);
        // PowerOnDelayEnable sits at index 13, next to PowerOnDelay at 12. Each has its own step
        // table.
        PowerOnDelayEnable = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.PowerOnDelayEnableStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 13, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.PowerOnDelayEnableStep_8_0.Steps), unknownStepCallback);
        // The push button long press is at ClientInput index 5; the short press is at index 2, a
        // few lines below.
        PushButtonLongPressConfiguration = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.PushButtonLongPressConfigurationStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 5, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.PushButtonLongPressConfigurationStep_8_0.Steps), unknownStepCallback);
        // The connection style is a ProductInput at index 15.
        PushbuttonPcbConnectionStyle = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.PushbuttonPcbConnectionStyleStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 15, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.PushbuttonPcbConnectionStyleStep_8_0.Steps), unknownStepCallback);
        // The push button short press sits at ClientInput index 2. ClientOutput index 2 is
        // CallControlAvailableForUser.
        PushButtonShortPressConfiguration = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.PushButtonShortPressConfigurationStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 2, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.PushButtonShortPressConfigurationStep_8_0.Steps), unknownStepCallback);
        // This ProductInput at index 4 shares its index with CaretakerModeAvailable, which
        // Parameters_8_1 places at ClientOutput index 4.
        RockerSwitchEndlessTrimmerDirection = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchEndlessTrimmerDirectionStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 4, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchEndlessTrimmerDirectionStep_8_0.Steps), unknownStepCallback);
        // Reads the (36, 6, ClientInput) entry that SetRockerSwitchLongPressConfiguration writes.
        // The viewer id carries no third argument.
        RockerSwitchLongPressConfiguration = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchLongPressConfigurationStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 6, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchLongPressConfigurationStep_8_0.Steps), unknownStepCallback);
        // Matches the address of GetRockerSwitchShortPressConfiguration and
        // SetRockerSwitchShortPressConfiguration: index 3, ClientInput.
        RockerSwitchShortPressConfiguration = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchShortPressConfigurationStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 3, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchShortPressConfigurationStep_8_0.Steps), unknownStepCallback);
        // Matches TappingEnable in Communication_8_0, index 17, using the same OnOffLowercaseStep
        // table that its setter takes.
        TappingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 17, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
        UserConfigurationPin1 = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin1Step_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 8, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin1Step_8_0.Steps), unknownStepCallback);
        // Pin2 is at index 9.
        UserConfigurationPin2 = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin2Step_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 9, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin2Step_8_0.Steps), unknownStepCallback);
        // Pin3 is at index 10.
        UserConfigurationPin3 = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin3Step_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 10, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin3Step_8_0.Steps), unknownStepCallback);
        // Pin4 is at index 11, the last of the pin accessors.
        UserConfigurationPin4 = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin4Step_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 11, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin4Step_8_0.Steps), unknownStepCallback);
        // The very-long-press accessor reads ClientInput index 7 and completes the set of get-only
        // properties, each assigned once here.
        UserControlVeryLongPressConfiguration = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.UserControlVeryLongPressConfigurationStep_8_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(36, 7, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.UserControl.UserControlVeryLongPressConfigurationStep_8_0.Steps), unknownStepCallback);
      }

      /// <summary>CallControlAccessMode</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.CallControlAccessModeStep_8_0> CallControlAccessMode { get; }
      /// <summary>CallControlAllowed</summary>
      public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> CallControlAllowed { get; }
      /// <summary>CallControlAvailable</summary>
      public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> CallControlAvailable { get; }
      /// <summary>CallControlAvailableForApp</summary>
      public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> CallControlAvailableForApp { get; }
      /// <summary>CallControlAvailableForUser</summary>
      public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> CallControlAvailableForUser { get; }
      /// <summary>ConfigurableUserControlEnable</summary>
      public virtual ReadOnlyStepParameterAccessor<OnOffStep> ConfigurableUserControlEnable { get; }
      /// <summary>ConfigurableUserControlSelection</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.ConfigurableUserControlSelectionStep_8_0> ConfigurableUserControlSelection { get; }
      /// <summary>GpioPinConfiguration</summary>
      public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.GpioPinConfigurationStep_8_0> GpioPinConfiguration { get; }
      /// <summary>PowerOnDelay</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.PowerOnDelayStep_8_0> PowerOnDelay { get; }
      /// <summary>PowerOnDelayEnable</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.PowerOnDelayEnableStep_8_0> PowerOnDelayEnable { get; }
      /// <summary>PushButtonLongPressConfiguration</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.PushButtonLongPressConfigurationStep_8_0> PushButtonLongPressConfiguration { get; }
      /// <summary>PushbuttonPcbConnectionStyle</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.PushbuttonPcbConnectionStyleStep_8_0> PushbuttonPcbConnectionStyle { get; }
      /// <summary>PushButtonShortPressConfiguration</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.PushButtonShortPressConfigurationStep_8_0> PushButtonShortPressConfiguration { get; }
      /// <summary>RockerSwitchEndlessTrimmerDirection</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchEndlessTrimmerDirectionStep_8_0> RockerSwitchEndlessTrimmerDirection { get; }
      /// <summary>RockerSwitchLongPressConfiguration</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchLongPressConfigurationStep_8_0> RockerSwitchLongPressConfiguration { get; }
      /// <summary>RockerSwitchShortPressConfiguration</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.RockerSwitchShortPressConfigurationStep_8_0> RockerSwitchShortPressConfiguration { get; }
      /// <summary>TappingEnable</summary>
      public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> TappingEnable { get; }
      /// <summary>UserConfigurationPin1</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin1Step_8_0> UserConfigurationPin1 { get; }
      /// <summary>UserConfigurationPin2</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin2Step_8_0> UserConfigurationPin2 { get; }
      /// <summary>UserConfigurationPin3</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin3Step_8_0> UserConfigurationPin3 { get; }
      /// <summary>UserConfigurationPin4</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.UserConfigurationPin4Step_8_0> UserConfigurationPin4 { get; }
      /// <summary>UserControlVeryLongPressConfiguration</summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.UserControl.UserControlVeryLongPressConfigurationStep_8_0> UserControlVeryLongPressConfiguration { get; }
    }
}
}
