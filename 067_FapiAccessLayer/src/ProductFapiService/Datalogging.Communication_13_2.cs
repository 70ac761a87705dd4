/*
 * Builds requests for the data-logging service, version 13.2, through a fluent interface. Each
 * method adds one read, write or command to the inherited RequestBuilder and returns the same
 * instance, so calls can be chained. Every call passes 7 first, the same ID that the
 * ImplementsService attribute declares. Reads and writes then pass a parameter index, a width and,
 * for vectors, an element count, along with a parameter type; the same index names different
 * parameters under ClientInput and ClientOutputStatus. Setters come in a formatted form that
 * converts a double through a ufix format and a raw form that writes a uint unchanged, and
 * commands are sent by command number.
 */
namespace FapiAccessLayer.ProductFapiService;

using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;

public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
{
    [ImplementsService(Name = "Datalogging", ID = 7, Version = "13.2", IsReleased = true)]
    public partial class Communication_13_2 : FapiRequestGenerator
    {
        /// <summary>
        /// Reads the whole four-element vector at status index 88 in one request, and the overload
        /// below reads a single element of it. Neither method returns the value: each only adds the
        /// read to RequestBuilder and hands back this instance for chaining.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingAdvT60Fit()
        {
            this.RequestBuilder.ReadVector(7, 88, 32, 4, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// vectorID picks the element, and the total count 4 is passed as well. That count must
        /// stay equal to the one in the whole-vector read above, or the two methods would describe
        /// different layouts of index 88.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingAdvT60Fit(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 88, 32, vectorID, 4, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Same pattern as the previous pair, at index 87 with six elements of width 32. Where a
        /// ufix format appears in this class, its word length equals this third argument.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingAdvValidRteSlope()
        {
            this.RequestBuilder.ReadVector(7, 87, 32, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingAdvValidRteSlope(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 87, 32, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar read passes no element count, only index 84 and width 24.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingAshaRequests()
        {
            this.RequestBuilder.ReadScalar(7, 84, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar at status index 42 with width 20. GetDataLoggingE2eFreqErr below uses the same
        /// width at index 83.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingBatteryOk()
        {
            this.RequestBuilder.ReadScalar(7, 42, 20, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingE2eFreqErr()
        {
            this.RequestBuilder.ReadScalar(7, 83, 20, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Index 0 here is a ClientInput parameter. GetDataLoggingOverallTime also uses index 0,
        /// but under ClientOutputStatus, so the parameter type argument is what separates the two
        /// and must not be swapped.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingEnable()
        {
            this.RequestBuilder.ReadScalar(7, 0, 1, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Writes the one-bit enable flag. No FormatParameter is given, so turning the
        /// OnOffLowercaseStep into bits is left to that WriteScalar overload. The width of 1 must
        /// match the read above.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)
        {
            this.RequestBuilder.WriteScalar(7, 0, 1, FapiParameterType.ClientInput, dataLoggingEnable);
            return this;
        }

        /// <summary>
        /// A single status scalar of width 32 at index 10. The related frequency-location vector
        /// follows at index 11.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingFbcActive()
        {
            this.RequestBuilder.ReadScalar(7, 10, 32, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Six elements of width 32 at status index 11, read either whole or through the element
        /// overload below, which passes the same count of 6.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingFbcFrequencyLocation()
        {
            this.RequestBuilder.ReadVector(7, 11, 32, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingFbcFrequencyLocation(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 11, 32, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar of width 24 at index 85. It sits next to the ASHA (84) and step-counter
        /// snapshot (86) indices, but the indices are not in method order.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingHeadsetModeRequests()
        {
            this.RequestBuilder.ReadScalar(7, 85, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Nine elements of width 24 at index 82. The element overload below must keep the count at
        /// 9.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingHistBer()
        {
            this.RequestBuilder.ReadVector(7, 82, 24, 9, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingHistBer(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 82, 24, vectorID, 9, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Three elements at index 58, the smallest vector count in the 24-wide group.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingHistogramNfc()
        {
            this.RequestBuilder.ReadVector(7, 58, 24, 3, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingHistogramNfc(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 58, 24, vectorID, 3, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Twelve elements at index 57. Its element overload passes the same 12.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingHistSnrLevel()
        {
            this.RequestBuilder.ReadVector(7, 57, 24, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingHistSnrLevel(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 57, 24, vectorID, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Five elements at index 56, read whole or per element with the matching count of 5.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingHistVcChangesExtended()
        {
            this.RequestBuilder.ReadVector(7, 56, 24, 5, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingHistVcChangesExtended(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 56, 24, vectorID, 5, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A status scalar of width 14 at index 1. The SC, VC and TIN VC change counters at indices
        /// 3, 2 and 47 use the same width.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingHpChanges()
        {
            this.RequestBuilder.ReadScalar(7, 1, 14, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The three IntelliZoom scalars (back at 34, left at 7, right at 8) all have width 24.
        /// Their step vector follows at index 9.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingIntelliZoomBack()
        {
            this.RequestBuilder.ReadScalar(7, 34, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingIntelliZoomLeft()
        {
            this.RequestBuilder.ReadScalar(7, 7, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingIntelliZoomRight()
        {
            this.RequestBuilder.ReadScalar(7, 8, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Eleven elements of width 24 at index 9. The count 11 must agree between this read and
        /// its element form.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingIntelliZoomStep()
        {
            this.RequestBuilder.ReadVector(7, 9, 24, 11, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingIntelliZoomStep(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 9, 24, vectorID, 11, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Each of the request counters in this class (indices 48 to 55, 84 and 85) is read as a
        /// scalar of width 24.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingIPhoneRequests()
        {
            this.RequestBuilder.ReadScalar(7, 49, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A narrow status scalar of width 4 at index 74.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingLatestFitMinute()
        {
            this.RequestBuilder.ReadScalar(7, 74, 4, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Thirty-six elements at status index 5, the same count as GetDataLoggingTime at index 4.
        /// This index 5 is unrelated to the ClientInput index 5 used by GetUniquePatientId.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingLevel()
        {
            this.RequestBuilder.ReadVector(7, 5, 24, 36, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingLevel(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 5, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar of width 24 at index 53, placed among the request counters at 49 to 55.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingMaxStreamTime()
        {
            this.RequestBuilder.ReadScalar(7, 53, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The three link-active scalars at indices 79, 80 and 81 all have width 24.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingMiAudioHiLinkActive()
        {
            this.RequestBuilder.ReadScalar(7, 79, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingMiAudioLoLinkActive()
        {
            this.RequestBuilder.ReadScalar(7, 80, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Mic matching is a status scalar of width 7 at index 73.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingMicMatching()
        {
            this.RequestBuilder.ReadScalar(7, 73, 7, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingMiDataLinkActive()
        {
            this.RequestBuilder.ReadScalar(7, 81, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The link-down and link-request-fail scalars sit at adjacent indices 45 and 46, both with
        /// width 24.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingMiLinkDown()
        {
            this.RequestBuilder.ReadScalar(7, 45, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingMiLinkRequestFail()
        {
            this.RequestBuilder.ReadScalar(7, 46, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Six elements of width 24 at index 35. The element overload must keep the count of 6.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingMobilityClass()
        {
            this.RequestBuilder.ReadVector(7, 35, 24, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingMobilityClass(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 35, 24, vectorID, 6, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingNfcRequests()
        {
            this.RequestBuilder.ReadScalar(7, 54, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar at status index 0, not the same parameter as the ClientInput index 0 read by
        /// GetDataLoggingEnable.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingOverallTime()
        {
            this.RequestBuilder.ReadScalar(7, 0, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The three PhoneClip counters (hands free at 51, mic at 52, stream at 50) are scalars of
        /// width 24. Their indices are not in method order.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingPhoneClipHandsFreeRequests()
        {
            this.RequestBuilder.ReadScalar(7, 51, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingPhoneClipMicRequests()
        {
            this.RequestBuilder.ReadScalar(7, 52, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingPhoneClipStreamRequests()
        {
            this.RequestBuilder.ReadScalar(7, 50, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The read-out timestamp is ClientInput index 2. It is read here and written by the two
        /// setters below, all with width 32.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingReadOutTimestamp()
        {
            this.RequestBuilder.ReadScalar(7, 2, 32, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// The double is passed with a ufix&lt;32,0&gt; FormatParameter, an unsigned 32-bit
        /// fixed-point format with no fraction bits, so it stands for a whole number from 0 to
        /// 4,294,967,295. For example, 1000.0 corresponds to raw 1000; handling of fractions or
        /// out-of-range values is left to WriteScalar.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SetDataLoggingReadOutTimestamp(double dataLoggingReadOutTimestamp)
        {
            this.RequestBuilder.WriteScalar(7, 2, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), dataLoggingReadOutTimestamp);
            return this;
        }

        /// <summary>
        /// The uint goes to WriteRawScalar without a format, so the caller supplies the value
        /// already encoded. Use this form when the bits are known and no double conversion is
        /// wanted.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SetRawDataLoggingReadOutTimestamp(uint dataLoggingReadOutTimestamp)
        {
            this.RequestBuilder.WriteRawScalar(7, 2, 32, FapiParameterType.ClientInput, dataLoggingReadOutTimestamp);
            return this;
        }

        /// <summary>
        /// The reset timestamp is ClientInput index 1, paired with its setters below in the same
        /// way as the read-out timestamp at index 2.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingResetTimestamp()
        {
            this.RequestBuilder.ReadScalar(7, 1, 32, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Applies the same ufix&lt;32,0&gt; conversion as SetDataLoggingReadOutTimestamp, but at
        /// index 1. For example, 60.0 corresponds to raw 60.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SetDataLoggingResetTimestamp(double dataLoggingResetTimestamp)
        {
            this.RequestBuilder.WriteScalar(7, 1, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), dataLoggingResetTimestamp);
            return this;
        }

        /// <summary>
        /// The raw counterpart of the setter above. It writes the uint at index 1 with width 32 and
        /// no conversion.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SetRawDataLoggingResetTimestamp(uint dataLoggingResetTimestamp)
        {
            this.RequestBuilder.WriteRawScalar(7, 1, 32, FapiParameterType.ClientInput, dataLoggingResetTimestamp);
            return this;
        }

        /// <summary>
        /// The RF scalars (link idle at 40, off at 41, reboot at 44) all have width 24. Index 42 is
        /// the battery scalar and 43 the watchdog scalar, each with its own width.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingRfLinkIdle()
        {
            this.RequestBuilder.ReadScalar(7, 40, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingRfOff()
        {
            this.RequestBuilder.ReadScalar(7, 41, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingRfReboot()
        {
            this.RequestBuilder.ReadScalar(7, 44, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The front/rear pairs use matching widths: the error-flag counts at 77 and 89 have width
        /// 10, and the fault counts at 78 and 90 have width 14. A change to one side of a pair
        /// should keep the other in step.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingSbcErrorFlagCount()
        {
            this.RequestBuilder.ReadScalar(7, 77, 10, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingSbcErrorFlagCountRear()
        {
            this.RequestBuilder.ReadScalar(7, 89, 10, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Eight elements of width 24 at index 91. The rear variant at index 36 has the same shape,
        /// so their element overloads both pass 8.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingSbcErrorFlagTimes()
        {
            this.RequestBuilder.ReadVector(7, 91, 24, 8, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingSbcErrorFlagTimes(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 91, 24, vectorID, 8, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingSbcErrorFlagTimesRear()
        {
            this.RequestBuilder.ReadVector(7, 36, 24, 8, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingSbcErrorFlagTimesRear(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 36, 24, vectorID, 8, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingSbcFaultCount()
        {
            this.RequestBuilder.ReadScalar(7, 78, 14, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingSbcFaultCountRear()
        {
            this.RequestBuilder.ReadScalar(7, 90, 14, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar of width 14 at index 3, like the VC changes counter at index 2.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingScChanges()
        {
            this.RequestBuilder.ReadScalar(7, 3, 14, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingSlkRequests()
        {
            this.RequestBuilder.ReadScalar(7, 55, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar of width 24 at status index 6.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingStreaming()
        {
            this.RequestBuilder.ReadScalar(7, 6, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Thirty-six elements of width 24 at index 4, the same count as the level vector at index
        /// 5.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingTime()
        {
            this.RequestBuilder.ReadVector(7, 4, 24, 36, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingTime(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 4, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingTinVcChanges()
        {
            this.RequestBuilder.ReadScalar(7, 47, 14, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingTvboxRequests()
        {
            this.RequestBuilder.ReadScalar(7, 48, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetDataLoggingVcChanges()
        {
            this.RequestBuilder.ReadScalar(7, 2, 14, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The watchdog reset counter is a scalar of width 18 at index 43.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetDataLoggingWatchdogResets()
        {
            this.RequestBuilder.ReadScalar(7, 43, 18, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The identifier is split across two status scalars: index 32 with width 32 here, and
        /// index 33 with width 26 below. Both reads are needed, and combining them is left to the
        /// caller.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetEdcUniqueHiIdentifierHigh()
        {
            this.RequestBuilder.ReadScalar(7, 32, 32, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetEdcUniqueHiIdentifierLow()
        {
            this.RequestBuilder.ReadScalar(7, 33, 26, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Every fit packet vector in this class has 15 elements (indices 14 to 19 and 76), and
        /// each element overload passes that same count. Only the widths differ, from 3 for HP and
        /// mobility class to 24 for classes and step counter.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetFitPacketClasses()
        {
            this.RequestBuilder.ReadVector(7, 18, 24, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetFitPacketClasses(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 18, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Three-wide elements at index 14. The snapshot HP scalar at index 20 has the same width.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetFitPacketHp()
        {
            this.RequestBuilder.ReadVector(7, 14, 3, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetFitPacketHp(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 14, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The packet ID is a scalar of width 32 at index 92, outside the 15-element vector set.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetFitPacketID()
        {
            this.RequestBuilder.ReadScalar(7, 92, 32, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Sixteen-wide elements at index 19, the same width as the snapshot level scalar at index
        /// 25.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetFitPacketLevels()
        {
            this.RequestBuilder.ReadVector(7, 19, 16, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetFitPacketLevels(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 19, 16, vectorID, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetFitPacketMobilityClass()
        {
            this.RequestBuilder.ReadVector(7, 15, 3, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetFitPacketMobilityClass(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 15, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The packet number is a scalar of width 8 at index 13. The latest fit packet scalar sits
        /// next to it at index 12.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetFitPacketNumber()
        {
            this.RequestBuilder.ReadScalar(7, 13, 8, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// Four-wide elements at index 17. The wind activity vector at index 16 has the same width
        /// and count.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetFitPacketOwnVoice()
        {
            this.RequestBuilder.ReadVector(7, 17, 4, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetFitPacketOwnVoice(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 17, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The step counter vector is at index 76, away from the other fit packet indices, with
        /// width 24 and the shared count of 15.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetFitPacketStepCounter()
        {
            this.RequestBuilder.ReadVector(7, 76, 24, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetFitPacketStepCounter(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 76, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetFitPacketWindActivity()
        {
            this.RequestBuilder.ReadVector(7, 16, 4, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetFitPacketWindActivity(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 16, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A one-bit ClientInput flag at index 4, written below as a YesNoStep without a format,
        /// like the enable flag at index 0.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetIsLoggedDataModifiedByProgramHandling()
        {
            this.RequestBuilder.ReadScalar(7, 4, 1, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Datalogging.Communication_13_2 SetIsLoggedDataModifiedByProgramHandling(YesNoStep isLoggedDataModifiedByProgramHandling)
        {
            this.RequestBuilder.WriteScalar(7, 4, 1, FapiParameterType.ClientInput, isLoggedDataModifiedByProgramHandling);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetLatestFitPacket()
        {
            this.RequestBuilder.ReadScalar(7, 12, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar of width 8 at status index 93.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetLTDPmicStuckCount()
        {
            this.RequestBuilder.ReadScalar(7, 93, 8, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The snapshot scalars at indices 20 to 31 and 86 have the same widths as their fit packet
        /// vector counterparts: HP and mobility class 3, wind and own voice 4, level 16, classes
        /// and step counter 24.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetSnapshotBinauralAdaption()
        {
            this.RequestBuilder.ReadScalar(7, 26, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotClasses()
        {
            this.RequestBuilder.ReadScalar(7, 24, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The classifier noise level is a scalar of width 10 at index 28. The estimated SNR below
        /// has width 21 at index 27.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetSnapshotClassifierNoiseLevel()
        {
            this.RequestBuilder.ReadScalar(7, 28, 10, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotEstimatedSnr()
        {
            this.RequestBuilder.ReadScalar(7, 27, 21, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotHp()
        {
            this.RequestBuilder.ReadScalar(7, 20, 3, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotLevel()
        {
            this.RequestBuilder.ReadScalar(7, 25, 16, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar of width 32 at index 30, the widest of the snapshot reads.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetSnapshotMiLinkStatus()
        {
            this.RequestBuilder.ReadScalar(7, 30, 32, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotMobilityClass()
        {
            this.RequestBuilder.ReadScalar(7, 21, 3, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A scalar of width 12 at index 29.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetSnapshotNarrowFocusEffect()
        {
            this.RequestBuilder.ReadScalar(7, 29, 12, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotOwnVoice()
        {
            this.RequestBuilder.ReadScalar(7, 23, 4, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The three region beam scalars at indices 37, 38 and 39 all have width 5, the same as the
        /// walking decision scalar at index 31.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetSnapshotRegionBeamConv()
        {
            this.RequestBuilder.ReadScalar(7, 37, 5, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotRegionBeamFrontal()
        {
            this.RequestBuilder.ReadScalar(7, 38, 5, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotRegionBeamLateral()
        {
            this.RequestBuilder.ReadScalar(7, 39, 5, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotStepCounter()
        {
            this.RequestBuilder.ReadScalar(7, 86, 24, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotWalkingDecision()
        {
            this.RequestBuilder.ReadScalar(7, 31, 5, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSnapshotWindActivity()
        {
            this.RequestBuilder.ReadScalar(7, 22, 4, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// The Lis status is at index 95 and the Sca status below is at index 94, so the index
        /// order runs opposite to the method order. Both have width 4.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetSNDRegionBeamLinkStatusLis()
        {
            this.RequestBuilder.ReadScalar(7, 95, 4, FapiParameterType.ClientOutputStatus);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetSNDRegionBeamLinkStatusSca()
        {
            this.RequestBuilder.ReadScalar(7, 94, 4, FapiParameterType.ClientOutputStatus);
            return this;
        }

        /// <summary>
        /// A ClientInput vector at index 5 with sixteen elements of width 8. This is not the status
        /// vector at index 5.
        /// </summary>
        public virtual Datalogging.Communication_13_2 GetUniquePatientId()
        {
            this.RequestBuilder.ReadVector(7, 5, 8, 16, FapiParameterType.ClientInput);
            return this;
        }

        public virtual Datalogging.Communication_13_2 GetUniquePatientId(uint vectorID)
        {
            this.RequestBuilder.ReadVectorElement(7, 5, 8, vectorID, 16, FapiParameterType.ClientInput);
            return this;
        }

        /// <summary>
        /// Each double in the sequence goes through ufix&lt;8,0&gt;, meaning whole numbers from 0
        /// to 255. This whole-vector write passes no element count; the count of 16 appears only in
        /// the read and element overloads.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SetUniquePatientId(IEnumerable<double> uniquePatientId)
        {
            this.RequestBuilder.WriteVector(7, 5, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), uniquePatientId);
            return this;
        }

        /// <summary>
        /// vectorID selects the element and 16 is the total count, while the double goes through
        /// ufix&lt;8,0&gt;. For example, 42.0 corresponds to raw 42 in that element.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SetUniquePatientId(uint vectorID, double uniquePatientId)
        {
            this.RequestBuilder.WriteVectorElement(7, 5, 8, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), uniquePatientId);
            return this;
        }

        /// <summary>
        /// The uints go to WriteRawVector unconverted, at the same index and width as the formatted
        /// writer.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SetRawUniquePatientId(IEnumerable<uint> uniquePatientId)
        {
            this.RequestBuilder.WriteRawVector(7, 5, 8, FapiParameterType.ClientInput, uniquePatientId);
            return this;
        }

        /// <summary>
        /// A raw element write. It passes the count of 16 like the formatted element write, but
        /// without a FormatParameter.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SetRawUniquePatientId(uint vectorID, uint uniquePatientId)
        {
            this.RequestBuilder.WriteRawVectorElement(7, 5, 8, vectorID, 16, FapiParameterType.ClientInput, uniquePatientId);
            return this;
        }

        /// <summary>
        /// Commands use their own numbering, 0 to 5 in this class, passed second after the service
        /// ID. An empty FapiCommandParameters sends the command without arguments.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SendDataLoggingResetCommand()
        {
            this.RequestBuilder.SendCommand(7, 0, new FapiCommandParameters(
                ));
            return this;
        }

        /// <summary>
        /// Command 1, with no arguments.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SendFitDataResetCommand()
        {
            this.RequestBuilder.SendCommand(7, 1, new FapiCommandParameters(
                ));
            return this;
        }

        /// <summary>
        /// The offset is converted through ufix&lt;24,0&gt; into a raw value and wrapped in a
        /// BinaryArgument of width 24; that width must equal the format's word length. For example,
        /// 3.0 becomes raw 3, and the field holds 0 to 16,777,215.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SendUpdateFitPacketCommand(double packetNumberOffset)
        {
            this.RequestBuilder.SendCommand(7, 2, new FapiCommandParameters(
                        new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)));
            return this;
        }

        /// <summary>
        /// Command 3, with no arguments.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SendPmicBsohResetCommand()
        {
            this.RequestBuilder.SendCommand(7, 3, new FapiCommandParameters(
                ));
            return this;
        }

        /// <summary>
        /// Works like the fit packet offset command but with ufix&lt;12,0&gt; and a 12-wide
        /// argument, so the field holds 0 to 4095. For example, 150.0 becomes raw 150.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SendSetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
        {
            this.RequestBuilder.SendCommand(7, 4, new FapiCommandParameters(
                        new BinaryArgument(new FormatParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12)));
            return this;
        }

        /// <summary>
        /// Command 5, with no arguments, closing the command range that starts at 0.
        /// </summary>
        public virtual Datalogging.Communication_13_2 SendUpdateFitPacketCurrentCommand()
        {
            this.RequestBuilder.SendCommand(7, 5, new FapiCommandParameters(
                ));
            return this;
        }
    }
}
