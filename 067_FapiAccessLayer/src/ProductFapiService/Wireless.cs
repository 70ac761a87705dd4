using global::FapiAccessLayer;
using global::FapiAccessLayer.ProductFapiConfiguration;
using System;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
public partial class Wireless : global::FapiAccessLayer.ProductFapiConfiguration.Wireless


{

    public Wireless()
    {
    }
	
	

	/// <summary>
	/// The name "Wireless" and the ID 38 here are repeated as literals in every parameter, command
	/// and request in this file.
	/// </summary>
	public static readonly FapiServiceVersion Service = new FapiServiceVersion("Wireless", 38, new Version("15.0"));


	#region Parameters

    



    /// <summary>
    /// These are identifiers only; nothing is read or written here. The numeric index alone is not
    /// unique within service 38. Index 9 is both E2eLightModeIsActive (ClientOutput) and
    /// RfDeviceNameString (ClientInput). Index 7 is both RfPartnerId and RfProductionTestStatus.
    /// Only the pair of index and FapiParameterType names one parameter, so a change to either half
    /// moves the constant to a different parameter.
    /// </summary>
    public static class Parameters_2_6
    {

	    public static readonly FapiParameter AcceptableBer = new FapiParameter(
		    new NumericFapiParameterID(38, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "AcceptableBer"));
	    /// <summary>
	    /// Enable e2e light mode. Note that e2e mode controls additional signal paths, to 
	    /// allow daisy chain programming with the HiD
	    /// </summary>
	    public static readonly FapiParameter E2eLightModeEnable = new FapiParameter(
		    new NumericFapiParameterID(38, 19, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "e2eLightModeEnable"));
	    /// <summary>
	    /// Status output variable indicating if the e2e light mode is active or inactive. e2e mode controls additional signal paths, to 
	    /// allow daisy chain programming with the HiD. 
	    /// </summary>
	    public static readonly FapiParameter E2eLightModeIsActive = new FapiParameter(
		    new NumericFapiParameterID(38, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "e2eLightModeIsActive"));
	    /// <summary>
	    /// Index 16 of type ProductInput. Its getter and setters use a signed 6-bit field.
	    /// </summary>
	    public static readonly FapiParameter FelixWirelessFrTrimOffset = new FapiParameter(
		    new NumericFapiParameterID(38, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "FelixWirelessFrTrimOffset"));
	    public static readonly FapiParameter IsRfAvailable = new FapiParameter(
		    new NumericFapiParameterID(38, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Wireless", "IsRfAvailable"));
	    /// <summary>
	    /// Index 15 of type ClientInput. Its setter takes a YesNoStep, not a number.
	    /// </summary>
	    public static readonly FapiParameter IsWlsTrimmed = new FapiParameter(
		    new NumericFapiParameterID(38, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "IsWlsTrimmed"));
	    /// <summary>
	    /// Defines whether the wireless link is trimmed to get an sufficient Magnetic Flux Density between sender and receiver coils. If direct opperation mode is enabled, the wireless coils needs to have a minimum Magnetic Flux Density (MFD). This MFD can be obtained by use of certain a resonance circuit.<br />A common description for such a resonance circuit is called Quality factor. The command allows the setting of the quality factor to three different values and also choosing between narrow- or wideband representation.
	    /// </summary>
	    public static readonly FapiParameter ResonanceCircuitQuality = new FapiParameter(
		    new NumericFapiParameterID(38, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "ResonanceCircuitQuality"));
	    public static readonly FapiParameter RfAvailable = new FapiParameter(
		    new NumericFapiParameterID(38, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "RfAvailable"));
	    /// <summary>
	    /// The current boot state of the radio.
	    /// </summary>
	    public static readonly FapiParameter RfBootState = new FapiParameter(
		    new NumericFapiParameterID(38, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfBootState"));
	    /// <summary>
	    /// The ASCII value for the device name setting.
	    /// </summary>
	    public static readonly FapiParameter RfDeviceNameString = new FapiParameter(
		    new NumericFapiParameterID(38, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfDeviceNameString"));
	    /// <summary>
	    /// Allow the serial number to be overridden. Set to zero to use the serial number programmed into the FLASH.
	    /// </summary>
	    public static readonly FapiParameter RfHiIdOverride = new FapiParameter(
		    new NumericFapiParameterID(38, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfHiIdOverride"));
	    /// <summary>
	    /// The high 16 bits of MAC address.
	    /// </summary>
	    public static readonly FapiParameter RfMacAddressHigh = new FapiParameter(
		    new NumericFapiParameterID(38, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressHigh"));
	    /// <summary>
	    /// The low 32 bits of the MAC address.
	    /// </summary>
	    public static readonly FapiParameter RfMacAddressLow = new FapiParameter(
		    new NumericFapiParameterID(38, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfMacAddressLow"));
	    /// <summary>
	    /// The ASCII value for the manufacturer's string setting.
	    /// </summary>
	    public static readonly FapiParameter RfManufacturerString = new FapiParameter(
		    new NumericFapiParameterID(38, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfManufacturerString"));
	    /// <summary>
	    /// The ASCII value for the model number setting.
	    /// </summary>
	    public static readonly FapiParameter RfModelNumberString = new FapiParameter(
		    new NumericFapiParameterID(38, 18, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfModelNumberString"));
	    /// <summary>
	    /// Get the current operating mode of the radio. A value of 0 indicates that the radio is off. A value of 2 indicates low request repeater is normal operating mode. Other values, not associated with fitting, can be ignored.
	    /// </summary>
	    public static readonly FapiParameter RfOperatingMode = new FapiParameter(
		    new NumericFapiParameterID(38, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfOperatingMode"));
	    /// <summary>
	    /// Set to 404214 will result in no active dongle being applicable to active device id 
	    /// </summary>
	    public static readonly FapiParameter RfPartnerId = new FapiParameter(
		    new NumericFapiParameterID(38, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "RfPartnerId"));
	    /// <summary>
	    /// Rrime data within the production programming files included the Production Test Status parameter and the Production Test Output parameter.
	    /// </summary>
	    public static readonly FapiParameter RfProductionTestOutput = new FapiParameter(
		    new NumericFapiParameterID(38, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestOutput"));
	    /// <summary>
	    /// Wireless firmware support monitoring performed via programming files and fitting software.
	    /// </summary>
	    public static readonly FapiParameter RfProductionTestStatus = new FapiParameter(
		    new NumericFapiParameterID(38, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "RfProductionTestStatus"));
	    public static readonly FapiParameter SyncPulseTreshold = new FapiParameter(
		    new NumericFapiParameterID(38, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "SyncPulseTreshold"));
	    public static readonly FapiParameter TcoilMuteE2eLightEnable = new FapiParameter(
		    new NumericFapiParameterID(38, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "TcoilMuteE2eLightEnable"));
	    public static readonly FapiParameter TinnitusVcBinauralSynchronization = new FapiParameter(
		    new NumericFapiParameterID(38, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "TinnitusVcBinauralSynchronization"));
	    public static readonly FapiParameter VcBinauralSynchronization = new FapiParameter(
		    new NumericFapiParameterID(38, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "VcBinauralSynchronization"));
	    /// <summary>
	    /// Enables or disables the selected product hardware. Typically used for trouble shooting hardware. Not for general use.
	    /// </summary>
	    public static readonly FapiParameter WirelessEnable = new FapiParameter(
		    new NumericFapiParameterID(38, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WirelessEnable"));
	    public static readonly FapiParameter WirelessMiSyncState = new FapiParameter(
		    new NumericFapiParameterID(38, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiSyncState"));
	    public static readonly FapiParameter WirelessMiTrimSuccess = new FapiParameter(
		    new NumericFapiParameterID(38, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Wireless", "WirelessMiTrimSuccess"));
	    public static readonly FapiParameter WirelessProgrammingMiEnable = new FapiParameter(
		    new NumericFapiParameterID(38, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WirelessProgrammingMiEnable"));
	    /// <summary>
	    /// There are two wireless schemes available, single stream with Forward Error Correction (FEC) or an experimental multistream speedup mode which supports low rate audio with a constant bitrate withouth Forward Error Correction (FEC).
	    /// </summary>
	    public static readonly FapiParameter WlsAudioTransmissionScheme = new FapiParameter(
		    new NumericFapiParameterID(38, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WlsAudioTransmissionScheme"));
	    /// <summary>
	    /// Indicates whether the device supports wireless binaural synchronization.
	    /// </summary>
	    public static readonly FapiParameter WlsBinauralSyncAvailable = new FapiParameter(
		    new NumericFapiParameterID(38, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncAvailable"));
	    public static readonly FapiParameter WlsBinauralSyncEnable = new FapiParameter(
		    new NumericFapiParameterID(38, 17, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsBinauralSyncEnable"));
	    /// <summary>
	    /// Puts the radio into various testing modes used in certification.
	    /// </summary>
	    public static readonly FapiParameter WlsTestMode = new FapiParameter(
		    new NumericFapiParameterID(38, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("Wireless", "WlsTestMode"));
    }

	#endregion
	#region Commands



    /// <summary>
    /// These methods only build the command ID and its arguments and send nothing.
    /// Communication_2_6 builds the same payloads inline for its Send methods, so a change to a
    /// command's ID or arguments must be made in both places.
    /// </summary>
    public static class Commands_2_6
    {

	    /// <summary>
	    /// Programs the radio keep alive send interval.
	    /// </summary>
	    /// <param name="keepAliveSendInterval">The interval between KeepAlive packets.</param>
	    public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_2_6 keepAliveSendInterval)
	    {
		    // The size 4 given to BinaryArgument must stay the same as in
		    // SendConfigureRfKeepAliveCommand, since both encode the same command 0.
		    return Tuple.Create(new NumericFapiCommandID(38,0), new FapiCommandParameters(new []{
			    new BinaryArgument((UInt32)keepAliveSendInterval.ID, 4)
		    }));
	    }

	
	    /// <summary>
	    /// Set the radio's operating mode.
	    /// </summary>
	    /// <param name="rfOpMode">The operating mode to set the radio to.</param>
	    public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(CommandInput_RfOpModeStep_2_6 rfOpMode)
	    {
		    return Tuple.Create(new NumericFapiCommandID(38,1), new FapiCommandParameters(new []{
			    new BinaryArgument((UInt32)rfOpMode.ID, 1)
		    }));
	    }

	
	    /// <summary>
	    /// Clear the pairing bonding table in the EEPROM. This does not teach the current device. 
	    /// </summary>
	    public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableCommand()
	    {
		    // The explicit BinaryArgument[] is needed because an empty "new []{}" gives the
		    // compiler no element type to infer. The command carries no payload.
		    return Tuple.Create(new NumericFapiCommandID(38,2), new FapiCommandParameters(new BinaryArgument[]{
		    }));
	    }

	
	    /// <summary>
	    /// Causes the radio to use a new configuration and reboot. Use to force the radio to re-read the serial number and the programming EEPROM.
	    /// </summary>
	    public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
	    {
		    return Tuple.Create(new NumericFapiCommandID(38,3), new FapiCommandParameters(new BinaryArgument[]{
		    }));
	    }

	
	    public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfClearBondingTableEepromSectionCommand()
	    {
		    // Same empty payload as the other argument-free commands. Only the ID 4 sets it apart
		    // from RfClearBondingTableCommand.
		    return Tuple.Create(new NumericFapiCommandID(38,4), new FapiCommandParameters(new BinaryArgument[]{
		    }));
	    }

    }


    #endregion



	#region Communication Interface

    /// <summary>
    /// ID 38 here must match the Service field and the first argument of every request in this
    /// class. Version "2.6" ties this class to the _2_6 suffix of Parameters_2_6, Commands_2_6 and
    /// the step types it takes.
    /// </summary>
    [ImplementsService(Name = "Wireless", ID = 38, Version = "2.6", IsReleased = true)]
    public class Communication_2_6 : FapiRequestGenerator
    {
	    /// <summary>
	    /// Every Get, Set and Send method only adds a request to this builder and returns this, so
	    /// several requests can be chained before the builder is run.
	    /// </summary>
	    public Communication_2_6(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
	    { }


	    /// <summary>
	    /// Calling a Get method only queues a read. The value arrives through the builder, not as a
	    /// return value.
	    /// </summary>
	    public virtual Communication_2_6 GetAcceptableBer()
	    {
		    RequestBuilder.ReadScalar(38, 14, 24, FapiParameterType.ProductInput);
		    return this;
	    }



	    public virtual Communication_2_6 SetAcceptableBer(double acceptableBer)
	    {
		    // The width argument (24) equals the first number of the format string; the two must
		    // change together, or the converted value will not match the field size.
		    RequestBuilder.WriteScalar(38, 14, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBer);
		    return this;
	    }

	    public virtual Communication_2_6 SetRawAcceptableBer(UInt32 acceptableBer)
	    {
		    // The raw setter skips the format conversion and writes the given bits as they are. No
		    // range check happens here, and only values up to 2^24 − 1 = 16777215 fit in 24 bits.
		    RequestBuilder.WriteRawScalar(38, 14, 24, FapiParameterType.ProductInput, acceptableBer);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Enable e2e light mode. Note that e2e mode controls additional signal paths, to allow daisy chain programming with the HiD
	    /// </summary>
	    /// <param name="program">The e2eLightModeEnable program.</param>
	    public virtual Communication_2_6 Gete2eLightModeEnable(int program)
	    {
		    // Unlike the other parameters, the e2e light mode ones take a program number, so the
		    // read and write address one program's copy.
		    RequestBuilder.ReadScalar(38, 19, 1, FapiParameterType.ClientInput, program);
		    return this;
	    }



	    /// <summary>
	    /// Sets the Enable e2e light mode. Note that e2e mode controls additional signal paths, to allow daisy chain programming with the HiD
	    /// </summary>
	    /// <param name="program">The e2eLightModeEnable program.</param>
	    public virtual Communication_2_6 Sete2eLightModeEnable(OnOffLowercaseStep e2eLightModeEnable, int program)
	    {
		    // The value comes first in this method's signature, but WriteScalar takes the program
		    // before the value. A call with both as ints would compile with them swapped.
		    RequestBuilder.WriteScalar(38, 19, 1, FapiParameterType.ClientInput, program, e2eLightModeEnable);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Status output variable indicating if the e2e light mode is active or inactive. e2e mode controls additional signal paths, to allow daisy chain programming with the HiD. 
	    /// </summary>
	    /// <param name="program">The e2eLightModeIsActive program.</param>
	    public virtual Communication_2_6 Gete2eLightModeIsActive(int program)
	    {
		    // Output parameters such as this one have only a Get method in this class. There is no
		    // Set for ClientOutput or ClientOutputStatus types.
		    RequestBuilder.ReadScalar(38, 9, 1, FapiParameterType.ClientOutput, program);
		    return this;
	    }



	    public virtual Communication_2_6 GetFelixWirelessFrTrimOffset()
	    {
		    RequestBuilder.ReadScalar(38, 16, 6, FapiParameterType.ProductInput);
		    return this;
	    }



	    public virtual Communication_2_6 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
	    {
		    // "fix" lacks the "u" of the other formats, so this 6-bit field is signed. With no
		    // fractional bits, the range is −32 to 31.
		    RequestBuilder.WriteScalar(38, 16, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
		    return this;
	    }

	    /// <summary>
	    /// The raw value goes out unconverted, so a negative offset must already be in the field's
	    /// signed bit pattern within the lowest 6 bits.
	    /// </summary>
	    public virtual Communication_2_6 SetRawFelixWirelessFrTrimOffset(UInt32 felixWirelessFrTrimOffset)
	    {
		    RequestBuilder.WriteRawScalar(38, 16, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
		    return this;
	    }


	    public virtual Communication_2_6 GetIsRfAvailable()
	    {
		    RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ClientOutput);
		    return this;
	    }



	    public virtual Communication_2_6 GetIsWlsTrimmed()
	    {
		    RequestBuilder.ReadScalar(38, 15, 1, FapiParameterType.ClientInput);
		    return this;
	    }



	    /// <summary>
	    /// The YesNoStep type limits the written value to the steps it defines. No numeric
	    /// conversion or format applies, and the 1-bit width allows only two codes.
	    /// </summary>
	    public virtual Communication_2_6 SetIsWlsTrimmed(YesNoStep isWlsTrimmed)
	    {
		    RequestBuilder.WriteScalar(38, 15, 1, FapiParameterType.ClientInput, isWlsTrimmed);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Defines whether the wireless link is trimmed to get an sufficient Magnetic Flux Density between sender and receiver coils. If direct opperation mode is enabled, the wireless coils needs to have a minimum Magnetic Flux Density (MFD). This MFD can be obtained by use of certain a resonance circuit.<br />A common description for such a resonance circuit is called Quality factor. The command allows the setting of the quality factor to three different values and also choosing between narrow- or wideband representation.
	    /// </summary>
	    public virtual Communication_2_6 GetResonanceCircuitQuality()
	    {
		    // A 2-bit field holds at most four codes, 0 to 3. The getter and setter must use the
		    // same width.
		    RequestBuilder.ReadScalar(38, 12, 2, FapiParameterType.ProductInput);
		    return this;
	    }



	    /// <summary>
	    /// Sets the Defines whether the wireless link is trimmed to get an sufficient Magnetic Flux Density between sender and receiver coils. If direct opperation mode is enabled, the wireless coils needs to have a minimum Magnetic Flux Density (MFD). This MFD can be obtained by use of certain a resonance circuit.<br />A common description for such a resonance circuit is called Quality factor. The command allows the setting of the quality factor to three different values and also choosing between narrow- or wideband representation.
	    /// </summary>
	    public virtual Communication_2_6 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_2_6 resonanceCircuitQuality)
	    {
		    // The ResonanceCircuitQualityStep_2_6 type limits the caller to the defined quality
		    // steps. Its codes must fit the 2-bit width.
		    RequestBuilder.WriteScalar(38, 12, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
		    return this;
	    }


	    public virtual Communication_2_6 GetRfAvailable()
	    {
		    RequestBuilder.ReadScalar(38, 2, 1, FapiParameterType.ProductInput);
		    return this;
	    }



	    public virtual Communication_2_6 SetRfAvailable(RfAvailableStep_2_6 rfAvailable)
	    {
		    RequestBuilder.WriteScalar(38, 2, 1, FapiParameterType.ProductInput, rfAvailable);
		    return this;
	    }


	    /// <summary>
	    /// Gets the The current boot state of the radio.
	    /// </summary>
	    public virtual Communication_2_6 GetRfBootState()
	    {
		    // The boot state is read as a 3-bit field, so at most eight states, 0 to 7, can be
		    // reported.
		    RequestBuilder.ReadScalar(38, 5, 3, FapiParameterType.ClientOutputStatus);
		    return this;
	    }


	    /// <summary>
	    /// Gets the The ASCII value for the device name setting.
	    /// </summary>
	    public virtual Communication_2_6 GetRfDeviceNameString()
	    {
		    // The numbers after the service are the index, the element width in bits (16) and 22.
		    // Every read and element call for RfDeviceNameString repeats 16 and 22, so a change to
		    // one must be made in all the overloads.
		    RequestBuilder.ReadVector(38, 9, 16, 22, FapiParameterType.ClientInput);
		    return this;
	    }


	    /// <summary>
	    /// Reads one element of the vector instead of all of it. The width and the 22 must be the
	    /// same as in the full read.
	    /// </summary>
	    public virtual Communication_2_6 GetRfDeviceNameString(uint vectorID)
	    {
		    RequestBuilder.ReadVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput);
		    return this;
	    }



	    /// <summary>
	    /// Sets the The ASCII value for the device name setting.
	    /// </summary>
	    public virtual Communication_2_6 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString)
	    {
		    // The full-vector write passes no 22, unlike the read and element overloads, so the
		    // length of the written vector comes from the sequence the caller supplies.
		    RequestBuilder.WriteVector(38, 9, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
		    return this;
	    }


	    /// <summary>
	    /// The per-element write carries the 22 and the vectorID, and converts the one value
	    /// through the same ufix&lt;16,0&gt; format as the full-vector write.
	    /// </summary>
	    public virtual Communication_2_6 SetRfDeviceNameString(uint vectorID, double rfDeviceNameString)
	    {
		    RequestBuilder.WriteVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
		    return this;
	    }


	    /// <summary>
	    /// Sets the The ASCII value for the device name setting - Setting with raw values needed by new Fitting SW.
	    /// </summary>
	    public virtual Communication_2_6 SetRawRfDeviceNameString(IEnumerable<UInt32> rfDeviceNameString)
	    {
		    RequestBuilder.WriteRawVector(38, 9, 16, FapiParameterType.ClientInput, rfDeviceNameString);
		    return this;
	    }


	    /// <summary>
	    /// The raw element is written unconverted. Only values up to 65535 fit the 16-bit element.
	    /// </summary>
	    public virtual Communication_2_6 SetRawRfDeviceNameString(uint vectorID, UInt32 rfDeviceNameString)
	    {
		    RequestBuilder.WriteRawVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, rfDeviceNameString);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Allow the serial number to be overridden. Set to zero to use the serial number programmed into the FLASH.
	    /// </summary>
	    public virtual Communication_2_6 GetRfHiIdOverride()
	    {
		    RequestBuilder.ReadScalar(38, 8, 24, FapiParameterType.ClientInput);
		    return this;
	    }



	    /// <summary>
	    /// Sets the Allow the serial number to be overridden. Set to zero to use the serial number programmed into the FLASH.
	    /// </summary>
	    public virtual Communication_2_6 SetRfHiIdOverride(double rfHiIdOverride)
	    {
		    // With no fractional bits, ufix<24,0> gives whole numbers from 0 to 16777215. A
		    // fractional double passed here goes through the format conversion.
		    RequestBuilder.WriteScalar(38, 8, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfHiIdOverride);
		    return this;
	    }

	    /// <summary>
	    /// Sets the Allow the serial number to be overridden. Set to zero to use the serial number programmed into the FLASH. - Setting with raw values needed by new Fitting SW.
	    /// </summary>
	    public virtual Communication_2_6 SetRawRfHiIdOverride(UInt32 rfHiIdOverride)
	    {
		    RequestBuilder.WriteRawScalar(38, 8, 24, FapiParameterType.ClientInput, rfHiIdOverride);
		    return this;
	    }


	    /// <summary>
	    /// Gets the The high 16 bits of MAC address.
	    /// </summary>
	    public virtual Communication_2_6 GetRfMacAddressHigh()
	    {
		    // Both MAC address halves are read with a 24-bit width, the width that keeps the
		    // request and the parameter in step.
		    RequestBuilder.ReadScalar(38, 2, 24, FapiParameterType.ClientOutputStatus);
		    return this;
	    }


	    /// <summary>
	    /// Gets the The low 32 bits of the MAC address.
	    /// </summary>
	    public virtual Communication_2_6 GetRfMacAddressLow()
	    {
		    RequestBuilder.ReadScalar(38, 3, 24, FapiParameterType.ClientOutputStatus);
		    return this;
	    }


	    /// <summary>
	    /// Gets the The ASCII value for the manufacturer's string setting.
	    /// </summary>
	    public virtual Communication_2_6 GetRfManufacturerString()
	    {
		    // Manufacturer characters use 8-bit elements, unlike the 16 of the device name and
		    // model number. The element width and the 18 must match in every overload.
		    RequestBuilder.ReadVector(38, 10, 8, 18, FapiParameterType.ClientInput);
		    return this;
	    }


	    public virtual Communication_2_6 GetRfManufacturerString(uint vectorID)
	    {
		    RequestBuilder.ReadVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput);
		    return this;
	    }



	    /// <summary>
	    /// Sets the The ASCII value for the manufacturer's string setting.
	    /// </summary>
	    public virtual Communication_2_6 SetRfManufacturerString(IEnumerable<double> rfManufacturerString)
	    {
		    // ufix<8,0> gives each element a whole number from 0 to 255.
		    RequestBuilder.WriteVector(38, 10, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
		    return this;
	    }


	    public virtual Communication_2_6 SetRfManufacturerString(uint vectorID, double rfManufacturerString)
	    {
		    RequestBuilder.WriteVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
		    return this;
	    }


	    /// <summary>
	    /// Sets the The ASCII value for the manufacturer's string setting - Setting with raw values needed by new Fitting SW.
	    /// </summary>
	    public virtual Communication_2_6 SetRawRfManufacturerString(IEnumerable<UInt32> rfManufacturerString)
	    {
		    // The raw vector skips the format. Each UInt32 must fit the 8-bit element, so the
		    // largest value is 255.
		    RequestBuilder.WriteRawVector(38, 10, 8, FapiParameterType.ClientInput, rfManufacturerString);
		    return this;
	    }


	    public virtual Communication_2_6 SetRawRfManufacturerString(uint vectorID, UInt32 rfManufacturerString)
	    {
		    RequestBuilder.WriteRawVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, rfManufacturerString);
		    return this;
	    }


	    /// <summary>
	    /// Gets the The ASCII value for the model number setting.
	    /// </summary>
	    public virtual Communication_2_6 GetRfModelNumberString()
	    {
		    // Model number elements are 16 bits with the number 20 in place of the device name's
		    // 22. Copying an overload from the device name must change both numbers.
		    RequestBuilder.ReadVector(38, 18, 16, 20, FapiParameterType.ClientInput);
		    return this;
	    }


	    public virtual Communication_2_6 GetRfModelNumberString(uint vectorID)
	    {
		    RequestBuilder.ReadVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput);
		    return this;
	    }



	    /// <summary>
	    /// Sets the The ASCII value for the model number setting.
	    /// </summary>
	    public virtual Communication_2_6 SetRfModelNumberString(IEnumerable<double> rfModelNumberString)
	    {
		    RequestBuilder.WriteVector(38, 18, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
		    return this;
	    }


	    public virtual Communication_2_6 SetRfModelNumberString(uint vectorID, double rfModelNumberString)
	    {
		    RequestBuilder.WriteVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
		    return this;
	    }


	    /// <summary>
	    /// Sets the The ASCII value for the model number setting - Setting with raw values needed by new Fitting SW.
	    /// </summary>
	    public virtual Communication_2_6 SetRawRfModelNumberString(IEnumerable<UInt32> rfModelNumberString)
	    {
		    RequestBuilder.WriteRawVector(38, 18, 16, FapiParameterType.ClientInput, rfModelNumberString);
		    return this;
	    }


	    public virtual Communication_2_6 SetRawRfModelNumberString(uint vectorID, UInt32 rfModelNumberString)
	    {
		    RequestBuilder.WriteRawVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, rfModelNumberString);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Get the current operating mode of the radio. A value of 0 indicates that the radio is off. A value of 2 indicates low request repeater is normal operating mode. Other values, not associated with fitting, can be ignored.
	    /// </summary>
	    public virtual Communication_2_6 GetRfOperatingMode()
	    {
		    // A 3-bit read, so codes 0 to 7 can appear. Codes the caller does not handle may still
		    // be returned.
		    RequestBuilder.ReadScalar(38, 4, 3, FapiParameterType.ClientOutputStatus);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Set to 404214 will result in no active dongle being applicable to active device id 
	    /// </summary>
	    public virtual Communication_2_6 GetRfPartnerId()
	    {
		    RequestBuilder.ReadScalar(38, 7, 24, FapiParameterType.ClientInput);
		    return this;
	    }



	    /// <summary>
	    /// Sets the Set to 404214 will result in no active dongle being applicable to active device id 
	    /// </summary>
	    public virtual Communication_2_6 SetRfPartnerId(double rfPartnerId)
	    {
		    // The same ufix<24,0> format as RfHiIdOverride. The largest value that fits is
		    // 16777215.
		    RequestBuilder.WriteScalar(38, 7, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfPartnerId);
		    return this;
	    }

	    /// <summary>
	    /// Sets the Set to 404214 will result in no active dongle being applicable to active device id  - Setting with raw values needed by new Fitting SW.
	    /// </summary>
	    public virtual Communication_2_6 SetRawRfPartnerId(UInt32 rfPartnerId)
	    {
		    RequestBuilder.WriteRawScalar(38, 7, 24, FapiParameterType.ClientInput, rfPartnerId);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Rrime data within the production programming files included the Production Test Status parameter and the Production Test Output parameter.
	    /// </summary>
	    public virtual Communication_2_6 GetRfProductionTestOutput()
	    {
		    // This is the only 32-bit read in the service; every other width here is 24 or less.
		    RequestBuilder.ReadScalar(38, 6, 32, FapiParameterType.ClientOutputStatus);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Wireless firmware support monitoring performed via programming files and fitting software.
	    /// </summary>
	    public virtual Communication_2_6 GetRfProductionTestStatus()
	    {
		    RequestBuilder.ReadScalar(38, 7, 3, FapiParameterType.ClientOutputStatus);
		    return this;
	    }


	    public virtual Communication_2_6 GetSyncPulseTreshold()
	    {
		    RequestBuilder.ReadScalar(38, 13, 2, FapiParameterType.ProductInput);
		    return this;
	    }



	    public virtual Communication_2_6 SetSyncPulseTreshold(SyncPulseTresholdStep_2_6 syncPulseTreshold)
	    {
		    // The step type keeps the written value to the defined threshold steps within the
		    // 2-bit width.
		    RequestBuilder.WriteScalar(38, 13, 2, FapiParameterType.ProductInput, syncPulseTreshold);
		    return this;
	    }


	    public virtual Communication_2_6 GetTcoilMuteE2eLightEnable()
	    {
		    RequestBuilder.ReadScalar(38, 20, 1, FapiParameterType.ProductInput);
		    return this;
	    }



	    /// <summary>
	    /// The width stays at 1 bit, as in the getter, because OnOffStep has two states.
	    /// </summary>
	    public virtual Communication_2_6 SetTcoilMuteE2eLightEnable(OnOffStep tcoilMuteE2eLightEnable)
	    {
		    RequestBuilder.WriteScalar(38, 20, 1, FapiParameterType.ProductInput, tcoilMuteE2eLightEnable);
		    return this;
	    }


	    public virtual Communication_2_6 GetTinnitusVcBinauralSynchronization()
	    {
		    RequestBuilder.ReadScalar(38, 5, 1, FapiParameterType.ClientInput);
		    return this;
	    }



	    public virtual Communication_2_6 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization)
	    {
		    RequestBuilder.WriteScalar(38, 5, 1, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
		    return this;
	    }


	    public virtual Communication_2_6 GetVcBinauralSynchronization()
	    {
		    RequestBuilder.ReadScalar(38, 4, 1, FapiParameterType.ClientInput);
		    return this;
	    }



	    public virtual Communication_2_6 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization)
	    {
		    RequestBuilder.WriteScalar(38, 4, 1, FapiParameterType.ClientInput, vcBinauralSynchronization);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Enables or disables the selected product hardware. Typically used for trouble shooting hardware. Not for general use.
	    /// </summary>
	    public virtual Communication_2_6 GetWirelessEnable()
	    {
		    RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientInput);
		    return this;
	    }



	    /// <summary>
	    /// Sets the Enables or disables the selected product hardware. Typically used for trouble shooting hardware. Not for general use.
	    /// </summary>
	    public virtual Communication_2_6 SetWirelessEnable(OnOffStep wirelessEnable)
	    {
		    RequestBuilder.WriteScalar(38, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
		    return this;
	    }


	    /// <summary>
	    /// Index 0 also names WirelessEnable, but this read uses ClientOutputStatus, so the two do
	    /// not collide.
	    /// </summary>
	    public virtual Communication_2_6 GetWirelessMiSyncState()
	    {
		    RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientOutputStatus);
		    return this;
	    }


	    public virtual Communication_2_6 GetWirelessMiTrimSuccess()
	    {
		    RequestBuilder.ReadScalar(38, 8, 1, FapiParameterType.ClientOutputStatus);
		    return this;
	    }


	    public virtual Communication_2_6 GetWirelessProgrammingMiEnable()
	    {
		    // Index 1 is also IsRfAvailable. The ProductInput type is what selects this parameter
		    // instead.
		    RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ProductInput);
		    return this;
	    }



	    public virtual Communication_2_6 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
	    {
		    RequestBuilder.WriteScalar(38, 1, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
		    return this;
	    }


	    /// <summary>
	    /// Gets the There are two wireless schemes available, single stream with Forward Error Correction (FEC) or an experimental multistream speedup mode which supports low rate audio with a constant bitrate withouth Forward Error Correction (FEC).
	    /// </summary>
	    public virtual Communication_2_6 GetWlsAudioTransmissionScheme()
	    {
		    RequestBuilder.ReadScalar(38, 11, 1, FapiParameterType.ProductInput);
		    return this;
	    }



	    /// <summary>
	    /// Sets the There are two wireless schemes available, single stream with Forward Error Correction (FEC) or an experimental multistream speedup mode which supports low rate audio with a constant bitrate withouth Forward Error Correction (FEC).
	    /// </summary>
	    public virtual Communication_2_6 SetWlsAudioTransmissionScheme(WlsAudioTransmissionSchemeStep_2_6 wlsAudioTransmissionScheme)
	    {
		    RequestBuilder.WriteScalar(38, 11, 1, FapiParameterType.ProductInput, wlsAudioTransmissionScheme);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Indicates whether the device supports wireless binaural synchronization.
	    /// </summary>
	    public virtual Communication_2_6 GetWlsBinauralSyncAvailable()
	    {
		    RequestBuilder.ReadScalar(38, 3, 1, FapiParameterType.ProductInput);
		    return this;
	    }



	    /// <summary>
	    /// Sets the Indicates whether the device supports wireless binaural synchronization.
	    /// </summary>
	    public virtual Communication_2_6 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable)
	    {
		    RequestBuilder.WriteScalar(38, 3, 1, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
		    return this;
	    }


	    public virtual Communication_2_6 GetWlsBinauralSyncEnable()
	    {
		    RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientInput);
		    return this;
	    }



	    public virtual Communication_2_6 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable)
	    {
		    RequestBuilder.WriteScalar(38, 17, 1, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
		    return this;
	    }


	    /// <summary>
	    /// Gets the Puts the radio into various testing modes used in certification.
	    /// </summary>
	    public virtual Communication_2_6 GetWlsTestMode()
	    {
		    // The test mode is a 2-bit field, so WlsTestModeStep_2_6 codes must lie in 0 to 3.
		    RequestBuilder.ReadScalar(38, 6, 2, FapiParameterType.ClientInput);
		    return this;
	    }



	    /// <summary>
	    /// Sets the Puts the radio into various testing modes used in certification.
	    /// </summary>
	    public virtual Communication_2_6 SetWlsTestMode(WlsTestModeStep_2_6 wlsTestMode)
	    {
		    RequestBuilder.WriteScalar(38, 6, 2, FapiParameterType.ClientInput, wlsTestMode);
		    return this;
	    }

	    /// <summary>
	    /// Programs the radio keep alive send interval.
	    /// </summary>
	    /// <param name="keepAliveSendInterval">The interval between KeepAlive packets.</param>
	    public virtual Communication_2_6 SendConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_2_6 keepAliveSendInterval)
	    {
		    // The payload is identical to Commands_2_6.ConfigureRfKeepAliveCommand. The step's ID
		    // is cast to UInt32 and packed with size 4.
		    RequestBuilder.SendCommand(38, 0, new FapiCommandParameters(new []{
			    new BinaryArgument((UInt32)keepAliveSendInterval.ID, 4)
		    }));
		    return this;
	    }


	    /// <summary>
	    /// Set the radio's operating mode.
	    /// </summary>
	    /// <param name="rfOpMode">The operating mode to set the radio to.</param>
	    public virtual Communication_2_6 SendRfOperationModeCommand(CommandInput_RfOpModeStep_2_6 rfOpMode)
	    {
		    // The operating mode is packed with size 1, unlike keep-alive's 4. The same size
		    // appears in Commands_2_6.RfOperationModeCommand.
		    RequestBuilder.SendCommand(38, 1, new FapiCommandParameters(new []{
			    new BinaryArgument((UInt32)rfOpMode.ID, 1)
		    }));
		    return this;
	    }


	    /// <summary>
	    /// Clear the pairing bonding table in the EEPROM. This does not teach the current device. 
	    /// </summary>
	    public virtual Communication_2_6 SendRfClearBondingTableCommand()
	    {
		    // Command 2 takes no arguments. The empty typed array gives a parameter list with no
		    // elements.
		    RequestBuilder.SendCommand(38, 2, new FapiCommandParameters(new BinaryArgument[]{
		    }));
		    return this;
	    }


	    /// <summary>
	    /// Causes the radio to use a new configuration and reboot. Use to force the radio to re-read the serial number and the programming EEPROM.
	    /// </summary>
	    public virtual Communication_2_6 SendRfRebootCommand()
	    {
		    // The reboot is queued like any other command. Requests chained after it go out only
		    // when the builder runs.
		    RequestBuilder.SendCommand(38, 3, new FapiCommandParameters(new BinaryArgument[]{
		    }));
		    return this;
	    }


	    public virtual Communication_2_6 SendRfClearBondingTableEepromSectionCommand()
	    {
		    // Command 4 is a separate command from command 2, which clears the bonding table. The
		    // two IDs must not be swapped.
		    RequestBuilder.SendCommand(38, 4, new FapiCommandParameters(new BinaryArgument[]{
		    }));
		    return this;
	    }


    }
    #endregion
    }
}
