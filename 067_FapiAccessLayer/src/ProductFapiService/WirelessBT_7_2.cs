using System;
using System.Linq;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

// ReSharper disable once CheckNamespace
namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Wireless BT Interface <br/>
    /// This service controls the various states the device can be in in terms of wireless communication.<br/>
    /// Wireless communications are provided by a dedicated embedded wireless transceiver module regarding their protocol/application stack specifications.  
    /// The module will be redistributed with a dedicated operating software and will therefore require a minimum of control and diagnostic commands to the host device.
    /// </summary>
    public partial class WirelessBT : FapiAccessLayer.ProductFapiConfiguration.WirelessBT
    {
		/// <summary>
		/// FAPI parameter definitions
		/// </summary>
		public static class Parameters_7_2
		{
			/// <summary>
			/// BleMacAddressHigh
			/// </summary>
			public static readonly FapiParameter BleMacAddressHigh = new FapiParameter(
				new NumericFapiParameterID(58, 5, FapiParameterType.ClientOutputStatus), 
				new NamedFapiParameterID("WirelessBT", "BleMacAddressHigh"));

			/// <summary>
			/// BleMacAddressLow
			/// </summary>
			public static readonly FapiParameter BleMacAddressLow = new FapiParameter(
				new NumericFapiParameterID(58, 6, FapiParameterType.ClientOutputStatus), 
				new NamedFapiParameterID("WirelessBT", "BleMacAddressLow"));

			/// <summary>
			/// BtcMacAddressHigh
			/// </summary>
			public static readonly FapiParameter BtcMacAddressHigh = new FapiParameter(
				new NumericFapiParameterID(58, 3, FapiParameterType.ClientOutputStatus), 
				new NamedFapiParameterID("WirelessBT", "BtcMacAddressHigh"));

			/// <summary>
			/// BtcMacAddressLow
			/// </summary>
			public static readonly FapiParameter BtcMacAddressLow = new FapiParameter(
				new NumericFapiParameterID(58, 4, FapiParameterType.ClientOutputStatus), 
				new NamedFapiParameterID("WirelessBT", "BtcMacAddressLow"));

			/// <summary>
			/// DynamicAdvertisingEnable
			/// </summary>
			public static readonly FapiParameter DynamicAdvertisingEnable = new FapiParameter(
				new NumericFapiParameterID(58, 5, FapiParameterType.ClientInput), 
				new NamedFapiParameterID("WirelessBT", "DynamicAdvertisingEnable"));

			/// <summary>
			/// IsRfAvailable
			/// </summary>
			public static readonly FapiParameter IsRfAvailable = new FapiParameter(
				new NumericFapiParameterID(58, 7, FapiParameterType.ClientOutput), 
				new NamedFapiParameterID("WirelessBT", "IsRfAvailable"));

			/// <summary>
			/// RfAvailable<br/>
			/// RF transceiver module availability
			/// </summary>
			public static readonly FapiParameter RfAvailable = new FapiParameter(
				new NumericFapiParameterID(58, 9, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfAvailable"));

			/// <summary>
			/// RfBootState<br/>
			/// RF transceiver boot phase detection
			/// </summary>
			public static readonly FapiParameter RfBootState = new FapiParameter(
				new NumericFapiParameterID(58, 1, FapiParameterType.ClientOutputStatus), 
				new NamedFapiParameterID("WirelessBT", "RfBootState"));

			/// <summary>
			/// RfBtcA2dpEnable<br/>
			/// RF BTC A2dp profile activation
			/// </summary>
			public static readonly FapiParameter RfBtcA2dpEnable = new FapiParameter(
				new NumericFapiParameterID(58, 11, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfBtcA2dpEnable"));

			/// <summary>
			/// RfBtcAvrcpEnable<br/>
			/// RF BTC AvrcP profile activation
			/// </summary>
			public static readonly FapiParameter RfBtcAvrcpEnable = new FapiParameter(
				new NumericFapiParameterID(58, 12, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfBtcAvrcpEnable"));

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public static readonly FapiParameter RfBtcAvrcpVolMapRange = new FapiParameter(
				new NumericFapiParameterID(58, 7, FapiParameterType.ClientInput), 
				new NamedFapiParameterID("WirelessBT", "RfBtcAvrcpVolMapRange"));

			/// <summary>
			/// RfBtcCurrentRole<br/>
			/// RF BTC current role
			/// </summary>
			public static readonly FapiParameter RfBtcCurrentRole = new FapiParameter(
				new NumericFapiParameterID(58, 2, FapiParameterType.ClientOutputStatus), 
				new NamedFapiParameterID("WirelessBT", "RfBtcCurrentRole"));

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public static readonly FapiParameter RfBtcVolMapAtt = new FapiParameter(
				new NumericFapiParameterID(58, 8, FapiParameterType.ClientInput), 
				new NamedFapiParameterID("WirelessBT", "RfBtcVolMapAtt"));

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name
			/// </summary>
			public static readonly FapiParameter RfDeviceNameString = new FapiParameter(
				new NumericFapiParameterID(58, 2, FapiParameterType.ClientInput), 
				new NamedFapiParameterID("WirelessBT", "RfDeviceNameString"));

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public static readonly FapiParameter RfHiIdOverride = new FapiParameter(
				new NumericFapiParameterID(58, 1, FapiParameterType.ClientInput), 
				new NamedFapiParameterID("WirelessBT", "RfHiIdOverride"));

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module
			/// </summary>
			public static readonly FapiParameter RfIcPinConfiguration = new FapiParameter(
				new NumericFapiParameterID(58, 21, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfIcPinConfiguration"));

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)
			/// </summary>
			public static readonly FapiParameter RfManufacturerString = new FapiParameter(
				new NumericFapiParameterID(58, 4, FapiParameterType.ClientInput), 
				new NamedFapiParameterID("WirelessBT", "RfManufacturerString"));

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)
			/// </summary>
			public static readonly FapiParameter RfModelNumberString = new FapiParameter(
				new NumericFapiParameterID(58, 3, FapiParameterType.ClientInput), 
				new NamedFapiParameterID("WirelessBT", "RfModelNumberString"));

			/// <summary>
			/// RfOperatingMode
			/// </summary>
			public static readonly FapiParameter RfOperatingMode = new FapiParameter(
				new NumericFapiParameterID(58, 0, FapiParameterType.ClientOutputStatus), 
				new NamedFapiParameterID("WirelessBT", "RfOperatingMode"));

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public static readonly FapiParameter RfPartnerId = new FapiParameter(
				new NumericFapiParameterID(58, 0, FapiParameterType.ClientInput), 
				new NamedFapiParameterID("WirelessBT", "RfPartnerId"));

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public static readonly FapiParameter RfPwrLimit4TcoilMode = new FapiParameter(
				new NumericFapiParameterID(58, 20, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfPwrLimit4TcoilMode"));

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)
			/// </summary>
			public static readonly FapiParameter RfShortDeviceNameString = new FapiParameter(
				new NumericFapiParameterID(58, 6, FapiParameterType.ClientInput), 
				new NamedFapiParameterID("WirelessBT", "RfShortDeviceNameString"));

			/// <summary>
			/// RfStandByClockSelection<br/>
			/// BT module XTAL clock frequency selection<br/>This parameter let the feature modify the sleep_clk_sel value of CMD_CONFIGURE_GPIO between 32kHz (value=0) and 26MHz (value=1)
			/// </summary>
			public static readonly FapiParameter RfStandByClockSelection = new FapiParameter(
				new NumericFapiParameterID(58, 10, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfStandByClockSelection"));

			/// <summary>
			/// RfTxPowerA2DPStreaming<br/>
			/// BT module connection A2DP profile streaming power value
			/// </summary>
			public static readonly FapiParameter RfTxPowerA2DPStreaming = new FapiParameter(
				new NumericFapiParameterID(58, 18, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfTxPowerA2DPStreaming"));

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public static readonly FapiParameter RfTxPowerBTCConnection = new FapiParameter(
				new NumericFapiParameterID(58, 16, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfTxPowerBTCConnection"));

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public static readonly FapiParameter RfTxPowerHFPStreaming = new FapiParameter(
				new NumericFapiParameterID(58, 19, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfTxPowerHFPStreaming"));

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public static readonly FapiParameter RfTxPowerLEConnection = new FapiParameter(
				new NumericFapiParameterID(58, 15, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfTxPowerLEConnection"));

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public static readonly FapiParameter RfTxPowerNonPairing = new FapiParameter(
				new NumericFapiParameterID(58, 14, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfTxPowerNonPairing"));

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public static readonly FapiParameter RfTxPowerPaging = new FapiParameter(
				new NumericFapiParameterID(58, 17, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfTxPowerPaging"));

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public static readonly FapiParameter RfTxPowerPairing = new FapiParameter(
				new NumericFapiParameterID(58, 13, FapiParameterType.ProductInput), 
				new NamedFapiParameterID("WirelessBT", "RfTxPowerPairing"));

		}

		/// <summary>
		/// FAPI Request Command Generators
		/// </summary>
		public static class Commands_7_2
		{
			/// <summary>
			/// ConfigureRfKeepAlive<br/>
			/// Configure keep alive send interval
			/// </summary>
			/// <param name="keepAliveSendInterval">KeepAliveSendIntervalStep </param>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_7_2 keepAliveSendInterval)
			{
				// Commands_7_2 is not marked Obsolete. Its keep-alive argument is 4 bits, the same
				// as in SendConfigureRfKeepAliveCommand.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(58, 0),
					new FapiCommandParameters(
						new BinaryArgument((uint)keepAliveSendInterval.ID, 4)));
			}

			/// <summary>
			/// RfOperationMode<br/>
			/// RF Transceiver initialization behavior dedicated to the operating mode required for the device
			/// </summary>
			/// <param name="rfOpMode">RfOpModeStep </param>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(CommandInput_RfOpModeStep_7_2 rfOpMode)
			{
				// The operation mode travels in 3 bits, so step IDs 0 to 7 fit.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(58, 1),
					new FapiCommandParameters(
						new BinaryArgument((uint)rfOpMode.ID, 3)));
			}

			/// <summary>
			/// RfReboot<br/>
			/// RF Transceiver software reset
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfRebootCommand()
			{
				// Reboot is command 2 with no arguments.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(58, 2),
					new FapiCommandParameters(
						));
			}

			/// <summary>
			/// RfOff<br/>
			/// RF Transceiver shutdowns
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOffCommand()
			{
				// Off is command 3 with no arguments.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(58, 3),
					new FapiCommandParameters(
						));
			}

			/// <summary>
			/// RfForgetBondings<br/>
			/// Remove the bonding between the nodes
			/// </summary>
			/// <param name="clearAllOrAllButMe">ClearAllOrAllButMeStep </param>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfForgetBondingsCommand(CommandInput_ClearAllOrAllButMeStep_7_2 clearAllOrAllButMe)
			{
				// Forget-bondings takes a one-bit argument, so only IDs 0 and 1 fit.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(58, 4),
					new FapiCommandParameters(
						new BinaryArgument((uint)clearAllOrAllButMe.ID, 1)));
			}

		}

		/// <summary>
		/// FAPI request generator class for version <see cref="Service"/>
		/// </summary>
		[ImplementsService(Name = "WirelessBT", ID = 58, Version = "7.2", IsReleased = true)]
		public class Communication_7_2 : FapiRequestGenerator
		{
			/// <summary>
			/// Creates a new instance of this service.
			/// </summary>
			/// <param name="fapiRequestBuilder">The FAPI request builder.</param>
			public Communication_7_2(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}
        
			/// <summary>
			/// BleMacAddressHigh<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_7_2 GetBleMacAddressHigh()
			{
				// This is the version marked IsReleased = true, and it has the same layout as 9.x.
				// The BLE address is split into 24-bit High at index 5 and Low at index 6, so High
				// 0x000001 and Low 0x000002 give 0x000001000002.
				RequestBuilder.ReadScalar(58, 5, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// BleMacAddressLow<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_7_2 GetBleMacAddressLow()
			{
				// The lower 24 bits of the BLE address only make sense next to the High half from
				// index 5.
				RequestBuilder.ReadScalar(58, 6, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// BtcMacAddressHigh<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_7_2 GetBtcMacAddressHigh()
			{
				// The classic address uses the same 24 + 24 split at indices 3 and 4. There is no
				// setter, since it is ClientOutputStatus.
				RequestBuilder.ReadScalar(58, 3, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// BtcMacAddressLow<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_7_2 GetBtcMacAddressLow()
			{
				// The lower classic half ranges from 0 to 16777215.
				RequestBuilder.ReadScalar(58, 4, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// DynamicAdvertisingEnable
			/// </summary>
			public virtual Communication_7_2 GetDynamicAdvertisingEnable()
			{
				// The ClientInput type is what separates this flag from BleMacAddressHigh at the
				// same index 5.
				RequestBuilder.ReadScalar(58, 5, 1, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// DynamicAdvertisingEnable
			/// </summary>
			public virtual Communication_7_2 SetDynamicAdvertisingEnable(OnOffStep dynamicAdvertisingEnable)
			{
				// The step supplies the encoding of one bit.
				RequestBuilder.WriteScalar(58, 5, 1, FapiParameterType.ClientInput, dynamicAdvertisingEnable);
				return this;
			}

			/// <summary>
			/// IsRfAvailable<br/>
			/// Returns whether RF is fitted
			/// </summary>
			public virtual Communication_7_2 GetIsRfAvailable()
			{
				// IsRfAvailable is a read-only one-bit ClientOutput and is not the same field as
				// RfAvailable at index 9.
				RequestBuilder.ReadScalar(58, 7, 1, FapiParameterType.ClientOutput);
				return this;
			}

			/// <summary>
			/// RfAvailable<br/>
			/// RF transceiver module availability
			/// </summary>
			public virtual Communication_7_2 GetRfAvailable()
			{
				// The writable availability flag is ProductInput at index 9.
				RequestBuilder.ReadScalar(58, 9, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfAvailable<br/>
			/// RF transceiver module availability
			/// </summary>
			public virtual Communication_7_2 SetRfAvailable(RfAvailableStep_7_2 rfAvailable)
			{
				// RfAvailableStep_7_2 is written into one bit.
				RequestBuilder.WriteScalar(58, 9, 1, FapiParameterType.ProductInput, rfAvailable);
				return this;
			}

			/// <summary>
			/// RfBootState<br/>
			/// RF transceiver boot phase detection
			/// </summary>
			public virtual Communication_7_2 GetRfBootState()
			{
				// Boot state is 3 bits, so at most eight codes. Those outside
				// RfBootStateStep_7_2.Steps go to the viewer's callback.
				RequestBuilder.ReadScalar(58, 1, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RfBtcA2dpEnable<br/>
			/// RF BTC A2dp profile activation
			/// </summary>
			public virtual Communication_7_2 GetRfBtcA2dpEnable()
			{
				// A2DP at index 11 and AVRCP at index 12 share EnabledDisabledStep.
				RequestBuilder.ReadScalar(58, 11, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfBtcA2dpEnable<br/>
			/// RF BTC A2dp profile activation
			/// </summary>
			public virtual Communication_7_2 SetRfBtcA2dpEnable(EnabledDisabledStep rfBtcA2dpEnable)
			{
				RequestBuilder.WriteScalar(58, 11, 1, FapiParameterType.ProductInput, rfBtcA2dpEnable);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpEnable<br/>
			/// RF BTC AvrcP profile activation
			/// </summary>
			public virtual Communication_7_2 GetRfBtcAvrcpEnable()
			{
				// AVRCP activation is one bit of ProductInput.
				RequestBuilder.ReadScalar(58, 12, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpEnable<br/>
			/// RF BTC AvrcP profile activation
			/// </summary>
			public virtual Communication_7_2 SetRfBtcAvrcpEnable(EnabledDisabledStep rfBtcAvrcpEnable)
			{
				RequestBuilder.WriteScalar(58, 12, 1, FapiParameterType.ProductInput, rfBtcAvrcpEnable);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_7_2 GetRfBtcAvrcpVolMapRange()
			{
				// Width 7 matches ufix<7,0> and count 16, so each element is 0 to 127.
				RequestBuilder.ReadVector(58, 7, 7, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_7_2 GetRfBtcAvrcpVolMapRange(uint vectorID)
			{
				// The element read must repeat the vector read's width and count.
				RequestBuilder.ReadVectorElement(58, 7, 7, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_7_2 SetRfBtcAvrcpVolMapRange(IEnumerable<double> rfBtcAvrcpVolMapRange)
			{
				// The sequence supplies the length because no count is passed, and ufix<7,0> caps
				// values at 127.
				RequestBuilder.WriteVector(58, 7, 7, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_7_2 SetRfBtcAvrcpVolMapRange(uint vectorID, double rfBtcAvrcpVolMapRange)
			{
				// The element write keeps width, count and format equal to the vector form.
				RequestBuilder.WriteVectorElement(58, 7, 7, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_7_2 SetRawRfBtcAvrcpVolMapRange(IEnumerable<uint> rfBtcAvrcpVolMapRange)
			{
				// Raw 7-bit patterns are written without conversion.
				RequestBuilder.WriteRawVector(58, 7, 7, FapiParameterType.ClientInput, rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_7_2 SetRawRfBtcAvrcpVolMapRange(uint vectorID, uint rfBtcAvrcpVolMapRange)
			{
				RequestBuilder.WriteRawVectorElement(58, 7, 7, vectorID, 16, FapiParameterType.ClientInput, rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcCurrentRole<br/>
			/// RF BTC current role
			/// </summary>
			public virtual Communication_7_2 GetRfBtcCurrentRole()
			{
				// The current role is a single read-only status bit.
				RequestBuilder.ReadScalar(58, 2, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_7_2 GetRfBtcVolMapAtt()
			{
				// There are 16 attenuation elements of 8 bits each, 0 to 255.
				RequestBuilder.ReadVector(58, 8, 8, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_7_2 GetRfBtcVolMapAtt(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 8, 8, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_7_2 SetRfBtcVolMapAtt(IEnumerable<double> rfBtcVolMapAtt)
			{
				// Doubles go through ufix<8,0>, and no count is passed.
				RequestBuilder.WriteVector(58, 8, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_7_2 SetRfBtcVolMapAtt(uint vectorID, double rfBtcVolMapAtt)
			{
				// The element write keeps width 8 and count 16.
				RequestBuilder.WriteVectorElement(58, 8, 8, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_7_2 SetRawRfBtcVolMapAtt(IEnumerable<uint> rfBtcVolMapAtt)
			{
				// Raw attenuation bytes are sent unconverted.
				RequestBuilder.WriteRawVector(58, 8, 8, FapiParameterType.ClientInput, rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_7_2 SetRawRfBtcVolMapAtt(uint vectorID, uint rfBtcVolMapAtt)
			{
				RequestBuilder.WriteRawVectorElement(58, 8, 8, vectorID, 16, FapiParameterType.ClientInput, rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_7_2 GetRfDeviceNameString()
			{
				// The device name is 63 elements of 8 bits.
				RequestBuilder.ReadVector(58, 2, 8, 63, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_7_2 GetRfDeviceNameString(uint vectorID)
			{
				// The element read passes the 63 count next to vectorID.
				RequestBuilder.ReadVectorElement(58, 2, 8, vectorID, 63, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_7_2 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString)
			{
				// Name bytes must be whole values from 0 to 255 for ufix<8,0>.
				RequestBuilder.WriteVector(58, 2, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_7_2 SetRfDeviceNameString(uint vectorID, double rfDeviceNameString)
			{
				// The element write repeats the 63 count.
				RequestBuilder.WriteVectorElement(58, 2, 8, vectorID, 63, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_7_2 SetRawRfDeviceNameString(IEnumerable<uint> rfDeviceNameString)
			{
				// Raw name bytes are sent without conversion or length.
				RequestBuilder.WriteRawVector(58, 2, 8, FapiParameterType.ClientInput, rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_7_2 SetRawRfDeviceNameString(uint vectorID, uint rfDeviceNameString)
			{
				RequestBuilder.WriteRawVectorElement(58, 2, 8, vectorID, 63, FapiParameterType.ClientInput, rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public virtual Communication_7_2 GetRfHiIdOverride()
			{
				// This 24-bit id is index 1 under ClientInput, and RfBootState is index 1 under
				// ClientOutputStatus.
				RequestBuilder.ReadScalar(58, 1, 24, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public virtual Communication_7_2 SetRfHiIdOverride(double rfHiIdOverride)
			{
				// ufix<24,0> limits the id to 0 to 16777215.
				RequestBuilder.WriteScalar(58, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfHiIdOverride);
				return this;
			}

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public virtual Communication_7_2 SetRawRfHiIdOverride(uint rfHiIdOverride)
			{
				// The raw write sends the 24-bit pattern as given.
				RequestBuilder.WriteRawScalar(58, 1, 24, FapiParameterType.ClientInput, rfHiIdOverride);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_7_2 GetRfIcPinConfiguration()
			{
				// This passes 5 and 16 where the other vectors pass element width and count.
				RequestBuilder.ReadVector(58, 21, 5, 16, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_7_2 GetRfIcPinConfiguration(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 21, 5, vectorID, 16, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_7_2 SetRfIcPinConfiguration(IEnumerable<RfIcPinConfigurationStep_7_2> rfIcPinConfiguration)
			{
				// Pin steps encode themselves, so no format is passed.
				RequestBuilder.WriteVector(58, 21, 5, FapiParameterType.ProductInput, rfIcPinConfiguration);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_7_2 SetRfIcPinConfiguration(uint vectorID, RfIcPinConfigurationStep_7_2 rfIcPinConfiguration)
			{
				// The element write repeats 5 and 16.
				RequestBuilder.WriteVectorElement(58, 21, 5, vectorID, 16, FapiParameterType.ProductInput, rfIcPinConfiguration);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 GetRfManufacturerString()
			{
				// The manufacturer string is 50 byte elements.
				RequestBuilder.ReadVector(58, 4, 8, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 GetRfManufacturerString(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 4, 8, vectorID, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 SetRfManufacturerString(IEnumerable<double> rfManufacturerString)
			{
				// Bytes go through ufix<8,0>, and the 50 count is not passed on this path.
				RequestBuilder.WriteVector(58, 4, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 SetRfManufacturerString(uint vectorID, double rfManufacturerString)
			{
				// The element write keeps the 50 count.
				RequestBuilder.WriteVectorElement(58, 4, 8, vectorID, 50, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 SetRawRfManufacturerString(IEnumerable<uint> rfManufacturerString)
			{
				RequestBuilder.WriteRawVector(58, 4, 8, FapiParameterType.ClientInput, rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 SetRawRfManufacturerString(uint vectorID, uint rfManufacturerString)
			{
				RequestBuilder.WriteRawVectorElement(58, 4, 8, vectorID, 50, FapiParameterType.ClientInput, rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 GetRfModelNumberString()
			{
				// The model number is 50 byte elements at index 3.
				RequestBuilder.ReadVector(58, 3, 8, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 GetRfModelNumberString(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 3, 8, vectorID, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 SetRfModelNumberString(IEnumerable<double> rfModelNumberString)
			{
				// Model bytes are converted with ufix<8,0>.
				RequestBuilder.WriteVector(58, 3, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 SetRfModelNumberString(uint vectorID, double rfModelNumberString)
			{
				RequestBuilder.WriteVectorElement(58, 3, 8, vectorID, 50, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 SetRawRfModelNumberString(IEnumerable<uint> rfModelNumberString)
			{
				RequestBuilder.WriteRawVector(58, 3, 8, FapiParameterType.ClientInput, rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_7_2 SetRawRfModelNumberString(uint vectorID, uint rfModelNumberString)
			{
				RequestBuilder.WriteRawVectorElement(58, 3, 8, vectorID, 50, FapiParameterType.ClientInput, rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfOperatingMode
			/// </summary>
			public virtual Communication_7_2 GetRfOperatingMode()
			{
				// Operating mode is 3 bits at index 0, an index it shares with RfPartnerId and
				// command 0 under other types.
				RequestBuilder.ReadScalar(58, 0, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public virtual Communication_7_2 GetRfPartnerId()
			{
				// The partner id is a 24-bit field, 0 to 16777215.
				RequestBuilder.ReadScalar(58, 0, 24, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public virtual Communication_7_2 SetRfPartnerId(double rfPartnerId)
			{
				// The partner id is converted with ufix<24,0>.
				RequestBuilder.WriteScalar(58, 0, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfPartnerId);
				return this;
			}

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public virtual Communication_7_2 SetRawRfPartnerId(uint rfPartnerId)
			{
				// The raw partner id is the 24-bit pattern.
				RequestBuilder.WriteRawScalar(58, 0, 24, FapiParameterType.ClientInput, rfPartnerId);
				return this;
			}

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public virtual Communication_7_2 GetRfPwrLimit4TcoilMode()
			{
				// The Tcoil limit is a 6-bit field in fix<6,0>, unlike the unsigned ufix fields.
				RequestBuilder.ReadScalar(58, 20, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public virtual Communication_7_2 SetRfPwrLimit4TcoilMode(double rfPwrLimit4TcoilMode)
			{
				// A signed level can only come through this fix<6,0> path, because the raw form
				// takes a uint.
				RequestBuilder.WriteScalar(58, 20, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfPwrLimit4TcoilMode);
				return this;
			}

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public virtual Communication_7_2 SetRawRfPwrLimit4TcoilMode(uint rfPwrLimit4TcoilMode)
			{
				// The raw write needs the encoded 6-bit pattern, 0 to 63.
				RequestBuilder.WriteRawScalar(58, 20, 6, FapiParameterType.ProductInput, rfPwrLimit4TcoilMode);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_7_2 GetRfShortDeviceNameString()
			{
				// The short name is 26 byte elements at index 6, separate from the 63-element name
				// at index 2.
				RequestBuilder.ReadVector(58, 6, 8, 26, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_7_2 GetRfShortDeviceNameString(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 6, 8, vectorID, 26, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_7_2 SetRfShortDeviceNameString(IEnumerable<double> rfShortDeviceNameString)
			{
				// Short-name bytes pass through ufix<8,0>, and 26 is not enforced on this path.
				RequestBuilder.WriteVector(58, 6, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_7_2 SetRfShortDeviceNameString(uint vectorID, double rfShortDeviceNameString)
			{
				// The element write repeats the 26 count.
				RequestBuilder.WriteVectorElement(58, 6, 8, vectorID, 26, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_7_2 SetRawRfShortDeviceNameString(IEnumerable<uint> rfShortDeviceNameString)
			{
				RequestBuilder.WriteRawVector(58, 6, 8, FapiParameterType.ClientInput, rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_7_2 SetRawRfShortDeviceNameString(uint vectorID, uint rfShortDeviceNameString)
			{
				RequestBuilder.WriteRawVectorElement(58, 6, 8, vectorID, 26, FapiParameterType.ClientInput, rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfStandByClockSelection<br/>
			/// BT module XTAL clock frequency selection<br/>This parameter let the feature modify the sleep_clk_sel value of CMD_CONFIGURE_GPIO between 32kHz (value=0) and 26MHz (value=1)
			/// </summary>
			public virtual Communication_7_2 GetRfStandByClockSelection()
			{
				// One bit picks the standby clock, and the summary gives 0 as 32kHz and 1 as
				// 26MHz.
				RequestBuilder.ReadScalar(58, 10, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfStandByClockSelection<br/>
			/// BT module XTAL clock frequency selection<br/>This parameter let the feature modify the sleep_clk_sel value of CMD_CONFIGURE_GPIO between 32kHz (value=0) and 26MHz (value=1)
			/// </summary>
			public virtual Communication_7_2 SetRfStandByClockSelection(RfStandByClockSelectionStep_7_2 rfStandByClockSelection)
			{
				// The clock step for version 7.2 is written into that bit.
				RequestBuilder.WriteScalar(58, 10, 1, FapiParameterType.ProductInput, rfStandByClockSelection);
				return this;
			}

			/// <summary>
			/// RfTxPowerA2DPStreaming<br/>
			/// BT module connection A2DP profile streaming power value
			/// </summary>
			public virtual Communication_7_2 GetRfTxPowerA2DPStreaming()
			{
				// The power fields at indices 13 to 19 are all 6-bit ProductInput with fix<6,0>,
				// and only the index differs.
				RequestBuilder.ReadScalar(58, 18, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerA2DPStreaming<br/>
			/// BT module connection A2DP profile streaming power value
			/// </summary>
			public virtual Communication_7_2 SetRfTxPowerA2DPStreaming(double rfTxPowerA2DPStreaming)
			{
				// A2DP streaming power goes through fix<6,0>.
				RequestBuilder.WriteScalar(58, 18, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerA2DPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerA2DPStreaming<br/>
			/// BT module connection A2DP profile streaming power value
			/// </summary>
			public virtual Communication_7_2 SetRawRfTxPowerA2DPStreaming(uint rfTxPowerA2DPStreaming)
			{
				// The raw A2DP power is a 6-bit pattern.
				RequestBuilder.WriteRawScalar(58, 18, 6, FapiParameterType.ProductInput, rfTxPowerA2DPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public virtual Communication_7_2 GetRfTxPowerBTCConnection()
			{
				// BTC connection power is at index 16.
				RequestBuilder.ReadScalar(58, 16, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public virtual Communication_7_2 SetRfTxPowerBTCConnection(double rfTxPowerBTCConnection)
			{
				RequestBuilder.WriteScalar(58, 16, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerBTCConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public virtual Communication_7_2 SetRawRfTxPowerBTCConnection(uint rfTxPowerBTCConnection)
			{
				RequestBuilder.WriteRawScalar(58, 16, 6, FapiParameterType.ProductInput, rfTxPowerBTCConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public virtual Communication_7_2 GetRfTxPowerHFPStreaming()
			{
				// HFP streaming power is at index 19.
				RequestBuilder.ReadScalar(58, 19, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public virtual Communication_7_2 SetRfTxPowerHFPStreaming(double rfTxPowerHFPStreaming)
			{
				RequestBuilder.WriteScalar(58, 19, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerHFPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public virtual Communication_7_2 SetRawRfTxPowerHFPStreaming(uint rfTxPowerHFPStreaming)
			{
				RequestBuilder.WriteRawScalar(58, 19, 6, FapiParameterType.ProductInput, rfTxPowerHFPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public virtual Communication_7_2 GetRfTxPowerLEConnection()
			{
				// LE connection power is at index 15.
				RequestBuilder.ReadScalar(58, 15, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public virtual Communication_7_2 SetRfTxPowerLEConnection(double rfTxPowerLEConnection)
			{
				RequestBuilder.WriteScalar(58, 15, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerLEConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public virtual Communication_7_2 SetRawRfTxPowerLEConnection(uint rfTxPowerLEConnection)
			{
				RequestBuilder.WriteRawScalar(58, 15, 6, FapiParameterType.ProductInput, rfTxPowerLEConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public virtual Communication_7_2 GetRfTxPowerNonPairing()
			{
				// Non-pairing power is at index 14.
				RequestBuilder.ReadScalar(58, 14, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public virtual Communication_7_2 SetRfTxPowerNonPairing(double rfTxPowerNonPairing)
			{
				RequestBuilder.WriteScalar(58, 14, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerNonPairing);
				return this;
			}

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public virtual Communication_7_2 SetRawRfTxPowerNonPairing(uint rfTxPowerNonPairing)
			{
				RequestBuilder.WriteRawScalar(58, 14, 6, FapiParameterType.ProductInput, rfTxPowerNonPairing);
				return this;
			}

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public virtual Communication_7_2 GetRfTxPowerPaging()
			{
				// Paging power is at index 17.
				RequestBuilder.ReadScalar(58, 17, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public virtual Communication_7_2 SetRfTxPowerPaging(double rfTxPowerPaging)
			{
				RequestBuilder.WriteScalar(58, 17, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerPaging);
				return this;
			}

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public virtual Communication_7_2 SetRawRfTxPowerPaging(uint rfTxPowerPaging)
			{
				RequestBuilder.WriteRawScalar(58, 17, 6, FapiParameterType.ProductInput, rfTxPowerPaging);
				return this;
			}

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public virtual Communication_7_2 GetRfTxPowerPairing()
			{
				// Pairing power is at index 13.
				RequestBuilder.ReadScalar(58, 13, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public virtual Communication_7_2 SetRfTxPowerPairing(double rfTxPowerPairing)
			{
				RequestBuilder.WriteScalar(58, 13, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerPairing);
				return this;
			}

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public virtual Communication_7_2 SetRawRfTxPowerPairing(uint rfTxPowerPairing)
			{
				RequestBuilder.WriteRawScalar(58, 13, 6, FapiParameterType.ProductInput, rfTxPowerPairing);
				return this;
			}

			/// <summary>
			/// ConfigureRfKeepAlive<br/>
			/// Configure keep alive send interval
			/// </summary>
			/// <param name="keepAliveSendInterval">KeepAliveSendIntervalStep </param> 
			public virtual Communication_7_2 SendConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_7_2 keepAliveSendInterval)
			{
				// Command 0 sends the step ID in 4 bits, 0 to 15, and must match
				// ConfigureRfKeepAliveCommand in Commands_7_2.
				RequestBuilder.SendCommand(58,
					0,
					new FapiCommandParameters(
						new BinaryArgument((uint)keepAliveSendInterval.ID, 4)));
				// Returning this chains further requests onto the same builder.
				return this;
			}

			/// <summary>
			/// RfOperationMode<br/>
			/// RF Transceiver initialization behavior dedicated to the operating mode required for the device
			/// </summary>
			/// <param name="rfOpMode">RfOpModeStep </param> 
			public virtual Communication_7_2 SendRfOperationModeCommand(CommandInput_RfOpModeStep_7_2 rfOpMode)
			{
				// Command 1 sends the mode ID in 3 bits.
				RequestBuilder.SendCommand(58,
					1,
					new FapiCommandParameters(
						new BinaryArgument((uint)rfOpMode.ID, 3)));
				return this;
			}

			/// <summary>
			/// RfReboot<br/>
			/// RF Transceiver software reset
			/// </summary>
			public virtual Communication_7_2 SendRfRebootCommand()
			{
				// Command 2 goes out with no arguments.
				RequestBuilder.SendCommand(58,
					2,
					new FapiCommandParameters(
						));
				return this;
			}

			/// <summary>
			/// RfOff<br/>
			/// RF Transceiver shutdowns
			/// </summary>
			public virtual Communication_7_2 SendRfOffCommand()
			{
				// Command 3 goes out with no arguments.
				RequestBuilder.SendCommand(58,
					3,
					new FapiCommandParameters(
						));
				return this;
			}

			/// <summary>
			/// RfForgetBondings<br/>
			/// Remove the bonding between the nodes
			/// </summary>
			/// <param name="clearAllOrAllButMe">ClearAllOrAllButMeStep </param> 
			public virtual Communication_7_2 SendRfForgetBondingsCommand(CommandInput_ClearAllOrAllButMeStep_7_2 clearAllOrAllButMe)
			{
				// Command 4 takes a one-bit choice.
				RequestBuilder.SendCommand(58,
					4,
					new FapiCommandParameters(
						new BinaryArgument((uint)clearAllOrAllButMe.ID, 1)));
				return this;
			}

		}

		/// <summary>
		/// FAPI setting viewer class for version <see cref="Service"/>.
		/// </summary>
		[ImplementsService(Name = "WirelessBT", ID = 58, Version = "7.2", IsReleased = true)]
		public class SettingViewer_7_2 : FapiSettingViewer
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="SettingViewer_7_2"/> class.
			/// </summary>
			/// <param name="unknownStepCallback">Step callback which should be used to notify the caller whenever
			/// an unknown step was retrieved from the device.</param>
			/// <param name="fapiRequest">The FAPI request which shall be used to initialize the parameters which can be accessed through
			/// this setting viewer.</param>
			public SettingViewer_7_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
				// Accessor IDs and formats must match the Get calls in Communication_7_2, for
				// example ufix<24,0> for each 24-bit MAC half.
				BleMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 5, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				// The Low half shares ufix<24,0> with High, so together they form 48 bits.
				BleMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 6, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				BtcMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 3, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				BtcMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 4, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				// Each step accessor gets its step table and the unknown-step callback, and
				// unlisted codes are reported there.
				DynamicAdvertisingEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 5, FapiParameterType.ClientInput),
					OnOffStep.Steps), unknownStepCallback);

				// IsRfAvailable decodes with YesNoStep, and RfAvailable uses RfAvailableStep_7_2.
				IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 7, FapiParameterType.ClientOutput),
					YesNoStep.Steps), unknownStepCallback);

				RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 9, FapiParameterType.ProductInput),
					RfAvailableStep_7_2.Steps), unknownStepCallback);

				// Boot codes missing from RfBootStateStep_7_2.Steps go to the callback.
				RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 1, FapiParameterType.ClientOutputStatus),
					RfBootStateStep_7_2.Steps), unknownStepCallback);

				RfBtcA2dpEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 11, FapiParameterType.ProductInput),
					EnabledDisabledStep.Steps), unknownStepCallback);

				RfBtcAvrcpEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 12, FapiParameterType.ProductInput),
					EnabledDisabledStep.Steps), unknownStepCallback);

				// This uses ufix<7,0>, the same as SetRfBtcAvrcpVolMapRange.
				RfBtcAvrcpVolMapRange = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 7, FapiParameterType.ClientInput),
					new FormatParameter("ufix<7,0>")));

				RfBtcCurrentRole = new ReadOnlyStepParameterAccessor<RfBtcCurrentRoleStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 2, FapiParameterType.ClientOutputStatus),
					RfBtcCurrentRoleStep_7_2.Steps), unknownStepCallback);

				RfBtcVolMapAtt = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 8, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				// Name bytes come back as numbers.
				RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 2, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 1, FapiParameterType.ClientInput),
					new FormatParameter("ufix<24,0>")));

				// The pin configuration step vector reports unknown element codes to the callback.
				RfIcPinConfiguration = new ReadOnlyStepVectorParameterAccessor<RfIcPinConfigurationStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 21, FapiParameterType.ProductInput),
					RfIcPinConfigurationStep_7_2.Steps), unknownStepCallback);

				RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 4, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 3, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				// The operating mode is keyed by ClientOutputStatus at index 0.
				RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 0, FapiParameterType.ClientOutputStatus),
					RfOperatingModeStep_7_2.Steps), unknownStepCallback);

				RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 0, FapiParameterType.ClientInput),
					new FormatParameter("ufix<24,0>")));

				// Power values decode with fix<6,0>, as written.
				RfPwrLimit4TcoilMode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 20, FapiParameterType.ProductInput),
					new FormatParameter("fix<6,0>")));

				RfShortDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 6, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				RfStandByClockSelection = new ReadOnlyStepParameterAccessor<RfStandByClockSelectionStep_7_2>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 10, FapiParameterType.ProductInput),
					RfStandByClockSelectionStep_7_2.Steps), unknownStepCallback);

				RfTxPowerA2DPStreaming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 18, FapiParameterType.ProductInput),
					new FormatParameter("fix<6,0>")));

				RfTxPowerBTCConnection = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 16, FapiParameterType.ProductInput),
					new FormatParameter("fix<6,0>")));

				RfTxPowerHFPStreaming = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 19, FapiParameterType.ProductInput),
					new FormatParameter("fix<6,0>")));

				RfTxPowerLEConnection = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 15, FapiParameterType.ProductInput),
					new FormatParameter("fix<6,0>")));

				RfTxPowerNonPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 14, FapiParameterType.ProductInput),
					new FormatParameter("fix<6,0>")));

				RfTxPowerPaging = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 17, FapiParameterType.ProductInput),
					new FormatParameter("fix<6,0>")));

				RfTxPowerPairing = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 13, FapiParameterType.ProductInput),
					new FormatParameter("fix<6,0>")));

				// Command entries use FapiParameterType.Command, so their numbers do not clash
				// with parameter indices, and no format is given.
				ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58,0, FapiParameterType.Command)));

				RfForgetBondings = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58,4, FapiParameterType.Command)));

				RfOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58,3, FapiParameterType.Command)));

				RfOperationMode = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58,1, FapiParameterType.Command)));

				// Reboot is command 2.
				RfReboot = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58,2, FapiParameterType.Command)));

			}
        
			/// <summary>
			/// BleMacAddressHigh<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor BleMacAddressHigh { get; }

			/// <summary>
			/// BleMacAddressLow<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor BleMacAddressLow { get; }

			/// <summary>
			/// BtcMacAddressHigh<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor BtcMacAddressHigh { get; }

			/// <summary>
			/// BtcMacAddressLow<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor BtcMacAddressLow { get; }

			/// <summary>
			/// DynamicAdvertisingEnable
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<OnOffStep> DynamicAdvertisingEnable { get; }

			/// <summary>
			/// IsRfAvailable<br/>
			/// Returns whether RF is fitted
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> IsRfAvailable { get; }

			/// <summary>
			/// RfAvailable<br/>
			/// RF transceiver module availability
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_7_2> RfAvailable { get; }

			/// <summary>
			/// RfBootState<br/>
			/// RF transceiver boot phase detection
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_7_2> RfBootState { get; }

			/// <summary>
			/// RfBtcA2dpEnable<br/>
			/// RF BTC A2dp profile activation
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<EnabledDisabledStep> RfBtcA2dpEnable { get; }

			/// <summary>
			/// RfBtcAvrcpEnable<br/>
			/// RF BTC AvrcP profile activation
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<EnabledDisabledStep> RfBtcAvrcpEnable { get; }

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor RfBtcAvrcpVolMapRange { get; }

			/// <summary>
			/// RfBtcCurrentRole<br/>
			/// RF BTC current role
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RfBtcCurrentRoleStep_7_2> RfBtcCurrentRole { get; }

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor RfBtcVolMapAtt { get; }

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor RfDeviceNameString { get; }

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfHiIdOverride { get; }

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual ReadOnlyStepVectorParameterAccessor<RfIcPinConfigurationStep_7_2> RfIcPinConfiguration { get; }

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor RfManufacturerString { get; }

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor RfModelNumberString { get; }

			/// <summary>
			/// RfOperatingMode
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_7_2> RfOperatingMode { get; }

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfPartnerId { get; }

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfPwrLimit4TcoilMode { get; }

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual ReadOnlyNumberVectorParameterAccessor RfShortDeviceNameString { get; }

			/// <summary>
			/// RfStandByClockSelection<br/>
			/// BT module XTAL clock frequency selection<br/>This parameter let the feature modify the sleep_clk_sel value of CMD_CONFIGURE_GPIO between 32kHz (value=0) and 26MHz (value=1)
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RfStandByClockSelectionStep_7_2> RfStandByClockSelection { get; }

			/// <summary>
			/// RfTxPowerA2DPStreaming<br/>
			/// BT module connection A2DP profile streaming power value
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfTxPowerA2DPStreaming { get; }

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfTxPowerBTCConnection { get; }

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfTxPowerHFPStreaming { get; }

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfTxPowerLEConnection { get; }

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfTxPowerNonPairing { get; }

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfTxPowerPaging { get; }

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor RfTxPowerPairing { get; }

			/// <summary>
			/// ConfigureRfKeepAlive<br/>
			/// Configure keep alive send interval
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor ConfigureRfKeepAlive { get; }

			/// <summary>
			/// RfForgetBondings<br/>
			/// Remove the bonding between the nodes
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor RfForgetBondings { get; }

			/// <summary>
			/// RfOff<br/>
			/// RF Transceiver shutdowns
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor RfOff { get; }

			/// <summary>
			/// RfOperationMode<br/>
			/// RF Transceiver initialization behavior dedicated to the operating mode required for the device
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor RfOperationMode { get; }

			/// <summary>
			/// RfReboot<br/>
			/// RF Transceiver software reset
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor RfReboot { get; }

		}

	}

}
