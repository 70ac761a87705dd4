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
		[System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Parameters_9_0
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
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Commands_9_0
		{
			/// <summary>
			/// ConfigureRfKeepAlive<br/>
			/// Configure keep alive send interval
			/// </summary>
			/// <param name="keepAliveSendInterval">KeepAliveSendIntervalStep </param>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_9_0 keepAliveSendInterval)
			{
				// Commands_9_0 is marked Obsolete, so every use compiles with a warning. The
				// keep-alive argument is still 4 bits, as in SendConfigureRfKeepAliveCommand of
				// this version.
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
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(CommandInput_RfOpModeStep_9_0 rfOpMode)
			{
				// The operation-mode argument is 3 bits wide, so step IDs 0 to 7 fit.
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
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfForgetBondingsCommand(CommandInput_ClearAllOrAllButMeStep_9_0 clearAllOrAllButMe)
			{
				// Forget-bondings carries a one-bit argument, so only IDs 0 and 1 fit.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(58, 4),
					new FapiCommandParameters(
						new BinaryArgument((uint)clearAllOrAllButMe.ID, 1)));
			}

		}

		/// <summary>
		/// FAPI request generator class for version <see cref="Service"/>
		/// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		[ImplementsService(Name = "WirelessBT", ID = 58, Version = "9.0", IsReleased = false)]
		public class Communication_9_0 : FapiRequestGenerator
		{
			/// <summary>
			/// Creates a new instance of this service.
			/// </summary>
			/// <param name="fapiRequestBuilder">The FAPI request builder.</param>
			public Communication_9_0(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}
        
			/// <summary>
			/// BleMacAddressHigh<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_9_0 GetBleMacAddressHigh()
			{
				// Communication_9_0 is Obsolete and not released, yet it keeps the 9.1 layout. The
				// BLE address is still split into 24-bit High at index 5 and Low at index 6, so
				// High 0x000001 and Low 0x000002 give 0x000001000002.
				RequestBuilder.ReadScalar(58, 5, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// BleMacAddressLow<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_9_0 GetBleMacAddressLow()
			{
				// The lower 24 bits of the BLE address are only meaningful next to the High half
				// from index 5.
				RequestBuilder.ReadScalar(58, 6, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// BtcMacAddressHigh<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_9_0 GetBtcMacAddressHigh()
			{
				// The classic address uses the 24 + 24 split at indices 3 and 4. It is read-only
				// because the type is ClientOutputStatus.
				RequestBuilder.ReadScalar(58, 3, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// BtcMacAddressLow<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_9_0 GetBtcMacAddressLow()
			{
				// The lower half of the classic address ranges from 0 to 16777215.
				RequestBuilder.ReadScalar(58, 4, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// DynamicAdvertisingEnable
			/// </summary>
			public virtual Communication_9_0 GetDynamicAdvertisingEnable()
			{
				// Index 5 is shared with BleMacAddressHigh, and the ClientInput type is what
				// selects this flag.
				RequestBuilder.ReadScalar(58, 5, 1, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// DynamicAdvertisingEnable
			/// </summary>
			public virtual Communication_9_0 SetDynamicAdvertisingEnable(OnOffStep dynamicAdvertisingEnable)
			{
				// The step encodes itself, and a one-bit field holds two codes at most.
				RequestBuilder.WriteScalar(58, 5, 1, FapiParameterType.ClientInput, dynamicAdvertisingEnable);
				return this;
			}

			/// <summary>
			/// IsRfAvailable<br/>
			/// Returns whether RF is fitted
			/// </summary>
			public virtual Communication_9_0 GetIsRfAvailable()
			{
				// IsRfAvailable is a read-only one-bit ClientOutput, distinct from RfAvailable at
				// index 9.
				RequestBuilder.ReadScalar(58, 7, 1, FapiParameterType.ClientOutput);
				return this;
			}

			/// <summary>
			/// RfAvailable<br/>
			/// RF transceiver module availability
			/// </summary>
			public virtual Communication_9_0 GetRfAvailable()
			{
				// The writable availability flag is ProductInput at index 9.
				RequestBuilder.ReadScalar(58, 9, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfAvailable<br/>
			/// RF transceiver module availability
			/// </summary>
			public virtual Communication_9_0 SetRfAvailable(RfAvailableStep_9_0 rfAvailable)
			{
				// The availability step for this version is RfAvailableStep_9_0, written into one
				// bit.
				RequestBuilder.WriteScalar(58, 9, 1, FapiParameterType.ProductInput, rfAvailable);
				return this;
			}

			/// <summary>
			/// RfBootState<br/>
			/// RF transceiver boot phase detection
			/// </summary>
			public virtual Communication_9_0 GetRfBootState()
			{
				// The 3-bit boot state allows eight codes. Codes outside RfBootStateStep_9_0.Steps
				// go to the unknown-step callback in the viewer.
				RequestBuilder.ReadScalar(58, 1, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RfBtcA2dpEnable<br/>
			/// RF BTC A2dp profile activation
			/// </summary>
			public virtual Communication_9_0 GetRfBtcA2dpEnable()
			{
				// A2DP at index 11 and AVRCP at index 12 use the same step set, so the index alone
				// distinguishes them.
				RequestBuilder.ReadScalar(58, 11, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfBtcA2dpEnable<br/>
			/// RF BTC A2dp profile activation
			/// </summary>
			public virtual Communication_9_0 SetRfBtcA2dpEnable(EnabledDisabledStep rfBtcA2dpEnable)
			{
				RequestBuilder.WriteScalar(58, 11, 1, FapiParameterType.ProductInput, rfBtcA2dpEnable);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpEnable<br/>
			/// RF BTC AvrcP profile activation
			/// </summary>
			public virtual Communication_9_0 GetRfBtcAvrcpEnable()
			{
				// AVRCP activation is a one-bit ProductInput.
				RequestBuilder.ReadScalar(58, 12, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpEnable<br/>
			/// RF BTC AvrcP profile activation
			/// </summary>
			public virtual Communication_9_0 SetRfBtcAvrcpEnable(EnabledDisabledStep rfBtcAvrcpEnable)
			{
				RequestBuilder.WriteScalar(58, 12, 1, FapiParameterType.ProductInput, rfBtcAvrcpEnable);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_0 GetRfBtcAvrcpVolMapRange()
			{
				// Width 7 matches ufix<7,0>, and 16 is the element count, so each element is 0 to
				// 127.
				RequestBuilder.ReadVector(58, 7, 7, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_0 GetRfBtcAvrcpVolMapRange(uint vectorID)
			{
				// The element read repeats width and count, which must match the vector read.
				RequestBuilder.ReadVectorElement(58, 7, 7, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_0 SetRfBtcAvrcpVolMapRange(IEnumerable<double> rfBtcAvrcpVolMapRange)
			{
				// No count is passed, so the sequence supplies the length, and ufix<7,0> limits
				// each value to 0 to 127.
				RequestBuilder.WriteVector(58, 7, 7, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_0 SetRfBtcAvrcpVolMapRange(uint vectorID, double rfBtcAvrcpVolMapRange)
			{
				// The element write uses the same width, count and format as the vector form.
				RequestBuilder.WriteVectorElement(58, 7, 7, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_0 SetRawRfBtcAvrcpVolMapRange(IEnumerable<uint> rfBtcAvrcpVolMapRange)
			{
				// Raw values are 7-bit patterns with no conversion.
				RequestBuilder.WriteRawVector(58, 7, 7, FapiParameterType.ClientInput, rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_0 SetRawRfBtcAvrcpVolMapRange(uint vectorID, uint rfBtcAvrcpVolMapRange)
			{
				RequestBuilder.WriteRawVectorElement(58, 7, 7, vectorID, 16, FapiParameterType.ClientInput, rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcCurrentRole<br/>
			/// RF BTC current role
			/// </summary>
			public virtual Communication_9_0 GetRfBtcCurrentRole()
			{
				// The current role is one status bit, read only.
				RequestBuilder.ReadScalar(58, 2, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_0 GetRfBtcVolMapAtt()
			{
				// There are 16 attenuation elements of 8 bits, 0 to 255 each.
				RequestBuilder.ReadVector(58, 8, 8, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_0 GetRfBtcVolMapAtt(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 8, 8, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_0 SetRfBtcVolMapAtt(IEnumerable<double> rfBtcVolMapAtt)
			{
				// Doubles pass through ufix<8,0>, and the sequence length is not passed.
				RequestBuilder.WriteVector(58, 8, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_0 SetRfBtcVolMapAtt(uint vectorID, double rfBtcVolMapAtt)
			{
				// The element write keeps width 8 and count 16.
				RequestBuilder.WriteVectorElement(58, 8, 8, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_0 SetRawRfBtcVolMapAtt(IEnumerable<uint> rfBtcVolMapAtt)
			{
				// Raw attenuation bytes are written unconverted.
				RequestBuilder.WriteRawVector(58, 8, 8, FapiParameterType.ClientInput, rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_0 SetRawRfBtcVolMapAtt(uint vectorID, uint rfBtcVolMapAtt)
			{
				RequestBuilder.WriteRawVectorElement(58, 8, 8, vectorID, 16, FapiParameterType.ClientInput, rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_0 GetRfDeviceNameString()
			{
				// The device name is 63 elements of 8 bits.
				RequestBuilder.ReadVector(58, 2, 8, 63, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_0 GetRfDeviceNameString(uint vectorID)
			{
				// The element read carries the 63 count next to vectorID.
				RequestBuilder.ReadVectorElement(58, 2, 8, vectorID, 63, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_0 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString)
			{
				// Each name byte must be a whole value from 0 to 255 for ufix<8,0>.
				RequestBuilder.WriteVector(58, 2, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_0 SetRfDeviceNameString(uint vectorID, double rfDeviceNameString)
			{
				// The element write repeats the 63 count of the reads.
				RequestBuilder.WriteVectorElement(58, 2, 8, vectorID, 63, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_0 SetRawRfDeviceNameString(IEnumerable<uint> rfDeviceNameString)
			{
				// Raw name bytes go out without conversion or length.
				RequestBuilder.WriteRawVector(58, 2, 8, FapiParameterType.ClientInput, rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_0 SetRawRfDeviceNameString(uint vectorID, uint rfDeviceNameString)
			{
				RequestBuilder.WriteRawVectorElement(58, 2, 8, vectorID, 63, FapiParameterType.ClientInput, rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public virtual Communication_9_0 GetRfHiIdOverride()
			{
				// Index 1 under ClientInput is this 24-bit id, and under ClientOutputStatus it is
				// RfBootState.
				RequestBuilder.ReadScalar(58, 1, 24, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public virtual Communication_9_0 SetRfHiIdOverride(double rfHiIdOverride)
			{
				// ufix<24,0> limits the id to 0 to 16777215.
				RequestBuilder.WriteScalar(58, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfHiIdOverride);
				return this;
			}

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public virtual Communication_9_0 SetRawRfHiIdOverride(uint rfHiIdOverride)
			{
				// The raw write sends the 24-bit pattern directly.
				RequestBuilder.WriteRawScalar(58, 1, 24, FapiParameterType.ClientInput, rfHiIdOverride);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_9_0 GetRfIcPinConfiguration()
			{
				// This passes 5 and 16 where other vectors pass element width and count.
				RequestBuilder.ReadVector(58, 21, 5, 16, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_9_0 GetRfIcPinConfiguration(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 21, 5, vectorID, 16, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_9_0 SetRfIcPinConfiguration(IEnumerable<RfIcPinConfigurationStep_9_0> rfIcPinConfiguration)
			{
				// Pin steps carry their own encoding, so no format is given.
				RequestBuilder.WriteVector(58, 21, 5, FapiParameterType.ProductInput, rfIcPinConfiguration);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_9_0 SetRfIcPinConfiguration(uint vectorID, RfIcPinConfigurationStep_9_0 rfIcPinConfiguration)
			{
				// The element write repeats the 5 and 16 next to vectorID.
				RequestBuilder.WriteVectorElement(58, 21, 5, vectorID, 16, FapiParameterType.ProductInput, rfIcPinConfiguration);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 GetRfManufacturerString()
			{
				// The manufacturer string is 50 byte elements.
				RequestBuilder.ReadVector(58, 4, 8, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 GetRfManufacturerString(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 4, 8, vectorID, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 SetRfManufacturerString(IEnumerable<double> rfManufacturerString)
			{
				// Bytes go through ufix<8,0>, and the 50 count is not passed here.
				RequestBuilder.WriteVector(58, 4, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 SetRfManufacturerString(uint vectorID, double rfManufacturerString)
			{
				// The element write keeps the 50 count.
				RequestBuilder.WriteVectorElement(58, 4, 8, vectorID, 50, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 SetRawRfManufacturerString(IEnumerable<uint> rfManufacturerString)
			{
				RequestBuilder.WriteRawVector(58, 4, 8, FapiParameterType.ClientInput, rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 SetRawRfManufacturerString(uint vectorID, uint rfManufacturerString)
			{
				RequestBuilder.WriteRawVectorElement(58, 4, 8, vectorID, 50, FapiParameterType.ClientInput, rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 GetRfModelNumberString()
			{
				// The model number string is 50 byte elements at index 3.
				RequestBuilder.ReadVector(58, 3, 8, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 GetRfModelNumberString(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 3, 8, vectorID, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 SetRfModelNumberString(IEnumerable<double> rfModelNumberString)
			{
				// Model-number bytes are converted with ufix<8,0>.
				RequestBuilder.WriteVector(58, 3, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 SetRfModelNumberString(uint vectorID, double rfModelNumberString)
			{
				RequestBuilder.WriteVectorElement(58, 3, 8, vectorID, 50, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 SetRawRfModelNumberString(IEnumerable<uint> rfModelNumberString)
			{
				RequestBuilder.WriteRawVector(58, 3, 8, FapiParameterType.ClientInput, rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_0 SetRawRfModelNumberString(uint vectorID, uint rfModelNumberString)
			{
				RequestBuilder.WriteRawVectorElement(58, 3, 8, vectorID, 50, FapiParameterType.ClientInput, rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfOperatingMode
			/// </summary>
			public virtual Communication_9_0 GetRfOperatingMode()
			{
				// The 3-bit operating mode is at index 0, which it shares with RfPartnerId and
				// with command 0 under other types.
				RequestBuilder.ReadScalar(58, 0, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public virtual Communication_9_0 GetRfPartnerId()
			{
				// The partner id is 24 bits wide, 0 to 16777215.
				RequestBuilder.ReadScalar(58, 0, 24, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public virtual Communication_9_0 SetRfPartnerId(double rfPartnerId)
			{
				// The double is converted with ufix<24,0>.
				RequestBuilder.WriteScalar(58, 0, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfPartnerId);
				return this;
			}

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public virtual Communication_9_0 SetRawRfPartnerId(uint rfPartnerId)
			{
				// The raw partner id is the 24-bit pattern.
				RequestBuilder.WriteRawScalar(58, 0, 24, FapiParameterType.ClientInput, rfPartnerId);
				return this;
			}

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public virtual Communication_9_0 GetRfPwrLimit4TcoilMode()
			{
				// The Tcoil limit is a 6-bit field in fix<6,0>, not in the unsigned ufix used
				// elsewhere.
				RequestBuilder.ReadScalar(58, 20, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public virtual Communication_9_0 SetRfPwrLimit4TcoilMode(double rfPwrLimit4TcoilMode)
			{
				// Only this fix<6,0> path can take a signed level, because the raw path takes a
				// uint.
				RequestBuilder.WriteScalar(58, 20, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfPwrLimit4TcoilMode);
				return this;
			}

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public virtual Communication_9_0 SetRawRfPwrLimit4TcoilMode(uint rfPwrLimit4TcoilMode)
			{
				// The raw write expects the already encoded 6-bit pattern, 0 to 63.
				RequestBuilder.WriteRawScalar(58, 20, 6, FapiParameterType.ProductInput, rfPwrLimit4TcoilMode);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_0 GetRfShortDeviceNameString()
			{
				// The short name is 26 byte elements at index 6, apart from the full name at index
				// 2.
				RequestBuilder.ReadVector(58, 6, 8, 26, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_0 GetRfShortDeviceNameString(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 6, 8, vectorID, 26, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_0 SetRfShortDeviceNameString(IEnumerable<double> rfShortDeviceNameString)
			{
				// Short-name bytes go through ufix<8,0>, and the length is not checked against 26
				// here.
				RequestBuilder.WriteVector(58, 6, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_0 SetRfShortDeviceNameString(uint vectorID, double rfShortDeviceNameString)
			{
				// The element write repeats the 26 count.
				RequestBuilder.WriteVectorElement(58, 6, 8, vectorID, 26, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_0 SetRawRfShortDeviceNameString(IEnumerable<uint> rfShortDeviceNameString)
			{
				RequestBuilder.WriteRawVector(58, 6, 8, FapiParameterType.ClientInput, rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_0 SetRawRfShortDeviceNameString(uint vectorID, uint rfShortDeviceNameString)
			{
				RequestBuilder.WriteRawVectorElement(58, 6, 8, vectorID, 26, FapiParameterType.ClientInput, rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfStandByClockSelection<br/>
			/// BT module XTAL clock frequency selection<br/>This parameter let the feature modify the sleep_clk_sel value of CMD_CONFIGURE_GPIO between 32kHz (value=0) and 26MHz (value=1)
			/// </summary>
			public virtual Communication_9_0 GetRfStandByClockSelection()
			{
				// One bit selects the standby clock, 0 for 32kHz and 1 for 26MHz according to the
				// summary.
				RequestBuilder.ReadScalar(58, 10, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfStandByClockSelection<br/>
			/// BT module XTAL clock frequency selection<br/>This parameter let the feature modify the sleep_clk_sel value of CMD_CONFIGURE_GPIO between 32kHz (value=0) and 26MHz (value=1)
			/// </summary>
			public virtual Communication_9_0 SetRfStandByClockSelection(RfStandByClockSelectionStep_9_0 rfStandByClockSelection)
			{
				// The clock choice is written as the version-9.0 step into that bit.
				RequestBuilder.WriteScalar(58, 10, 1, FapiParameterType.ProductInput, rfStandByClockSelection);
				return this;
			}

			/// <summary>
			/// RfTxPowerA2DPStreaming<br/>
			/// BT module connection A2DP profile streaming power value
			/// </summary>
			public virtual Communication_9_0 GetRfTxPowerA2DPStreaming()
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
			public virtual Communication_9_0 SetRfTxPowerA2DPStreaming(double rfTxPowerA2DPStreaming)
			{
				// A2DP streaming power is converted through fix<6,0>.
				RequestBuilder.WriteScalar(58, 18, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerA2DPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerA2DPStreaming<br/>
			/// BT module connection A2DP profile streaming power value
			/// </summary>
			public virtual Communication_9_0 SetRawRfTxPowerA2DPStreaming(uint rfTxPowerA2DPStreaming)
			{
				// The raw A2DP power is a 6-bit pattern.
				RequestBuilder.WriteRawScalar(58, 18, 6, FapiParameterType.ProductInput, rfTxPowerA2DPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public virtual Communication_9_0 GetRfTxPowerBTCConnection()
			{
				// BTC connection power is at index 16.
				RequestBuilder.ReadScalar(58, 16, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public virtual Communication_9_0 SetRfTxPowerBTCConnection(double rfTxPowerBTCConnection)
			{
				RequestBuilder.WriteScalar(58, 16, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerBTCConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public virtual Communication_9_0 SetRawRfTxPowerBTCConnection(uint rfTxPowerBTCConnection)
			{
				RequestBuilder.WriteRawScalar(58, 16, 6, FapiParameterType.ProductInput, rfTxPowerBTCConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public virtual Communication_9_0 GetRfTxPowerHFPStreaming()
			{
				// HFP streaming power is at index 19.
				RequestBuilder.ReadScalar(58, 19, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public virtual Communication_9_0 SetRfTxPowerHFPStreaming(double rfTxPowerHFPStreaming)
			{
				RequestBuilder.WriteScalar(58, 19, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerHFPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public virtual Communication_9_0 SetRawRfTxPowerHFPStreaming(uint rfTxPowerHFPStreaming)
			{
				RequestBuilder.WriteRawScalar(58, 19, 6, FapiParameterType.ProductInput, rfTxPowerHFPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public virtual Communication_9_0 GetRfTxPowerLEConnection()
			{
				// LE connection power is at index 15.
				RequestBuilder.ReadScalar(58, 15, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public virtual Communication_9_0 SetRfTxPowerLEConnection(double rfTxPowerLEConnection)
			{
				RequestBuilder.WriteScalar(58, 15, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerLEConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public virtual Communication_9_0 SetRawRfTxPowerLEConnection(uint rfTxPowerLEConnection)
			{
				RequestBuilder.WriteRawScalar(58, 15, 6, FapiParameterType.ProductInput, rfTxPowerLEConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public virtual Communication_9_0 GetRfTxPowerNonPairing()
			{
				// Non-pairing power is at index 14.
				RequestBuilder.ReadScalar(58, 14, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public virtual Communication_9_0 SetRfTxPowerNonPairing(double rfTxPowerNonPairing)
			{
				RequestBuilder.WriteScalar(58, 14, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerNonPairing);
				return this;
			}

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public virtual Communication_9_0 SetRawRfTxPowerNonPairing(uint rfTxPowerNonPairing)
			{
				RequestBuilder.WriteRawScalar(58, 14, 6, FapiParameterType.ProductInput, rfTxPowerNonPairing);
				return this;
			}

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public virtual Communication_9_0 GetRfTxPowerPaging()
			{
				// Paging power is at index 17.
				RequestBuilder.ReadScalar(58, 17, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public virtual Communication_9_0 SetRfTxPowerPaging(double rfTxPowerPaging)
			{
				RequestBuilder.WriteScalar(58, 17, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerPaging);
				return this;
			}

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public virtual Communication_9_0 SetRawRfTxPowerPaging(uint rfTxPowerPaging)
			{
				RequestBuilder.WriteRawScalar(58, 17, 6, FapiParameterType.ProductInput, rfTxPowerPaging);
				return this;
			}

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public virtual Communication_9_0 GetRfTxPowerPairing()
			{
				// Pairing power is at index 13.
				RequestBuilder.ReadScalar(58, 13, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public virtual Communication_9_0 SetRfTxPowerPairing(double rfTxPowerPairing)
			{
				RequestBuilder.WriteScalar(58, 13, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerPairing);
				return this;
			}

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public virtual Communication_9_0 SetRawRfTxPowerPairing(uint rfTxPowerPairing)
			{
				RequestBuilder.WriteRawScalar(58, 13, 6, FapiParameterType.ProductInput, rfTxPowerPairing);
				return this;
			}

			/// <summary>
			/// ConfigureRfKeepAlive<br/>
			/// Configure keep alive send interval
			/// </summary>
			/// <param name="keepAliveSendInterval">KeepAliveSendIntervalStep </param> 
			public virtual Communication_9_0 SendConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_9_0 keepAliveSendInterval)
			{
				// Command 0 carries the step ID in 4 bits, so 0 to 15, the same as
				// ConfigureRfKeepAliveCommand in Commands_9_0.
				RequestBuilder.SendCommand(58,
					0,
					new FapiCommandParameters(
						new BinaryArgument((uint)keepAliveSendInterval.ID, 4)));
				// Returning this keeps calls chained on one builder.
				return this;
			}

			/// <summary>
			/// RfOperationMode<br/>
			/// RF Transceiver initialization behavior dedicated to the operating mode required for the device
			/// </summary>
			/// <param name="rfOpMode">RfOpModeStep </param> 
			public virtual Communication_9_0 SendRfOperationModeCommand(CommandInput_RfOpModeStep_9_0 rfOpMode)
			{
				// Command 1 takes the mode ID in 3 bits.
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
			public virtual Communication_9_0 SendRfRebootCommand()
			{
				// Command 2 has an empty argument list.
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
			public virtual Communication_9_0 SendRfOffCommand()
			{
				// Command 3 has an empty argument list.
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
			public virtual Communication_9_0 SendRfForgetBondingsCommand(CommandInput_ClearAllOrAllButMeStep_9_0 clearAllOrAllButMe)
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
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		[ImplementsService(Name = "WirelessBT", ID = 58, Version = "9.0", IsReleased = false)]
		public class SettingViewer_9_0 : FapiSettingViewer
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="SettingViewer_9_0"/> class.
			/// </summary>
			/// <param name="unknownStepCallback">Step callback which should be used to notify the caller whenever
			/// an unknown step was retrieved from the device.</param>
			/// <param name="fapiRequest">The FAPI request which shall be used to initialize the parameters which can be accessed through
			/// this setting viewer.</param>
			public SettingViewer_9_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
				// SettingViewer_9_0 is Obsolete, but its IDs and formats still have to match the
				// Get calls of Communication_9_0, for example ufix<24,0> for each 24-bit MAC half.
				BleMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 5, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				// The Low half uses the same ufix<24,0> as High, so the two make 48 bits.
				BleMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 6, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				BtcMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 3, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				BtcMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 4, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				// The step table and unknown-step callback go to each step accessor, and codes
				// outside the table are reported.
				DynamicAdvertisingEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 5, FapiParameterType.ClientInput),
					OnOffStep.Steps), unknownStepCallback);

				// YesNoStep decodes IsRfAvailable, and RfAvailable uses RfAvailableStep_9_0.
				IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 7, FapiParameterType.ClientOutput),
					YesNoStep.Steps), unknownStepCallback);

				RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 9, FapiParameterType.ProductInput),
					RfAvailableStep_9_0.Steps), unknownStepCallback);

				// A boot-state code outside RfBootStateStep_9_0.Steps goes to the callback.
				RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 1, FapiParameterType.ClientOutputStatus),
					RfBootStateStep_9_0.Steps), unknownStepCallback);

				RfBtcA2dpEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 11, FapiParameterType.ProductInput),
					EnabledDisabledStep.Steps), unknownStepCallback);

				RfBtcAvrcpEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 12, FapiParameterType.ProductInput),
					EnabledDisabledStep.Steps), unknownStepCallback);

				// This uses ufix<7,0> to match SetRfBtcAvrcpVolMapRange.
				RfBtcAvrcpVolMapRange = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 7, FapiParameterType.ClientInput),
					new FormatParameter("ufix<7,0>")));

				RfBtcCurrentRole = new ReadOnlyStepParameterAccessor<RfBtcCurrentRoleStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 2, FapiParameterType.ClientOutputStatus),
					RfBtcCurrentRoleStep_9_0.Steps), unknownStepCallback);

				RfBtcVolMapAtt = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 8, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				// Name bytes are returned as numbers.
				RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 2, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 1, FapiParameterType.ClientInput),
					new FormatParameter("ufix<24,0>")));

				// The pin configuration view is a step vector, so each element's unknown codes
				// reach the callback.
				RfIcPinConfiguration = new ReadOnlyStepVectorParameterAccessor<RfIcPinConfigurationStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 21, FapiParameterType.ProductInput),
					RfIcPinConfigurationStep_9_0.Steps), unknownStepCallback);

				RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 4, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 3, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				// The operating mode view is keyed by ClientOutputStatus at index 0.
				RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 0, FapiParameterType.ClientOutputStatus),
					RfOperatingModeStep_9_0.Steps), unknownStepCallback);

				RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 0, FapiParameterType.ClientInput),
					new FormatParameter("ufix<24,0>")));

				// Power values are decoded with fix<6,0>, as they are written.
				RfPwrLimit4TcoilMode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 20, FapiParameterType.ProductInput),
					new FormatParameter("fix<6,0>")));

				RfShortDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 6, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				RfStandByClockSelection = new ReadOnlyStepParameterAccessor<RfStandByClockSelectionStep_9_0>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 10, FapiParameterType.ProductInput),
					RfStandByClockSelectionStep_9_0.Steps), unknownStepCallback);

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

				// Command entries use FapiParameterType.Command, so command numbers do not collide
				// with parameter indices, and they have no format.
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
			public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_9_0> RfAvailable { get; }

			/// <summary>
			/// RfBootState<br/>
			/// RF transceiver boot phase detection
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_9_0> RfBootState { get; }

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
			public virtual ReadOnlyStepParameterAccessor<RfBtcCurrentRoleStep_9_0> RfBtcCurrentRole { get; }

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
			public virtual ReadOnlyStepVectorParameterAccessor<RfIcPinConfigurationStep_9_0> RfIcPinConfiguration { get; }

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
			public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_9_0> RfOperatingMode { get; }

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
			public virtual ReadOnlyStepParameterAccessor<RfStandByClockSelectionStep_9_0> RfStandByClockSelection { get; }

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
