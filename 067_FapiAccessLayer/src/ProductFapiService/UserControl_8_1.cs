// Generated Code
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;



namespace FapiAccessLayer.ProductFapiService
{
  /// <summary>
  /// UserControl
  /// </summary>
  public partial class UserControl : FapiAccessLayer.ProductFapiConfiguration.UserControl
  {
    /// <summary>Parameter descriptors for UserControl</summary>
    public static class Parameters_8_1 
    {
      /// <summary>CallControlAccessMode</summary>
      public static readonly FapiParameter CallControlAccessMode = new FapiParameter(new NumericFapiParameterID(36, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("UserControl", "CallControlAccessMode"));
      /// <summary>CallControlAllowed</summary>
      public static readonly FapiParameter CallControlAllowed = new FapiParameter(new NumericFapiParameterID(36, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("UserControl", "CallControlAllowed"));
      /// <summary>CallControlAvailable</summary>
      public static readonly FapiParameter CallControlAvailable = new FapiParameter(new NumericFapiParameterID(36, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("UserControl", "CallControlAvailable"));
      /// <summary>CallControlAvailableForApp</summary>
      public static readonly FapiParameter CallControlAvailableForApp = new FapiParameter(new NumericFapiParameterID(36, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("UserControl", "CallControlAvailableForApp"));
      /// <summary>CallControlAvailableForUser</summary>
      public static readonly FapiParameter CallControlAvailableForUser = new FapiParameter(new NumericFapiParameterID(36, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("UserControl", "CallControlAvailableForUser"));
      /// <summary>CaretakerModeAvailable</summary>
      public static readonly FapiParameter CaretakerModeAvailable = new FapiParameter(new NumericFapiParameterID(36, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("UserControl", "CaretakerModeAvailable"));
      /// <summary>CaretakerModeEnable</summary>
      public static readonly FapiParameter CaretakerModeEnable = new FapiParameter(new NumericFapiParameterID(36, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "CaretakerModeEnable"));
      /// <summary>ConfigurableUserControlEnable</summary>
      public static readonly FapiParameter ConfigurableUserControlEnable = new FapiParameter(new NumericFapiParameterID(36, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "ConfigurableUserControlEnable"));
      /// <summary>ConfigurableUserControlSelection</summary>
      public static readonly FapiParameter ConfigurableUserControlSelection = new FapiParameter(new NumericFapiParameterID(36, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "ConfigurableUserControlSelection"));
      /// <summary>GpioPinConfiguration</summary>
      public static readonly FapiParameter GpioPinConfiguration = new FapiParameter(new NumericFapiParameterID(36, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("UserControl", "GpioPinConfiguration"));
      /// <summary>LEDAvailable</summary>
      public static readonly FapiParameter LEDAvailable = new FapiParameter(new NumericFapiParameterID(36, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("UserControl", "LEDAvailable"));
      /// <summary>PowerOnDelay</summary>
      public static readonly FapiParameter PowerOnDelay = new FapiParameter(new NumericFapiParameterID(36, 12, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "PowerOnDelay"));
      /// <summary>PowerOnDelayEnable</summary>
      public static readonly FapiParameter PowerOnDelayEnable = new FapiParameter(new NumericFapiParameterID(36, 13, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "PowerOnDelayEnable"));
      /// <summary>PushButtonLongPressConfiguration</summary>
      public static readonly FapiParameter PushButtonLongPressConfiguration = new FapiParameter(new NumericFapiParameterID(36, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "PushButtonLongPressConfiguration"));
      /// <summary>PushbuttonPcbConnectionStyle</summary>
      public static readonly FapiParameter PushbuttonPcbConnectionStyle = new FapiParameter(new NumericFapiParameterID(36, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("UserControl", "PushbuttonPcbConnectionStyle"));
      /// <summary>PushButtonShortPressConfiguration</summary>
      public static readonly FapiParameter PushButtonShortPressConfiguration = new FapiParameter(new NumericFapiParameterID(36, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "PushButtonShortPressConfiguration"));
      /// <summary>RockerSwitchEndlessTrimmerDirection</summary>
      public static readonly FapiParameter RockerSwitchEndlessTrimmerDirection = new FapiParameter(new NumericFapiParameterID(36, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("UserControl", "RockerSwitchEndlessTrimmerDirection"));
      /// <summary>RockerSwitchLongPressConfiguration</summary>
      public static readonly FapiParameter RockerSwitchLongPressConfiguration = new FapiParameter(new NumericFapiParameterID(36, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "RockerSwitchLongPressConfiguration"));
      /// <summary>RockerSwitchShortPressConfiguration</summary>
      public static readonly FapiParameter RockerSwitchShortPressConfiguration = new FapiParameter(new NumericFapiParameterID(36, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "RockerSwitchShortPressConfiguration"));
      /// <summary>TappingEnable</summary>
      public static readonly FapiParameter TappingEnable = new FapiParameter(new NumericFapiParameterID(36, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "TappingEnable"));
      /// <summary>UserConfigurationPin1</summary>
      public static readonly FapiParameter UserConfigurationPin1 = new FapiParameter(new NumericFapiParameterID(36, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("UserControl", "UserConfigurationPin1"));
      /// <summary>UserConfigurationPin2</summary>
      public static readonly FapiParameter UserConfigurationPin2 = new FapiParameter(new NumericFapiParameterID(36, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("UserControl", "UserConfigurationPin2"));
      /// <summary>UserConfigurationPin3</summary>
      public static readonly FapiParameter UserConfigurationPin3 = new FapiParameter(new NumericFapiParameterID(36, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("UserControl", "UserConfigurationPin3"));
      /// <summary>UserConfigurationPin4</summary>
      public static readonly FapiParameter UserConfigurationPin4 = new FapiParameter(new NumericFapiParameterID(36, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("UserControl", "UserConfigurationPin4"));
      /// <summary>UserControlVeryLongPressConfiguration</summary>
      public static readonly FapiParameter UserControlVeryLongPressConfiguration = new FapiParameter(new NumericFapiParameterID(36, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("UserControl", "UserControlVeryLongPressConfiguration"));
    }

    /// <summary>
    /// Communication Service for UserControl
    /// </summary>
    [ImplementsService(Name="UserControl", ID=36, Version="8.1", IsReleased=false)]
    public partial class Communication_8_1 : FapiRequestGenerator
    {/// <summary>Constructor.</summary>
      /// <param name="fapiRequestBuilder">The request builder to build request for device</param>
     public Communication_8_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
      {
      }
      /// <summary>
      /// Read  CallControlAccessMode (0x63370102)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetCallControlAccessMode() 
      {
        // CallControlAccessMode and ConfigurableUserControlSelection both show 0x63370102 in their
        // summaries. Only ClientOutput versus ClientInput tells them apart, so the type argument
        // must not be copied between them.
        RequestBuilder.ReadScalar(36, 1, 2, FapiParameterType.ClientOutput);
        // Returns the generator so requests can be chained on one RequestBuilder.
        return this;
      }
    
      /// <summary>
      /// Read  CallControlAllowed (0x63371001)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetCallControlAllowed() 
      {
        // Index 16 appears as 0x10 in the id 0x63371001; the parameter is a ProductInput with
        // third argument 1.
        RequestBuilder.ReadScalar(36, 16, 1, FapiParameterType.ProductInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  CallControlAllowed (0x63371001)
      /// </summary>
      /// <param name="callControlAllowed">IN Step : YesNoLowercase</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 SetCallControlAllowed(YesNoLowercaseStep callControlAllowed) 
      {
        // The write uses the same address as GetCallControlAllowed and takes the unversioned
        // YesNoLowercaseStep.
        RequestBuilder.WriteScalar(36, 16, 1, FapiParameterType.ProductInput, callControlAllowed);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  CallControlAvailable (0x63370001)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetCallControlAvailable() 
      {
        // The summary id 0x63370001 is identical to that of ConfigurableUserControlEnable; only
        // ClientOutput separates this read from that one.
        RequestBuilder.ReadScalar(36, 0, 1, FapiParameterType.ClientOutput);
        // Returns the generator for chaining.
        return this;
      }
    
      /// <summary>
      /// Read  CallControlAvailableForApp (0x63370301)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetCallControlAvailableForApp() 
      {
        // ForApp is at index 3 and ForUser below is at index 2, matching Parameters_8_1 and the
        // viewer.
        RequestBuilder.ReadScalar(36, 3, 1, FapiParameterType.ClientOutput);
        // Returns the generator for chaining.
        return this;
      }
    
      /// <summary>
      /// Read  CallControlAvailableForUser (0x63370201)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetCallControlAvailableForUser() 
      {
        // ForUser reads ClientOutput index 2; ClientInput index 2 is the push button short press.
        RequestBuilder.ReadScalar(36, 2, 1, FapiParameterType.ClientOutput);
        // Returns the generator for chaining.
        return this;
      }
    
      /// <summary>
      /// Read  CaretakerModeAvailable (0x63370401)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetCaretakerModeAvailable() 
      {
        // CaretakerModeAvailable is a ClientOutput at index 4. Parameters_8_1 also puts
        // RockerSwitchEndlessTrimmerDirection at index 4 as a ProductInput.
        RequestBuilder.ReadScalar(36, 4, 1, FapiParameterType.ClientOutput);
        // Returns the generator for chaining.
        return this;
      }
    
      /// <summary>
      /// Read  CaretakerModeEnable (0x63371201)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetCaretakerModeEnable() 
      {
        // Index 18 is shown as 0x12 in the id 0x63371201.
        RequestBuilder.ReadScalar(36, 18, 1, FapiParameterType.ClientInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  CaretakerModeEnable (0x63371201)
      /// </summary>
      /// <param name="caretakerModeEnable">IN Step : OnOffLowercase</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 SetCaretakerModeEnable(OnOffLowercaseStep caretakerModeEnable) 
      {
        // Takes OnOffLowercaseStep, the same type as TappingEnable, and writes to the address the
        // getter above reads.
        RequestBuilder.WriteScalar(36, 18, 1, FapiParameterType.ClientInput, caretakerModeEnable);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  ConfigurableUserControlEnable (0x63370001)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetConfigurableUserControlEnable() 
      {
        // This is the ClientInput side of index 0; see GetCallControlAvailable for the
        // ClientOutput side.
        RequestBuilder.ReadScalar(36, 0, 1, FapiParameterType.ClientInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  ConfigurableUserControlEnable (0x63370001)
      /// </summary>
      /// <param name="configurableUserControlEnable">IN Step : OnOff</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 SetConfigurableUserControlEnable(OnOffStep configurableUserControlEnable) 
      {
        // Takes OnOffStep, not OnOffLowercaseStep, so passing the lowercase on/off type here would
        // not compile.
        RequestBuilder.WriteScalar(36, 0, 1, FapiParameterType.ClientInput, configurableUserControlEnable);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  ConfigurableUserControlSelection (0x63370102)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetConfigurableUserControlSelection() 
      {
        // The selection uses third argument 2 at ClientInput index 1, the same pair as the
        // ClientOutput CallControlAccessMode.
        RequestBuilder.ReadScalar(36, 1, 2, FapiParameterType.ClientInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  ConfigurableUserControlSelection (0x63370102)
      /// </summary>
      /// <param name="configurableUserControlSelection">IN Step : ConfigurableUserControlSelection_8_1</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 SetConfigurableUserControlSelection(FapiAccessLayer.ProductFapiConfiguration.UserControl.ConfigurableUserControlSelectionStep_8_1 configurableUserControlSelection) 
      {
        // The value type is ConfigurableUserControlSelectionStep_8_1; the 8.0 viewer uses the _8_0
        // type, and C# typing keeps the two from being mixed.
        RequestBuilder.WriteScalar(36, 1, 2, FapiParameterType.ClientInput, configurableUserControlSelection);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  GpioPinConfiguration (0x63370E05)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetGpioPinConfiguration() 
      {
        // This overload without an argument reads the whole vector at index 14 (0x0E in
        // 0x63370E05). It passes an extra 64 after the third argument 5.
        RequestBuilder.ReadVector(36, 14, 5, 64, FapiParameterType.ProductInput);
        // Returns the generator for chaining.
        return this;
      }
    
      /// <summary>
      /// Read  GpioPinConfiguration (0x63370E05)
      /// </summary>
      /// <param name="vectorID">The ID of the vector element to read</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetGpioPinConfiguration(uint vectorID) 
      {
        // The overload with vectorID reads a single element. It passes the same 5 and 64 as the
        // whole-vector read, with vectorID placed before the 64.
        RequestBuilder.ReadVectorElement(36, 14, 5, vectorID, 64, FapiParameterType.ProductInput);
        // Returns the generator for chaining.
        return this;
      }
    
      /// <summary>
      /// Set  GpioPinConfiguration (0x63370E05)
      /// </summary>
      /// <param name="gpioPinConfiguration">IN Step list : GpioPinConfiguration_8_1</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 SetGpioPinConfiguration(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.UserControl.GpioPinConfigurationStep_8_1> gpioPinConfiguration) 
      {
        // The whole-vector write passes the caller's enumerable straight to WriteVector, without
        // the 64 that the element calls carry.
        RequestBuilder.WriteVector(36, 14, 5, FapiParameterType.ProductInput, gpioPinConfiguration);
        // Returns the generator for chaining.
        return this;
      }
    
      /// <summary>
      /// Set  GpioPinConfiguration (0x63370E05)
      /// </summary>
      /// <param name="vectorID">The ID of the vector element to write</param>
      /// <param name="gpioPinConfiguration">IN Step : GpioPinConfiguration_8_1</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 SetGpioPinConfiguration(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.UserControl.GpioPinConfigurationStep_8_1 gpioPinConfiguration) 
      {
        // The element write carries vectorID and the 64 in the same positions as
        // ReadVectorElement, so the two must be kept consistent.
        RequestBuilder.WriteVectorElement(36, 14, 5, vectorID, 64, FapiParameterType.ProductInput, gpioPinConfiguration);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  LEDAvailable (0x63371301)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetLEDAvailable() 
      {
        // LEDAvailable sits at ProductInput index 19, which is 0x13 in the id 0x63371301.
        RequestBuilder.ReadScalar(36, 19, 1, FapiParameterType.ProductInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  LEDAvailable (0x63371301)
      /// </summary>
      /// <param name="ledavailable">IN Step : YesNoLowercase</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 SetLEDAvailable(YesNoLowercaseStep ledavailable) 
      {
        // The parameter name ledavailable is the property name in lower case. The value type is
        // the shared YesNoLowercaseStep.
        RequestBuilder.WriteScalar(36, 19, 1, FapiParameterType.ProductInput, ledavailable);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  PowerOnDelay (0x63370C02)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetPowerOnDelay() 
      {
        // PowerOnDelay is index 12 (0x0C) with third argument 2 and ClientInput, the same index
        // and type as in the 8.0 viewer.
        RequestBuilder.ReadScalar(36, 12, 2, FapiParameterType.ClientInput);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Set  PowerOnDelay (0x63370C02)
      /// </summary>
      /// <param name="powerOnDelay">IN Step : PowerOnDelay_8_1</param>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 SetPowerOnDelay(FapiAccessLayer.ProductFapiConfiguration.UserControl.PowerOnDelayStep_8_1 powerOnDelay) 
      {
        // The write takes PowerOnDelayStep_8_1 and uses the same four arguments as the read above.
        RequestBuilder.WriteScalar(36, 12, 2, FapiParameterType.ClientInput, powerOnDelay);
        // Returns the generator for chaining.
        return this;
      }
      /// <summary>
      /// Read  PowerOnDelayEnable (0x63370D01)
      /// </summary>
      /// <returns>Generator client</returns>
      public virtual UserControl.Communication_8_1 GetPowerOnDelayEnable() 
      {
        // PowerOnDelayEnable is read at ClientInput index 13 (0x0D) with third argument 1,
        // matching the id 0x63370D01.
        RequestBuilder.ReadScalar(36, 13, 1, FapiParameterType.ClientInput);
        // Returns the generator, so this last read can also be chained.
        return this;
      }
    }
}
}
