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
        /// The most recent version of this FAPI service.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("WirelessBT", 58, new System.Version("9.1"));

		/// <summary>
		/// FAPI parameter definitions
		/// </summary>
		public static class Parameters_9_1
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
		public static class Commands_9_1
		{
			/// <summary>
			/// ConfigureRfKeepAlive<br/>
			/// Configure keep alive send interval
			/// </summary>
			/// <param name="keepAliveSendInterval">KeepAliveSendIntervalStep </param>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_9_1 keepAliveSendInterval)
			{
				// Builds the keep-alive command as an id/arguments pair without touching a request
				// builder. The 4-bit width must stay equal to the one in
				// SendConfigureRfKeepAliveCommand, or the two paths encode the same command
				// differently. Step IDs 0 to 15 fit in 4 bits.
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
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfOperationModeCommand(CommandInput_RfOpModeStep_9_1 rfOpMode)
			{
				// Command 1 takes the mode step ID in a 3-bit argument, so only IDs 0 to 7 fit.
				// Keep the width in step with SendRfOperationModeCommand.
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
				// Reboot is command 2 and sends an empty argument list. There is no payload for a
				// caller to size.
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
				// Off is command 3 and, like reboot, carries no arguments.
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
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> RfForgetBondingsCommand(CommandInput_ClearAllOrAllButMeStep_9_1 clearAllOrAllButMe)
			{
				// The bonding choice travels in a single bit, so only step IDs 0 and 1 can be
				// encoded. It must match SendRfForgetBondingsCommand.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(
					new NumericFapiCommandID(58, 4),
					new FapiCommandParameters(
						new BinaryArgument((uint)clearAllOrAllButMe.ID, 1)));
			}

		}

		/// <summary>
		/// FAPI request generator class for version <see cref="Service"/>
		/// </summary>
		[ImplementsService(Name = "WirelessBT", ID = 58, Version = "9.1", IsReleased = false)]
		public class Communication_9_1 : FapiRequestGenerator
		{
			/// <summary>
			/// Creates a new instance of this service.
			/// </summary>
			/// <param name="fapiRequestBuilder">The FAPI request builder.</param>
			public Communication_9_1(IFapiRequestBuilder fapiRequestBuilder)
				: base(fapiRequestBuilder)
			{
			}
        
			/// <summary>
			/// BleMacAddressHigh<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_9_1 GetBleMacAddressHigh()
			{
				// The BLE address is split over two 24-bit status words, High at index 5 and Low
				// at index 6, so a full 48-bit value needs both reads. For example, High 0x000001
				// and Low 0x000002 give (0x000001 << 24) | 0x000002 = 0x000001000002.
				RequestBuilder.ReadScalar(58, 5, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// BleMacAddressLow<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_9_1 GetBleMacAddressLow()
			{
				// Index 6 holds the lower 24 bits of the BLE address and means nothing without the
				// High half from index 5 of the same device.
				RequestBuilder.ReadScalar(58, 6, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// BtcMacAddressHigh<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_9_1 GetBtcMacAddressHigh()
			{
				// The classic address uses indices 3 and 4 with the same 24 + 24 split as the BLE
				// pair, and index 3 is the upper half. There is no setter, because
				// ClientOutputStatus values are only read here.
				RequestBuilder.ReadScalar(58, 3, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// BtcMacAddressLow<br/>
			/// The dedicated FAPI Request provides the MAC address of the LE (BLE, also referred as BT-secondary) part of the BT module.<br/>
			/// Notes : <br/>> MACaddrHigh.MACaddrLow represents the 48 bits BLE MAC address and is used to compute the BLE Time to Pair DID.<br/>> Enum and range are strings of hexadecimal characters (e.g. 0x4000BB).<br/>

			/// </summary>
			public virtual Communication_9_1 GetBtcMacAddressLow()
			{
				// The lower half of the classic address is an unsigned 24-bit value, 0 to
				// 16777215.
				RequestBuilder.ReadScalar(58, 4, 24, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// DynamicAdvertisingEnable
			/// </summary>
			public virtual Communication_9_1 GetDynamicAdvertisingEnable()
			{
				// Index 5 is also BleMacAddressHigh, but under ClientOutputStatus. The parameter
				// type is part of the key, so passing the wrong type here would address the MAC
				// half instead of this flag.
				RequestBuilder.ReadScalar(58, 5, 1, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// DynamicAdvertisingEnable
			/// </summary>
			public virtual Communication_9_1 SetDynamicAdvertisingEnable(OnOffStep dynamicAdvertisingEnable)
			{
				// The step carries its own encoding, so no format is passed. A one-bit field
				// leaves room for only two codes.
				RequestBuilder.WriteScalar(58, 5, 1, FapiParameterType.ClientInput, dynamicAdvertisingEnable);
				return this;
			}

			/// <summary>
			/// IsRfAvailable<br/>
			/// Returns whether RF is fitted
			/// </summary>
			public virtual Communication_9_1 GetIsRfAvailable()
			{
				// IsRfAvailable is a read-only one-bit ClientOutput at index 7. It is separate
				// from the writable RfAvailable at index 9 and does not share its storage.
				RequestBuilder.ReadScalar(58, 7, 1, FapiParameterType.ClientOutput);
				return this;
			}

			/// <summary>
			/// RfAvailable<br/>
			/// RF transceiver module availability
			/// </summary>
			public virtual Communication_9_1 GetRfAvailable()
			{
				// The product-level availability flag lives at index 9 as ProductInput. Any other
				// type with index 9 would name a different parameter.
				RequestBuilder.ReadScalar(58, 9, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfAvailable<br/>
			/// RF transceiver module availability
			/// </summary>
			public virtual Communication_9_1 SetRfAvailable(RfAvailableStep_9_1 rfAvailable)
			{
				// The value is written as a step with no format, into a one-bit field.
				RequestBuilder.WriteScalar(58, 9, 1, FapiParameterType.ProductInput, rfAvailable);
				return this;
			}

			/// <summary>
			/// RfBootState<br/>
			/// RF transceiver boot phase detection
			/// </summary>
			public virtual Communication_9_1 GetRfBootState()
			{
				// Boot state is a 3-bit status, so at most eight codes come back. A code missing
				// from RfBootStateStep_9_1.Steps goes to the viewer's unknown-step callback
				// instead of being mapped.
				RequestBuilder.ReadScalar(58, 1, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RfBtcA2dpEnable<br/>
			/// RF BTC A2dp profile activation
			/// </summary>
			public virtual Communication_9_1 GetRfBtcA2dpEnable()
			{
				// A2DP and AVRCP use the same EnabledDisabledStep set, so only index 11 versus 12
				// tells them apart.
				RequestBuilder.ReadScalar(58, 11, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfBtcA2dpEnable<br/>
			/// RF BTC A2dp profile activation
			/// </summary>
			public virtual Communication_9_1 SetRfBtcA2dpEnable(EnabledDisabledStep rfBtcA2dpEnable)
			{
				// This is a one-bit ProductInput write. The step type supplies the bit pattern.
				RequestBuilder.WriteScalar(58, 11, 1, FapiParameterType.ProductInput, rfBtcA2dpEnable);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpEnable<br/>
			/// RF BTC AvrcP profile activation
			/// </summary>
			public virtual Communication_9_1 GetRfBtcAvrcpEnable()
			{
				// AVRCP activation is at index 12, one bit wide, with the same step set as A2DP.
				RequestBuilder.ReadScalar(58, 12, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpEnable<br/>
			/// RF BTC AvrcP profile activation
			/// </summary>
			public virtual Communication_9_1 SetRfBtcAvrcpEnable(EnabledDisabledStep rfBtcAvrcpEnable)
			{
				RequestBuilder.WriteScalar(58, 12, 1, FapiParameterType.ProductInput, rfBtcAvrcpEnable);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_1 GetRfBtcAvrcpVolMapRange()
			{
				// This reads the whole vector. The 7 matches the ufix<7,0> used on write and is
				// the element width, and 16 is the element count, so each element is 0 to 127.
				RequestBuilder.ReadVector(58, 7, 7, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_1 GetRfBtcAvrcpVolMapRange(uint vectorID)
			{
				// The element read repeats width 7 and count 16 next to vectorID. Both must stay
				// equal to the whole-vector read.
				RequestBuilder.ReadVectorElement(58, 7, 7, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_1 SetRfBtcAvrcpVolMapRange(IEnumerable<double> rfBtcAvrcpVolMapRange)
			{
				// No element count is passed here, unlike in the element write, so the length
				// rests on the sequence given. ufix<7,0> turns each double into an unsigned 7-bit
				// value, so 100 fits and 128 does not.
				RequestBuilder.WriteVector(58, 7, 7, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_1 SetRfBtcAvrcpVolMapRange(uint vectorID, double rfBtcAvrcpVolMapRange)
			{
				// A single element is written with the same width, count and ufix<7,0> as the
				// vector form.
				RequestBuilder.WriteVectorElement(58, 7, 7, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<7,0>"), rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_1 SetRawRfBtcAvrcpVolMapRange(IEnumerable<uint> rfBtcAvrcpVolMapRange)
			{
				// The raw form skips format conversion, and each uint is taken as the 7-bit
				// pattern itself. Only 0 to 127 fit the field.
				RequestBuilder.WriteRawVector(58, 7, 7, FapiParameterType.ClientInput, rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcAvrcpVolMapRange<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume range
			/// </summary>
			public virtual Communication_9_1 SetRawRfBtcAvrcpVolMapRange(uint vectorID, uint rfBtcAvrcpVolMapRange)
			{
				// The raw element value is the bit pattern for one of the 16 slots, limited to 7
				// bits.
				RequestBuilder.WriteRawVectorElement(58, 7, 7, vectorID, 16, FapiParameterType.ClientInput, rfBtcAvrcpVolMapRange);
				return this;
			}

			/// <summary>
			/// RfBtcCurrentRole<br/>
			/// RF BTC current role
			/// </summary>
			public virtual Communication_9_1 GetRfBtcCurrentRole()
			{
				// The current role is a single status bit with no setter, so the device reports it
				// and this class only reads it.
				RequestBuilder.ReadScalar(58, 2, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_1 GetRfBtcVolMapAtt()
			{
				// The attenuation vector has 16 elements of 8 bits, matching ufix<8,0>, so each
				// element ranges from 0 to 255.
				RequestBuilder.ReadVector(58, 8, 8, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_1 GetRfBtcVolMapAtt(uint vectorID)
			{
				// The element read uses the same 8-bit width and 16-element count as the full
				// read.
				RequestBuilder.ReadVectorElement(58, 8, 8, vectorID, 16, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_1 SetRfBtcVolMapAtt(IEnumerable<double> rfBtcVolMapAtt)
			{
				// Each double goes through ufix<8,0>. As with the range vector, no count is given
				// and the sequence length decides.
				RequestBuilder.WriteVector(58, 8, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_1 SetRfBtcVolMapAtt(uint vectorID, double rfBtcVolMapAtt)
			{
				// The element write keeps width 8, count 16 and ufix<8,0> in line with the vector
				// write.
				RequestBuilder.WriteVectorElement(58, 8, 8, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_1 SetRawRfBtcVolMapAtt(IEnumerable<uint> rfBtcVolMapAtt)
			{
				// Raw values are 8-bit patterns with no conversion, and anything above 255 has no
				// room.
				RequestBuilder.WriteRawVector(58, 8, 8, FapiParameterType.ClientInput, rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfBtcVolMapAtt<br/>
			/// RF BTC - AVRCP Absolute VLP - A2DP volume attenuation value
			/// </summary>
			public virtual Communication_9_1 SetRawRfBtcVolMapAtt(uint vectorID, uint rfBtcVolMapAtt)
			{
				RequestBuilder.WriteRawVectorElement(58, 8, 8, vectorID, 16, FapiParameterType.ClientInput, rfBtcVolMapAtt);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_1 GetRfDeviceNameString()
			{
				// The device name is read as 63 elements of 8 bits, one byte per element.
				RequestBuilder.ReadVector(58, 2, 8, 63, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_1 GetRfDeviceNameString(uint vectorID)
			{
				// A single-byte read passes the 63-element count alongside vectorID.
				RequestBuilder.ReadVectorElement(58, 2, 8, vectorID, 63, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_1 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString)
			{
				// Name bytes are passed as doubles and converted with ufix<8,0>, so each must be a
				// whole value from 0 to 255.
				RequestBuilder.WriteVector(58, 2, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_1 SetRfDeviceNameString(uint vectorID, double rfDeviceNameString)
			{
				// The element write uses the same 63 count as the reads, and this count must
				// change together with them.
				RequestBuilder.WriteVectorElement(58, 2, 8, vectorID, 63, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_1 SetRawRfDeviceNameString(IEnumerable<uint> rfDeviceNameString)
			{
				// Raw name bytes go out unconverted, and no length is passed.
				RequestBuilder.WriteRawVector(58, 2, 8, FapiParameterType.ClientInput, rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfDeviceNameString<br/>
			/// RF device name<br/><byte length=64>
			/// </summary>
			public virtual Communication_9_1 SetRawRfDeviceNameString(uint vectorID, uint rfDeviceNameString)
			{
				RequestBuilder.WriteRawVectorElement(58, 2, 8, vectorID, 63, FapiParameterType.ClientInput, rfDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public virtual Communication_9_1 GetRfHiIdOverride()
			{
				// RfHiIdOverride is a 24-bit ClientInput at index 1. RfBootState also uses index
				// 1, under ClientOutputStatus, and the type keeps the two apart.
				RequestBuilder.ReadScalar(58, 1, 24, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public virtual Communication_9_1 SetRfHiIdOverride(double rfHiIdOverride)
			{
				// ufix<24,0> accepts 0 to 16777215, and the double is converted into that unsigned
				// 24-bit field.
				RequestBuilder.WriteScalar(58, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfHiIdOverride);
				return this;
			}

			/// <summary>
			/// RfHiIdOverride<br/>
			/// Host Id to include in the ANCS list;<br/>when in paired state the Hi window is extended to include this Hi because we cannot use the real Hi from the other dongle.
			/// </summary>
			public virtual Communication_9_1 SetRawRfHiIdOverride(uint rfHiIdOverride)
			{
				// The raw form writes the uint as the 24-bit pattern, and bits above bit 23 have
				// no place in the field.
				RequestBuilder.WriteRawScalar(58, 1, 24, FapiParameterType.ClientInput, rfHiIdOverride);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_9_1 GetRfIcPinConfiguration()
			{
				// This passes 5 and 16 in the positions where the other vectors pass element width
				// and element count.
				RequestBuilder.ReadVector(58, 21, 5, 16, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_9_1 GetRfIcPinConfiguration(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 21, 5, vectorID, 16, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_9_1 SetRfIcPinConfiguration(IEnumerable<RfIcPinConfigurationStep_9_1> rfIcPinConfiguration)
			{
				// Pin configuration is written as steps, so each element's encoding comes from the
				// step and no format is given.
				RequestBuilder.WriteVector(58, 21, 5, FapiParameterType.ProductInput, rfIcPinConfiguration);
				return this;
			}

			/// <summary>
			/// RfIcPinConfiguration<br/>
			/// RF transceiver IC PIN configuration<br/>To configure the different possible GPIO Bt combo module<br/><vector length=5>
			/// </summary>
			public virtual Communication_9_1 SetRfIcPinConfiguration(uint vectorID, RfIcPinConfigurationStep_9_1 rfIcPinConfiguration)
			{
				// The element write repeats the 5 and 16 of the reads next to vectorID.
				RequestBuilder.WriteVectorElement(58, 21, 5, vectorID, 16, FapiParameterType.ProductInput, rfIcPinConfiguration);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 GetRfManufacturerString()
			{
				// The manufacturer string is 50 elements of 8 bits each.
				RequestBuilder.ReadVector(58, 4, 8, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 GetRfManufacturerString(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 4, 8, vectorID, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 SetRfManufacturerString(IEnumerable<double> rfManufacturerString)
			{
				// Bytes are converted with ufix<8,0>. The 50-element count is not passed on this
				// path.
				RequestBuilder.WriteVector(58, 4, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 SetRfManufacturerString(uint vectorID, double rfManufacturerString)
			{
				// The element write keeps the 50 count used by the reads.
				RequestBuilder.WriteVectorElement(58, 4, 8, vectorID, 50, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 SetRawRfManufacturerString(IEnumerable<uint> rfManufacturerString)
			{
				RequestBuilder.WriteRawVector(58, 4, 8, FapiParameterType.ClientInput, rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfManufacturerString<br/>
			/// Manufacturer name (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 SetRawRfManufacturerString(uint vectorID, uint rfManufacturerString)
			{
				RequestBuilder.WriteRawVectorElement(58, 4, 8, vectorID, 50, FapiParameterType.ClientInput, rfManufacturerString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 GetRfModelNumberString()
			{
				// The model number string has the same shape as the manufacturer string, 50 byte
				// elements, at index 3.
				RequestBuilder.ReadVector(58, 3, 8, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 GetRfModelNumberString(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 3, 8, vectorID, 50, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 SetRfModelNumberString(IEnumerable<double> rfModelNumberString)
			{
				// Each model-number byte is a double converted by ufix<8,0>.
				RequestBuilder.WriteVector(58, 3, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 SetRfModelNumberString(uint vectorID, double rfModelNumberString)
			{
				RequestBuilder.WriteVectorElement(58, 3, 8, vectorID, 50, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 SetRawRfModelNumberString(IEnumerable<uint> rfModelNumberString)
			{
				RequestBuilder.WriteRawVector(58, 3, 8, FapiParameterType.ClientInput, rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfModelNumberString<br/>
			/// Model Number (SDP compliant string)<br/><byte length=50>
			/// </summary>
			public virtual Communication_9_1 SetRawRfModelNumberString(uint vectorID, uint rfModelNumberString)
			{
				RequestBuilder.WriteRawVectorElement(58, 3, 8, vectorID, 50, FapiParameterType.ClientInput, rfModelNumberString);
				return this;
			}

			/// <summary>
			/// RfOperatingMode
			/// </summary>
			public virtual Communication_9_1 GetRfOperatingMode()
			{
				// Operating mode is a 3-bit status at index 0. RfPartnerId also uses index 0 as
				// ClientInput, and command 0 is keep-alive, so the type separates all three.
				RequestBuilder.ReadScalar(58, 0, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public virtual Communication_9_1 GetRfPartnerId()
			{
				// The partner id field is 24 bits wide and holds 0 to 16777215.
				RequestBuilder.ReadScalar(58, 0, 24, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public virtual Communication_9_1 SetRfPartnerId(double rfPartnerId)
			{
				// The double passes through ufix<24,0> into the 24-bit ClientInput.
				RequestBuilder.WriteScalar(58, 0, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfPartnerId);
				return this;
			}

			/// <summary>
			/// RfPartnerId<br/>
			/// BT Address of the partner dongle
			/// </summary>
			public virtual Communication_9_1 SetRawRfPartnerId(uint rfPartnerId)
			{
				// The raw write takes the 24-bit pattern directly.
				RequestBuilder.WriteRawScalar(58, 0, 24, FapiParameterType.ClientInput, rfPartnerId);
				return this;
			}

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public virtual Communication_9_1 GetRfPwrLimit4TcoilMode()
			{
				// The Tcoil power limit is a 6-bit field read with fix<6,0>, the format without
				// the u that the unsigned fields carry.
				RequestBuilder.ReadScalar(58, 20, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public virtual Communication_9_1 SetRfPwrLimit4TcoilMode(double rfPwrLimit4TcoilMode)
			{
				// Converting through fix<6,0> is how a signed level reaches the field. The uint
				// raw overload cannot carry a sign itself.
				RequestBuilder.WriteScalar(58, 20, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfPwrLimit4TcoilMode);
				return this;
			}

			/// <summary>
			/// RfPwrLimit4TcoilMode<br/>
			/// RF transceiver LE power limitation for BT Hearing Aid Audio profile activation
			/// </summary>
			public virtual Communication_9_1 SetRawRfPwrLimit4TcoilMode(uint rfPwrLimit4TcoilMode)
			{
				// The raw write bypasses fix<6,0>, so the caller supplies the encoded 6-bit
				// pattern, 0 to 63.
				RequestBuilder.WriteRawScalar(58, 20, 6, FapiParameterType.ProductInput, rfPwrLimit4TcoilMode);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_1 GetRfShortDeviceNameString()
			{
				// The short name is 26 elements of 8 bits at index 6, separate from the 63-element
				// full name at index 2.
				RequestBuilder.ReadVector(58, 6, 8, 26, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_1 GetRfShortDeviceNameString(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(58, 6, 8, vectorID, 26, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_1 SetRfShortDeviceNameString(IEnumerable<double> rfShortDeviceNameString)
			{
				// Short-name bytes go through ufix<8,0>. The sequence length is not checked here
				// against 26.
				RequestBuilder.WriteVector(58, 6, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_1 SetRfShortDeviceNameString(uint vectorID, double rfShortDeviceNameString)
			{
				// The element write repeats the 26 count.
				RequestBuilder.WriteVectorElement(58, 6, 8, vectorID, 26, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_1 SetRawRfShortDeviceNameString(IEnumerable<uint> rfShortDeviceNameString)
			{
				RequestBuilder.WriteRawVector(58, 6, 8, FapiParameterType.ClientInput, rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfShortDeviceNameString<br/>
			/// Short device name (SMP Compliant string)<br/><byte length=26>
			/// </summary>
			public virtual Communication_9_1 SetRawRfShortDeviceNameString(uint vectorID, uint rfShortDeviceNameString)
			{
				RequestBuilder.WriteRawVectorElement(58, 6, 8, vectorID, 26, FapiParameterType.ClientInput, rfShortDeviceNameString);
				return this;
			}

			/// <summary>
			/// RfStandByClockSelection<br/>
			/// BT module XTAL clock frequency selection<br/>This parameter let the feature modify the sleep_clk_sel value of CMD_CONFIGURE_GPIO between 32kHz (value=0) and 26MHz (value=1)
			/// </summary>
			public virtual Communication_9_1 GetRfStandByClockSelection()
			{
				// One bit selects the standby clock. The summary maps 0 to 32kHz and 1 to 26MHz.
				RequestBuilder.ReadScalar(58, 10, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfStandByClockSelection<br/>
			/// BT module XTAL clock frequency selection<br/>This parameter let the feature modify the sleep_clk_sel value of CMD_CONFIGURE_GPIO between 32kHz (value=0) and 26MHz (value=1)
			/// </summary>
			public virtual Communication_9_1 SetRfStandByClockSelection(RfStandByClockSelectionStep_9_1 rfStandByClockSelection)
			{
				// The clock choice is written as a step into that single bit.
				RequestBuilder.WriteScalar(58, 10, 1, FapiParameterType.ProductInput, rfStandByClockSelection);
				return this;
			}

			/// <summary>
			/// RfTxPowerA2DPStreaming<br/>
			/// BT module connection A2DP profile streaming power value
			/// </summary>
			public virtual Communication_9_1 GetRfTxPowerA2DPStreaming()
			{
				// The transmit power fields at indices 13 to 19 are all 6-bit ProductInput values
				// with fix<6,0>, and only the index separates them.
				RequestBuilder.ReadScalar(58, 18, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerA2DPStreaming<br/>
			/// BT module connection A2DP profile streaming power value
			/// </summary>
			public virtual Communication_9_1 SetRfTxPowerA2DPStreaming(double rfTxPowerA2DPStreaming)
			{
				// The A2DP streaming power is converted with fix<6,0> like the other power levels.
				RequestBuilder.WriteScalar(58, 18, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerA2DPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerA2DPStreaming<br/>
			/// BT module connection A2DP profile streaming power value
			/// </summary>
			public virtual Communication_9_1 SetRawRfTxPowerA2DPStreaming(uint rfTxPowerA2DPStreaming)
			{
				// This raw write supplies the 6-bit pattern unconverted.
				RequestBuilder.WriteRawScalar(58, 18, 6, FapiParameterType.ProductInput, rfTxPowerA2DPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public virtual Communication_9_1 GetRfTxPowerBTCConnection()
			{
				// BTC connection power is at index 16.
				RequestBuilder.ReadScalar(58, 16, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public virtual Communication_9_1 SetRfTxPowerBTCConnection(double rfTxPowerBTCConnection)
			{
				RequestBuilder.WriteScalar(58, 16, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerBTCConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerBTCConnection<br/>
			/// BT module connection power value
			/// </summary>
			public virtual Communication_9_1 SetRawRfTxPowerBTCConnection(uint rfTxPowerBTCConnection)
			{
				RequestBuilder.WriteRawScalar(58, 16, 6, FapiParameterType.ProductInput, rfTxPowerBTCConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public virtual Communication_9_1 GetRfTxPowerHFPStreaming()
			{
				// HFP streaming power is at index 19.
				RequestBuilder.ReadScalar(58, 19, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public virtual Communication_9_1 SetRfTxPowerHFPStreaming(double rfTxPowerHFPStreaming)
			{
				RequestBuilder.WriteScalar(58, 19, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerHFPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerHFPStreaming<br/>
			/// BT module connection HFP power value
			/// </summary>
			public virtual Communication_9_1 SetRawRfTxPowerHFPStreaming(uint rfTxPowerHFPStreaming)
			{
				RequestBuilder.WriteRawScalar(58, 19, 6, FapiParameterType.ProductInput, rfTxPowerHFPStreaming);
				return this;
			}

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public virtual Communication_9_1 GetRfTxPowerLEConnection()
			{
				// LE connection power is at index 15.
				RequestBuilder.ReadScalar(58, 15, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public virtual Communication_9_1 SetRfTxPowerLEConnection(double rfTxPowerLEConnection)
			{
				RequestBuilder.WriteScalar(58, 15, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerLEConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerLEConnection<br/>
			/// BT module connection LE power value
			/// </summary>
			public virtual Communication_9_1 SetRawRfTxPowerLEConnection(uint rfTxPowerLEConnection)
			{
				RequestBuilder.WriteRawScalar(58, 15, 6, FapiParameterType.ProductInput, rfTxPowerLEConnection);
				return this;
			}

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public virtual Communication_9_1 GetRfTxPowerNonPairing()
			{
				// Non-pairing power is at index 14.
				RequestBuilder.ReadScalar(58, 14, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public virtual Communication_9_1 SetRfTxPowerNonPairing(double rfTxPowerNonPairing)
			{
				RequestBuilder.WriteScalar(58, 14, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerNonPairing);
				return this;
			}

			/// <summary>
			/// RfTxPowerNonPairing<br/>
			/// BT module other purpose than pairing power value
			/// </summary>
			public virtual Communication_9_1 SetRawRfTxPowerNonPairing(uint rfTxPowerNonPairing)
			{
				RequestBuilder.WriteRawScalar(58, 14, 6, FapiParameterType.ProductInput, rfTxPowerNonPairing);
				return this;
			}

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public virtual Communication_9_1 GetRfTxPowerPaging()
			{
				// Paging power is at index 17.
				RequestBuilder.ReadScalar(58, 17, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public virtual Communication_9_1 SetRfTxPowerPaging(double rfTxPowerPaging)
			{
				RequestBuilder.WriteScalar(58, 17, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerPaging);
				return this;
			}

			/// <summary>
			/// RfTxPowerPaging<br/>
			/// BT module page power value
			/// </summary>
			public virtual Communication_9_1 SetRawRfTxPowerPaging(uint rfTxPowerPaging)
			{
				RequestBuilder.WriteRawScalar(58, 17, 6, FapiParameterType.ProductInput, rfTxPowerPaging);
				return this;
			}

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public virtual Communication_9_1 GetRfTxPowerPairing()
			{
				// Pairing power is at index 13, the lowest of the power indices.
				RequestBuilder.ReadScalar(58, 13, 6, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public virtual Communication_9_1 SetRfTxPowerPairing(double rfTxPowerPairing)
			{
				RequestBuilder.WriteScalar(58, 13, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), rfTxPowerPairing);
				return this;
			}

			/// <summary>
			/// RfTxPowerPairing<br/>
			/// BT module pairing power value
			/// </summary>
			public virtual Communication_9_1 SetRawRfTxPowerPairing(uint rfTxPowerPairing)
			{
				RequestBuilder.WriteRawScalar(58, 13, 6, FapiParameterType.ProductInput, rfTxPowerPairing);
				return this;
			}

			/// <summary>
			/// ConfigureRfKeepAlive<br/>
			/// Configure keep alive send interval
			/// </summary>
			/// <param name="keepAliveSendInterval">KeepAliveSendIntervalStep </param> 
			public virtual Communication_9_1 SendConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_9_1 keepAliveSendInterval)
			{
				// The step ID goes out in 4 bits as command 0. This must match
				// ConfigureRfKeepAliveCommand, which builds the same command as a tuple.
				RequestBuilder.SendCommand(58,
					0,
					new FapiCommandParameters(
						new BinaryArgument((uint)keepAliveSendInterval.ID, 4)));
				// Returning this lets further reads, writes and commands chain onto the same
				// builder.
				return this;
			}

			/// <summary>
			/// RfOperationMode<br/>
			/// RF Transceiver initialization behavior dedicated to the operating mode required for the device
			/// </summary>
			/// <param name="rfOpMode">RfOpModeStep </param> 
			public virtual Communication_9_1 SendRfOperationModeCommand(CommandInput_RfOpModeStep_9_1 rfOpMode)
			{
				// The mode ID is sent in 3 bits as command 1, and IDs above 7 do not fit.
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
			public virtual Communication_9_1 SendRfRebootCommand()
			{
				// Command 2 goes out with an empty argument list.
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
			public virtual Communication_9_1 SendRfOffCommand()
			{
				// Command 3 also carries no arguments.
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
			public virtual Communication_9_1 SendRfForgetBondingsCommand(CommandInput_ClearAllOrAllButMeStep_9_1 clearAllOrAllButMe)
			{
				// The bonding choice is one bit in command 4, and only IDs 0 and 1 fit.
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
		[ImplementsService(Name = "WirelessBT", ID = 58, Version = "9.1", IsReleased = false)]
		public class SettingViewer_9_1 : FapiSettingViewer
		{
			/// <summary>
			/// Initializes a new instance of the <see cref="SettingViewer_9_1"/> class.
			/// </summary>
			/// <param name="unknownStepCallback">Step callback which should be used to notify the caller whenever
			/// an unknown step was retrieved from the device.</param>
			/// <param name="fapiRequest">The FAPI request which shall be used to initialize the parameters which can be accessed through
			/// this setting viewer.</param>
			public SettingViewer_9_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest)
				: base(fapiRequest, unknownStepCallback)
			{
				// Each accessor decodes from the given request. Its ID and format must match the
				// Get call in Communication_9_1 for the same parameter, and here that is
				// ufix<24,0> for a 24-bit read.
				BleMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 5, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				// The Low half of the BLE address uses the same ufix<24,0> as the High half, so
				// the two combine into 48 bits.
				BleMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 6, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				BtcMacAddressHigh = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 3, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				BtcMacAddressLow = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 4, FapiParameterType.ClientOutputStatus),
					new FormatParameter("ufix<24,0>")));

				// Step accessors receive the step table and the unknown-step callback, and codes
				// outside the table are reported there.
				DynamicAdvertisingEnable = new ReadOnlyStepParameterAccessor<OnOffStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 5, FapiParameterType.ClientInput),
					OnOffStep.Steps), unknownStepCallback);

				// IsRfAvailable is decoded with YesNoStep, while RfAvailable uses its own
				// version-suffixed step set.
				IsRfAvailable = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 7, FapiParameterType.ClientOutput),
					YesNoStep.Steps), unknownStepCallback);

				RfAvailable = new ReadOnlyStepParameterAccessor<RfAvailableStep_9_1>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 9, FapiParameterType.ProductInput),
					RfAvailableStep_9_1.Steps), unknownStepCallback);

				// A boot-state code outside RfBootStateStep_9_1.Steps goes to the callback.
				RfBootState = new ReadOnlyStepParameterAccessor<RfBootStateStep_9_1>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 1, FapiParameterType.ClientOutputStatus),
					RfBootStateStep_9_1.Steps), unknownStepCallback);

				RfBtcA2dpEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 11, FapiParameterType.ProductInput),
					EnabledDisabledStep.Steps), unknownStepCallback);

				RfBtcAvrcpEnable = new ReadOnlyStepParameterAccessor<EnabledDisabledStep>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 12, FapiParameterType.ProductInput),
					EnabledDisabledStep.Steps), unknownStepCallback);

				// The vector view uses ufix<7,0>, the same format that SetRfBtcAvrcpVolMapRange
				// writes with.
				RfBtcAvrcpVolMapRange = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 7, FapiParameterType.ClientInput),
					new FormatParameter("ufix<7,0>")));

				RfBtcCurrentRole = new ReadOnlyStepParameterAccessor<RfBtcCurrentRoleStep_9_1>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 2, FapiParameterType.ClientOutputStatus),
					RfBtcCurrentRoleStep_9_1.Steps), unknownStepCallback);

				// Attenuation elements are decoded as unsigned 8-bit values.
				RfBtcVolMapAtt = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 8, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				// Name bytes come back as numbers, and turning them into text is left to the
				// caller.
				RfDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 2, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				RfHiIdOverride = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 1, FapiParameterType.ClientInput),
					new FormatParameter("ufix<24,0>")));

				// Pin configuration is viewed as a step vector, so unknown codes in any element
				// reach the callback.
				RfIcPinConfiguration = new ReadOnlyStepVectorParameterAccessor<RfIcPinConfigurationStep_9_1>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 21, FapiParameterType.ProductInput),
					RfIcPinConfigurationStep_9_1.Steps), unknownStepCallback);

				RfManufacturerString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 4, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				RfModelNumberString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 3, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				// The operating mode view is keyed by index 0 and ClientOutputStatus, not by the
				// ClientInput partner id at the same index.
				RfOperatingMode = new ReadOnlyStepParameterAccessor<RfOperatingModeStep_9_1>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 0, FapiParameterType.ClientOutputStatus),
					RfOperatingModeStep_9_1.Steps), unknownStepCallback);

				RfPartnerId = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 0, FapiParameterType.ClientInput),
					new FormatParameter("ufix<24,0>")));

				// Power limits are decoded with fix<6,0>, matching the setters.
				RfPwrLimit4TcoilMode = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 20, FapiParameterType.ProductInput),
					new FormatParameter("fix<6,0>")));

				RfShortDeviceNameString = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 6, FapiParameterType.ClientInput),
					new FormatParameter("ufix<8,0>")));

				RfStandByClockSelection = new ReadOnlyStepParameterAccessor<RfStandByClockSelectionStep_9_1>(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58, 10, FapiParameterType.ProductInput),
					RfStandByClockSelectionStep_9_1.Steps), unknownStepCallback);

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

				// Command entries are keyed with FapiParameterType.Command, so command 0 does not
				// clash with parameter index 0, and they take no format.
				ConfigureRfKeepAlive = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, 
					new NumericFapiParameterID(58,0, FapiParameterType.Command)));

				// Forget-bondings is command 4.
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
			public virtual ReadOnlyStepParameterAccessor<RfAvailableStep_9_1> RfAvailable { get; }

			/// <summary>
			/// RfBootState<br/>
			/// RF transceiver boot phase detection
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<RfBootStateStep_9_1> RfBootState { get; }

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
			public virtual ReadOnlyStepParameterAccessor<RfBtcCurrentRoleStep_9_1> RfBtcCurrentRole { get; }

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
			public virtual ReadOnlyStepVectorParameterAccessor<RfIcPinConfigurationStep_9_1> RfIcPinConfiguration { get; }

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
			public virtual ReadOnlyStepParameterAccessor<RfOperatingModeStep_9_1> RfOperatingMode { get; }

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
			public virtual ReadOnlyStepParameterAccessor<RfStandByClockSelectionStep_9_1> RfStandByClockSelection { get; }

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
