namespace FapiAccessLayer.ProductFapiService {
  using FapiAccessLayer.ProductFapiConfiguration;

  public partial class ProgrammingInterface:
    FapiAccessLayer.ProductFapiConfiguration.ProgrammingInterface {

    /// <summary>
    /// Parameterless constructor so the type can be created without arguments. Instances carry no
    /// state; the service data sits in static members and nested classes.
    /// </summary>
    public ProgrammingInterface() {
    }

    /// <summary>
    ///  Provides information about the ProgrammingInterface service.
    /// </summary>
    public static readonly FapiServiceVersion Service = new FapiServiceVersion("ProgrammingInterface", 25, new System.Version(3, 1));

    /// <summary>
    ///  Provides parameters about the ProgrammingInterface service version 2.1.
    /// </summary>
    public static class Parameters_2_1 {
      /// <summary>
      /// Parameter for dongle serial number.
      /// </summary>
      public static readonly FapiParameter DongleSerialNumber = new FapiParameter(new NumericFapiParameterID(25, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "DongleSerialNumber"));
      /// <summary>
      /// Parameter for dongle timestamp value.
      /// </summary>
      public static readonly FapiParameter DongleTimestamp = new FapiParameter(new NumericFapiParameterID(25, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("ProgrammingInterface", "DongleTimestamp"));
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
    /// This class describes the communication request service accessor for service version 2.1.
    /// It contains methods to send the required data to FAPI to the FAPI framework to perform commands/requests toward the
    /// device.
    /// </summary>
    [ImplementsService(Name = "ProgrammingInterface", ID=25, Version = "2.1", IsReleased=true )]
    public class Communication_2_1: FapiRequestGenerator {

      /// <summary>
      /// Creates component request generator.
      /// </summary>
      public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder):
        base(fapiRequestBuilder) {
      }

      /// <summary>
      /// Requests the read access of parameter "dongle serial number" in service version 2.1.
      /// Parameter DongleSerialNumber
      /// This parameter contains the serial number of the SafeStick.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 GetDongleSerialNumber() {
        // Reads parameter 2 of function 25 as a 32-bit client input. The width must match the
        // write methods and the ufix<32,0> format used by the viewer, or the read covers a
        // different bit span.
        this.RequestBuilder.ReadScalar(25, 2, 32, FapiParameterType.ClientInput);
        // Returns the same generator so several reads and writes chain into one request.
        return this;
      }

      /// <summary>
      /// Writes numeric value to parameter "dongle serial number" in service version 2.1.
      /// Parameter DongleSerialNumber
      /// This parameter contains the serial number of the SafeStick.
      /// </summary>
      /// <param name="dongleSerialNumber">value used for encoding raw value of numeric parameter. Use calculator described in parameter documentation to compute value if needed.</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 SetDongleSerialNumber(double dongleSerialNumber) {
        // ufix<32,0> is an unsigned field of 32 integer bits with no fraction bits. Whole numbers
        // from 0 to 4294967295 fit; for example 305419896 encodes unchanged. Keep the format and
        // the width of 32 in step.
        this.RequestBuilder.WriteScalar(25, 2, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), dongleSerialNumber);
        return this;
      }

      /// <summary>
      /// Writes raw value to parameter "dongle serial number" in service version 2.1.
      /// Parameter DongleSerialNumber
      /// This parameter contains the serial number of the SafeStick.
      /// </summary>
      /// <param name="dongleSerialNumber">raw value</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 SetRawDongleSerialNumber(uint dongleSerialNumber) {
        // The raw path skips format encoding and writes the uint as is. A uint always fits the
        // 32-bit field, so any value is accepted.
        this.RequestBuilder.WriteRawScalar(25, 2, 32, FapiParameterType.ClientInput, dongleSerialNumber);
        return this;
      }

      /// <summary>
      /// Requests the read access of parameter "dongle timestamp value" in service version 2.1.
      /// Parameter DongleTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 GetDongleTimestamp() {
        // Parameter 3 holds the dongle timestamp. The device encrypts it once all five inputs are
        // present and the next command or readback is sent, so the value read here depends on that
        // order.
        this.RequestBuilder.ReadScalar(25, 3, 32, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes numeric value to parameter "dongle timestamp value" in service version 2.1.
      /// Parameter DongleTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="dongleTimestamp">value used for encoding raw value of numeric parameter. Use calculator described in parameter documentation to compute value if needed.</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 SetDongleTimestamp(double dongleTimestamp) {
        // Same unsigned 32-bit integer format as the other timestamp and the serial number; a
        // value such as 1700000000 fits below the 4294967295 ceiling.
        this.RequestBuilder.WriteScalar(25, 3, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), dongleTimestamp);
        return this;
      }

      /// <summary>
      /// Writes raw value to parameter "dongle timestamp value" in service version 2.1.
      /// Parameter DongleTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="dongleTimestamp">raw value</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 SetRawDongleTimestamp(uint dongleTimestamp) {
        // Raw write of the dongle timestamp with the same index 3 and width 32 as the encoded
        // setter, so both paths address one field.
        this.RequestBuilder.WriteRawScalar(25, 3, 32, FapiParameterType.ClientInput, dongleTimestamp);
        return this;
      }

      /// <summary>
      /// Requests the read access of parameter "product hash code" in service version 2.1.
      /// Parameter ProductInputHashCode
      /// This parameter is the hash code of the product input. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 GetProductInputHashCode() {
        // Parameter 4 is the product hash code, read as 32 bits in the same way as the other
        // 32-bit inputs.
        this.RequestBuilder.ReadScalar(25, 4, 32, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes numeric value to parameter "product hash code" in service version 2.1.
      /// Parameter ProductInputHashCode
      /// This parameter is the hash code of the product input. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="productInputHashCode">value used for encoding raw value of numeric parameter. Use calculator described in parameter documentation to compute value if needed.</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 SetProductInputHashCode(double productInputHashCode) {
        // The hash code is treated as an unsigned 32-bit integer, so it is passed as a double with
        // no fraction, from 0 to 4294967295.
        this.RequestBuilder.WriteScalar(25, 4, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), productInputHashCode);
        return this;
      }

      /// <summary>
      /// Writes raw value to parameter "product hash code" in service version 2.1.
      /// Parameter ProductInputHashCode
      /// This parameter is the hash code of the product input. For encryption purpose the generated steps key 2 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="productInputHashCode">raw value</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 SetRawProductInputHashCode(uint productInputHashCode) {
        // Raw write of the hash code; it must target index 4 with width 32, matching the read
        // method.
        this.RequestBuilder.WriteRawScalar(25, 4, 32, FapiParameterType.ClientInput, productInputHashCode);
        return this;
      }

      /// <summary>
      /// Requests the read access of parameter "programming timestamp value" in service version 2.1.
      /// Parameter ProgrammingTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 GetProgrammingTimestamp() {
        // Index 0 as a client input is the programming timestamp. In 3.1 index 0 is also used for
        // the FwProgrammingMode status and for command 0, so only the parameter type tells these
        // apart.
        this.RequestBuilder.ReadScalar(25, 0, 32, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes numeric value to parameter "programming timestamp value" in service version 2.1.
      /// Parameter ProgrammingTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="programmingTimestamp">value used for encoding raw value of numeric parameter. Use calculator described in parameter documentation to compute value if needed.</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 SetProgrammingTimestamp(double programmingTimestamp) {
        // Same ufix<32,0> encoding as the dongle timestamp; the two differ only by index (0 and 3)
        // and by the steps key that the summary names.
        this.RequestBuilder.WriteScalar(25, 0, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), programmingTimestamp);
        return this;
      }

      /// <summary>
      /// Writes raw value to parameter "programming timestamp value" in service version 2.1.
      /// Parameter ProgrammingTimestamp
      /// This parameter contains the timestamp to be encrypted. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="programmingTimestamp">raw value</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 SetRawProgrammingTimestamp(uint programmingTimestamp) {
        // Raw write of index 0 as a client input. Changing the type here would address a different
        // parameter that shares index 0.
        this.RequestBuilder.WriteRawScalar(25, 0, 32, FapiParameterType.ClientInput, programmingTimestamp);
        return this;
      }

      /// <summary>
      /// Requests the read access of parameter "security pin" in service version 2.1.
      /// Parameter SecurityPin
      /// This parameter is the security pin. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 GetSecurityPin() {
        // The security pin is the only input 24 bits wide. Reads, writes and the viewer format all
        // use 24 for index 1.
        this.RequestBuilder.ReadScalar(25, 1, 24, FapiParameterType.ClientInput);
        return this;
      }

      /// <summary>
      /// Writes numeric value to parameter "security pin" in service version 2.1.
      /// Parameter SecurityPin
      /// This parameter is the security pin. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="securityPin">value used for encoding raw value of numeric parameter. Use calculator described in parameter documentation to compute value if needed.</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 SetSecurityPin(double securityPin) {
        // ufix<24,0> allows whole numbers from 0 to 16777215; for example, a pin of 123456 encodes
        // unchanged.
        this.RequestBuilder.WriteScalar(25, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), securityPin);
        return this;
      }

      /// <summary>
      /// Writes raw value to parameter "security pin" in service version 2.1.
      /// Parameter SecurityPin
      /// This parameter is the security pin. For encryption purpose the generated steps key 1 is used.
      /// Note: if the input paramters ProgrammingTimestamp, DongleTimestamp, SecurityPin, DongleSerialNumber and
      /// ProductInputHashCode are provided then the encryption is done in the control after sending the next defined command
      /// or readback request over the interface.
      /// </summary>
      /// <param name="securityPin">raw value</param>
      /// <returns>request generator instance</returns>
      public virtual ProgrammingInterface.Communication_2_1 SetRawSecurityPin(uint securityPin) {
        // The raw value is a uint but the field holds 24 bits. Keep values at or below 16777215 so
        // they fit the declared width.
        this.RequestBuilder.WriteRawScalar(25, 1, 24, FapiParameterType.ClientInput, securityPin);
        return this;
      }
    }

    /// <summary>
    /// This class describes the setting view accessor for service version 2.1.
    /// It contains methods to read back the settings that has been configured before or even setup by the CCP itself.
    /// </summary>
    [ImplementsService(Name = "ProgrammingInterface", ID=25, Version = "2.1", IsReleased=true )]
    public class SettingViewer_2_1: FapiSettingViewer {

      /// <summary>
      /// Creates setting viewer repository.
      /// </summary>
      /// <param name="unknownStepCallback">callback method for unknown step interpreted</param>
      /// <param name="fapiRequest">request that shall be interpreted</param>
      public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest):
        base(fapiRequest, unknownStepCallback) {
        // Each accessor reads back from the given request with the same id, type and format that
        // the writer used, so values decode as they were written.
        this.DongleSerialNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
        // Dongle timestamp, index 3, decoded as an unsigned 32-bit integer.
        this.DongleTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
        // Product hash code, index 4, decoded as an unsigned 32-bit integer.
        this.ProductInputHashCode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
        // Programming timestamp, index 0 as a client input; the type keeps it apart from other
        // parameters that share index 0.
        this.ProgrammingTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
        // The security pin decodes with the 24-bit format, matching its write width; a 32-bit
        // format here would not match the written field.
        this.SecurityPin = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(25, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")));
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
    }
  }
}
