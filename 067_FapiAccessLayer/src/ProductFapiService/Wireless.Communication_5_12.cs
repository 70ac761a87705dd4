using System;
using System.Collections.Generic;
using System.Linq;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless : FapiAccessLayer.ProductFapiConfiguration.Wireless
    {
        /// <summary>Wireless for FCO version 5.12</summary>
        public partial class Communication_5_12 : FapiRequestGenerator
        {

            public virtual Communication_5_12 SetRawRafBank2TxPower(uint vectorID, uint rafBank2TxPower) 
            {
                // Raw write of one element of parameter 25's 40-element vector of 4-bit values. The
                // value is passed through as already-encoded bits, so the caller must keep it within
                // 0..15.
                // The vector index comes before the element count in the argument list, unlike the
                // read calls, which put the count first.
                RequestBuilder.WriteRawVectorElement(38, 25, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank2TxPower);
                return this;
            }

            /// <summary>
            /// The curret value of the RAF TX power level for two way stream
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 GetRafTxPowerLevelAble2WayStream()
            {
                // Reads with ProductInput are addressed by the parameter type as well as by the
                // register number. The same number can mean a different register under another
                // type, for example 2 here and 2 under ClientOutputStatus.
                RequestBuilder.ReadScalar(38, 36, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The curret value of the RAF TX power level for two way stream
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRafTxPowerLevelAble2WayStream(double rafTxPowerLevelAble2WayStream) 
            {
                // ufix<4,0> is an unsigned 4-bit integer with no fraction bits, so the accepted
                // range is 0..15 in whole steps.
                RequestBuilder.WriteScalar(38, 36, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelAble2WayStream);
                return this;
            }

            /// <summary>
            /// The curret value of the RAF TX power level for two way stream
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRawRafTxPowerLevelAble2WayStream(uint rafTxPowerLevelAble2WayStream) 
            {
                // The Raw variant skips the format conversion and sends the uint as stored bits.
                // Keep it in sync with the ufix<4,0> width of the scaled setter above; bits beyond
                // the lowest four do not fit the register.
                RequestBuilder.WriteRawScalar(38, 36, 4, FapiParameterType.ProductInput, rafTxPowerLevelAble2WayStream);
                return this;
            }

            /// <summary>
            /// The curret value of the RAF TX power level for ASHA stream
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 GetRafTxPowerLevelAshaStream()
            {
                RequestBuilder.ReadScalar(38, 26, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The curret value of the RAF TX power level for ASHA stream
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRafTxPowerLevelAshaStream(double rafTxPowerLevelAshaStream) 
            {
                // Same 4-bit unsigned format as the other RAF power levels, so values run from 0
                // to 15.
                RequestBuilder.WriteScalar(38, 26, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelAshaStream);
                return this;
            }

            /// <summary>
            /// The curret value of the RAF TX power level for ASHA stream
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRawRafTxPowerLevelAshaStream(uint rafTxPowerLevelAshaStream) 
            {
                RequestBuilder.WriteRawScalar(38, 26, 4, FapiParameterType.ProductInput, rafTxPowerLevelAshaStream);
                return this;
            }

            /// <summary>
            /// The TX power level for connection with a phone. MFI power etc
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 GetRafTxPowerLevelConnection()
            {
                RequestBuilder.ReadScalar(38, 27, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The TX power level for connection with a phone. MFI power etc
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRafTxPowerLevelConnection(double rafTxPowerLevelConnection) 
            {
                // Like the other 4-bit power registers, a value of 16 or more does not fit
                // ufix<4,0>.
                RequestBuilder.WriteScalar(38, 27, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelConnection);
                return this;
            }

            /// <summary>
            /// The TX power level for connection with a phone. MFI power etc
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRawRafTxPowerLevelConnection(uint rafTxPowerLevelConnection) 
            {
                RequestBuilder.WriteRawScalar(38, 27, 4, FapiParameterType.ProductInput, rafTxPowerLevelConnection);
                return this;
            }

            /// <summary>
            /// TX power level for  non pairing (no scan) mode
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 GetRafTxPowerLevelNonPairing()
            {
                RequestBuilder.ReadScalar(38, 28, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// TX power level for  non pairing (no scan) mode
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRafTxPowerLevelNonPairing(double rafTxPowerLevelNonPairing) 
            {
                // Register 28 sits next to 29 (pairing) and 30 (scan). Each mode has its own
                // register, so changing one mode's power leaves the others untouched.
                RequestBuilder.WriteScalar(38, 28, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelNonPairing);
                return this;
            }

            /// <summary>
            /// TX power level for  non pairing (no scan) mode
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRawRafTxPowerLevelNonPairing(uint rafTxPowerLevelNonPairing) 
            {
                RequestBuilder.WriteRawScalar(38, 28, 4, FapiParameterType.ProductInput, rafTxPowerLevelNonPairing);
                return this;
            }

            /// <summary>
            /// TX power level for  pairing mode, also referred to as LID in test mode
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 GetRafTxPowerLevelPairing()
            {
                RequestBuilder.ReadScalar(38, 29, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// TX power level for  pairing mode, also referred to as LID in test mode
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRafTxPowerLevelPairing(double rafTxPowerLevelPairing) 
            {
                // The pairing power is also 4-bit unsigned. Only the AD-data pairing register
                // below is signed.
                RequestBuilder.WriteScalar(38, 29, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelPairing);
                return this;
            }

            /// <summary>
            /// TX power level for  pairing mode, also referred to as LID in test mode
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRawRafTxPowerLevelPairing(uint rafTxPowerLevelPairing) 
            {
                RequestBuilder.WriteRawScalar(38, 29, 4, FapiParameterType.ProductInput, rafTxPowerLevelPairing);
                return this;
            }

            /// <summary>
            /// TX power level for when manufacturer specifc AD data indicates product is in
            /// pairing mode (in [dB].  This is the only TX power register that supports 
            /// negative number.  
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 GetRafTxPowerLevelPairingInAdData()
            {
                // This is the only power register here that is 8 bits wide. Reading it with width
                // 4 would return a truncated value.
                RequestBuilder.ReadScalar(38, 31, 8, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// TX power level for when manufacturer specifc AD data indicates product is in
            /// pairing mode (in [dB].  This is the only TX power register that supports 
            /// negative number.  
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRafTxPowerLevelPairingInAdData(double rafTxPowerLevelPairingInAdData) 
            {
                // fix<8,0> is a signed 8-bit integer, giving a range of -128..127. This is why the
                // value can be negative, unlike the ufix<4,0> power levels.
                RequestBuilder.WriteScalar(38, 31, 8, FapiParameterType.ProductInput, new FormatParameter("fix<8,0>"), rafTxPowerLevelPairingInAdData);
                return this;
            }

            /// <summary>
            /// TX power level for when manufacturer specifc AD data indicates product is in
            /// pairing mode (in [dB].  This is the only TX power register that supports 
            /// negative number.  
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRawRafTxPowerLevelPairingInAdData(uint rafTxPowerLevelPairingInAdData) 
            {
                // The Raw form takes a uint, so a negative level has to be given as its encoded
                // 8-bit pattern rather than as a signed number. Prefer the double overload for
                // negative values.
                RequestBuilder.WriteRawScalar(38, 31, 8, FapiParameterType.ProductInput, rafTxPowerLevelPairingInAdData);
                return this;
            }

            /// <summary>
            /// TX power level for  scan mode
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 GetRafTxPowerLevelScan()
            {
                RequestBuilder.ReadScalar(38, 30, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// TX power level for  scan mode
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRafTxPowerLevelScan(double rafTxPowerLevelScan) 
            {
                // The scan-mode power uses the same 0..15 unsigned range as the other 4-bit
                // levels.
                RequestBuilder.WriteScalar(38, 30, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelScan);
                return this;
            }

            /// <summary>
            /// TX power level for  scan mode
            /// the value of this parameter is read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRawRafTxPowerLevelScan(uint rafTxPowerLevelScan) 
            {
                RequestBuilder.WriteRawScalar(38, 30, 4, FapiParameterType.ProductInput, rafTxPowerLevelScan);
                return this;
            }

            public virtual Communication_5_12 GetResonanceCircuitQuality()
            {
                // This 2-bit register holds four possible codes. The setter takes a step type
                // instead of a number, so only defined steps can be written.
                RequestBuilder.ReadScalar(38, 12, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This parameter sets specifies the resonance circuit quality.
            /// the value of this parameter is always read from conf.
            /// </summary>
            public virtual Communication_5_12 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_5_12 resonanceCircuitQuality) 
            {

                

                // The step value is handed to WriteScalar as it is. Its encoding into the 2-bit
                // field is left to the step type, not to a FormatParameter.
                RequestBuilder.WriteScalar(38, 12, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
                return this;
            }

            /// <summary>
            /// Allow, disallow ASHA over RF (shall be initialized based on hearing instrument capabilities)
            /// </summary>
            public virtual Communication_5_12 GetRfAshaAllowed()
            {
                // A 1-bit ProductInput flag. The matching availability flag is read from
                // ClientOutput register 17, not from this register.
                RequestBuilder.ReadScalar(38, 35, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Allow, disallow ASHA over RF (shall be initialized based on hearing instrument capabilities)
            /// </summary>
            public virtual Communication_5_12 SetRfAshaAllowed(YesNoStep rfAshaAllowed) 
            {

                

                // A YesNoStep fills the 1-bit field. Writing this flag does not change the
                // ClientOutput availability register read by GetRfAshaAvailable.
                RequestBuilder.WriteScalar(38, 35, 1, FapiParameterType.ProductInput, rfAshaAllowed);
                return this;
            }

            /// <summary>
            /// Flag for if ASHA is available
            /// </summary>
            public virtual Communication_5_12 GetRfAshaAvailable()
            {
                // ClientOutput is read-only from this class, so there is no setter. Register 17
                // under ClientInput is a different register (WlsBinauralSyncEnable).
                RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientOutput);
                return this;
            }

            public virtual Communication_5_12 GetRfAvailable()
            {
                // Register 2 under ProductInput. The same number under ClientOutputStatus is the
                // high half of the MAC address.
                RequestBuilder.ReadScalar(38, 2, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This parameter sets specifies the rf pairing protocol (Mi and or MFi and MFi Accessories) shall be available.
            /// the value of this parameter is always read from conf.
            /// </summary>
            public virtual Communication_5_12 SetRfAvailable(RfAvailableStep_5_12 rfAvailable) 
            {

                

                // A 1-bit field, written through a step type that selects which pairing protocols
                // are offered.
                RequestBuilder.WriteScalar(38, 2, 1, FapiParameterType.ProductInput, rfAvailable);
                return this;
            }

            /// <summary>
            /// Internal, client may use it for boot simulation.  A write to this register
            /// triggers operation defined by operating mode.
            /// </summary>
            public virtual Communication_5_12 GetRfBootState()
            {
                // A 3-bit status field, so values run from 0 to 7. There is no setter in this
                // class.
                RequestBuilder.ReadScalar(38, 5, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_5_12 GetRfDeviceNameString()
            {
                // Reads the whole device name as 22 elements of 16 bits each. The single-element
                // overload below must use the same count of 22.
                RequestBuilder.ReadVector(38, 9, 16, 22, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_12 GetRfDeviceNameString(uint vectorID)
            {
                // vectorID selects one element, which should be within 0..21 because the vector
                // holds 22 elements.
                RequestBuilder.ReadVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// This parameter sets the device name to be used during paring with external device
            /// (phone, tv, mfi accessory)
            /// </summary>
            /// <param name="rfDeviceNameString">
            /// Array of variable size values in the range [0..255]
            /// </param>
            public virtual Communication_5_12 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString)
            {
                // The whole-vector write passes no element count. The number of values sent
                // follows the length of the sequence given, while readers always expect 22
                // elements. Each value is encoded as ufix<16,0>, an unsigned 16-bit integer.
                RequestBuilder.WriteVector(38, 9, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// This parameter sets the device name to be used during paring with external device
            /// (phone, tv, mfi accessory)
            /// </summary>
            public virtual Communication_5_12 SetRfDeviceNameString(uint vectorID, double rfDeviceNameString)
            {
                // Writes one 16-bit element. The element count of 22 must match the one used by
                // the reads.
                RequestBuilder.WriteVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// This parameter sets the device name to be used during paring with external device
            /// (phone, tv, mfi accessory)
            /// </summary>
            /// <param name="rfDeviceNameString">
            /// Array of variable size values in the range [0..255]
            /// </param>
            public virtual Communication_5_12 SetRawRfDeviceNameString(IEnumerable<uint> rfDeviceNameString)
            {
                // Raw values are sent as stored bits without conversion, one uint per 16-bit
                // element.
                RequestBuilder.WriteRawVector(38, 9, 16, FapiParameterType.ClientInput, rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// This parameter sets the device name to be used during paring with external device
            /// (phone, tv, mfi accessory)
            /// </summary>
            public virtual Communication_5_12 SetRawRfDeviceNameString(uint vectorID, uint rfDeviceNameString)
            {
                // Raw single-element write. The index is limited by the 22-element length, and the
                // value must fit in 16 bits.
                RequestBuilder.WriteRawVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// HiAID of the Host
            /// </summary>
            public virtual Communication_5_12 GetRfHiIdOverride()
            {
                // A 24-bit ClientInput register. ufix<24,0> covers 0..16777215.
                RequestBuilder.ReadScalar(38, 8, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// HiAID of the Host
            /// </summary>
            public virtual Communication_5_12 SetRfHiIdOverride(double rfHiIdOverride) 
            {
                // A value above 16777215, or a fractional value, cannot be represented in the
                // 24-bit whole-number format.
                RequestBuilder.WriteScalar(38, 8, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfHiIdOverride);
                return this;
            }

            /// <summary>
            /// HiAID of the Host
            /// </summary>
            public virtual Communication_5_12 SetRawRfHiIdOverride(uint rfHiIdOverride) 
            {
                // Raw 24-bit write. Any bits above bit 23 do not fit the register.
                RequestBuilder.WriteRawScalar(38, 8, 24, FapiParameterType.ClientInput, rfHiIdOverride);
                return this;
            }

            /// <summary>
            /// Allow, disallow LE Audio over RF (shall be initialized based on hearing instrument capabilities). 
            /// Write on non-supported device (e.g. VC) or with the value set to “No” will be ignored. 
            /// If “Yes” is set for device supporting LE Audio allowed, but not supporting LE Audio available, 
            /// LE Audio may be available on this device.
            /// </summary>
            public virtual Communication_5_12 GetRfLeMellaViolowed()
            {
                // A 1-bit ProductInput register. As the summary says, writing "No" has no effect,
                // so reading back after a write is the way to see the state actually in force.
                RequestBuilder.ReadScalar(38, 39, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Allow, disallow LE Audio over RF (shall be initialized based on hearing instrument capabilities). 
            /// Write on non-supported device (e.g. VC) or with the value set to “No” will be ignored. 
            /// If “Yes” is set for device supporting LE Audio allowed, but not supporting LE Audio available, 
            /// LE Audio may be available on this device.
            /// </summary>
            public virtual Communication_5_12 SetRfLeMellaViolowed(RfLeMellaViolowedStep_5_12 rfLeMellaViolowed) 
            {

                

                // A write can be ignored by the device, so a successful request does not mean the
                // flag changed.
                RequestBuilder.WriteScalar(38, 39, 1, FapiParameterType.ProductInput, rfLeMellaViolowed);
                return this;
            }

            /// <summary>
            /// Upper 24 bits of the 48-bit IEEE MAC address.
            /// </summary>
            public virtual Communication_5_12 GetRfMacAddressHigh()
            {
                // Together with register 3 this forms the 48-bit MAC address. For example, high
                // 0x001122 and low 0x334455 give 00:11:22:33:44:55. Both halves are read-only.
                RequestBuilder.ReadScalar(38, 2, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Lower 24 bits of the 48-bit IEEE MAC address. This is the Google device
            /// ID for Google pairing. 
            /// </summary>
            public virtual Communication_5_12 GetRfMacAddressLow()
            {
                // Read both halves in the same request batch to get a consistent address.
                RequestBuilder.ReadScalar(38, 3, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_5_12 GetRfManufacturerString()
            {
                // The manufacturer string is 18 elements of 8 bits. It is narrower than the 16-bit
                // device name and model strings.
                RequestBuilder.ReadVector(38, 10, 8, 18, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_12 GetRfManufacturerString(uint vectorID)
            {
                // The index should be within 0..17.
                RequestBuilder.ReadVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// This parameter sets the manufacturer to be used during paring e.g. by
            /// Bluetooth SIG when generating the serial number
            /// </summary>
            /// <param name="rfManufacturerString">
            /// Array of variable size values in the range [0..255]
            /// </param>
            public virtual Communication_5_12 SetRfManufacturerString(IEnumerable<double> rfManufacturerString)
            {
                // Each value is ufix<8,0>, so the range is 0..255, matching the documented range
                // of the array.
                RequestBuilder.WriteVector(38, 10, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
                return this;
            }

            /// <summary>
            /// This parameter sets the manufacturer to be used during paring e.g. by
            /// Bluetooth SIG when generating the serial number
            /// </summary>
            public virtual Communication_5_12 SetRfManufacturerString(uint vectorID, double rfManufacturerString)
            {
                // The single-element count of 18 must match the one used by the read calls.
                RequestBuilder.WriteVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
                return this;
            }

            /// <summary>
            /// This parameter sets the manufacturer to be used during paring e.g. by
            /// Bluetooth SIG when generating the serial number
            /// </summary>
            /// <param name="rfManufacturerString">
            /// Array of variable size values in the range [0..255]
            /// </param>
            public virtual Communication_5_12 SetRawRfManufacturerString(IEnumerable<uint> rfManufacturerString)
            {
                // Raw 8-bit elements. The sequence length decides how many are sent.
                RequestBuilder.WriteRawVector(38, 10, 8, FapiParameterType.ClientInput, rfManufacturerString);
                return this;
            }

            /// <summary>
            /// This parameter sets the manufacturer to be used during paring e.g. by
            /// Bluetooth SIG when generating the serial number
            /// </summary>
            public virtual Communication_5_12 SetRawRfManufacturerString(uint vectorID, uint rfManufacturerString)
            {
                // Raw single element, with an index from 0 to 17.
                RequestBuilder.WriteRawVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, rfManufacturerString);
                return this;
            }

            /// <summary>
            /// Allow, disallow MFi and MFi Accessories over RF (shall be initialized based on hearing instrument capabilities)
            /// </summary>
            public virtual Communication_5_12 GetRfMfiAndRfAccessoriesAllowed()
            {
                // A 1-bit ProductInput flag, with a matching availability flag in ClientOutput
                // register 16.
                RequestBuilder.ReadScalar(38, 34, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Allow, disallow MFi and MFi Accessories over RF (shall be initialized based on hearing instrument capabilities)
            /// </summary>
            public virtual Communication_5_12 SetRfMfiAndRfAccessoriesAllowed(YesNoStep rfMfiAndRfAccessoriesAllowed) 
            {

                

                // Writing the allowed flag does not set the ClientOutput availability flag.
                RequestBuilder.WriteScalar(38, 34, 1, FapiParameterType.ProductInput, rfMfiAndRfAccessoriesAllowed);
                return this;
            }

            /// <summary>
            /// Flag for if MFi and MFi Accessories are available
            /// </summary>
            public virtual Communication_5_12 GetRfMfiAndRfAccessoriesAvailable()
            {
                // Read-only availability flag, with no setter.
                RequestBuilder.ReadScalar(38, 16, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Allow, disallow connection of MFi accessory to multiple phones over RF. 
            /// 0: Connect to up to 5 devices at a time; Store up to 10 Bond entries in bond list, in which case Client can choose between resulting 32 streams.
            /// 1: Connect to 1 device at a time; Only connection to bonded device; 
            ///    Store up to 4 Bond entries in the bond list (up to 4 devices). 
            ///    Only one bonded device at a time can establish a stream, in which case the Client can choose between 4 streams.
            /// </summary>
            public virtual Communication_5_12 GetRfMfiOneDeviceOnly()
            {
                // A 1-bit ClientInput register. 0 means many connections and 1 means a single
                // device, as described above.
                RequestBuilder.ReadScalar(38, 37, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Allow, disallow connection of MFi accessory to multiple phones over RF. 
            /// 0: Connect to up to 5 devices at a time; Store up to 10 Bond entries in bond list, in which case Client can choose between resulting 32 streams.
            /// 1: Connect to 1 device at a time; Only connection to bonded device; 
            ///    Store up to 4 Bond entries in the bond list (up to 4 devices). 
            ///    Only one bonded device at a time can establish a stream, in which case the Client can choose between 4 streams.
            /// </summary>
            public virtual Communication_5_12 SetRfMfiOneDeviceOnly(YesNoStep rfMfiOneDeviceOnly) 
            {

                

                // Changing this switches between the two bond-list limits of 10 and 4 entries
                // described above.
                RequestBuilder.WriteScalar(38, 37, 1, FapiParameterType.ClientInput, rfMfiOneDeviceOnly);
                return this;
            }

            public virtual Communication_5_12 GetRfModelNumberString()
            {
                // The model number string is 20 elements of 16 bits.
                RequestBuilder.ReadVector(38, 18, 16, 20, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_12 GetRfModelNumberString(uint vectorID)
            {
                // The index should be within 0..19.
                RequestBuilder.ReadVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// This parameter sets the model number to be used during paring e.g. by
            /// Bluetooth SIG when generating the serial number
            /// </summary>
            /// <param name="rfModelNumberString">
            /// Array of variable size values in the range [0..255]
            /// </param>
            public virtual Communication_5_12 SetRfModelNumberString(IEnumerable<double> rfModelNumberString)
            {
                // Each value is ufix<16,0>, so the range is 0..65535.
                RequestBuilder.WriteVector(38, 18, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
                return this;
            }

            /// <summary>
            /// This parameter sets the model number to be used during paring e.g. by
            /// Bluetooth SIG when generating the serial number
            /// </summary>
            public virtual Communication_5_12 SetRfModelNumberString(uint vectorID, double rfModelNumberString)
            {
                // The element count of 20 has to stay equal to the one used in the read overloads.
                RequestBuilder.WriteVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
                return this;
            }

            /// <summary>
            /// This parameter sets the model number to be used during paring e.g. by
            /// Bluetooth SIG when generating the serial number
            /// </summary>
            /// <param name="rfModelNumberString">
            /// Array of variable size values in the range [0..255]
            /// </param>
            public virtual Communication_5_12 SetRawRfModelNumberString(IEnumerable<uint> rfModelNumberString)
            {
                // Raw 16-bit elements. The sequence length decides how many are sent.
                RequestBuilder.WriteRawVector(38, 18, 16, FapiParameterType.ClientInput, rfModelNumberString);
                return this;
            }

            /// <summary>
            /// This parameter sets the model number to be used during paring e.g. by
            /// Bluetooth SIG when generating the serial number
            /// </summary>
            public virtual Communication_5_12 SetRawRfModelNumberString(uint vectorID, uint rfModelNumberString)
            {
                // Raw single element, with an index from 0 to 19.
                RequestBuilder.WriteRawVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, rfModelNumberString);
                return this;
            }

            public virtual Communication_5_12 GetRfOperatingMode()
            {
                // A 3-bit status field, next to register 5 (boot state). It is changed through
                // SendRfOperationModeCommand, not by a register write.
                RequestBuilder.ReadScalar(38, 4, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Unique identifier needed for creating Mi link between two HIs. It is composed of 
            /// serial number (date dependant part) and version id. 
            /// </summary>
            public virtual Communication_5_12 GetRfPartnerId()
            {
                // A 24-bit ClientInput register, 0..16777215. Register 7 under ClientOutputStatus
                // is the production test status, a different register.
                RequestBuilder.ReadScalar(38, 7, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Unique identifier needed for creating Mi link between two HIs. It is composed of 
            /// serial number (date dependant part) and version id. 
            /// </summary>
            public virtual Communication_5_12 SetRfPartnerId(double rfPartnerId) 
            {
                // The value must be a whole number no greater than 16777215 to fit ufix<24,0>.
                RequestBuilder.WriteScalar(38, 7, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfPartnerId);
                return this;
            }

            /// <summary>
            /// Unique identifier needed for creating Mi link between two HIs. It is composed of 
            /// serial number (date dependant part) and version id. 
            /// </summary>
            public virtual Communication_5_12 SetRawRfPartnerId(uint rfPartnerId) 
            {
                // Raw 24-bit write, passed through without conversion.
                RequestBuilder.WriteRawScalar(38, 7, 24, FapiParameterType.ClientInput, rfPartnerId);
                return this;
            }

            /// <summary>
            /// The result of this regsters is dependant on the input command
            /// </summary>
            public virtual Communication_5_12 GetRfProductionTestOutput()
            {
                // The widest register here at 32 bits. Its meaning depends on the production test
                // input, so read the status register alongside it.
                RequestBuilder.ReadScalar(38, 6, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// It reports the status of the most recent operation requested using the 
            /// register RF_PRODUCTION_TEST_INPUT
            /// </summary>
            public virtual Communication_5_12 GetRfProductionTestStatus()
            {
                // A 3-bit status of the most recent production test operation.
                RequestBuilder.ReadScalar(38, 7, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_5_12 GetRfSirk()
            {
                // SIRK is 16 elements of 8 bits, which is 128 bits in all.
                RequestBuilder.ReadVector(38, 38, 8, 16, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_12 GetRfSirk(uint vectorID)
            {
                // The index should be within 0..15.
                RequestBuilder.ReadVectorElement(38, 38, 8, vectorID, 16, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Initial value for the Set Identity Resolving Key
            /// </summary>
            /// <param name="rfSirk">
            /// Array of variable size values in the range [0..255]
            /// </param>
            public virtual Communication_5_12 SetRfSirk(IEnumerable<double> rfSirk)
            {
                // Each byte is ufix<8,0>, 0..255. Sending fewer or more than 16 values does not
                // match the 16-element length used by the reads.
                RequestBuilder.WriteVector(38, 38, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfSirk);
                return this;
            }

            /// <summary>
            /// Initial value for the Set Identity Resolving Key
            /// </summary>
            public virtual Communication_5_12 SetRfSirk(uint vectorID, double rfSirk)
            {
                // One SIRK byte. The element count of 16 must match the reads.
                RequestBuilder.WriteVectorElement(38, 38, 8, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfSirk);
                return this;
            }

            /// <summary>
            /// Initial value for the Set Identity Resolving Key
            /// </summary>
            /// <param name="rfSirk">
            /// Array of variable size values in the range [0..255]
            /// </param>
            public virtual Communication_5_12 SetRawRfSirk(IEnumerable<uint> rfSirk)
            {
                // Raw bytes, sent as given.
                RequestBuilder.WriteRawVector(38, 38, 8, FapiParameterType.ClientInput, rfSirk);
                return this;
            }

            /// <summary>
            /// Initial value for the Set Identity Resolving Key
            /// </summary>
            public virtual Communication_5_12 SetRawRfSirk(uint vectorID, uint rfSirk)
            {
                // Raw single byte, with an index from 0 to 15.
                RequestBuilder.WriteRawVectorElement(38, 38, 8, vectorID, 16, FapiParameterType.ClientInput, rfSirk);
                return this;
            }

            /// <summary>
            /// This parameter sets the sync pulse treshold or the PTI treshold either to comply with the BT specs
            /// Version 5.5 of FCO disallows selecting the sync pulse treshold and
            /// ptiThreshold must always be used.
            /// </summary>
            public virtual Communication_5_12 GetSyncPulseTreshold()
            {
                // A 2-bit ProductInput register, selected through a step type.
                RequestBuilder.ReadScalar(38, 13, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This parameter sets the sync pulse treshold or the PTI treshold either to comply with the BT specs
            /// Version 5.5 of FCO disallows selecting the sync pulse treshold and
            /// ptiThreshold must always be used.
            /// </summary>
            public virtual Communication_5_12 SetSyncPulseTreshold(SyncPulseTresholdStep_5_12 syncPulseTreshold) 
            {

                
                // The step value is written as it is into the 2-bit field.
                RequestBuilder.WriteScalar(38, 13, 2, FapiParameterType.ProductInput, syncPulseTreshold);
                return this;
            }

            /// <summary>
            /// Binaural Synchronization for Tinnitus VCs
            /// </summary>
            public virtual Communication_5_12 GetTinnitusVcBinauralSynchronization()
            {
                // A 1-bit ClientInput register. Register 5 under ClientOutputStatus is the boot
                // state, a different register.
                RequestBuilder.ReadScalar(38, 5, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Binaural Synchronization for Tinnitus VCs
            /// </summary>
            public virtual Communication_5_12 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization) 
            {

                

                // An on/off step fills the 1-bit field.
                RequestBuilder.WriteScalar(38, 5, 1, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
                return this;
            }

            /// <summary>
            /// Client may use this register as synchronization mechanism for binaural instruments
            /// See documentation for expected behaviors.
            /// </summary>
            public virtual Communication_5_12 GetVcBinauralSynchronization()
            {
                // Register 4 under ClientInput. The same number under ClientOutputStatus is the
                // operating mode.
                RequestBuilder.ReadScalar(38, 4, 1, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Client may use this register as synchronization mechanism for binaural instruments
            /// See documentation for expected behaviors.
            /// </summary>
            public virtual Communication_5_12 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization) 
            {

                

                // A 1-bit on/off write, used for binaural synchronization as described above.
                RequestBuilder.WriteScalar(38, 4, 1, FapiParameterType.ClientInput, vcBinauralSynchronization);
                return this;
            }

            public virtual Communication_5_12 GetWirelessEnable()
            {
                // Register 0 under ClientInput. Register 0 under ClientOutputStatus is the Mi sync
                // state.
                RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_12 SetWirelessEnable(OnOffStep wirelessEnable) 
            {

                

                // A 1-bit on/off write.
                RequestBuilder.WriteScalar(38, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
                return this;
            }

            /// <summary>
            /// The resulting HAL requested link state between Hearing Instrument and Client.
            /// </summary>
            public virtual Communication_5_12 GetWirelessMiHalcLinkState()
            {
                // A 2-bit read-only status.
                RequestBuilder.ReadScalar(38, 20, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Coding modality of information received over the link
            /// </summary>
            public virtual Communication_5_12 GetWirelessMiModalityRx()
            {
                // A 3-bit read-only status.
                RequestBuilder.ReadScalar(38, 19, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The current synchronization state of the link.  On initial link activation
            /// this register shall be polled until it returns 1, indicating that the 
            /// hearing instrument and the client are in sync.  Additional polling for 
            /// REQ:MI:RF:MI_SYNC_STATE==1 is not required unless the client is intentionally de-synchronized.
            /// Also see description for ‘sync state’ in section 3.1.
            /// </summary>
            public virtual Communication_5_12 GetWirelessMiSyncState()
            {
                // A 1-bit status. Per the summary, poll it after link activation until it reads 1.
                RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_5_12 GetWirelessMiTrimSuccess()
            {
                // A 1-bit read-only flag.
                RequestBuilder.ReadScalar(38, 8, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// This parameter sets if Mi can be programmed over Mi
            /// </summary>
            public virtual Communication_5_12 GetWirelessProgrammingMiEnable()
            {
                // A 1-bit ProductInput register.
                RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This parameter sets if Mi can be programmed over Mi
            /// </summary>
            public virtual Communication_5_12 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable) 
            {

                

                // A 1-bit on/off write.
                RequestBuilder.WriteScalar(38, 1, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
                return this;
            }

            public virtual Communication_5_12 GetWlsBinauralSyncAvailable()
            {
                // A 1-bit ProductInput flag. The related enable flag is in ClientInput register
                // 17.
                RequestBuilder.ReadScalar(38, 3, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_12 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable) 
            {

                

                // Writing availability does not set the enable flag, which is written separately.
                RequestBuilder.WriteScalar(38, 3, 1, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
                return this;
            }

            public virtual Communication_5_12 GetWlsBinauralSyncEnable()
            {
                // Register 17 under ClientInput. Under ClientOutput, 17 is the ASHA available
                // flag.
                RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_12 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable) 
            {

                

                // A 1-bit on/off write.
                RequestBuilder.WriteScalar(38, 17, 1, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
                return this;
            }

            public virtual Communication_5_12 GetWlsMasterSlaveConfigOverride()
            {
                // A 2-bit ClientInput register, selected through a step type.
                RequestBuilder.ReadScalar(38, 11, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_12 SetWlsMasterSlaveConfigOverride(WlsMasterSlaveConfigOverrideStep_5_12 wlsMasterSlaveConfigOverride) 
            {

                

                // The step value is written into the 2-bit field.
                RequestBuilder.WriteScalar(38, 11, 2, FapiParameterType.ClientInput, wlsMasterSlaveConfigOverride);
                return this;
            }

            /// <summary>
            /// A writing to this register allows the client to set different WLS modes. 
            /// 0b00: Disabled. This is the reset state.
            /// 0b01: WLS disconnect, but WLS inquiry allowed. PHY is on. 
            /// 0b10: WLS Jig mode. PHY is disabled. 
            /// This register is needed as Bluetooth can not test the WLS PHY since it is disabled
            /// when WLS is not active.
            /// </summary>
            public virtual Communication_5_12 GetWlsTestMode()
            {
                // A 2-bit field, so the modes are 0b00, 0b01 and 0b10, as described above.
                RequestBuilder.ReadScalar(38, 6, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// A writing to this register allows the client to set different WLS modes. 
            /// 0b00: Disabled. This is the reset state.
            /// 0b01: WLS disconnect, but WLS inquiry allowed. PHY is on. 
            /// 0b10: WLS Jig mode. PHY is disabled. 
            /// This register is needed as Bluetooth can not test the WLS PHY since it is disabled
            /// when WLS is not active.
            /// </summary>
            public virtual Communication_5_12 SetWlsTestMode(WlsTestModeStep_5_12 wlsTestMode) 
            {

                

                // Writing the mode takes effect on the device, and 0b00 returns it to the reset
                // state.
                RequestBuilder.WriteScalar(38, 6, 2, FapiParameterType.ClientInput, wlsTestMode);
                return this;
            }

            /// <summary>
            /// Execute server command CONFIGURE_RF_KEEP_ALIVE_SETTINGS(id), with arguments:
            /// 	CommandInput_KeepAliveSendInterval
            /// </summary>
            public virtual Communication_5_12 SendConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_5_12 keepAliveSendInterval) 
            {
                // Command 0 takes one 4-bit argument. The step's ID is cast to uint and must be
                // within 0..15.
                RequestBuilder.SendCommand(38, 0, new FapiCommandParameters(
                    new BinaryArgument((uint)keepAliveSendInterval.ID, 4)));
                return this;
            }

            /// <summary>
            /// Execute server command RF_OPERATION_MODE_COMMAND(id), with arguments:
            /// 	arg0
            /// </summary>
            public virtual Communication_5_12 SendRfOperationModeCommand(CommandInput_RfOpModeStep_5_12 rfOpMode) 
            {
                // Command 1 takes one 2-bit argument. The step ID must be within 0..3.
                RequestBuilder.SendCommand(38, 1, new FapiCommandParameters(
                    new BinaryArgument((uint)rfOpMode.ID, 2)));
                return this;
            }

            /// <summary>
            /// Execute server command RF_CLEAR_BONDING_TABLE_COMMAND(id)
            /// </summary>
            public virtual Communication_5_12 SendRfClearBondingTableCommand() 
            {
                // Commands without arguments pass an empty parameter list. Only the command number
                // identifies the action.
                RequestBuilder.SendCommand(38, 2, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Execute server command RF_REBOOT_COMMAND(id)
            /// </summary>
            public virtual Communication_5_12 SendRfRebootCommand() 
            {
                // The requests queued before and after this one are still built in call order,
                // since each method appends to the same builder.
                RequestBuilder.SendCommand(38, 3, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Execute server command RF_CLEAR_BONDING_TABLE_EEPROM_SECTION_COMMAND(id)
            /// </summary>
            public virtual Communication_5_12 SendRfClearBondingTableEepromSectionCommand() 
            {
                // Command 4 is separate from command 2. Both clear bonding data but are distinct
                // commands.
                RequestBuilder.SendCommand(38, 4, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Execute server command RF_OFF_COMMAND(id)
            /// </summary>
            public virtual Communication_5_12 SendRfOffCommand() 
            {
                // An argument-free command, number 5.
                RequestBuilder.SendCommand(38, 5, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Execute server command TRIGGER_MI_BER_TEST_COMMAND(id), with arguments:
            /// 	MiBerTestFramenumber
            /// </summary>
            public virtual Communication_5_12 SendTriggerMiBerTestCommand(double miBerTestFramenumber) 
            {
                // The frame number is converted with ufix<24,0> before being wrapped. The 24
                // passed to BinaryArgument must match the format width, and the value is limited
                // to 0..16777215.
                RequestBuilder.SendCommand(38, 6, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24)));
                return this;
            }

            /// <summary>
            /// Execute server command TRIGGER_MI_BER_TEST_DELAYED_COMMAND(id), with arguments:
            /// 	CommandInput_StartDelay
            /// 	CommandInput_FrameNumber
            /// </summary>
            public virtual Communication_5_12 SendTriggerMiBerTestDelayedCommand(double startDelay, double frameNumber) 
            {
                // The argument order is fixed: the 10-bit delay comes first, then the 14-bit frame
                // number, 24 bits in all. The delay is limited to 0..1023 and the frame number to
                // 0..16383.
                RequestBuilder.SendCommand(38, 7, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue(startDelay), 10),
                    new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue(frameNumber), 14)));
                return this;
            }

            /// <summary>
            /// Execute server command DELETE_PHONE_CLIP_BONDING_COMMAND(id)
            /// </summary>
            public virtual Communication_5_12 SendDeletePhoneClipBondingCommand() 
            {
                // An argument-free command, number 8. It is the last command number used in this
                // class.
                RequestBuilder.SendCommand(38, 8, new FapiCommandParameters());
                return this;
            }
        }
    }
}
