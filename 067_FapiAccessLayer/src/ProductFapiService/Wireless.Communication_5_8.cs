using System;
using System.Collections.Generic;
using System.Linq;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{	/// <summary>
	/// Where FAPI services are defined.
	/// </summary>
	public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
	{
		#region Release 5.8

		public partial class Communication_5_8 : FapiRequestGenerator
		{
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level of ASHA streaming(0x10). It is expressed in dBm. 
			/// </summary>
			/// <param name="rafTxPowerLevelAshaStream">Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRafTxPowerLevelAshaStream(double rafTxPowerLevelAshaStream)
			{
				// ufix<4,0> is an unsigned 4-bit integer with no fraction bits, so the level
				// ranges from 0 to 15 and a value such as 7.5 cannot be represented exactly. The
				// width argument 4 must equal the format width.
				RequestBuilder.WriteScalar(38, 26, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelAshaStream);
				
				// Every method only adds a request to RequestBuilder and returns this, so calls
				// can be chained. A Get does not return the value; it adds a read.
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rafTxPowerLevelAshaStream">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRafTxPowerLevelAshaStream(uint rafTxPowerLevelAshaStream)
			{
				// No format conversion is applied. The uint goes into the same 4-bit field as
				// SetRafTxPowerLevelAshaStream writes, so only 0 to 15 fit.
				RequestBuilder.WriteRawScalar(38, 26, 4, FapiParameterType.ProductInput, rafTxPowerLevelAshaStream);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level connection(0x10). It is expressed in dBm. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRafTxPowerLevelConnection()
			{
				// Reads the 4-bit field at index 27 that both setters write.
				RequestBuilder.ReadScalar(38, 27, 4, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level connection(0x10). It is expressed in dBm. 
			/// </summary>
			/// <param name="rafTxPowerLevelConnection">Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRafTxPowerLevelConnection(double rafTxPowerLevelConnection)
			{
				// Same 0 to 15 range as the other ufix<4,0> TX power levels.
				RequestBuilder.WriteScalar(38, 27, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelConnection);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rafTxPowerLevelConnection">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRafTxPowerLevelConnection(uint rafTxPowerLevelConnection)
			{
				// Raw 4-bit value for index 27, 0 to 15.
				RequestBuilder.WriteRawScalar(38, 27, 4, FapiParameterType.ProductInput, rafTxPowerLevelConnection);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level for the operational modes: 
			/// 	<ul type="disc">
			///		<li>Operational: 0x01</li>
			///	</ul>
			/// 			 
			///		It is expressed in dBm. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRafTxPowerLevelNonPairing()
			{
				// Index 28, 4 bits wide, shared with both setters below.
				RequestBuilder.ReadScalar(38, 28, 4, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level for the operational modes: 
			/// 	<ul type="disc">
			///		<li>Operational: 0x01</li>
			///	</ul>
			/// 			 
			///		It is expressed in dBm. 
			/// </summary>
			/// <param name="rafTxPowerLevelNonPairing">Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRafTxPowerLevelNonPairing(double rafTxPowerLevelNonPairing)
			{
				// ufix<4,0>, so 0 to 15.
				RequestBuilder.WriteScalar(38, 28, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelNonPairing);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rafTxPowerLevelNonPairing">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRafTxPowerLevelNonPairing(uint rafTxPowerLevelNonPairing)
			{
				// Raw 4-bit value for index 28, 0 to 15.
				RequestBuilder.WriteRawScalar(38, 28, 4, FapiParameterType.ProductInput, rafTxPowerLevelNonPairing);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level pairing (0x10). It is expressed in dBm. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRafTxPowerLevelPairing()
			{
				// Index 29, 4 bits wide.
				RequestBuilder.ReadScalar(38, 29, 4, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level pairing (0x10). It is expressed in dBm. 
			/// </summary>
			/// <param name="rafTxPowerLevelPairing">Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRafTxPowerLevelPairing(double rafTxPowerLevelPairing)
			{
				// ufix<4,0>, so 0 to 15.
				RequestBuilder.WriteScalar(38, 29, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelPairing);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rafTxPowerLevelPairing">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRafTxPowerLevelPairing(uint rafTxPowerLevelPairing)
			{
				// Raw 4-bit value for index 29, 0 to 15.
				RequestBuilder.WriteRawScalar(38, 29, 4, FapiParameterType.ProductInput, rafTxPowerLevelPairing);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level for the advertisement channel while pairing
			/// 	
			///			(0x1F). It is expressed in dBm. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRafTxPowerLevelPairingInAdData()
			{
				// This is the only TX power parameter here that is 8 bits wide and signed. The
				// read width must stay 8 to match the fix<8,0> writes.
				RequestBuilder.ReadScalar(38, 31, 8, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level for the advertisement channel while pairing
			/// 	
			///			(0x1F). It is expressed in dBm. 
			/// </summary>
			/// <param name="rafTxPowerLevelPairingInAdData">Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRafTxPowerLevelPairingInAdData(double rafTxPowerLevelPairingInAdData)
			{
				// fix<8,0> is a signed 8-bit integer with no fraction bits, range -128 to 127. It
				// is the only TX power format here that can hold a negative dBm level. For
				// example, -20 fits here, while the ufix<4,0> levels accept only 0 to 15.
				RequestBuilder.WriteScalar(38, 31, 8, FapiParameterType.ProductInput, new FormatParameter("fix<8,0>"), rafTxPowerLevelPairingInAdData);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rafTxPowerLevelPairingInAdData">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRafTxPowerLevelPairingInAdData(uint rafTxPowerLevelPairingInAdData)
			{
				// The value is a uint written without conversion. A negative level cannot be
				// passed as a negative number here; the caller supplies the encoded 8-bit pattern.
				RequestBuilder.WriteRawScalar(38, 31, 8, FapiParameterType.ProductInput, rafTxPowerLevelPairingInAdData);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level for the operational modes: 
			/// 	<ul type="disc">
			///		<li>Search (0x04)</li>
			///	</ul>
			/// 			 
			///		It is expressed in dBm. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRafTxPowerLevelScan()
			{
				// Index 30, 4 bits wide. The 8-bit advertisement level sits at index 31.
				RequestBuilder.ReadScalar(38, 30, 4, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the Customer configurable wireless TX power level for the operational modes: 
			/// 	<ul type="disc">
			///		<li>Search (0x04)</li>
			///	</ul>
			/// 			 
			///		It is expressed in dBm. 
			/// </summary>
			/// <param name="rafTxPowerLevelScan">Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRafTxPowerLevelScan(double rafTxPowerLevelScan)
			{
				// ufix<4,0>, so 0 to 15.
				RequestBuilder.WriteScalar(38, 30, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelScan);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rafTxPowerLevelScan">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRafTxPowerLevelScan(uint rafTxPowerLevelScan)
			{
				// Raw 4-bit value for index 30, 0 to 15.
				RequestBuilder.WriteRawScalar(38, 30, 4, FapiParameterType.ProductInput, rafTxPowerLevelScan);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the way the device configures the coupling quality between the device antenna and the inductive charging pad. 
			/// 	
			///			If the FAPI is set to "very high", no transition to deep sleep mode is performed unless also the CU input signal {070}	
			/// 
			///			"Inductive charging pad: The hearing system is approaching a charging pad" equals "on". 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetResonanceCircuitQuality()
			{
				// A 2-bit field at index 12, so four quality steps at most.
				RequestBuilder.ReadScalar(38, 12, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the way the device configures the coupling quality between the device antenna and the inductive charging pad. 
			/// 	
			///			If the FAPI is set to "very high", no transition to deep sleep mode is performed unless also the CU input signal {070}	
			/// 
			///			"Inductive charging pad: The hearing system is approaching a charging pad" equals "on". 
			/// </summary>
			/// <param name="resonanceCircuitQuality">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetResonanceCircuitQuality(FapiAccessLayer.ProductFapiConfiguration.Wireless.ResonanceCircuitQualityStep_5_8 resonanceCircuitQuality)
			{
				// The step is written into the same 2-bit field.
				RequestBuilder.WriteScalar(38, 12, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if RF availability is allowed and if yes, if the wireless module is able to perform streaming via ASHA. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfAshaAllowed()
			{
				// Index 35, 1 bit wide, ProductInput.
				RequestBuilder.ReadScalar(38, 35, 1, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if RF availability is allowed and if yes, if the wireless module is able to perform streaming via ASHA. 
			/// </summary>
			/// <param name="rfAshaAllowed">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfAshaAllowed(YesNoStep rfAshaAllowed)
			{
				// Same field as GetRfAshaAllowed.
				RequestBuilder.WriteScalar(38, 35, 1, FapiParameterType.ProductInput, rfAshaAllowed);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the verification of the wireless capabilities of a connected wireless audio device and in case of a respective support, the availability of the assistive hearing ability (AHA) service. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfAshaAvailable()
			{
				// Index 17 here is addressed as ClientOutput. Output and output-status parameters
				// have only Get methods in this class.
				RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientOutput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if RF availability is allowed and if yes, if the wireless module is able to perform wireless communication. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfAvailable()
			{
				// Index 2 as ProductInput is this availability value. Index 2 as
				// ClientOutputStatus is the high part of the MAC address.
				RequestBuilder.ReadScalar(38, 2, 1, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if RF availability is allowed and if yes, if the wireless module is able to perform wireless communication. 
			/// </summary>
			/// <param name="rfAvailable">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfAvailable(FapiAccessLayer.ProductFapiConfiguration.Wireless.RfAvailableStep_5_8 rfAvailable)
			{
				// Keep index, 1-bit width and ProductInput identical to GetRfAvailable.
				RequestBuilder.WriteScalar(38, 2, 1, FapiParameterType.ProductInput, rfAvailable);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the reason of a wireless module boot. 
			/// 	
			///			This value is correct for the FAPI parameters RF_PARTNER_ID and RF_PARTNER_MAC_ADDRESS. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfBootState()
			{
				// A 3-bit field at index 5 as ClientOutputStatus. Index 5 as ClientInput is the
				// tinnitus binaural synchronization flag.
				RequestBuilder.ReadScalar(38, 5, 3, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the wireless module device name. 
			/// </para>
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfDeviceNameString()
			{
				// The 16 matches the ufix<16,0> element format used by the setters. The 22 also
				// appears in both element overloads. All overloads for this name must carry the
				// same index 9 and the same numbers, or they address different data.
				RequestBuilder.ReadVector(38, 9, 16, 22, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the wireless module device name. 
			/// </para>
			/// </summary>
			/// <param name="vectorID">Specified index.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfDeviceNameString(uint vectorID)
			{
				// vectorID selects one element and is passed through as given.
				RequestBuilder.ReadVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the wireless module device name. 
			/// </para>
			/// </summary>
			/// <param name="rfDeviceNameString">ASCII Array containing 16 Elements</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString)
			{
				// Each element is converted with ufix<16,0>, so each holds 0 to 65535. The
				// sequence is handed over as given, one value per element.
				RequestBuilder.WriteVector(38, 9, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the wireless module device name. 
			/// </para>
			/// </summary>
			/// <param name="vectorID">Specified index.</param>
			/// <param name="rfDeviceNameString">ASCII Array containing 16 Elements</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfDeviceNameString(uint vectorID, double rfDeviceNameString)
			{
				// Writes one element. It uses the same 16-bit format and the same 22 as the
				// element read.
				RequestBuilder.WriteVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rfDeviceNameString">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRfDeviceNameString(IEnumerable<uint> rfDeviceNameString)
			{
				// Raw elements skip conversion, but each must still fit 16 bits.
				RequestBuilder.WriteRawVector(38, 9, 16, FapiParameterType.ClientInput, rfDeviceNameString);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="vectorID">Specified index.</param>
			/// <param name="rfDeviceNameString">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRfDeviceNameString(uint vectorID, uint rfDeviceNameString)
			{
				// One raw element. It must fit 16 bits and use the same vectorID range as the
				// other element overloads.
				RequestBuilder.WriteRawVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, rfDeviceNameString);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines whether the specific wireless module identifier (SWI-ID) shall be overridden to the default value or the stored value in the wireless module shall be used. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfHiIdOverride()
			{
				// A 24-bit field at index 8 as ClientInput. Index 8 as ClientOutputStatus is the
				// MI trim success flag.
				RequestBuilder.ReadScalar(38, 8, 24, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines whether the specific wireless module identifier (SWI-ID) shall be overridden to the default value or the stored value in the wireless module shall be used. 
			/// </summary>
			/// <param name="rfHiIdOverride">Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfHiIdOverride(double rfHiIdOverride)
			{
				// ufix<24,0> holds 0 to 16,777,215.
				RequestBuilder.WriteScalar(38, 8, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfHiIdOverride);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rfHiIdOverride">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRfHiIdOverride(uint rfHiIdOverride)
			{
				// The raw value must fit 24 bits, at most 16,777,215.
				RequestBuilder.WriteRawScalar(38, 8, 24, FapiParameterType.ClientInput, rfHiIdOverride);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the current communication MAC address of the wireless module. If the RF is in NORMAL mode, 
			/// 	
			///			the MAC address that is communicated corresponds to the MAC address stored in the wireless module. 
			/// </para>
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfMacAddressHigh()
			{
				// The high and low parts are 24 bits each, 48 bits together, the length of a MAC
				// address. Both reads are needed for the full address. Index 2 here is
				// ClientOutputStatus and is not the RF availability parameter.
				RequestBuilder.ReadScalar(38, 2, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the current communication MAC address of the wireless module. If the RF is in NORMAL mode, 
			/// 	
			///			the MAC address that is communicated corresponds to the MAC address stored in the wireless module. 
			/// </para>
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfMacAddressLow()
			{
				// This is the second 24-bit half, at index 3. Index 3 as ProductInput is the
				// binaural sync availability flag, not this value.
				RequestBuilder.ReadScalar(38, 3, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the wireless module device manufacturer name. 
			/// </para>
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfManufacturerString()
			{
				// Elements here are 8 bits wide, matching ufix<8,0> in the setters. The extra
				// number is 18, not the 22 used for the device name, so values must not be copied
				// between the two groups of overloads.
				RequestBuilder.ReadVector(38, 10, 8, 18, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the wireless module device manufacturer name. 
			/// </para>
			/// </summary>
			/// <param name="vectorID">Specified index.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfManufacturerString(uint vectorID)
			{
				// Element read at index 10, using the same 8 and 18 as the element setters.
				RequestBuilder.ReadVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the wireless module device manufacturer name. 
			/// </para>
			/// </summary>
			/// <param name="rfManufacturerString">ASCII Array containing 8 Elements</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfManufacturerString(IEnumerable<double> rfManufacturerString)
			{
				// Each element is converted with ufix<8,0>, so each holds 0 to 255.
				RequestBuilder.WriteVector(38, 10, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the wireless module device manufacturer name. 
			/// </para>
			/// </summary>
			/// <param name="vectorID">Specified index.</param>
			/// <param name="rfManufacturerString">ASCII Array containing 8 Elements</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfManufacturerString(uint vectorID, double rfManufacturerString)
			{
				// Single element, 8-bit format, 0 to 255.
				RequestBuilder.WriteVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rfManufacturerString">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRfManufacturerString(IEnumerable<uint> rfManufacturerString)
			{
				// Raw elements must fit 8 bits.
				RequestBuilder.WriteRawVector(38, 10, 8, FapiParameterType.ClientInput, rfManufacturerString);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="vectorID">Specified index.</param>
			/// <param name="rfManufacturerString">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRfManufacturerString(uint vectorID, uint rfManufacturerString)
			{
				// One raw element, 8 bits wide.
				RequestBuilder.WriteRawVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, rfManufacturerString);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if RF availability and MFi/RF accessories is allowed and if yes, if the wireless module is able to perform wireless communication. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfMfiAndRfAccessoriesAllowed()
			{
				// Index 34, 1 bit wide, ProductInput.
				RequestBuilder.ReadScalar(38, 34, 1, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if RF availability and MFi/RF accessories is allowed and if yes, if the wireless module is able to perform wireless communication. 
			/// </summary>
			/// <param name="rfMfiAndRfAccessoriesAllowed">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfMfiAndRfAccessoriesAllowed(YesNoStep rfMfiAndRfAccessoriesAllowed)
			{
				// Same field as GetRfMfiAndRfAccessoriesAllowed.
				RequestBuilder.WriteScalar(38, 34, 1, FapiParameterType.ProductInput, rfMfiAndRfAccessoriesAllowed);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the verification of the wireless capabilities of a connected wireless audio device and in case of a respective support, the availability of the MFi and RF accessories as defined within this revision of the document (incl. wireless audio streaming (WAS)). 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfMfiAndRfAccessoriesAvailable()
			{
				// Index 16 as ClientOutput, 1 bit wide. Only a read is provided.
				RequestBuilder.ReadScalar(38, 16, 1, FapiParameterType.ClientOutput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if the hearing system is allowed to stream to more than one RF accessory. This FAPI shall be used to determine whether a connected accessory gets exclusive access so that no other audio device may use WAS. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfMfiOneDeviceOnly()
			{
				// Index 37, 1 bit wide, ClientInput.
				RequestBuilder.ReadScalar(38, 37, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if the hearing system is allowed to stream to more than one RF accessory. This FAPI shall be used to determine whether a connected accessory gets exclusive access so that no other audio device may use WAS. 
			/// </summary>
			/// <param name="rfMfiOneDeviceOnly">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfMfiOneDeviceOnly(YesNoStep rfMfiOneDeviceOnly)
			{
				// Same field as GetRfMfiOneDeviceOnly.
				RequestBuilder.WriteScalar(38, 37, 1, FapiParameterType.ClientInput, rfMfiOneDeviceOnly);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the model number of the wireless module. 
			/// </para>
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfModelNumberString()
			{
				// Index 18 with 16-bit elements. Its extra number, 20, differs from both the
				// device name and the manufacturer overloads.
				RequestBuilder.ReadVector(38, 18, 16, 20, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the model number of the wireless module. 
			/// </para>
			/// </summary>
			/// <param name="vectorID">Specified index.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfModelNumberString(uint vectorID)
			{
				// Element read, using the same 16 and 20 as the element setters.
				RequestBuilder.ReadVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the model number of the wireless module. 
			/// </para>
			/// </summary>
			/// <param name="rfModelNumberString">ASCII Array containing 16 Elements</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfModelNumberString(IEnumerable<double> rfModelNumberString)
			{
				// Each element is converted with ufix<16,0>, so each holds 0 to 65535.
				RequestBuilder.WriteVector(38, 18, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
				
				return this;
			}
			
			/// <summary>
			/// <para> 
			///			This FAPI defines the model number of the wireless module. 
			/// </para>
			/// </summary>
			/// <param name="vectorID">Specified index.</param>
			/// <param name="rfModelNumberString">ASCII Array containing 16 Elements</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfModelNumberString(uint vectorID, double rfModelNumberString)
			{
				// Single element, ufix<16,0>, 0 to 65535.
				RequestBuilder.WriteVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rfModelNumberString">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRfModelNumberString(IEnumerable<uint> rfModelNumberString)
			{
				// Raw elements must fit 16 bits.
				RequestBuilder.WriteRawVector(38, 18, 16, FapiParameterType.ClientInput, rfModelNumberString);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="vectorID">Specified index.</param>
			/// <param name="rfModelNumberString">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRfModelNumberString(uint vectorID, uint rfModelNumberString)
			{
				// One raw element, 16 bits wide.
				RequestBuilder.WriteRawVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, rfModelNumberString);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the operational mode of the wireless module. If the wireless module achieves the commanded operational mode, this will be updated via FAPI.
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfOperatingMode()
			{
				// A 3-bit field at index 4. Index 4 as ClientInput is the voice-controlled
				// binaural synchronization flag.
				RequestBuilder.ReadScalar(38, 4, 3, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the ID of remote wireless module (eg. partner hearing instrument) for pairing with the local wireless module. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfPartnerId()
			{
				// A 24-bit field at index 7 as ClientInput. Index 7 as ClientOutputStatus is the
				// production test status.
				RequestBuilder.ReadScalar(38, 7, 24, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the ID of remote wireless module (eg. partner hearing instrument) for pairing with the local wireless module. 
			/// </summary>
			/// <param name="rfPartnerId">Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRfPartnerId(double rfPartnerId)
			{
				// ufix<24,0>, so the ID ranges from 0 to 16,777,215.
				RequestBuilder.WriteScalar(38, 7, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfPartnerId);
				
				return this;
			}
			
			/// <summary>
			/// Sets FAPI's value in raw value. Raw value type is not converted to suits FAPI. 
			/// </summary>
			/// <param name="rfPartnerId">FAPI's Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetRawRfPartnerId(uint rfPartnerId)
			{
				// The raw ID must fit 24 bits.
				RequestBuilder.WriteRawScalar(38, 7, 24, FapiParameterType.ClientInput, rfPartnerId);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the output of a performed production test (bit coded) 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfProductionTestOutput()
			{
				// A 32-bit field, the full width of a uint, at index 6 as ClientOutputStatus.
				// Index 6 as ClientInput is the test mode.
				RequestBuilder.ReadScalar(38, 6, 32, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the status of a performed production test 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetRfProductionTestStatus()
			{
				// A 3-bit status field, 0 to 7.
				RequestBuilder.ReadScalar(38, 7, 3, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the way the hearing system configures the threshold value for the distinction between incoming sync pulses and ambient magnetic field. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetSyncPulseTreshold()
			{
				// A 2-bit field at index 13.
				RequestBuilder.ReadScalar(38, 13, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the way the hearing system configures the threshold value for the distinction between incoming sync pulses and ambient magnetic field. 
			/// </summary>
			/// <param name="syncPulseTreshold">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetSyncPulseTreshold(FapiAccessLayer.ProductFapiConfiguration.Wireless.SyncPulseTresholdStep_5_8 syncPulseTreshold)
			{
				// Same 2-bit field as GetSyncPulseTreshold.
				RequestBuilder.WriteScalar(38, 13, 2, FapiParameterType.ProductInput, syncPulseTreshold);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the state of the hearing systems binaural synchronization over wireless.
			/// 
			///			Please note, this FAPI is deprecated by the FAPI 5.7_55 WLS_BINAURAL_SYNC_ENABLE. This FAPI was defined for a migration purpose only.
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetTinnitusVcBinauralSynchronization()
			{
				// Index 5, 1 bit wide, ClientInput.
				RequestBuilder.ReadScalar(38, 5, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the state of the hearing systems binaural synchronization over wireless.
			/// 
			///			Please note, this FAPI is deprecated by the FAPI 5.7_55 WLS_BINAURAL_SYNC_ENABLE. This FAPI was defined for a migration purpose only.
			/// </summary>
			/// <param name="tinnitusVcBinauralSynchronization">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization)
			{
				// Keep index, width and type equal to GetTinnitusVcBinauralSynchronization.
				RequestBuilder.WriteScalar(38, 5, 1, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the state of binaural synchronization in voice controlled mode. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetVcBinauralSynchronization()
			{
				// Index 4, 1 bit wide, ClientInput.
				RequestBuilder.ReadScalar(38, 4, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the state of binaural synchronization in voice controlled mode. 
			/// </summary>
			/// <param name="vcBinauralSynchronization">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization)
			{
				// Keep index, width and type equal to GetVcBinauralSynchronization.
				RequestBuilder.WriteScalar(38, 4, 1, FapiParameterType.ClientInput, vcBinauralSynchronization);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if the wireless module radio signal is enabled or not. A disabled wireless module shall not be able to enter the RF_MODE_NORMAL mode. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetWirelessEnable()
			{
				// Index 0 with ClientInput is the enable flag. The same index with
				// ClientOutputStatus is the MI sync state, so the type is part of the address. The
				// field is 1 bit wide.
				RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if the wireless module radio signal is enabled or not. A disabled wireless module shall not be able to enter the RF_MODE_NORMAL mode. 
			/// </summary>
			/// <param name="wirelessEnable">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetWirelessEnable(OnOffStep wirelessEnable)
			{
				// Must use the same index, width and type as GetWirelessEnable, or the write lands
				// on a different parameter from the one read.
				RequestBuilder.WriteScalar(38, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the status of the wireless link between the master and the slave hearing device.
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetWirelessMiSyncState()
			{
				// Index 0 is also used by GetWirelessEnable and SetWirelessEnable. Only the
				// parameter type, here ClientOutputStatus against ClientInput, tells the two
				// apart. Neither the index nor the type may be changed on its own.
				RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the trim success state on the hearing device.
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetWirelessMiTrimSuccess()
			{
				RequestBuilder.ReadScalar(38, 8, 1, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if the module shall participate in MI firmware download or not. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetWirelessProgrammingMiEnable()
			{
				// Index 1, 1 bit wide, ProductInput.
				RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if the module shall participate in MI firmware download or not. 
			/// </summary>
			/// <param name="wirelessProgrammingMiEnable">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
			{
				// Same field as GetWirelessProgrammingMiEnable.
				RequestBuilder.WriteScalar(38, 1, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if the product support wireless binaural synchronization by using the sync pulses sent over wireless. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetWlsBinauralSyncAvailable()
			{
				// Index 3, 1 bit wide, as ProductInput.
				RequestBuilder.ReadScalar(38, 3, 1, FapiParameterType.ProductInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if the product support wireless binaural synchronization by using the sync pulses sent over wireless. 
			/// </summary>
			/// <param name="wlsBinauralSyncAvailable">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable)
			{
				// Keep ProductInput. Index 3 under ClientOutputStatus is the low part of the MAC
				// address.
				RequestBuilder.WriteScalar(38, 3, 1, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if the synchronization over the wireless will be used for the hearing systems binaural synchronization within the current situation. E.g. ASHA is active, so there is a need to turn off the synchronization. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetWlsBinauralSyncEnable()
			{
				// Index 17 with ClientInput is read here. GetRfAshaAvailable reads index 17 with
				// ClientOutput, a different parameter.
				RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines if the synchronization over the wireless will be used for the hearing systems binaural synchronization within the current situation. E.g. ASHA is active, so there is a need to turn off the synchronization. 
			/// </summary>
			/// <param name="wlsBinauralSyncEnable">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable)
			{
				// Keep index 17 paired with ClientInput. With ClientOutput the same index
				// addresses the ASHA availability value.
				RequestBuilder.WriteScalar(38, 17, 1, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the configuration of the wireless magnetic master slave setup.
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetWlsMasterSlaveConfigOverride()
			{
				// A 2-bit field at index 11.
				RequestBuilder.ReadScalar(38, 11, 2, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the configuration of the wireless magnetic master slave setup.
			/// </summary>
			/// <param name="wlsMasterSlaveConfigOverride">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetWlsMasterSlaveConfigOverride(FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsMasterSlaveConfigOverrideStep_5_8 wlsMasterSlaveConfigOverride)
			{
				// Same 2-bit field as GetWlsMasterSlaveConfigOverride.
				RequestBuilder.WriteScalar(38, 11, 2, FapiParameterType.ClientInput, wlsMasterSlaveConfigOverride);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the wireless module test mode. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 GetWlsTestMode()
			{
				// A 2-bit field at index 6 as ClientInput, so at most four modes.
				RequestBuilder.ReadScalar(38, 6, 2, FapiParameterType.ClientInput);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This FAPI defines the wireless module test mode. 
			/// </summary>
			/// <param name="wlsTestMode">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SetWlsTestMode(FapiAccessLayer.ProductFapiConfiguration.Wireless.WlsTestModeStep_5_8 wlsTestMode)
			{
				// The step value must fit the 2-bit field read by GetWlsTestMode.
				RequestBuilder.WriteScalar(38, 6, 2, FapiParameterType.ClientInput, wlsTestMode);
				
				return this;
			}
			
			/// <summary>
			///  
			///			This command activates the wireless module radio signal with a new keep alive send interval. 
			/// </summary>
			/// <param name="keepAliveSendInterval">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SendConfigureRfKeepAliveCommand(FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_KeepAliveSendIntervalStep_5_8 keepAliveSendInterval)
			{
				// The step ID is cast to uint and sent in a 4-bit argument, so only IDs 0 to 15
				// fit.
				RequestBuilder.SendCommand(38, 0, new FapiCommandParameters(new BinaryArgument((uint)keepAliveSendInterval.ID, 4)));	
				
				return this;
			}
			
			/// <summary>
			///  
			///			This command defines the new wireless module operational mode. If this command is issued while there is an ongoing operation(e.g. wireless firmware download), this command is rejected by the wireless module. Refer to chapter "Operating modes" on page 23 for the description of the operational modes. 
			/// </summary>
			/// <param name="rfOpMode">Printable Parameter Value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SendRfOperationModeCommand(FapiAccessLayer.ProductFapiConfiguration.Wireless.CommandInput_RfOpModeStep_5_8 rfOpMode)
			{
				// The step ID is cast to uint and sent in 2 bits, so only IDs 0 to 3 can be
				// commanded. The mode read back by GetRfOperatingMode is a 3-bit field (0 to 7),
				// which can report values this command cannot select.
				RequestBuilder.SendCommand(38, 1, new FapiCommandParameters(new BinaryArgument((uint)rfOpMode.ID, 2)));	
				
				return this;
			}
			
			/// <summary>
			///  
			///			This command defines the clear bonding table process for the wireless module. The wireless module stores the MAC address and RF_PARTNER_ID values in Bonding Table in EEPROM, which was defined in the last pairing and used to reconnect the hearing instrument to the client. This command is to delete this pairing information. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SendRfClearBondingTableCommand()
			{
				// Commands are numbered apart from parameter indices. Command 2 here has no
				// relation to parameter index 2 read by GetRfAvailable. This command takes no
				// arguments, so it is sent with an empty parameter set.
				RequestBuilder.SendCommand(38, 2, new FapiCommandParameters());	
				
				return this;
			}
			
			/// <summary>
			///  
			///			This command defines the reboot process for the wireless module. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SendRfRebootCommand()
			{
				// Command 3 carries no arguments.
				RequestBuilder.SendCommand(38, 3, new FapiCommandParameters());	
				
				return this;
			}
			
			/// <summary>
			///  
			///			This command shall be implemented as an alternative of COMMAND_RF_CLEAR_BONDING_TABLE (RW.04_38.02) for components that do not have an EEPROM. For normal operation the wireless module loads the contents of the connectivity EEPROM section to the wireless module's memory both at boot time and when the command COMMAND_RF_CLEAR_BONDING_TABLE_EEPROM_SECTION is issued. It concatenates this temporary EEPROM section to the explicit bonding data section (which is located in the device's EEPROM). When an RF pairing has been established the device releases the temporal bonding information from RAM and additional EEPROM section, adds the new data to its explicit bonding information storage in the device's EEPROM and then it recompiles the temporal EEPROM section. Whenever the command COMMAND_RF_CLEAR_BONDING_TABLE_EEPROM_SECTION is issued, the wireless module deletes the RAM version of the EEPROM additional section and fills it only with the element 0, which is the EEPROM section length. So the next pairing operation will create a new RAM version of EEPROM additional section using the remaining bonded devices from the device's EEPROM.  
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SendRfClearBondingTableEepromSectionCommand()
			{
				// Command 4 carries no arguments. Keep its number distinct from command 2, which
				// SendRfClearBondingTableCommand sends.
				RequestBuilder.SendCommand(38, 4, new FapiCommandParameters());	
				
				return this;
			}
			
			/// <summary>
			///  
			///			This command forces the wireless module to go into NORMAL mode prior to normal modes shutdown process (OFF mode). The wireless should completely initiate this process maximum 100ms. 
			/// </summary>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SendRfOffCommand()
			{
				// Command 5 carries no arguments.
				RequestBuilder.SendCommand(38, 5, new FapiCommandParameters());	
				
				return this;
			}
			
			/// <summary>
			///  
			///			This command starts the determination of the Mi BER for a pre-defined amount of frames. 
			/// </summary>
			/// <param name="miBerTestFramenumber">Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
			{
				// The frame count is converted with ufix<24,0> and sent as a 24-bit argument, so
				// the field holds 0 to 16,777,215 frames. The width given to BinaryArgument is
				// separate from the format string, and the two must be changed together.
				RequestBuilder.SendCommand(38, 6, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24)));	
				
				return this;
			}
			
			/// <summary>
			///  
			///			This command starts the determination of the MI BER for a user defined number of frames after a user defined delay, expressed in milliseconds. 
			/// </summary>
			/// <param name="startDelay">Raw Parameter value.</param>
			/// <param name="frameNumber">Raw Parameter value.</param>
			/// <returns>Instance of <see cref="Wireless.Communication_5_8"/>.</returns>
			public virtual Wireless.Communication_5_8 SendTriggerMiBerTestDelayedCommand(double startDelay, double frameNumber)
			{
				// The two arguments are packed in this order: a 10-bit start delay, then a 14-bit
				// frame count. Together they take 24 bits, the same total width as the single
				// argument of SendTriggerMiBerTestCommand. Each value must fit its own field, the
				// delay 0 to 1023 and the frame count 0 to 16383. A count the plain trigger can
				// carry, such as 20000, does not fit here. Swapping startDelay and frameNumber
				// changes both fields.
				RequestBuilder.SendCommand(38, 7, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue(startDelay), 10), new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue(frameNumber), 14)));	
				
				return this;
			}
		}
		#endregion
	}
}
