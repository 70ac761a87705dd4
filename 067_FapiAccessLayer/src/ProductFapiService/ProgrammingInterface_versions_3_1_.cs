namespace FapiAccessLayer.ProductFapiService {

  /// <summary>
  /// Parameter description of FAPI service ProgrammingInterface version 3.1.
  /// Service Name: ProgrammingInterface
  /// Service FAPI Function ID: 25
  /// Service Version: 3.1
  /// Service released: True
  /// Service Documentation: "This service is used for programming and verifying products.
  ///
  /// </summary>
  public partial class ProgrammingInterface:
    FapiAccessLayer.ProductFapiConfiguration.ProgrammingInterface {

    /// <summary>
    ///  Provides parameters about the ProgrammingInterface service version 3.1.
    /// </summary>
    public static class Parameters_3_1 {
      /// <summary>
      /// Parameter for dongle serial number.
      /// </summary>
      public static readonly FapiParameter DongleSerialNumber = new FapiParameter(new NumericFapiParameterID(25, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "DongleSerialNumber"));
      /// <summary>
      /// Parameter for dongle timestamp value.
      /// </summary>
      public static readonly FapiParameter DongleTimestamp = new FapiParameter(new NumericFapiParameterID(25, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "DongleTimestamp"));
      /// <summary>
      /// Parameter for enum NamedFwProgrammingMode_1254.
      /// No documentation available.
      ///
      /// Output values:
      ///  - DISABLED(0):
      ///  - ENABLED(1):
      /// </summary>
      public static readonly FapiParameter FwProgrammingMode = new FapiParameter(new NumericFapiParameterID(25, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ProgrammingInterface", "FwProgrammingMode"));
      /// <summary>
      /// Parameter for product hash code.
      /// </summary>
      public static readonly FapiParameter ProductInputHashCode = new FapiParameter(new NumericFapiParameterID(25, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "ProductInputHashCode"));
      /// <summary>
      /// Parameter for programming timestamp value.
      /// </summary>
      public static readonly FapiParameter ProgrammingTimestamp = new FapiParameter(new NumericFapiParameterID(25, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "ProgrammingTimestamp"));
      /// <summary>
      /// Parameter for security pin.
      /// </summary>
      public static readonly FapiParameter SecurityPin = new FapiParameter(new NumericFapiParameterID(25, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "SecurityPin"));
    }

    /// <summary>
    /// Description of commands for FAPI service ProgrammingInterface version 3.1.
    /// Service Name: ProgrammingInterface
    /// Service FAPI Function ID: 25
    /// Service Version: 3.1
    /// Service released: True
    /// Service Documentation: "This service is used for programming and verifying products.
    ///
    ///
    /// </summary>
    public static class Commands_3_1 {
      /// <summary>
      /// Description of command "ConfigureFwProgrammingMode" for service version 3.1.
      ///
      /// Enables or disables the programming mode for customer software.
      ///  - Encryption: This command may require encryption
      ///  - Generated steps keys: Key 1 may be used for encryption
      /// </summary>
      /// <param name="fwProgrammingMode">choose of input type 'FwProgrammingModeStep_3_1'</param>
      /// <returns>created command instances</returns>
      public static System.Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureFwProgrammingModeCommand(FapiAccessLayer.ProductFapiConfiguration.ProgrammingInterface.CommandInput_FwProgrammingModeStep_3_1 fwProgrammingMode) {
        // Command 0 of function 25 carries the mode step ID in a 2-bit binary argument. The same
        // width of 2 is read back by GetFwProgrammingMode, and the IDs 0 (DISABLED) and 1
        // (ENABLED) both fit in 2 bits.
        return new ( new NumericFapiCommandID(25, 0), new FapiCommandParameters(new BinaryArgument((uint) fwProgrammingMode.ID, 2)));
      }
    }

    /// <summary>
    /// This class describes the communication request service accessor for service version 3.1.
    /// It contains methods to send the required data to FAPI to the FAPI framework to perform commands/requests toward the
    /// device.
    /// </summary>
    [ImplementsService(Name = "ProgrammingInterface", ID=25, Version = "3.1", IsReleased=true )]
    public class Communication_3_1: FapiRequestGenerator {

      /// <summary>
      /// Creates component request generator.
      /// </summary>
      public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder):
        base(fapiRequestBuilder) {
      }

      /// <summary>
      /// Requests the read access of parameter "dongle serial number" in service version 3.1.
      /// Parameter DongleSerialNumber
      /// This parameter contains the serial number of the SafeStick.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 GetDongleSerialNumber() {
        // Same id, type and width as in 2.1, so requests built for either version address the
        // dongle serial number in the same way.
        this.RequestBuilder.ReadScalar(25, 2, 32, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes numeric value to parameter "dongle serial number" in service version 3.1.
      /// Parameter DongleSerialNumber
      /// This parameter contains the serial number of the SafeStick.
      /// </summary>
      /// <param name="dongleSerialNumber">value used for encoding raw value of numeric parameter. Use calculator described in parameter documentation to compute value if needed.</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 SetDongleSerialNumber(double dongleSerialNumber) {
        // ufix<32,0> allows whole numbers from 0 to 4294967295. Keep the format and the width of
        // 32 together.
        this.RequestBuilder.WriteScalar(25, 2, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), dongleSerialNumber);
        return this;
      }

      /// <summary>
      /// Writes raw value to parameter "dongle serial number" in service version 3.1.
      /// Parameter DongleSerialNumber
      /// This parameter contains the serial number of the SafeStick.
      /// </summary>
      /// <param name="dongleSerialNumber">raw value</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 SetRawDongleSerialNumber(uint dongleSerialNumber) {
        // Raw write of the serial number; any uint fits the 32-bit field.
        this.RequestBuilder.WriteRawScalar(25, 2, 32, FapiParameterType.ClientInput, dongleSerialNumber);
        return this;
      }

      /// <summary>
      /// Requests the read access of parameter "dongle timestamp value" in service version 3.1.
      /// Parameter DongleTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 GetDongleTimestamp() {
        // Dongle timestamp at index 3. The device encrypts it only after all five inputs are set
        // and the next command or readback is sent.
        this.RequestBuilder.ReadScalar(25, 3, 32, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes numeric value to parameter "dongle timestamp value" in service version 3.1.
      /// Parameter DongleTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="dongleTimestamp">value used for encoding raw value of numeric parameter. Use calculator described in parameter documentation to compute value if needed.</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 SetDongleTimestamp(double dongleTimestamp) {
        // Unsigned 32-bit integer encoding, the same as in 2.1.
        this.RequestBuilder.WriteScalar(25, 3, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), dongleTimestamp);
        return this;
      }

      /// <summary>
      /// Writes raw value to parameter "dongle timestamp value" in service version 3.1.
      /// Parameter DongleTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="dongleTimestamp">raw value</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 SetRawDongleTimestamp(uint dongleTimestamp) {
        // Raw write of index 3 with width 32, matching the encoded setter.
        this.RequestBuilder.WriteRawScalar(25, 3, 32, FapiParameterType.ClientInput, dongleTimestamp);
        return this;
      }

      /// <summary>
      /// Requests the read access of parameter "ProgrammingInterface.FwProgrammingMode" in service version 3.1.
      /// Parameter FwProgrammingMode
      /// This parameter is the feedback for the command ConfigureFwProgrammingMode.
      /// Status messages "DISABLED (=0)" and "ENABLED (=1)" are possible.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 GetFwProgrammingMode() {
        // FwProgrammingMode is read from index 0 with the ClientOutputStatus type and a width of
        // 2. The type separates it from the programming timestamp at index 0, and the width
        // matches the 2-bit command argument.
        this.RequestBuilder.ReadScalar(25, 0, 2, FapiParameterType.ClientOutputStatus);
        // Returns the generator so the status read can follow the configure command in the same
        // chain.
        return this;
      }

      /// <summary>
      /// Requests the read access of parameter "product hash code" in service version 3.1.
      /// Parameter ProductInputHashCode
      /// This parameter is the hash code of the product input. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 GetProductInputHashCode() {
        // Product hash code at index 4, read as 32 bits.
        this.RequestBuilder.ReadScalar(25, 4, 32, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes numeric value to parameter "product hash code" in service version 3.1.
      /// Parameter ProductInputHashCode
      /// This parameter is the hash code of the product input. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="productInputHashCode">value used for encoding raw value of numeric parameter. Use calculator described in parameter documentation to compute value if needed.</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 SetProductInputHashCode(double productInputHashCode) {
        // The hash is passed as an unsigned 32-bit integer, from 0 to 4294967295.
        this.RequestBuilder.WriteScalar(25, 4, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), productInputHashCode);
        return this;
      }

      /// <summary>
      /// Writes raw value to parameter "product hash code" in service version 3.1.
      /// Parameter ProductInputHashCode
      /// This parameter is the hash code of the product input. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="productInputHashCode">raw value</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 SetRawProductInputHashCode(uint productInputHashCode) {
        // Raw write of the hash code to index 4 with width 32.
        this.RequestBuilder.WriteRawScalar(25, 4, 32, FapiParameterType.ClientInput, productInputHashCode);
        return this;
      }

      /// <summary>
      /// Requests the read access of parameter "programming timestamp value" in service version 3.1.
      /// Parameter ProgrammingTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 GetProgrammingTimestamp() {
        // Programming timestamp at index 0 as a client input; it differs from the status and the
        // command at index 0 only by type.
        this.RequestBuilder.ReadScalar(25, 0, 32, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes numeric value to parameter "programming timestamp value" in service version 3.1.
      /// Parameter ProgrammingTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="programmingTimestamp">value used for encoding raw value of numeric parameter. Use calculator described in parameter documentation to compute value if needed.</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 SetProgrammingTimestamp(double programmingTimestamp) {
        // ufix<32,0> encoding, the same as the dongle timestamp.
        this.RequestBuilder.WriteScalar(25, 0, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), programmingTimestamp);
        return this;
      }

      /// <summary>
      /// Writes raw value to parameter "programming timestamp value" in service version 3.1.
      /// Parameter ProgrammingTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="programmingTimestamp">raw value</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 SetRawProgrammingTimestamp(uint programmingTimestamp) {
        // Raw write to index 0 as a client input; the type must stay ClientInput so it does not
        // address the status parameter.
        this.RequestBuilder.WriteRawScalar(25, 0, 32, FapiParameterType.ClientInput, programmingTimestamp);
        return this;
      }

      /// <summary>
      /// Requests the read access of parameter "security pin" in service version 3.1.
      /// Parameter SecurityPin
      /// This parameter is the security pin. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 GetSecurityPin() {
        // The security pin stays 24 bits wide in 3.1.
        this.RequestBuilder.ReadScalar(25, 1, 24, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes numeric value to parameter "security pin" in service version 3.1.
      /// Parameter SecurityPin
      /// This parameter is the security pin. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="securityPin">value used for encoding raw value of numeric parameter. Use calculator described in parameter documentation to compute value if needed.</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 SetSecurityPin(double securityPin) {
        // ufix<24,0> allows whole numbers from 0 to 16777215.
        this.RequestBuilder.WriteScalar(25, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), securityPin);
        return this;
      }

      /// <summary>
      /// Writes raw value to parameter "security pin" in service version 3.1.
      /// Parameter SecurityPin
      /// This parameter is the security pin. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="securityPin">raw value</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_3_1 SetRawSecurityPin(uint securityPin) {
        // The raw uint must stay at or below 16777215 to fit the 24-bit field.
        this.RequestBuilder.WriteRawScalar(25, 1, 24, FapiParameterType.ClientInput, securityPin);
        return this;
      }

      /// <summary>
      /// Sends command ConfigureFwProgrammingMode for service version 3.1.
      /// Command instructions:
      /// This command may require encryption.
      /// The generated steps key 1 may be used.
      /// </summary>
      /// <param name="fwProgrammingMode">FapiAccessLayer.ProductFapiConfiguration.ProgrammingInterface.CommandInput_FwProgrammingModeStep_3_1 with input type 'FwProgrammingModeStep_3_1'</param>
      /// <returns>request generator</returns>
      public virtual ProgrammingInterface.Communication_3_1 SendConfigureFwProgrammingModeCommand(FapiAccessLayer.ProductFapiConfiguration.ProgrammingInterface.CommandInput_FwProgrammingModeStep_3_1 fwProgrammingMode) {
        // Builds the same argument as Commands_3_1.ConfigureFwProgrammingModeCommand: command 0
        // with the step ID in 2 bits. Keep the two in step. The step ID is cast to uint, so it
        // must be non-negative.
        this.RequestBuilder.SendCommand(25, 0, new FapiCommandParameters(new BinaryArgument((uint) fwProgrammingMode.ID, 2)));
        // Returns the generator so inputs, the command and readbacks chain in order. The device
        // encrypts only after the inputs are set and this command is sent.
        return this;
      }
    }

    /// <summary>
    /// This class describes the setting view accessor for service version 3.1.
    /// It contains methods to read back the settings that has been configured before or even setup by the CCP itself.
    /// </summary>
    [ImplementsService(Name = "ProgrammingInterface", ID=25, Version = "3.1", IsReleased=true )]
    public class SettingViewer_3_1: FapiSettingViewer {

      /// <summary>
      /// Creates setting viewer repository.
      /// </summary>
      /// <param name="unknownStepCallback">callback method for unknown step interpreted</param>
      /// <param name="fapiRequest">request that shall be interpreted</param>
      public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest):
        base(fapiRequest, unknownStepCallback) {
        // Readback uses the same ids and formats as the 3.1 writers so the stored values decode
        // correctly.
        this.DongleSerialNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
        // Dongle timestamp, index 3, with the 32-bit unsigned format.
        this.DongleTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
        // The mode is decoded as a step, not as a number, using the step table of
        // FwProgrammingModeStep_3_1. Values not in that table go to unknownStepCallback.
        this.FwProgrammingMode = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ProgrammingInterface.FwProgrammingModeStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 0, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.ProgrammingInterface.FwProgrammingModeStep_3_1.Steps), unknownStepCallback);
        // Product hash code, index 4, with the 32-bit unsigned format.
        this.ProductInputHashCode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
        // Programming timestamp at index 0 as a client input. It shares the index with the mode
        // status and the command and is told apart by type.
        this.ProgrammingTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
        // Security pin with the 24-bit format, matching its write width.
        this.SecurityPin = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
        // Reads the arguments of command 0 from the request. The Command type keeps it apart from
        // the two index-0 parameters, and no format is passed because the argument was written as
        // binary.
        this.ConfigureFwProgrammingMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 0, FapiParameterType.Command)));
      }

      /// <summary>
      /// numeric access handler for parameter "dongle serial number".
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor DongleSerialNumber { get; }

      /// <summary>
      /// numeric access handler for parameter "dongle timestamp value".
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor DongleTimestamp { get; }

      /// <summary>
      /// step access handler for parameter "FwProgrammingMode".
      /// </summary>
      public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.ProgrammingInterface.FwProgrammingModeStep_3_1> FwProgrammingMode { get; }

      /// <summary>
      /// numeric access handler for parameter "product hash code".
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor ProductInputHashCode { get; }

      /// <summary>
      /// numeric access handler for parameter "programming timestamp value".
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor ProgrammingTimestamp { get; }

      /// <summary>
      /// numeric access handler for parameter "security pin".
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor SecurityPin { get; }

      /// <summary>
      /// numeric access handler for the parameters required for sending 'ConfigureFwProgrammingMode' command
      /// </summary>
      public virtual ReadOnlyNumberCommandParameterAccessor ConfigureFwProgrammingMode{ get; }
    }
  }
}
