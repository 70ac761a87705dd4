/*
 * Builds requests for the Datalogging service, version 17.0. Each public method passes one read,
 * write or command to the RequestBuilder with service ID 7, a payload or command ID, a size and a
 * parameter type, then returns the same instance so that calls can be chained. Reads come in
 * scalar, whole-vector and single-element forms. ClientInput values can also be written, either
 * through a typed form (a Step cast, or a double with a fixed-point format string) or through a
 * raw form that passes a uint unchanged. The methods keep no state of their own, so the order of
 * chained calls is the order in which requests reach the builder.
 */
using System;
using System.Collections.Generic;


using FapiAccessLayer.ProductFapiConfiguration;



namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        [ImplementsService(Name = "Datalogging", ID = 7, Version = "17.0", IsReleased = false)]
        public partial class Communication_17_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Writes the usage level as a ClientInput scalar of size 2 at payload 3. Payload 3 is
            /// also used for a different ClientOutputStatus value (GetLTDScChanges), so a payload
            /// ID identifies a value only together with its parameter type.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetDataAnalysisUsageLevel(Datalogging.DataAnalysisUsageLevelStep_17_0 dataAnalysisUsageLevel)
            {
                // The explicit cast hands the enum value over as the general Step type that the
                // scalar write takes. Size 2 has to be wide enough for every step this enum
                // defines.
                RequestBuilder.WriteScalar(
                    serviceID: 7u,
                    payloadID: 3u,
                    resultSize: 2,
                    parameterType: FapiParameterType.ClientInput,
                    (Step)dataAnalysisUsageLevel);
                // Returning this lets a caller chain requests, e.g.
                // SetDataAnalysisUsageLevel(level).GetDataLoggingEnable(), which reach the builder
                // in that order.
                return this;
            }
            
            /// <summary>
            /// Reads the ClientInput flag at payload 0 with size 1, the same payload and size that
            /// SetDataLoggingEnable writes, so the two methods must change together.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetDataLoggingEnable()
            {
                // A scalar read passes no value and no format, only the address (service, payload,
                // parameter type) and the size of the result.
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 0u,
                    resultSize: 1,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// The on/off step is cast to Step and written with size 1, matching
            /// GetDataLoggingEnable. Payload 0 with ClientOutputStatus is a different value, read
            /// by GetLTDOverallTime.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)
            {
                RequestBuilder.WriteScalar(
                    serviceID: 7u,
                    payloadID: 0u,
                    resultSize: 1,
                    parameterType: FapiParameterType.ClientInput,
                    (Step)dataLoggingEnable);
                return this;
            }
            
            /// <summary>
            /// Reads the ClientInput timestamp at payload 2 with size 32, the same address the
            /// typed and raw setters below use. Payload 2 with ClientOutputStatus is
            /// GetLTDVcChanges instead.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetDataLoggingReadOutTimestamp()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 2u,
                    resultSize: 32,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed setter: the double goes to the builder together with the format
            /// ufix&lt;32,0&gt;. The 32 in the format equals the result size, and the builder does
            /// the conversion through that format.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetDataLoggingReadOutTimestamp(double dataLoggingReadOutTimestamp)
            {
                // The FormatParameter is created on every call and passed positionally between the
                // parameter type and the value, the same order every typed write here uses.
                RequestBuilder.WriteScalar(
                    serviceID: 7u,
                    payloadID: 2u,
                    resultSize: 32,
                    parameterType: FapiParameterType.ClientInput,
                    new FormatParameter("ufix<32,0>"),
                    dataLoggingReadOutTimestamp);
                return this;
            }
            
            /// <summary>
            /// Raw setter for the same payload. The uint is passed without any format, so the
            /// caller must supply it already in raw form; this and SetDataLoggingReadOutTimestamp
            /// both address payload 2 with size 32.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetRawDataLoggingReadOutTimestamp(uint dataLoggingReadOutTimestamp)
            {
                // WriteRawScalar takes no FormatParameter, which is the only difference from the
                // typed call above.
                RequestBuilder.WriteRawScalar(
                    serviceID: 7u,
                    payloadID: 2u,
                    resultSize: 32,
                    parameterType: FapiParameterType.ClientInput,
                    dataLoggingReadOutTimestamp);
                return this;
            }
            
            /// <summary>
            /// Reads the reset timestamp, a ClientInput scalar of size 32 at payload 1. Its setters
            /// follow the same typed and raw split as the read-out timestamp, one payload lower.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetDataLoggingResetTimestamp()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 1u,
                    resultSize: 32,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Sends the double with format ufix&lt;32,0&gt;. As in every typed write in this
            /// class, the format width and resultSize are equal (32 here).
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetDataLoggingResetTimestamp(double dataLoggingResetTimestamp)
            {
                RequestBuilder.WriteScalar(
                    serviceID: 7u,
                    payloadID: 1u,
                    resultSize: 32,
                    parameterType: FapiParameterType.ClientInput,
                    new FormatParameter("ufix<32,0>"),
                    dataLoggingResetTimestamp);
                return this;
            }
            
            /// <summary>
            /// Raw counterpart of SetDataLoggingResetTimestamp: same service, payload 1 and size
            /// 32, with the uint written unchanged.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetRawDataLoggingResetTimestamp(uint dataLoggingResetTimestamp)
            {
                RequestBuilder.WriteRawScalar(
                    serviceID: 7u,
                    payloadID: 1u,
                    resultSize: 32,
                    parameterType: FapiParameterType.ClientInput,
                    dataLoggingResetTimestamp);
                return this;
            }
            
            /// <summary>
            /// Reads the high part of the identifier as a ClientOutputStatus scalar of size 32 at
            /// payload 32. The low part is a separate read, so a caller needing the whole
            /// identifier must request both, e.g.
            /// GetEdcUniqueHiIdentifierHigh().GetEdcUniqueHiIdentifierLow().
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetEdcUniqueHiIdentifierHigh()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 32u,
                    resultSize: 32,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// The low part at payload 33 has size 26, six less than the high part at payload 32.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetEdcUniqueHiIdentifierLow()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 33u,
                    resultSize: 26,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Reads the ClientInput yes/no flag at payload 4 with size 1, matching its setter.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetIsLoggedDataModifiedByProgramHandling()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 4u,
                    resultSize: 1,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// The yes/no step is cast to Step like the other typed step writes. Payload 4 with
            /// ClientOutputStatus is GetLTDTime, a 36-element vector.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetIsLoggedDataModifiedByProgramHandling(YesNoStep isLoggedDataModifiedByProgramHandling)
            {
                RequestBuilder.WriteScalar(
                    serviceID: 7u,
                    payloadID: 4u,
                    resultSize: 1,
                    parameterType: FapiParameterType.ClientInput,
                    (Step)isLoggedDataModifiedByProgramHandling);
                return this;
            }
            
            /// <summary>
            /// Whole-vector read of 4 elements of size 32 from ClientOutputStatus payload 48. The
            /// overload below reads a single element of the same vector.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDAdvT60Fit()
            {
                // The full read passes the same resultSize that the element read passes, so
                // resultSize is the size of one element and vectorSize gives the count.
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 48u,
                    resultSize: 32,
                    vectorSize: 4,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Single-element read: vectorID selects the element, and vectorSize 4 is passed with
            /// it just as in the whole-vector overload. Both overloads must keep payload, element
            /// size and length equal.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDAdvT60Fit(uint vectorID)
            {
                // vectorID is passed through as given; no check of it against vectorSize 4 is made
                // in this method.
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 48u,
                    resultSize: 32,
                    vectorID: vectorID,
                    vectorSize: 4,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Six-element vector with elements of size 32 at payload 49. The two overloads follow
            /// the same pattern as the GetLTDAdvT60Fit pair.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDAdvValidRteSlope()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 49u,
                    resultSize: 32,
                    vectorSize: 6,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDAdvValidRteSlope(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 49u,
                    resultSize: 32,
                    vectorID: vectorID,
                    vectorSize: 6,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// ClientOutputStatus scalar of size 20 at payload 42. Every write method here uses
            /// ClientInput, so ClientOutputStatus values such as this one are only read.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDBatteryOk()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 42u,
                    resultSize: 20,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// The Btc counters use payloads 67 to 71, each a ClientOutputStatus scalar of size 24.
            /// Their methods are ordered by name rather than payload, so this one reads payload 71
            /// while the next reads 69.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDBtcAnchorConnectedTime()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 71u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDBtcAnchorIdleTime()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 69u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDBtcCallStramingTime()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 68u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDBtcHaUcMediaStreamVolChanges()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 67u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDBtcMediaStreamingRequests()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 70u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Payload 51 with size 20, the same size as GetLTDBatteryOk; most other LTD scalars
            /// have size 24.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDE2eFreqErr()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 51u,
                    resultSize: 20,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Unlike most LTD scalars, this one has size 32, the same element size as the
            /// frequency-location vector that follows.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDFbcActive()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 10u,
                    resultSize: 32,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Six elements of size 32 at payload 11. The vectorID overload below reads one of
            /// them.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDFbcFrequencyLocation()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 11u,
                    resultSize: 32,
                    vectorSize: 6,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDFbcFrequencyLocation(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 11u,
                    resultSize: 32,
                    vectorID: vectorID,
                    vectorSize: 6,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Nine elements of size 24 at payload 52. A full read covers all nine; the vectorID
            /// overload reads one.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDHistBer()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 52u,
                    resultSize: 24,
                    vectorSize: 9,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistBer(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 52u,
                    resultSize: 24,
                    vectorID: vectorID,
                    vectorSize: 9,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Three elements of size 24 at payload 58, the shortest LTD vector here.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDHistogramNfc()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 58u,
                    resultSize: 24,
                    vectorSize: 3,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistogramNfc(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 58u,
                    resultSize: 24,
                    vectorID: vectorID,
                    vectorSize: 3,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Twelve elements at payload 57, the longest LTD vector after the 36-element level and
            /// time vectors.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDHistSnrLevel()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 57u,
                    resultSize: 24,
                    vectorSize: 12,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistSnrLevel(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 57u,
                    resultSize: 24,
                    vectorID: vectorID,
                    vectorSize: 12,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Five elements of size 24 at payload 56.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDHistVcChangesExtended()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 56u,
                    resultSize: 24,
                    vectorSize: 5,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDHistVcChangesExtended(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 56u,
                    resultSize: 24,
                    vectorID: vectorID,
                    vectorSize: 5,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Payload 1 with ClientOutputStatus, not the ClientInput reset timestamp at the same
            /// payload. Size 14 is shared with GetLTDVcChanges and GetLTDScChanges at payloads 2
            /// and 3.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDHpChanges()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 1u,
                    resultSize: 14,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// 36 elements of size 24 at payload 5, the same length and element size as GetLTDTime
            /// at payload 4. Payload 5 with ClientInput is the unique patient id.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDLevel()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 5u,
                    resultSize: 24,
                    vectorSize: 36,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Element read for the level vector: vectorID asks for one element of size 24 instead
            /// of all 36.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDLevel(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 5u,
                    resultSize: 24,
                    vectorID: vectorID,
                    vectorSize: 36,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// The Hi and Lo counters use payloads 34 and 36; payload 35 between them is the LTD
            /// mobility-class vector.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDMiAudioHiLinkActive()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 34u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMiAudioLoLinkActive()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 36u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Size 7, the smallest size of any LTD value read here.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDMicMatching()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 26u,
                    resultSize: 7,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Payload 53. The related Mi link reads GetLTDMiLinkDown and GetLTDMiLinkRequestFail
            /// use payloads 45 and 46.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDMiDataLinkActive()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 53u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMiLinkDown()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 45u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMiLinkRequestFail()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 46u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Six elements of size 24 at payload 35. GetSNDMobilityClass and GetSTDMobilityClass
            /// read other payloads (21 and 15) with size 3.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDMobilityClass()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 35u,
                    resultSize: 24,
                    vectorSize: 6,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 35u,
                    resultSize: 24,
                    vectorID: vectorID,
                    vectorSize: 6,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDNfcRequests()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 54u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Payload 0 with ClientOutputStatus. Payload 0 with ClientInput is the data-logging
            /// enable flag read by GetDataLoggingEnable.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDOverallTime()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 0u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDRfLinkIdle()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 40u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDRfOff()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 41u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDRfReboot()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 44u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Size 14 at payload 3, matching GetLTDHpChanges and GetLTDVcChanges.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDScChanges()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 3u,
                    resultSize: 14,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDSlkRequests()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 55u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// 36-element vector at payload 4, with the same length and element size as
            /// GetLTDLevel.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDTime()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 4u,
                    resultSize: 24,
                    vectorSize: 36,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTime(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 4u,
                    resultSize: 24,
                    vectorID: vectorID,
                    vectorSize: 36,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// The TV streamer values are spread over payloads 31, 47, 61, 62 and 63, all
            /// ClientOutputStatus scalars of size 24.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDTVStreamerCount()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 63u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTVStreamerPairingSuccessful()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 47u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTVStreamerRequestsFailed()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 61u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTVStreamerRequestsSuccessful()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 31u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDTVStreamingTime()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 62u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetLTDVcChanges()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 2u,
                    resultSize: 14,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Size 18, which no other read in this class uses.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetLTDWatchdogResets()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 43u,
                    resultSize: 18,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// The SND reads use payloads 21, 22, 24, 25, 27, 37, 38, 39 and 50, with sizes from 3
            /// to 24. Each is a single ClientOutputStatus scalar with no vector form.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetSNDClasses()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 24u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Size 21, used by no other read here.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetSNDEstimatedSnr()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 27u,
                    resultSize: 21,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDLevel()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 25u,
                    resultSize: 16,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDMobilityClass()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 21u,
                    resultSize: 3,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// The three region-beam reads at payloads 37, 38 and 39 all have size 5 and differ
            /// only in payload.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetSNDRegionBeamConv()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 37u,
                    resultSize: 5,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDRegionBeamFrontal()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 38u,
                    resultSize: 5,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSNDRegionBeamLateral()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 39u,
                    resultSize: 5,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Scalar step counter at payload 50. GetSTDStepCounter reads a 15-element vector at
            /// payload 7 instead.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetSNDStepCounter()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 50u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Size 4, the same element size as the STD wind-activity vector at payload 16.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetSNDWindActivity()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 22u,
                    resultSize: 4,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Every STD vector here has 15 elements (payloads 7 and 14 to 19), while element sizes
            /// vary: 24 here and in the step counter, 3, 4 or 16 in the others.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetSTDClasses()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 18u,
                    resultSize: 24,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDClasses(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 18u,
                    resultSize: 24,
                    vectorID: vectorID,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Elements of size 3, fifteen of them, at payload 14.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetSTDHp()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 14u,
                    resultSize: 3,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDHp(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 14u,
                    resultSize: 3,
                    vectorID: vectorID,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Scalar of size 32 at payload 6. Together with GetSTDLatest (12),
            /// GetSTDLatestCalculatedMinute (9) and GetSTDNumber (13), these are the STD scalars
            /// read here.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetSTDID()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 6u,
                    resultSize: 32,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDLatest()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 12u,
                    resultSize: 24,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Size 4 at payload 9.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetSTDLatestCalculatedMinute()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 9u,
                    resultSize: 4,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDLevels()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 19u,
                    resultSize: 16,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDLevels(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 19u,
                    resultSize: 16,
                    vectorID: vectorID,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDMobilityClass()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 15u,
                    resultSize: 3,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 15u,
                    resultSize: 3,
                    vectorID: vectorID,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Size 8 at payload 13.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetSTDNumber()
            {
                RequestBuilder.ReadScalar(
                    serviceID: 7u,
                    payloadID: 13u,
                    resultSize: 8,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDOwnVoice()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 17u,
                    resultSize: 4,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDOwnVoice(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 17u,
                    resultSize: 4,
                    vectorID: vectorID,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDStepCounter()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 7u,
                    resultSize: 24,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDStepCounter(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 7u,
                    resultSize: 24,
                    vectorID: vectorID,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDWindActivity()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 16u,
                    resultSize: 4,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Datalogging.Communication_17_0 GetSTDWindActivity(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 16u,
                    resultSize: 4,
                    vectorID: vectorID,
                    vectorSize: 15,
                    parameterType: FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <summary>
            /// Patient id as 16 elements of size 8 at ClientInput payload 5. ClientOutputStatus
            /// payload 5 is the 36-element GetLTDLevel vector, so only the parameter type tells the
            /// two apart.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetUniquePatientId()
            {
                RequestBuilder.ReadVector(
                    serviceID: 7u,
                    payloadID: 5u,
                    resultSize: 8,
                    vectorSize: 16,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Reads one element of the patient id, passing vectorID with vectorSize 16, the same
            /// length the element setters below use.
            /// </summary>
            public virtual Datalogging.Communication_17_0 GetUniquePatientId(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(
                    serviceID: 7u,
                    payloadID: 5u,
                    resultSize: 8,
                    vectorID: vectorID,
                    vectorSize: 16,
                    parameterType: FapiParameterType.ClientInput);
                return this;
            }
            
            /// <summary>
            /// Typed whole-vector write: the sequence of doubles and one format, ufix&lt;8,0&gt;,
            /// go to the builder together, and the 8 in the format equals resultSize.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetUniquePatientId(IEnumerable<double> uniquePatientId)
            {
                // No vectorSize is passed here, unlike the single-element writes, which pass 16.
                RequestBuilder.WriteVector(
                    serviceID: 7u,
                    payloadID: 5u,
                    resultSize: 8,
                    parameterType: FapiParameterType.ClientInput,
                    new FormatParameter("ufix<8,0>"),
                    uniquePatientId);
                return this;
            }
            
            /// <summary>
            /// Writes one element: vectorID picks it, vectorSize 16 matches the getters, and the
            /// double is given with the same ufix&lt;8,0&gt; format as the whole-vector write.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetUniquePatientId(uint vectorID, double uniquePatientId)
            {
                // The arguments follow the element-read order, with the format and value added
                // after the parameter type.
                RequestBuilder.WriteVectorElement(
                    serviceID: 7u,
                    payloadID: 5u,
                    resultSize: 8,
                    vectorID: vectorID,
                    vectorSize: 16,
                    parameterType: FapiParameterType.ClientInput,
                    new FormatParameter("ufix<8,0>"),
                    uniquePatientId);
                return this;
            }
            
            /// <summary>
            /// Raw whole-vector write: the uints are passed without a format, so they must already
            /// be raw values. Payload 5 and size 8 match the typed setter.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetRawUniquePatientId(IEnumerable<uint> uniquePatientId)
            {
                RequestBuilder.WriteRawVector(
                    serviceID: 7u,
                    payloadID: 5u,
                    resultSize: 8,
                    parameterType: FapiParameterType.ClientInput,
                    uniquePatientId);
                return this;
            }
            
            /// <summary>
            /// Raw single-element write, using the same vectorID and vectorSize 16 as
            /// SetUniquePatientId(uint, double).
            /// </summary>
            public virtual Datalogging.Communication_17_0 SetRawUniquePatientId(uint vectorID, uint uniquePatientId)
            {
                RequestBuilder.WriteRawVectorElement(
                    serviceID: 7u,
                    payloadID: 5u,
                    resultSize: 8,
                    vectorID: vectorID,
                    vectorSize: 16,
                    parameterType: FapiParameterType.ClientInput,
                    uniquePatientId);
                return this;
            }
            
            /// <summary>
            /// Commands use commandID in place of payloadID and carry no size or parameter type.
            /// The methods below declare commands 0 to 5; this one has an empty argument list.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SendLTDResetCommand()
            {
                // An empty FapiCommandParameters is still passed, so every SendCommand call has
                // the same three-argument shape.
                RequestBuilder.SendCommand(
                    serviceID: 7u,
                    commandID: 0u,
                    new FapiCommandParameters());
                return this;
            }
            
            /// <summary>
            /// Command 1, also sent without arguments.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SendSTDResetCommand()
            {
                RequestBuilder.SendCommand(
                    serviceID: 7u,
                    commandID: 1u,
                    new FapiCommandParameters());
                return this;
            }
            
            /// <summary>
            /// Command 2 carries one argument. The double is turned into a raw value here through
            /// ufix&lt;24,0&gt; and wrapped in a BinaryArgument of width 24, whereas the property
            /// writes hand their format to the builder instead.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SendUpdateSTDCommand(double packetNumberOffset)
            {
                // The 24 given to BinaryArgument repeats the 24 in the format string, so the
                // argument is as wide as the converted value; keep the two equal when changing
                // either.
                RequestBuilder.SendCommand(
                    serviceID: 7u,
                    commandID: 2u,
                    new FapiCommandParameters(
                        new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)
                    ));
                return this;
            }
            
            /// <summary>
            /// Command 3, sent without arguments.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SendPmicBsohResetCommand()
            {
                RequestBuilder.SendCommand(
                    serviceID: 7u,
                    commandID: 3u,
                    new FapiCommandParameters());
                return this;
            }
            
            /// <summary>
            /// Command 4 carries an argument of width 12, converted through ufix&lt;12,0&gt;, half
            /// the width of the command 2 argument.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SendSetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
            {
                // As in command 2, the format width and the BinaryArgument width are written out
                // separately and must stay equal.
                RequestBuilder.SendCommand(
                    serviceID: 7u,
                    commandID: 4u,
                    new FapiCommandParameters(
                        new BinaryArgument(new FormatParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12)
                    ));
                return this;
            }
            
            /// <summary>
            /// Command 5, without arguments. Together with commands 0, 1 and 3, it is one of four
            /// commands here that take no arguments.
            /// </summary>
            public virtual Datalogging.Communication_17_0 SendUpdateSTDCurrentCommand()
            {
                RequestBuilder.SendCommand(
                    serviceID: 7u,
                    commandID: 5u,
                    new FapiCommandParameters());
                return this;
            }
        }
    }
}
