using System;
using System.Collections.Generic;


using FapiAccessLayer.ProductFapiConfiguration;



namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        /// <summary>
        /// Every request in this class goes to service 7, which matches the ID in this attribute.
        /// If the service number changes, the attribute and every serviceID argument below must
        /// change together.
        /// </summary>
        [ImplementsService(Name = "Datalogging", ID = 7, Version = "17.0", IsReleased = false)]
        public partial class Communication_17_0 : FapiRequestGenerator
        {
            public virtual Datalogging.Communication_17_0 SetDataAnalysisUsageLevel(Datalogging.DataAnalysisUsageLevelStep_17_0 dataAnalysisUsageLevel)
            {
                // Payload 3 under ClientInput is written here as a 2-bit step. GetLTDScChanges
                // reads payload 3 under ClientOutputStatus as a 14-bit counter.
                RequestBuilder.WriteScalar(
                    7u,
                    3u,
                    2,
                    FapiParameterType.ClientInput,
                    (Step)dataAnalysisUsageLevel);
                // Returns this so that calls can be chained, with each call adding one request in
                // the order it is made.
                return this;
            }
            
            /// <summary>
            /// Payload 0 here is a ClientInput parameter, while GetLTDOverallTime reads payload 0
            /// as ClientOutputStatus. The parameter type, not the payload ID alone, decides which
            /// value is addressed, so the two must not be swapped.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetDataLoggingEnable()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    0u,
                    1,
                    FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// A 1-bit on/off value at the same ClientInput payload 0 that GetDataLoggingEnable
            /// reads. The step is cast to the base Step type so the writer can encode it.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)
            {
                RequestBuilder.WriteScalar(
                    7u,
                    0u,
                    1,
                    FapiParameterType.ClientInput,
                    (Step)dataLoggingEnable);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetDataLoggingReadOutTimestamp()
            {
                // The read-out timestamp is a 32-bit field at ClientInput payload 2. The
                // ClientOutputStatus payload 2 read by GetLTDVcChanges is a separate 14-bit value.
                RequestBuilder.ReadScalar(
                    7u,
                    2u,
                    32,
                    FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SetDataLoggingReadOutTimestamp(double dataLoggingReadOutTimestamp)
            {
                // The format ufix<32,0> has 32 integer bits and no fraction bits. The double is
                // therefore scaled by 1, so 1234.0 is sent as raw 1234, and the usable range is 0
                // to 4294967295. This overload and SetRawDataLoggingReadOutTimestamp write the
                // same field, so the format and resultSize must stay in agreement with the raw
                // overload's 32 bits.
                RequestBuilder.WriteScalar(
                    7u,
                    2u,
                    32,
                    FapiParameterType.ClientInput,
                    new FormatParameter("ufix<32,0>"),
                    dataLoggingReadOutTimestamp);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SetRawDataLoggingReadOutTimestamp(uint dataLoggingReadOutTimestamp)
            {
                // The uint is passed through unconverted. Its 32-bit width exactly fills
                // resultSize 32, so every uint value fits.
                RequestBuilder.WriteRawScalar(
                    7u,
                    2u,
                    32,
                    FapiParameterType.ClientInput,
                    dataLoggingReadOutTimestamp);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetDataLoggingResetTimestamp()
            {
                // Payload 1 as ClientInput is the reset timestamp, while GetLTDHpChanges reads
                // payload 1 as ClientOutputStatus with a 14-bit result. Keep the parameter type
                // paired with the payload ID when editing either one.
                RequestBuilder.ReadScalar(
                    7u,
                    1u,
                    32,
                    FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SetDataLoggingResetTimestamp(double dataLoggingResetTimestamp)
            {
                // Same ufix<32,0> conversion as the read-out timestamp. For example, 86400.0
                // becomes raw 86400.
                RequestBuilder.WriteScalar(
                    7u,
                    1u,
                    32,
                    FapiParameterType.ClientInput,
                    new FormatParameter("ufix<32,0>"),
                    dataLoggingResetTimestamp);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SetRawDataLoggingResetTimestamp(uint dataLoggingResetTimestamp)
            {
                // Raw counterpart of SetDataLoggingResetTimestamp. Both overloads must target the
                // same payload 1 and width 32.
                RequestBuilder.WriteRawScalar(
                    7u,
                    1u,
                    32,
                    FapiParameterType.ClientInput,
                    dataLoggingResetTimestamp);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetEdcUniqueHiIdentifierHigh()
            {
                // The identifier is split across two reads, a 32-bit part at payload 32 and a
                // 26-bit part at payload 33, for 58 bits in total. Both reads are needed to get
                // the full value.
                RequestBuilder.ReadScalar(
                    7u,
                    32u,
                    32,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetEdcUniqueHiIdentifierLow()
            {
                // This part is only 26 bits wide, not 32, so it must not be combined with the
                // other part as if it were a full word.
                RequestBuilder.ReadScalar(
                    7u,
                    33u,
                    26,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetIsLoggedDataModifiedByProgramHandling()
            {
                // Payload 4 under ClientInput is this 1-bit yes/no flag, while GetLTDTime reads
                // payload 4 under ClientOutputStatus as a 36-element vector.
                RequestBuilder.ReadScalar(
                    7u,
                    4u,
                    1,
                    FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SetIsLoggedDataModifiedByProgramHandling(YesNoStep isLoggedDataModifiedByProgramHandling)
            {
                // A 1-bit yes/no step is written at the same payload and width that the getter
                // reads.
                RequestBuilder.WriteScalar(
                    7u,
                    4u,
                    1,
                    FapiParameterType.ClientInput,
                    (Step)isLoggedDataModifiedByProgramHandling);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDAdvT60Fit()
            {
                // A whole-vector read of 4 elements, each 32 bits. The element overload below must
                // use the same payload, width and size.
                RequestBuilder.ReadVector(
                    7u,
                    48u,
                    32,
                    4,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDAdvT60Fit(uint vectorID)
            {
                // Reads one element, chosen by vectorID, out of the 4. vectorSize is passed so the
                // element can be located within the vector.
                RequestBuilder.ReadVectorElement(
                    7u,
                    48u,
                    32,
                    vectorID,
                    4,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDAdvValidRteSlope()
            {
                // A 6-element vector of 32-bit values. Keep it in step with the element overload.
                RequestBuilder.ReadVector(
                    7u,
                    49u,
                    32,
                    6,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDAdvValidRteSlope(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    49u,
                    32,
                    vectorID,
                    6,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDBatteryOk()
            {
                // The LTD counters have different widths: 20 bits here and in GetLTDE2eFreqErr, 14
                // bits for the HP, VC and SC change counters, 18 bits for watchdog resets, 7 bits
                // for mic matching, and 24 bits elsewhere. When the device layout changes, check
                // the width of each counter separately.
                RequestBuilder.ReadScalar(
                    7u,
                    42u,
                    20,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDBtcAnchorConnectedTime()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    71u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDBtcAnchorIdleTime()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    69u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDBtcCallStramingTime()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    68u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDBtcHaUcMediaStreamVolChanges()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    67u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDBtcMediaStreamingRequests()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    70u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDE2eFreqErr()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    51u,
                    20,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDFbcActive()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    10u,
                    32,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDFbcFrequencyLocation()
            {
                // 6 elements of 32 bits. The element overload repeats these numbers, so any change
                // must be made in both places.
                RequestBuilder.ReadVector(
                    7u,
                    11u,
                    32,
                    6,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDFbcFrequencyLocation(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    11u,
                    32,
                    vectorID,
                    6,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistBer()
            {
                // 9 elements of 24 bits each.
                RequestBuilder.ReadVector(
                    7u,
                    52u,
                    24,
                    9,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistBer(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    52u,
                    24,
                    vectorID,
                    9,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistogramNfc()
            {
                // 3 elements of 24 bits each.
                RequestBuilder.ReadVector(
                    7u,
                    58u,
                    24,
                    3,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistogramNfc(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    58u,
                    24,
                    vectorID,
                    3,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistSnrLevel()
            {
                // 12 elements of 24 bits each.
                RequestBuilder.ReadVector(
                    7u,
                    57u,
                    24,
                    12,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistSnrLevel(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    57u,
                    24,
                    vectorID,
                    12,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistVcChangesExtended()
            {
                // 5 elements of 24 bits each.
                RequestBuilder.ReadVector(
                    7u,
                    56u,
                    24,
                    5,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistVcChangesExtended(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    56u,
                    24,
                    vectorID,
                    5,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHpChanges()
            {
                // 14 bits wide, so an unsigned value tops out at 16383.
                RequestBuilder.ReadScalar(
                    7u,
                    1u,
                    14,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDLevel()
            {
                // GetLTDLevel and GetLTDTime are both 36 elements of 24 bits, but they sit at
                // payloads 5 and 4 respectively.
                RequestBuilder.ReadVector(
                    7u,
                    5u,
                    24,
                    36,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDLevel(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    5u,
                    24,
                    vectorID,
                    36,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMiAudioHiLinkActive()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    34u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMiAudioLoLinkActive()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    36u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMicMatching()
            {
                // Only 7 bits wide.
                RequestBuilder.ReadScalar(
                    7u,
                    26u,
                    7,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMiDataLinkActive()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    53u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMiLinkDown()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    45u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMiLinkRequestFail()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    46u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMobilityClass()
            {
                // The long-term mobility class is 6 elements of 24 bits. GetSNDMobilityClass is a
                // separate 3-bit scalar at payload 21, and GetSTDMobilityClass is 15 elements of 3
                // bits at payload 15.
                RequestBuilder.ReadVector(
                    7u,
                    35u,
                    24,
                    6,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    35u,
                    24,
                    vectorID,
                    6,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDNfcRequests()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    54u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDOverallTime()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    0u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDRfLinkIdle()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    40u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDRfOff()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    41u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDRfReboot()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    44u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDScChanges()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    3u,
                    14,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDSlkRequests()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    55u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTime()
            {
                RequestBuilder.ReadVector(
                    7u,
                    4u,
                    24,
                    36,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTime(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    4u,
                    24,
                    vectorID,
                    36,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTVStreamerCount()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    63u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTVStreamerPairingSuccessful()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    47u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTVStreamerRequestsFailed()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    61u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTVStreamerRequestsSuccessful()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    31u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTVStreamingTime()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    62u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDVcChanges()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    2u,
                    14,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDWatchdogResets()
            {
                // 18 bits wide, so an unsigned value tops out at 262143.
                RequestBuilder.ReadScalar(
                    7u,
                    43u,
                    18,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDClasses()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    24u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDEstimatedSnr()
            {
                // 21 bits wide, unlike the neighbouring 24-bit SND values.
                RequestBuilder.ReadScalar(
                    7u,
                    27u,
                    21,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDLevel()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    25u,
                    16,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDMobilityClass()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    21u,
                    3,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDRegionBeamConv()
            {
                // The three beam region values at payloads 37 to 39 are each 5 bits wide.
                RequestBuilder.ReadScalar(
                    7u,
                    37u,
                    5,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDRegionBeamFrontal()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    38u,
                    5,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDRegionBeamLateral()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    39u,
                    5,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDStepCounter()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    50u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDWindActivity()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    22u,
                    4,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDClasses()
            {
                // The STD vectors below all hold 15 elements, but their element widths differ: 24,
                // 3, 16, 4 and 24 bits. Only vectorSize is shared between them.
                RequestBuilder.ReadVector(
                    7u,
                    18u,
                    24,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDClasses(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    18u,
                    24,
                    vectorID,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDHp()
            {
                // 15 elements, each only 3 bits wide, which gives values 0 to 7 per element when
                // the element is an unsigned integer.
                RequestBuilder.ReadVector(
                    7u,
                    14u,
                    3,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDHp(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    14u,
                    3,
                    vectorID,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDID()
            {
                // Read as a single 32-bit scalar.
                RequestBuilder.ReadScalar(
                    7u,
                    6u,
                    32,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDLatest()
            {
                RequestBuilder.ReadScalar(
                    7u,
                    12u,
                    24,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDLatestCalculatedMinute()
            {
                // A 4-bit value, 0 to 15 if unsigned.
                RequestBuilder.ReadScalar(
                    7u,
                    9u,
                    4,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDLevels()
            {
                // 15 elements of 16 bits each.
                RequestBuilder.ReadVector(
                    7u,
                    19u,
                    16,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDLevels(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    19u,
                    16,
                    vectorID,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDMobilityClass()
            {
                RequestBuilder.ReadVector(
                    7u,
                    15u,
                    3,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    15u,
                    3,
                    vectorID,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDNumber()
            {
                // An 8-bit value, 0 to 255 if unsigned.
                RequestBuilder.ReadScalar(
                    7u,
                    13u,
                    8,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDOwnVoice()
            {
                // 15 elements of 4 bits each.
                RequestBuilder.ReadVector(
                    7u,
                    17u,
                    4,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDOwnVoice(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    17u,
                    4,
                    vectorID,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDStepCounter()
            {
                RequestBuilder.ReadVector(
                    7u,
                    7u,
                    24,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDStepCounter(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    7u,
                    24,
                    vectorID,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDWindActivity()
            {
                // 15 elements of 4 bits each, at payload 16. GetSNDWindActivity reads a separate
                // 4-bit scalar at payload 22.
                RequestBuilder.ReadVector(
                    7u,
                    16u,
                    4,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDWindActivity(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    7u,
                    16u,
                    4,
                    vectorID,
                    15,
                    FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetUniquePatientId()
            {
                // The patient identifier is 16 elements of 8 bits each, 128 bits in all, stored at
                // ClientInput payload 5. GetLTDLevel uses payload 5 too, but under
                // ClientOutputStatus, with 36 elements of 24 bits.
                RequestBuilder.ReadVector(
                    7u,
                    5u,
                    8,
                    16,
                    FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetUniquePatientId(uint vectorID)
            {
                // A single element, selected by vectorID, out of the 16 bytes of the identifier.
                RequestBuilder.ReadVectorElement(
                    7u,
                    5u,
                    8,
                    vectorID,
                    16,
                    FapiParameterType.ClientInput);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SetUniquePatientId(IEnumerable<double> uniquePatientId)
            {
                // The whole-vector write passes no vectorSize, so the element count comes from the
                // sequence given. Each element is ufix<8,0>, so values run from 0 to 255. Sixteen
                // elements make up the full identifier read by GetUniquePatientId.
                RequestBuilder.WriteVector(
                    7u,
                    5u,
                    8,
                    FapiParameterType.ClientInput,
                    new FormatParameter("ufix<8,0>"),
                    uniquePatientId);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SetUniquePatientId(uint vectorID, double uniquePatientId)
            {
                // vectorID selects one of the 16 elements, which are indexed 0 to 15 if the
                // indexing is zero-based. vectorSize 16 must match the read overloads.
                RequestBuilder.WriteVectorElement(
                    7u,
                    5u,
                    8,
                    vectorID,
                    16,
                    FapiParameterType.ClientInput,
                    new FormatParameter("ufix<8,0>"),
                    uniquePatientId);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SetRawUniquePatientId(IEnumerable<uint> uniquePatientId)
            {
                // Raw counterpart of SetUniquePatientId. Each uint is sent as an 8-bit element
                // without format conversion, and the count comes from the sequence.
                RequestBuilder.WriteRawVector(
                    7u,
                    5u,
                    8,
                    FapiParameterType.ClientInput,
                    uniquePatientId);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SetRawUniquePatientId(uint vectorID, uint uniquePatientId)
            {
                // Single raw element write. vectorSize 16 and resultSize 8 must stay equal to the
                // formatted overload.
                RequestBuilder.WriteRawVectorElement(
                    7u,
                    5u,
                    8,
                    vectorID,
                    16,
                    FapiParameterType.ClientInput,
                    uniquePatientId);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SendLTDResetCommand()
            {
                // Commands are addressed by commandID within service 7, apart from payload IDs.
                // Commands 0, 1, 3 and 5 take no arguments, so an empty parameter set is sent.
                RequestBuilder.SendCommand(
                    7u,
                    0u,
                    new FapiCommandParameters());
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SendSTDResetCommand()
            {
                // commandID 1 is distinct from commandID 0 in SendLTDResetCommand. Swapping the
                // IDs would reset the other set of statistics.
                RequestBuilder.SendCommand(
                    7u,
                    1u,
                    new FapiCommandParameters());
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SendUpdateSTDCommand(double packetNumberOffset)
            {
                // Command 2 carries one 24-bit argument. ufix<24,0> turns the double into an
                // integer raw value in the range 0 to 16777215; for example, 300.0 becomes raw
                // 300. The BinaryArgument width 24 must equal the format's bit count, or the
                // argument and its encoding disagree.
                RequestBuilder.SendCommand(
                    7u,
                    2u,
                    new FapiCommandParameters(
                        new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)
                    ));
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SendPmicBsohResetCommand()
            {
                // Command 3 sends an empty parameter set.
                RequestBuilder.SendCommand(
                    7u,
                    3u,
                    new FapiCommandParameters());
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SendSetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
            {
                // Command 4 carries a 12-bit argument, so the charge cycle count fits in 0 to
                // 4095. The format width and the BinaryArgument width must both stay 12.
                RequestBuilder.SendCommand(
                    7u,
                    4u,
                    new FapiCommandParameters(
                        new BinaryArgument(new FormatParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12)
                    ));
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 SendUpdateSTDCurrentCommand()
            {
                // Command 5 takes no arguments, unlike command 2, which needs a packet number
                // offset.
                RequestBuilder.SendCommand(
                    7u,
                    5u,
                    new FapiCommandParameters());
                return this;
            }
        }
    }
}
