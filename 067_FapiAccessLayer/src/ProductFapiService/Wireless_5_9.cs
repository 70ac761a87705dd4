/*
 * Builds request messages for service 38, the ID in the class's ImplementsService attribute,
 * version 5.9. Every method returns the same Communication_5_9 object, so a caller can chain
 * reads, writes and commands on one object. Each method forwards fixed coordinates to the
 * inherited RequestBuilder: the service number 38, a parameter or command number, a width and, for
 * parameters, a FapiParameterType. Most scalars have up to three methods that share these
 * coordinates: a Get, a Set taking a double or a Step-based type, and a SetRaw taking a uint with
 * no FormatParameter. Vector values add overloads that address a single element by vectorID. The
 * last methods send numbered commands whose payloads are BinaryArgument values.
 */
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
namespace FapiAccessLayer.ProductFapiService;

public partial class Wireless
{
    [ImplementsService(Name = "Wireless", ID = 38, Version = "5.9", IsReleased = true)]
    public partial class Communication_5_9 : FapiRequestGenerator
    {
        /// <summary>
        /// Writes number 26 in the ProductInput group with width 4. SetRawRafTxPowerLevelAshaStream
        /// uses the same three coordinates, so if any of them changes here, it must change there
        /// too, or the two setters stop writing the same value.
        /// </summary>
        public virtual Wireless.Communication_5_9 SetRafTxPowerLevelAshaStream(double rafTxPowerLevelAshaStream)
        {
            // The double goes with the format ufix<4,0>, whose 4 repeats the width argument. This
            // method has no range check of its own, so converting and limiting the double is left
            // to WriteScalar.
            RequestBuilder.WriteScalar(38, 26, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelAshaStream);
            return this;
        }

        /// <summary>
        /// The uint goes to WriteRawScalar with no FormatParameter, so the caller passes an already
        /// encoded value for number 26 and width 4.
        /// </summary>
        public virtual Wireless.Communication_5_9 SetRawRafTxPowerLevelAshaStream(uint rafTxPowerLevelAshaStream)
        {
            RequestBuilder.WriteRawScalar(38, 26, 4, FapiParameterType.ProductInput, rafTxPowerLevelAshaStream);
            return this;
        }

        /// <summary>
        /// Like every Get method here, this only asks RequestBuilder for a read of number 27. It
        /// returns the builder object for chaining, never the value that was read.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRafTxPowerLevelConnection()
        {
            RequestBuilder.ReadScalar(38, 27, 4, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRafTxPowerLevelConnection(double rafTxPowerLevelConnection)
        {
            RequestBuilder.WriteScalar(38, 27, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelConnection);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRafTxPowerLevelConnection(uint rafTxPowerLevelConnection)
        {
            RequestBuilder.WriteRawScalar(38, 27, 4, FapiParameterType.ProductInput, rafTxPowerLevelConnection);
            return this;
        }

        /// <summary>
        /// NonPairing, Pairing and Scan follow Connection at numbers 28, 29 and 30. All four use
        /// width 4, the ProductInput group and ufix&lt;4,0&gt;.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRafTxPowerLevelNonPairing()
        {
            RequestBuilder.ReadScalar(38, 28, 4, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRafTxPowerLevelNonPairing(double rafTxPowerLevelNonPairing)
        {
            RequestBuilder.WriteScalar(38, 28, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelNonPairing);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRafTxPowerLevelNonPairing(uint rafTxPowerLevelNonPairing)
        {
            RequestBuilder.WriteRawScalar(38, 28, 4, FapiParameterType.ProductInput, rafTxPowerLevelNonPairing);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetRafTxPowerLevelPairing()
        {
            RequestBuilder.ReadScalar(38, 29, 4, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRafTxPowerLevelPairing(double rafTxPowerLevelPairing)
        {
            RequestBuilder.WriteScalar(38, 29, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelPairing);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRafTxPowerLevelPairing(uint rafTxPowerLevelPairing)
        {
            RequestBuilder.WriteRawScalar(38, 29, 4, FapiParameterType.ProductInput, rafTxPowerLevelPairing);
            return this;
        }

        /// <summary>
        /// This entry differs from its RafTxPowerLevel neighbours: it is number 31 with width 8. It
        /// comes before Scan in this file, but Scan's number, 30, is lower.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRafTxPowerLevelPairingInAdData()
        {
            RequestBuilder.ReadScalar(38, 31, 8, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRafTxPowerLevelPairingInAdData(double rafTxPowerLevelPairingInAdData)
        {
            // The format here is fix<8,0>, the only format in this class that is not ufix. A value
            // that suits the 4-wide neighbours cannot simply be reused here, and a raw uint passed
            // to SetRawRafTxPowerLevelPairingInAdData must already be in this encoding.
            RequestBuilder.WriteScalar(38, 31, 8, FapiParameterType.ProductInput, new FormatParameter("fix<8,0>"), rafTxPowerLevelPairingInAdData);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRafTxPowerLevelPairingInAdData(uint rafTxPowerLevelPairingInAdData)
        {
            RequestBuilder.WriteRawScalar(38, 31, 8, FapiParameterType.ProductInput, rafTxPowerLevelPairingInAdData);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetRafTxPowerLevelScan()
        {
            RequestBuilder.ReadScalar(38, 30, 4, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRafTxPowerLevelScan(double rafTxPowerLevelScan)
        {
            RequestBuilder.WriteScalar(38, 30, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), rafTxPowerLevelScan);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRafTxPowerLevelScan(uint rafTxPowerLevelScan)
        {
            RequestBuilder.WriteRawScalar(38, 30, 4, FapiParameterType.ProductInput, rafTxPowerLevelScan);
            return this;
        }

        /// <summary>
        /// Numbers 12 and 13 (this and SyncPulseTreshold) are 2 wide. Their setters take the enum
        /// types ending in _5_9, not doubles or uints.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetResonanceCircuitQuality()
        {
            RequestBuilder.ReadScalar(38, 12, 2, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetResonanceCircuitQuality(Wireless.ResonanceCircuitQualityStep_5_9 resonanceCircuitQuality)
        {
            // The enum is converted to Step. This WriteScalar overload takes no FormatParameter,
            // so no format string is needed for step-typed values.
            RequestBuilder.WriteScalar(38, 12, 2, FapiParameterType.ProductInput, (Step)resonanceCircuitQuality);
            return this;
        }

        /// <summary>
        /// RfAshaAllowed (35) and RfMfiAndRfAccessoriesAllowed (34) are 1-wide ProductInput values
        /// set with YesNoStep. The matching Available reads sit at 17 and 16 in ClientOutput, so
        /// the numbers of an Allowed/Available pair do not line up.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfAshaAllowed()
        {
            RequestBuilder.ReadScalar(38, 35, 1, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRfAshaAllowed(YesNoStep rfAshaAllowed)
        {
            RequestBuilder.WriteScalar(38, 35, 1, FapiParameterType.ProductInput, (Step)rfAshaAllowed);
            return this;
        }

        /// <summary>
        /// Every ClientOutput and ClientOutputStatus value in this class is only read, never
        /// written.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfAshaAvailable()
        {
            RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientOutput);
            return this;
        }

        /// <summary>
        /// Number 2 also appears in GetRfMacAddressHigh, but there it is in ClientOutputStatus with
        /// width 24. Only the FapiParameterType tells the two apart, so changing a type can make a
        /// call land on a different value.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfAvailable()
        {
            RequestBuilder.ReadScalar(38, 2, 1, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRfAvailable(Wireless.RfAvailableStep_5_9 rfAvailable)
        {
            RequestBuilder.WriteScalar(38, 2, 1, FapiParameterType.ProductInput, (Step)rfAvailable);
            return this;
        }

        /// <summary>
        /// Number 5 here is in ClientOutputStatus with width 3. The same number is used in
        /// ClientInput by the TinnitusVcBinauralSynchronization methods.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfBootState()
        {
            RequestBuilder.ReadScalar(38, 5, 3, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Reads vector number 9, whose elements are 16 wide. The 22 goes to the reads and the
        /// single-element calls, but WriteVector and WriteRawVector receive only the sequence.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfDeviceNameString()
        {
            RequestBuilder.ReadVector(38, 9, 16, 22, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// vectorID is passed through as given. This method does not compare it with 22.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfDeviceNameString(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Each double is written with ufix&lt;16,0&gt;, matching the element width 16. The
        /// sequence is passed on as is, with no count or null check here.
        /// </summary>
        public virtual Wireless.Communication_5_9 SetRfDeviceNameString(IEnumerable<double> rfDeviceNameString)
        {
            RequestBuilder.WriteVector(38, 9, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
            return this;
        }

        /// <summary>
        /// Writes one element. Unlike the whole-vector setter, it also passes the 22 alongside
        /// vectorID.
        /// </summary>
        public virtual Wireless.Communication_5_9 SetRfDeviceNameString(uint vectorID, double rfDeviceNameString)
        {
            RequestBuilder.WriteVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfDeviceNameString);
            return this;
        }

        /// <summary>
        /// Raw form of the whole-vector write: the uints carry no FormatParameter, so they must
        /// already be encoded for 16-wide elements.
        /// </summary>
        public virtual Wireless.Communication_5_9 SetRawRfDeviceNameString(IEnumerable<uint> rfDeviceNameString)
        {
            RequestBuilder.WriteRawVector(38, 9, 16, FapiParameterType.ClientInput, rfDeviceNameString);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRfDeviceNameString(uint vectorID, uint rfDeviceNameString)
        {
            RequestBuilder.WriteRawVectorElement(38, 9, 16, vectorID, 22, FapiParameterType.ClientInput, rfDeviceNameString);
            return this;
        }

        /// <summary>
        /// Number 8 in ClientInput with width 24. The same number, in ClientOutputStatus with width
        /// 1, belongs to GetWirelessMiTrimSuccess.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfHiIdOverride()
        {
            RequestBuilder.ReadScalar(38, 8, 24, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRfHiIdOverride(double rfHiIdOverride)
        {
            // ufix<24,0> is also the format used by SetRfPartnerId and by the argument of
            // SendTriggerMiBerTestCommand.
            RequestBuilder.WriteScalar(38, 8, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfHiIdOverride);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRfHiIdOverride(uint rfHiIdOverride)
        {
            RequestBuilder.WriteRawScalar(38, 8, 24, FapiParameterType.ClientInput, rfHiIdOverride);
            return this;
        }

        /// <summary>
        /// GetRfMacAddressHigh and GetRfMacAddressLow are two separate 24-wide reads at numbers 2
        /// and 3. This class never joins their results.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfMacAddressHigh()
        {
            RequestBuilder.ReadScalar(38, 2, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetRfMacAddressLow()
        {
            RequestBuilder.ReadScalar(38, 3, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The manufacturer vector, number 10, has 8-wide elements and passes 18 where the
        /// device-name and model-number vectors pass 22 and 20 with 16-wide elements. Its formats
        /// are ufix&lt;8,0&gt; to match.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfManufacturerString()
        {
            RequestBuilder.ReadVector(38, 10, 8, 18, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetRfManufacturerString(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRfManufacturerString(IEnumerable<double> rfManufacturerString)
        {
            RequestBuilder.WriteVector(38, 10, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRfManufacturerString(uint vectorID, double rfManufacturerString)
        {
            RequestBuilder.WriteVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfManufacturerString);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRfManufacturerString(IEnumerable<uint> rfManufacturerString)
        {
            RequestBuilder.WriteRawVector(38, 10, 8, FapiParameterType.ClientInput, rfManufacturerString);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRfManufacturerString(uint vectorID, uint rfManufacturerString)
        {
            RequestBuilder.WriteRawVectorElement(38, 10, 8, vectorID, 18, FapiParameterType.ClientInput, rfManufacturerString);
            return this;
        }

        /// <summary>
        /// Number 34 in ProductInput with width 1, set with YesNoStep.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfMfiAndRfAccessoriesAllowed()
        {
            RequestBuilder.ReadScalar(38, 34, 1, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRfMfiAndRfAccessoriesAllowed(YesNoStep rfMfiAndRfAccessoriesAllowed)
        {
            RequestBuilder.WriteScalar(38, 34, 1, FapiParameterType.ProductInput, (Step)rfMfiAndRfAccessoriesAllowed);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetRfMfiAndRfAccessoriesAvailable()
        {
            RequestBuilder.ReadScalar(38, 16, 1, FapiParameterType.ClientOutput);
            return this;
        }

        /// <summary>
        /// Unlike the other Mfi entries, which are in ProductInput, this flag is number 37 in the
        /// ClientInput group.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfMfiOneDeviceOnly()
        {
            RequestBuilder.ReadScalar(38, 37, 1, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRfMfiOneDeviceOnly(YesNoStep rfMfiOneDeviceOnly)
        {
            RequestBuilder.WriteScalar(38, 37, 1, FapiParameterType.ClientInput, (Step)rfMfiOneDeviceOnly);
            return this;
        }

        /// <summary>
        /// The model-number vector is number 18 with 16-wide elements, and its element calls pass
        /// 20. Number 18 is not used elsewhere in this class.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfModelNumberString()
        {
            RequestBuilder.ReadVector(38, 18, 16, 20, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetRfModelNumberString(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRfModelNumberString(IEnumerable<double> rfModelNumberString)
        {
            RequestBuilder.WriteVector(38, 18, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRfModelNumberString(uint vectorID, double rfModelNumberString)
        {
            RequestBuilder.WriteVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, new FormatParameter("ufix<16,0>"), rfModelNumberString);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRfModelNumberString(IEnumerable<uint> rfModelNumberString)
        {
            RequestBuilder.WriteRawVector(38, 18, 16, FapiParameterType.ClientInput, rfModelNumberString);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRfModelNumberString(uint vectorID, uint rfModelNumberString)
        {
            RequestBuilder.WriteRawVectorElement(38, 18, 16, vectorID, 20, FapiParameterType.ClientInput, rfModelNumberString);
            return this;
        }

        /// <summary>
        /// Reads a 3-wide status at number 4. SendRfOperationModeCommand changes the mode through
        /// command 1 with a 2-wide argument instead, so reading the mode and commanding it go
        /// through different numbers and widths.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfOperatingMode()
        {
            RequestBuilder.ReadScalar(38, 4, 3, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Number 7 in ClientInput with width 24. In ClientOutputStatus the same number is
        /// GetRfProductionTestStatus with width 3.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfPartnerId()
        {
            RequestBuilder.ReadScalar(38, 7, 24, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRfPartnerId(double rfPartnerId)
        {
            RequestBuilder.WriteScalar(38, 7, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), rfPartnerId);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetRawRfPartnerId(uint rfPartnerId)
        {
            RequestBuilder.WriteRawScalar(38, 7, 24, FapiParameterType.ClientInput, rfPartnerId);
            return this;
        }

        /// <summary>
        /// At width 32, this is the widest scalar read in this class.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetRfProductionTestOutput()
        {
            RequestBuilder.ReadScalar(38, 6, 32, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetRfProductionTestStatus()
        {
            RequestBuilder.ReadScalar(38, 7, 3, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Number 13 in ProductInput, 2 wide, paired with the step-typed setter below.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetSyncPulseTreshold()
        {
            RequestBuilder.ReadScalar(38, 13, 2, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetSyncPulseTreshold(Wireless.SyncPulseTresholdStep_5_9 syncPulseTreshold)
        {
            RequestBuilder.WriteScalar(38, 13, 2, FapiParameterType.ProductInput, (Step)syncPulseTreshold);
            return this;
        }

        /// <summary>
        /// The tinnitus (5) and plain (4) binaural synchronization settings take
        /// OnOffLowercaseStep. The enable settings further down take OnOffStep, so a value of one
        /// type cannot be passed to the other.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetTinnitusVcBinauralSynchronization()
        {
            RequestBuilder.ReadScalar(38, 5, 1, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetTinnitusVcBinauralSynchronization(OnOffLowercaseStep tinnitusVcBinauralSynchronization)
        {
            RequestBuilder.WriteScalar(38, 5, 1, FapiParameterType.ClientInput, (Step)tinnitusVcBinauralSynchronization);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetVcBinauralSynchronization()
        {
            RequestBuilder.ReadScalar(38, 4, 1, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetVcBinauralSynchronization(OnOffLowercaseStep vcBinauralSynchronization)
        {
            RequestBuilder.WriteScalar(38, 4, 1, FapiParameterType.ClientInput, (Step)vcBinauralSynchronization);
            return this;
        }

        /// <summary>
        /// Number 0 in ClientInput. GetWirelessMiSyncState reads number 0 in ClientOutputStatus, a
        /// different value.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetWirelessEnable()
        {
            RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetWirelessEnable(OnOffStep wirelessEnable)
        {
            RequestBuilder.WriteScalar(38, 0, 1, FapiParameterType.ClientInput, (Step)wirelessEnable);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetWirelessMiSyncState()
        {
            RequestBuilder.ReadScalar(38, 0, 1, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetWirelessMiTrimSuccess()
        {
            RequestBuilder.ReadScalar(38, 8, 1, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Number 1 in ProductInput, set with OnOffStep.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetWirelessProgrammingMiEnable()
        {
            RequestBuilder.ReadScalar(38, 1, 1, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetWirelessProgrammingMiEnable(OnOffStep wirelessProgrammingMiEnable)
        {
            RequestBuilder.WriteScalar(38, 1, 1, FapiParameterType.ProductInput, (Step)wirelessProgrammingMiEnable);
            return this;
        }

        /// <summary>
        /// Availability is number 3 in ProductInput, set with YesNoStep. Enabling is number 17 in
        /// ClientInput, set with OnOffStep; number 17 is also used by GetRfAshaAvailable in
        /// ClientOutput.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetWlsBinauralSyncAvailable()
        {
            RequestBuilder.ReadScalar(38, 3, 1, FapiParameterType.ProductInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetWlsBinauralSyncAvailable(YesNoStep wlsBinauralSyncAvailable)
        {
            RequestBuilder.WriteScalar(38, 3, 1, FapiParameterType.ProductInput, (Step)wlsBinauralSyncAvailable);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetWlsBinauralSyncEnable()
        {
            RequestBuilder.ReadScalar(38, 17, 1, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetWlsBinauralSyncEnable(OnOffStep wlsBinauralSyncEnable)
        {
            RequestBuilder.WriteScalar(38, 17, 1, FapiParameterType.ClientInput, (Step)wlsBinauralSyncEnable);
            return this;
        }

        /// <summary>
        /// Number 11, 2 wide in ClientInput. The test mode at number 6 has the same width and
        /// group, and each has its own step type.
        /// </summary>
        public virtual Wireless.Communication_5_9 GetWlsMasterSlaveConfigOverride()
        {
            RequestBuilder.ReadScalar(38, 11, 2, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetWlsMasterSlaveConfigOverride(Wireless.WlsMasterSlaveConfigOverrideStep_5_9 wlsMasterSlaveConfigOverride)
        {
            RequestBuilder.WriteScalar(38, 11, 2, FapiParameterType.ClientInput, (Step)wlsMasterSlaveConfigOverride);
            return this;
        }

        public virtual Wireless.Communication_5_9 GetWlsTestMode()
        {
            RequestBuilder.ReadScalar(38, 6, 2, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Wireless.Communication_5_9 SetWlsTestMode(Wireless.WlsTestModeStep_5_9 wlsTestMode)
        {
            RequestBuilder.WriteScalar(38, 6, 2, FapiParameterType.ClientInput, (Step)wlsTestMode);
            return this;
        }

        /// <summary>
        /// Command 0 sends one BinaryArgument made from the step's ID, cast to uint, with width 4.
        /// For example, an ID of 5 goes out as the uint 5 in a 4-wide argument; nothing here checks
        /// that the ID fits.
        /// </summary>
        public virtual Wireless.Communication_5_9 SendConfigureRfKeepAliveCommand(Wireless.CommandInput_KeepAliveSendIntervalStep_5_9 keepAliveSendInterval)
        {
            RequestBuilder.SendCommand(38, 0, new FapiCommandParameters(new BinaryArgument((uint)keepAliveSendInterval.ID, 4)));
            return this;
        }

        /// <summary>
        /// Command 1 uses the same pattern with a 2-wide argument, so IDs from 0 to 3 fill the
        /// width.
        /// </summary>
        public virtual Wireless.Communication_5_9 SendRfOperationModeCommand(Wireless.CommandInput_RfOpModeStep_5_9 rfOpMode)
        {
            RequestBuilder.SendCommand(38, 1, new FapiCommandParameters(new BinaryArgument((uint)rfOpMode.ID, 2)));
            return this;
        }

        /// <summary>
        /// Commands 2 to 5 carry no data and send an empty FapiCommandParameters. Only the command
        /// number tells them apart, so these numbers must stay distinct.
        /// </summary>
        public virtual Wireless.Communication_5_9 SendRfClearBondingTableCommand()
        {
            RequestBuilder.SendCommand(38, 2, new FapiCommandParameters());
            return this;
        }

        public virtual Wireless.Communication_5_9 SendRfRebootCommand()
        {
            RequestBuilder.SendCommand(38, 3, new FapiCommandParameters());
            return this;
        }

        /// <summary>
        /// Command 4 is separate from the clear-bonding-table command 2. Swapping the numbers would
        /// swap which method triggers which command.
        /// </summary>
        public virtual Wireless.Communication_5_9 SendRfClearBondingTableEepromSectionCommand()
        {
            RequestBuilder.SendCommand(38, 4, new FapiCommandParameters());
            return this;
        }

        public virtual Wireless.Communication_5_9 SendRfOffCommand()
        {
            RequestBuilder.SendCommand(38, 5, new FapiCommandParameters());
            return this;
        }

        /// <summary>
        /// Unlike the step-based commands, the argument starts as a double and becomes raw through
        /// ConvertDoubleToRawValue on a ufix&lt;24,0&gt; format. The BinaryArgument width 24
        /// repeats the format's width.
        /// </summary>
        public virtual Wireless.Communication_5_9 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
        {
            RequestBuilder.SendCommand(38, 6, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(miBerTestFramenumber), 24)));
            return this;
        }

        /// <summary>
        /// Sends two arguments in this order: startDelay with ufix&lt;10,0&gt; and width 10, then
        /// frameNumber with ufix&lt;14,0&gt; and width 14. Together they total 24, the same as
        /// command 6's single argument. Swapping them would encode each value with the other's
        /// format and width.
        /// </summary>
        public virtual Wireless.Communication_5_9 SendTriggerMiBerTestDelayedCommand(double startDelay, double frameNumber)
        {
            RequestBuilder.SendCommand(38, 7, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue(startDelay), 10), new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue(frameNumber), 14)));
            return this;
        }
    }
}
