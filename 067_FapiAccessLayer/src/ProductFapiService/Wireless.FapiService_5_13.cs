/*
 * Builds wireless-communication requests by turning named getters, setters and commands into calls
 * on the inherited RequestBuilder, and returns the same instance from every method so calls can be
 * chained. Each call passes 38 first, then a fixed index, a bit width and a FapiParameterType.
 * Those arguments together pick the field, and the same index can appear under different types.
 * Values take three shapes: scalars, vectors read or written whole or one entry at a time by
 * vectorID, and commands with an optional binary argument. Formatted setters take doubles plus a
 * FormatParameter, raw setters take uint with no format, and Step setters pass the step object
 * itself.
 */
using System.Collections.Generic;
using FapiAccessLayer.Abstractions;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Wireless
    {
        public partial class Communication_5_13 : FapiRequestGenerator
        {
            /// <summary>
            /// Writes the whole bank-0 vector at index 23 through ufix&lt;4,0&gt;. The format's
            /// width repeats the third argument 4, and it has no fraction bits, so each entry is a
            /// whole number from 0 to 15 in the usual word/fraction notation. Unlike the element
            /// overload and the reads of the other banks, this call passes no 40 after the width.
            /// </summary>
            public virtual Communication_5_13 SetRafBank0TxPower(IEnumerable<double> rafBank0TxPower)
            {
                RequestBuilder.WriteVector(38, 23, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank0TxPower);
                return this;
            }

            /// <summary>
            /// Writes a single entry chosen by vectorID, followed by the same 40 that the bank
            /// reads pass. Index 23 and width 4 must stay identical to the whole-vector overload so
            /// both address the same field. vectorID is passed on without any check in this method.
            /// </summary>
            public virtual Communication_5_13 SetRafBank0TxPower(uint vectorID, double rafBank0TxPower)
            {
                RequestBuilder.WriteVectorElement(38, 23, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank0TxPower);
                return this;
            }

            /// <summary>
            /// Raw form of the whole-vector write. It passes no FormatParameter, so these uint
            /// values are not converted through ufix&lt;4,0&gt; in this method and must already be
            /// in the field's raw form.
            /// </summary>
            public virtual Communication_5_13 SetRawRafBank0TxPower(IEnumerable<uint> rafBank0TxPower)
            {
                RequestBuilder.WriteRawVector(38, 23, 4, FapiParameterType.ProductInput, rafBank0TxPower);
                return this;
            }

            /// <summary>
            /// Raw single-entry write. Like the formatted element overload, it carries vectorID and
            /// 40, but no format.
            /// </summary>
            public virtual Communication_5_13 SetRawRafBank0TxPower(uint vectorID, uint rafBank0TxPower)
            {
                RequestBuilder.WriteRawVectorElement(38, 23, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank0TxPower);
                return this;
            }

            /// <summary>
            /// Reads all of bank 1 at index 24. The 40 after the width is the same value the
            /// element read and the element writes of this vector pass.
            /// </summary>
            public virtual Communication_5_13 GetRafBank1TxPower()
            {
                RequestBuilder.ReadVector(38, 24, 4, 40, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Reads one bank-1 entry. vectorID goes to ReadVectorElement unchecked, so keeping it
            /// within range is left to the caller or the builder.
            /// </summary>
            public virtual Communication_5_13 GetRafBank1TxPower(uint vectorID)
            {
                RequestBuilder.ReadVectorElement( 38, 24, 4, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The bank-1 writers mirror bank 0 at index 24: formatted and raw, whole vector and
            /// single entry, all 4 bits wide.
            /// </summary>
            public virtual Communication_5_13 SetRafBank1TxPower(IEnumerable<double> rafBank1TxPower)
            {
                RequestBuilder.WriteVector(38, 24, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank1TxPower);
                return this;
            }

            public virtual Communication_5_13 SetRafBank1TxPower(uint vectorID, double rafBank1TxPower)
            {
                RequestBuilder.WriteVectorElement(38, 24, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank1TxPower);
                return this;
            }

            public virtual Communication_5_13 SetRawRafBank1TxPower(IEnumerable<uint> rafBank1TxPower)
            {
                RequestBuilder.WriteRawVector(38, 24, 4, FapiParameterType.ProductInput, rafBank1TxPower);
                return this;
            }

            public virtual Communication_5_13 SetRawRafBank1TxPower(uint vectorID, uint rafBank1TxPower)
            {
                RequestBuilder.WriteRawVectorElement(38, 24, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank1TxPower);
                return this;
            }

            /// <summary>
            /// Bank 2 at index 25 repeats the same six-method pattern as bank 1. Every call keeps
            /// width 4, and 40 is passed wherever a length follows the width.
            /// </summary>
            public virtual Communication_5_13 GetRafBank2TxPower()
            {
                RequestBuilder.ReadVector(38, 25, 4, 40, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 GetRafBank2TxPower(uint vectorID)
            {
                RequestBuilder.ReadVectorElement( 38, 25, 4, vectorID, 40, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRafBank2TxPower(IEnumerable<double> rafBank2TxPower)
            {
                RequestBuilder.WriteVector(38, 25, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank2TxPower);
                return this;
            }

            public virtual Communication_5_13 SetRafBank2TxPower(uint vectorID, double rafBank2TxPower)
            {
                RequestBuilder.WriteVectorElement(38, 25, 4, vectorID, 40, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafBank2TxPower);
                return this;
            }

            public virtual Communication_5_13 SetRawRafBank2TxPower(IEnumerable<uint> rafBank2TxPower)
            {
                RequestBuilder.WriteRawVector(38, 25, 4, FapiParameterType.ProductInput, rafBank2TxPower);
                return this;
            }

            public virtual Communication_5_13 SetRawRafBank2TxPower(uint vectorID, uint rafBank2TxPower)
            {
                RequestBuilder.WriteRawVectorElement(38, 25, 4, vectorID, 40, FapiParameterType.ProductInput, rafBank2TxPower);
                return this;
            }

            /// <summary>
            /// Index 36 sits apart from the 26 to 31 run used by the other Raf power-level scalars.
            /// Take indices from the calls, not from the order of the methods.
            /// </summary>
            public virtual Communication_5_13 GetRafTxPowerLevelAble2WayStream()
            {
                RequestBuilder.ReadScalar(38, 36, 4, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The double is formatted as ufix&lt;4,0&gt;. Its 4-bit width matches the width in the
            /// read, so the read and the write cover the same field.
            /// </summary>
            public virtual Communication_5_13 SetRafTxPowerLevelAble2WayStream(double rafTxPowerLevelAble2WayStream)
            {
                RequestBuilder.WriteScalar(38, 36, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelAble2WayStream);
                return this;
            }

            /// <summary>
            /// Raw counterpart of the write above: the uint is handed over with no format.
            /// </summary>
            public virtual Communication_5_13 SetRawRafTxPowerLevelAble2WayStream(uint rafTxPowerLevelAble2WayStream)
            {
                RequestBuilder.WriteRawScalar(38, 36, 4, FapiParameterType.ProductInput, rafTxPowerLevelAble2WayStream);
                return this;
            }

            /// <summary>
            /// Asha stream (26), connection (27), non-pairing (28), pairing (29) and scan (30) each
            /// get a read, a ufix&lt;4,0&gt; write and a raw write. All of them are 4-bit
            /// ProductInput fields.
            /// </summary>
            public virtual Communication_5_13 GetRafTxPowerLevelAshaStream()
            {
                RequestBuilder.ReadScalar(38, 26, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRafTxPowerLevelAshaStream(double rafTxPowerLevelAshaStream)
            {
                RequestBuilder.WriteScalar(38, 26, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelAshaStream);
                return this;
            }

            public virtual Communication_5_13 SetRawRafTxPowerLevelAshaStream(uint rafTxPowerLevelAshaStream)
            {
                RequestBuilder.WriteRawScalar(38, 26, 4, FapiParameterType.ProductInput, rafTxPowerLevelAshaStream);
                return this;
            }

            public virtual Communication_5_13 GetRafTxPowerLevelConnection()
            {
                RequestBuilder.ReadScalar(38, 27, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRafTxPowerLevelConnection(double rafTxPowerLevelConnection)
            {
                RequestBuilder.WriteScalar(38, 27, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelConnection);
                return this;
            }

            public virtual Communication_5_13 SetRawRafTxPowerLevelConnection(uint rafTxPowerLevelConnection)
            {
                RequestBuilder.WriteRawScalar(38, 27, 4, FapiParameterType.ProductInput, rafTxPowerLevelConnection);
                return this;
            }

            public virtual Communication_5_13 GetRafTxPowerLevelNonPairing()
            {
                RequestBuilder.ReadScalar(38, 28, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRafTxPowerLevelNonPairing(double rafTxPowerLevelNonPairing)
            {
                RequestBuilder.WriteScalar(38, 28, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelNonPairing);
                return this;
            }

            public virtual Communication_5_13 SetRawRafTxPowerLevelNonPairing(uint rafTxPowerLevelNonPairing)
            {
                RequestBuilder.WriteRawScalar(38, 28, 4, FapiParameterType.ProductInput, rafTxPowerLevelNonPairing);
                return this;
            }

            public virtual Communication_5_13 GetRafTxPowerLevelPairing()
            {
                RequestBuilder.ReadScalar(38, 29, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRafTxPowerLevelPairing(double rafTxPowerLevelPairing)
            {
                RequestBuilder.WriteScalar(38, 29, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelPairing);
                return this;
            }

            public virtual Communication_5_13 SetRawRafTxPowerLevelPairing(uint rafTxPowerLevelPairing)
            {
                RequestBuilder.WriteRawScalar(38, 29, 4, FapiParameterType.ProductInput, rafTxPowerLevelPairing);
                return this;
            }

            /// <summary>
            /// Unlike the other Raf power levels, this field is 8 bits wide, at index 31.
            /// </summary>
            public virtual Communication_5_13 GetRafTxPowerLevelPairingInAdData()
            {
                RequestBuilder.ReadScalar(38, 31, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRafTxPowerLevelPairingInAdData(double rafTxPowerLevelPairingInAdData)
            {
                // This is the only format in the class without the u prefix. In the usual
                // notation, fix<8,0> is a signed 8-bit whole number, -128 to 127, instead of
                // ufix's 0 to 255.
                RequestBuilder.WriteScalar(38, 31, 8, FapiParameterType.ProductInput, new FormatParameter("fix<8,0>"), rafTxPowerLevelPairingInAdData);
                return this;
            }

            /// <summary>
            /// Takes a uint even though the formatted overload uses a signed format, so values
            /// given here bypass the fix&lt;8,0&gt; conversion.
            /// </summary>
            public virtual Communication_5_13 SetRawRafTxPowerLevelPairingInAdData(uint rafTxPowerLevelPairingInAdData)
            {
                RequestBuilder.WriteRawScalar(38, 31, 8, FapiParameterType.ProductInput, rafTxPowerLevelPairingInAdData);
                return this;
            }

            public virtual Communication_5_13 GetRafTxPowerLevelScan()
            {
                RequestBuilder.ReadScalar(38, 30, 4, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRafTxPowerLevelScan(double rafTxPowerLevelScan)
            {
                RequestBuilder.WriteScalar(38, 30, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelScan);
                return this;
            }

            public virtual Communication_5_13 SetRawRafTxPowerLevelScan(uint rafTxPowerLevelScan)
            {
                RequestBuilder.WriteRawScalar(38, 30, 4, FapiParameterType.ProductInput, rafTxPowerLevelScan);
                return this;
            }

            /// <summary>
            /// 2-bit ProductInput field at index 12.
            /// </summary>
            public virtual Communication_5_13 GetResonanceCircuitQuality()
            {
                RequestBuilder.ReadScalar(38, 12, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Step setters pass the step object with no FormatParameter. There is no double or raw
            /// overload, so ResonanceCircuitQualityStep_5_13 is the only way to set this field.
            /// </summary>
            public virtual Communication_5_13 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_5_13 resonanceCircuitQuality)
            {
                RequestBuilder.WriteScalar(38, 12, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
                return this;
            }

            /// <summary>
            /// 1-bit ProductInput at index 35, written with YesNoStep. Its read-only counterpart is
            /// GetRfAshaAvailable.
            /// </summary>
            public virtual Communication_5_13 GetRfAshaAllowed()
            {
                RequestBuilder.ReadScalar(38, 35, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRfAshaAllowed(YesNoStep rfAshaAllowed)
            {
                RequestBuilder.WriteScalar(38, 35, 1, FapiParameterType.ProductInput, rfAshaAllowed);
                return this;
            }

            /// <summary>
            /// A read-only ClientOutput. WlsBinauralSyncEnable passes the same 38, 17, 1 and
            /// differs only in using ClientInput, so the FapiParameterType alone tells the two
            /// fields apart and must never be changed on its own.
            /// </summary>
            public virtual Communication_5_13 GetRfAshaAvailable()
            {
                RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// Index 2 here is a 1-bit ProductInput. GetRfMacAddressHigh also uses index 2, but as
            /// a 24-bit ClientOutputStatus.
            /// </summary>
            public virtual Communication_5_13 GetRfAvailable()
            {
                RequestBuilder.ReadScalar(38, 2, 1, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Set only through RfAvailableStep_5_13.
            /// </summary>
            public virtual Communication_5_13 SetRfAvailable(RfAvailableStep_5_13 rfAvailable)
            {
                RequestBuilder.WriteScalar(38, 2, 1, FapiParameterType.ProductInput, rfAvailable);
                return this;
            }

            /// <summary>
            /// Every ClientOutputStatus or ClientOutput field in this class, such as this 3-bit
            /// value at index 5, has a getter and no setter.
            /// </summary>
            public virtual Communication_5_13 GetRfBootState()
            {
                RequestBuilder.ReadScalar(38, 5, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Reads the vector at index 9: 16-bit entries, with 22 passed where the bank vectors
            /// pass 40.
            /// </summary>
            public virtual Communication_5_13 GetRfDeviceNameString()
            {
                RequestBuilder.ReadVector(38, 9, 16, 22, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 GetRfDeviceNameString(uint vectorID)
            {
                RequestBuilder.ReadVectorElement( 38, 9, 16, vectorID, 22, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Each entry is a double formatted as ufix&lt;16,0&gt;, so a whole number from 0 to
            /// 65535.
            /// </summary>
            public virtual Communication_5_13 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString)
            {
                RequestBuilder.WriteVector(38, 9, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// Single-entry write. It passes vectorID followed by 22, matching this vector's
            /// element read.
            /// </summary>
            public virtual Communication_5_13 SetRfDeviceNameString(uint vectorID, double rfDeviceNameString)
            {
                RequestBuilder.WriteVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// Raw whole-vector write. Like the bank writes, it passes no length after the width.
            /// </summary>
            public virtual Communication_5_13 SetRawRfDeviceNameString(IEnumerable<uint> rfDeviceNameString)
            {
                RequestBuilder.WriteRawVector(38, 9, 16, FapiParameterType.ClientInput, rfDeviceNameString);
                return this;
            }

            public virtual Communication_5_13 SetRawRfDeviceNameString(uint vectorID, uint rfDeviceNameString)
            {
                RequestBuilder.WriteRawVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, rfDeviceNameString);
                return this;
            }

            /// <summary>
            /// 24-bit ClientInput at index 8. Index 8 is also used by GetWirelessMiTrimSuccess, as
            /// a 1-bit ClientOutputStatus.
            /// </summary>
            public virtual Communication_5_13 GetRfHiIdOverride()
            {
                RequestBuilder.ReadScalar(38, 8, 24, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;24,0&gt; covers whole numbers from 0 to 16,777,215 (2^24 - 1). The raw
            /// overload below takes a uint with no format applied.
            /// </summary>
            public virtual Communication_5_13 SetRfHiIdOverride(double rfHiIdOverride)
            {
                RequestBuilder.WriteScalar(38, 8, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfHiIdOverride);
                return this;
            }

            public virtual Communication_5_13 SetRawRfHiIdOverride(uint rfHiIdOverride)
            {
                RequestBuilder.WriteRawScalar(38, 8, 24, FapiParameterType.ClientInput, rfHiIdOverride);
                return this;
            }

            /// <summary>
            /// 1-bit ProductInput at index 39, set only through its own step type.
            /// </summary>
            public virtual Communication_5_13 GetRfLeMellaViolowed()
            {
                RequestBuilder.ReadScalar(38, 39, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRfLeMellaViolowed(RfLeMellaViolowedStep_5_13 rfLeMellaViolowed)
            {
                RequestBuilder.WriteScalar(38, 39, 1, FapiParameterType.ProductInput, rfLeMellaViolowed);
                return this;
            }

            /// <summary>
            /// The address is read as two 24-bit ClientOutputStatus values, high half at index 2
            /// and low half at index 3. That is 48 bits together. Both reads are needed to assemble
            /// it, and nothing in this class combines them.
            /// </summary>
            public virtual Communication_5_13 GetRfMacAddressHigh()
            {
                RequestBuilder.ReadScalar(38, 2, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Low half at index 3. It pairs with GetRfMacAddressHigh.
            /// </summary>
            public virtual Communication_5_13 GetRfMacAddressLow()
            {
                RequestBuilder.ReadScalar(38, 3, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Vector at index 10 with 8-bit entries, and 18 passed with the reads and element
            /// writes. The setters use ufix&lt;8,0&gt;, so each entry is 0 to 255.
            /// </summary>
            public virtual Communication_5_13 GetRfManufacturerString()
            {
                RequestBuilder.ReadVector(38, 10, 8, 18, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 GetRfManufacturerString(uint vectorID)
            {
                RequestBuilder.ReadVectorElement( 38, 10, 8, vectorID, 18, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetRfManufacturerString(IEnumerable<double> rfManufacturerString)
            {
                RequestBuilder.WriteVector(38, 10, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
                return this;
            }

            public virtual Communication_5_13 SetRfManufacturerString(uint vectorID, double rfManufacturerString)
            {
                RequestBuilder.WriteVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
                return this;
            }

            public virtual Communication_5_13 SetRawRfManufacturerString(IEnumerable<uint> rfManufacturerString)
            {
                RequestBuilder.WriteRawVector(38, 10, 8, FapiParameterType.ClientInput, rfManufacturerString);
                return this;
            }

            public virtual Communication_5_13 SetRawRfManufacturerString(uint vectorID, uint rfManufacturerString)
            {
                RequestBuilder.WriteRawVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, rfManufacturerString);
                return this;
            }

            /// <summary>
            /// Writable ProductInput at 34 using YesNoStep. It follows the same allowed/available
            /// split as the Asha pair.
            /// </summary>
            public virtual Communication_5_13 GetRfMfiAndRfAccessoriesAllowed()
            {
                RequestBuilder.ReadScalar(38, 34, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRfMfiAndRfAccessoriesAllowed(YesNoStep rfMfiAndRfAccessoriesAllowed)
            {
                RequestBuilder.WriteScalar(38, 34, 1, FapiParameterType.ProductInput, rfMfiAndRfAccessoriesAllowed);
                return this;
            }

            /// <summary>
            /// Read-only ClientOutput at index 16, the counterpart of the allowed flag at 34.
            /// </summary>
            public virtual Communication_5_13 GetRfMfiAndRfAccessoriesAvailable()
            {
                RequestBuilder.ReadScalar(38, 16, 1, FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// 1-bit ClientInput at index 37, written with YesNoStep.
            /// </summary>
            public virtual Communication_5_13 GetRfMfiOneDeviceOnly()
            {
                RequestBuilder.ReadScalar(38, 37, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetRfMfiOneDeviceOnly(YesNoStep rfMfiOneDeviceOnly)
            {
                RequestBuilder.WriteScalar(38, 37, 1, FapiParameterType.ClientInput, rfMfiOneDeviceOnly);
                return this;
            }

            /// <summary>
            /// Vector at index 18 with 16-bit entries, and 20 passed with the reads and element
            /// writes. It has the same six methods as the vector at index 9.
            /// </summary>
            public virtual Communication_5_13 GetRfModelNumberString()
            {
                RequestBuilder.ReadVector(38, 18, 16, 20, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 GetRfModelNumberString(uint vectorID)
            {
                RequestBuilder.ReadVectorElement( 38, 18, 16, vectorID, 20, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetRfModelNumberString(IEnumerable<double> rfModelNumberString)
            {
                RequestBuilder.WriteVector(38, 18, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
                return this;
            }

            public virtual Communication_5_13 SetRfModelNumberString(uint vectorID, double rfModelNumberString)
            {
                RequestBuilder.WriteVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
                return this;
            }

            public virtual Communication_5_13 SetRawRfModelNumberString(IEnumerable<uint> rfModelNumberString)
            {
                RequestBuilder.WriteRawVector(38, 18, 16, FapiParameterType.ClientInput, rfModelNumberString);
                return this;
            }

            public virtual Communication_5_13 SetRawRfModelNumberString(uint vectorID, uint rfModelNumberString)
            {
                RequestBuilder.WriteRawVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, rfModelNumberString);
                return this;
            }

            /// <summary>
            /// 1-bit ProductInput at index 40, the highest parameter index in this class. It is set
            /// through RfMulticonAllowedStep_5_13, not YesNoStep like the other allowed flags.
            /// </summary>
            public virtual Communication_5_13 GetRfMulticonAllowed()
            {
                RequestBuilder.ReadScalar(38, 40, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetRfMulticonAllowed(RfMulticonAllowedStep_5_13 rfMulticonAllowed)
            {
                RequestBuilder.WriteScalar(38, 40, 1, FapiParameterType.ProductInput, rfMulticonAllowed);
                return this;
            }

            /// <summary>
            /// 3-bit status read at index 4 with no setter. The only write in this class that names
            /// an operation mode is SendRfOperationModeCommand.
            /// </summary>
            public virtual Communication_5_13 GetRfOperatingMode()
            {
                RequestBuilder.ReadScalar(38, 4, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// 24-bit ClientInput at index 7, with a ufix&lt;24,0&gt; setter and a raw setter, like
            /// RfHiIdOverride at index 8. GetRfProductionTestStatus also uses index 7, but as
            /// ClientOutputStatus.
            /// </summary>
            public virtual Communication_5_13 GetRfPartnerId()
            {
                RequestBuilder.ReadScalar(38, 7, 24, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetRfPartnerId(double rfPartnerId)
            {
                RequestBuilder.WriteScalar(38, 7, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfPartnerId);
                return this;
            }

            public virtual Communication_5_13 SetRawRfPartnerId(uint rfPartnerId)
            {
                RequestBuilder.WriteRawScalar(38, 7, 24, FapiParameterType.ClientInput, rfPartnerId);
                return this;
            }

            /// <summary>
            /// 32-bit status read at index 6, the widest field in this class.
            /// </summary>
            public virtual Communication_5_13 GetRfProductionTestOutput()
            {
                RequestBuilder.ReadScalar(38, 6, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// 3-bit ClientOutputStatus at index 7. It shares that index, but not its type, with
            /// RfPartnerId.
            /// </summary>
            public virtual Communication_5_13 GetRfProductionTestStatus()
            {
                RequestBuilder.ReadScalar(38, 7, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Vector at index 38 with 8-bit entries and 16 passed alongside. The setters use
            /// ufix&lt;8,0&gt;, following the pattern of the vector at index 10.
            /// </summary>
            public virtual Communication_5_13 GetRfSirk()
            {
                RequestBuilder.ReadVector(38, 38, 8, 16, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 GetRfSirk(uint vectorID)
            {
                RequestBuilder.ReadVectorElement( 38, 38, 8, vectorID, 16, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetRfSirk(IEnumerable<double> rfSirk)
            {
                RequestBuilder.WriteVector(38, 38, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfSirk);
                return this;
            }

            public virtual Communication_5_13 SetRfSirk(uint vectorID, double rfSirk)
            {
                RequestBuilder.WriteVectorElement(38, 38, 8, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfSirk);
                return this;
            }

            public virtual Communication_5_13 SetRawRfSirk(IEnumerable<uint> rfSirk)
            {
                RequestBuilder.WriteRawVector(38, 38, 8, FapiParameterType.ClientInput, rfSirk);
                return this;
            }

            public virtual Communication_5_13 SetRawRfSirk(uint vectorID, uint rfSirk)
            {
                RequestBuilder.WriteRawVectorElement(38, 38, 8, vectorID, 16, FapiParameterType.ClientInput, rfSirk);
                return this;
            }

            /// <summary>
            /// 2-bit ProductInput at index 13, set only through its step type.
            /// </summary>
            public virtual Communication_5_13 GetSyncPulseTreshold()
            {
                RequestBuilder.ReadScalar(38, 13, 2, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetSyncPulseTreshold(SyncPulseTresholdStep_5_13 syncPulseTreshold)
            {
                RequestBuilder.WriteScalar(38, 13, 2, FapiParameterType.ProductInput, syncPulseTreshold);
                return this;
            }

            /// <summary>
            /// The two VC synchronization switches are neighbouring 1-bit ClientInput fields at 5
            /// and 4. Both use OnOffLowercaseStep, while the other on/off fields in this class use
            /// OnOffStep.
            /// </summary>
            public virtual Communication_5_13 GetTinnitusVcBinauralSynchronization()
            {
                RequestBuilder.ReadScalar(38, 5, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization)
            {
                RequestBuilder.WriteScalar(38, 5, 1, FapiParameterType.ClientInput, tinnitusVcBinauralSynchronization);
                return this;
            }

            public virtual Communication_5_13 GetVcBinauralSynchronization()
            {
                RequestBuilder.ReadScalar(38, 4, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization)
            {
                RequestBuilder.WriteScalar(38, 4, 1, FapiParameterType.ClientInput, vcBinauralSynchronization);
                return this;
            }

            /// <summary>
            /// Index 0 here is a ClientInput. GetWirelessMiSyncState also uses 38, 0, 1, but as
            /// ClientOutputStatus, so the type is what keeps the two fields apart.
            /// </summary>
            public virtual Communication_5_13 GetWirelessEnable()
            {
                RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetWirelessEnable(OnOffStep wirelessEnable)
            {
                RequestBuilder.WriteScalar(38, 0, 1, FapiParameterType.ClientInput, wirelessEnable);
                return this;
            }

            /// <summary>
            /// Read-only status fields: the 2-bit value at index 20 here, and below the 3-bit value
            /// at 19, the sync state at 0 and the trim result at 8, each 1 bit.
            /// </summary>
            public virtual Communication_5_13 GetWirelessMiHalcLinkState()
            {
                RequestBuilder.ReadScalar(38, 20, 2, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_5_13 GetWirelessMiModalityRx()
            {
                RequestBuilder.ReadScalar(38, 19, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_5_13 GetWirelessMiSyncState()
            {
                RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_5_13 GetWirelessMiTrimSuccess()
            {
                RequestBuilder.ReadScalar(38, 8, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// 1-bit ProductInput at index 1, written with OnOffStep.
            /// </summary>
            public virtual Communication_5_13 GetWirelessProgrammingMiEnable()
            {
                RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
            {
                RequestBuilder.WriteScalar(38, 1, 1, FapiParameterType.ProductInput, wirelessProgrammingMiEnable);
                return this;
            }

            /// <summary>
            /// Availability is a writable ProductInput at index 3 set with YesNoStep, while enable
            /// is a ClientInput at index 17 set with OnOffStep.
            /// </summary>
            public virtual Communication_5_13 GetWlsBinauralSyncAvailable()
            {
                RequestBuilder.ReadScalar(38, 3, 1, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Communication_5_13 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable)
            {
                RequestBuilder.WriteScalar(38, 3, 1, FapiParameterType.ProductInput, wlsBinauralSyncAvailable);
                return this;
            }

            public virtual Communication_5_13 GetWlsBinauralSyncEnable()
            {
                RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable)
            {
                RequestBuilder.WriteScalar(38, 17, 1, FapiParameterType.ClientInput, wlsBinauralSyncEnable);
                return this;
            }

            /// <summary>
            /// 2-bit ClientInput fields at index 11 and index 6. Each is set only through its own
            /// step type.
            /// </summary>
            public virtual Communication_5_13 GetWlsMasterSlaveConfigOverride()
            {
                RequestBuilder.ReadScalar(38, 11, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetWlsMasterSlaveConfigOverride(WlsMasterSlaveConfigOverrideStep_5_13 wlsMasterSlaveConfigOverride)
            {
                RequestBuilder.WriteScalar(38, 11, 2, FapiParameterType.ClientInput, wlsMasterSlaveConfigOverride);
                return this;
            }

            public virtual Communication_5_13 GetWlsTestMode()
            {
                RequestBuilder.ReadScalar(38, 6, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_5_13 SetWlsTestMode(WlsTestModeStep_5_13 wlsTestMode)
            {
                RequestBuilder.WriteScalar(38, 6, 2, FapiParameterType.ClientInput, wlsTestMode);
                return this;
            }

            /// <summary>
            /// Commands go through SendCommand with their own numbers, 0 to 5 in this class. These
            /// are a separate argument from the parameter indices above.
            /// </summary>
            public virtual Communication_5_13 SendConfigureRfKeepAliveCommand(CommandInput_KeepAliveSendIntervalStep_5_13 keepAliveSendInterval)
            {
                // Only the step's ID is sent, as a 4-bit BinaryArgument, so IDs from 0 to 15 fit.
                // This method does not check the range.
                RequestBuilder.SendCommand(38, 0, new FapiCommandParameters(new BinaryArgument(keepAliveSendInterval.ID, 4)));
                return this;
            }

            public virtual Communication_5_13 SendRfOperationModeCommand(CommandInput_RfOpModeStep_5_13 rfOpMode)
            {
                // Same shape as command 0 with a 2-bit argument, so step IDs 0 to 3 fit.
                RequestBuilder.SendCommand(38, 1, new FapiCommandParameters(new BinaryArgument(rfOpMode.ID, 2)));
                return this;
            }

            /// <summary>
            /// Commands 2 to 5 carry no argument, but each still passes an empty
            /// FapiCommandParameters.
            /// </summary>
            public virtual Communication_5_13 SendRfClearBondingTableCommand()
            {
                RequestBuilder.SendCommand(38, 2, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 3, with no argument. Like every method here, it returns this, so it can
            /// follow reads and writes in one chain.
            /// </summary>
            public virtual Communication_5_13 SendRfRebootCommand()
            {
                RequestBuilder.SendCommand(38, 3, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 4, with no argument. It differs from SendRfClearBondingTableCommand only in
            /// its command number.
            /// </summary>
            public virtual Communication_5_13 SendRfClearBondingTableEepromSectionCommand()
            {
                RequestBuilder.SendCommand(38, 4, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 5, with no argument. It is the last command number in this class.
            /// </summary>
            public virtual Communication_5_13 SendRfOffCommand()
            {
                RequestBuilder.SendCommand(38, 5, new FapiCommandParameters());
                return this;
            }
        }
    }
}
