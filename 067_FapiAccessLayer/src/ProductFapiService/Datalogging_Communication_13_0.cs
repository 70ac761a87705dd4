/*
 * Builds request descriptions for the Datalogging service, whose attribute gives it ID 7 and
 * version 13.0, by passing fixed numbers to the inherited RequestBuilder. Each method hands over
 * the service number 7, a parameter or command number, and a field width. Array fields also carry
 * an element count and, for single elements, an index. Each field is tagged as a ClientInput
 * setting or a ClientOutputStatus value. Each method returns the same instance, so calls chain and
 * build up requests in call order on one shared builder. Setters come in a double form, converted
 * through a FormatParameter, and a Raw form that hands a uint straight to the builder.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System.Collections.Generic;
    
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        [ImplementsService(Name = "Datalogging", ID=7, Version="13.0", IsReleased = true)]
        public partial class Communication_13_0 : FapiRequestGenerator
        {
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingAdvValidRteSlope(uint vectorID)
            {
                // Reads one element of status parameter 87 by index. The 6 is the array's element
                // count, passed with the index as the whole-array readers pass it. Here no
                // whole-array overload exists, so this is the only way to read parameter 87.
                RequestBuilder.ReadVectorElement(7, 87, 32, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Scalar getters like this one differ only in their numbers. Chaining, as in
            /// GetDataLoggingAshaRequests().GetDataLoggingBatteryOk(), hands two reads to the same
            /// builder one after the other.
            /// </summary>
            public virtual Communication_13_0 GetDataLoggingAshaRequests()
            {
                // Status parameter 84 with width 24. Width 24 is the most common width among the
                // status counters in this class.
                RequestBuilder.ReadScalar(7, 84, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingBatteryOk()
            {
                // Status parameter 42 is read with width 20, narrower than most neighbouring
                // counters. The width must match the device field, so it is not interchangeable
                // with the usual 24.
                RequestBuilder.ReadScalar(7, 42, 20, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingE2eFreqErr()
            {
                // Status parameter 83, also width 20 like the battery field at 42.
                RequestBuilder.ReadScalar(7, 83, 20, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingEnable()
            {
                // ClientInput parameter 0 with width 1 is the same field that SetDataLoggingEnable
                // writes. Getter and setter must keep the same number, width and type, or the read
                // would return a different field than the one written.
                RequestBuilder.ReadScalar(7, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_13_0 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)
            {
                // The OnOffLowercaseStep value goes to WriteScalar without a FormatParameter,
                // unlike the double setters further down. Turning the enum into field bits is left
                // to that builder overload.
                RequestBuilder.WriteScalar(7, 0, 1, FapiParameterType.ClientInput, dataLoggingEnable);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingFbcActive()
            {
                // Status parameter 10 is a scalar of width 32, the widest width used in this
                // class.
                RequestBuilder.ReadScalar(7, 10, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingFbcFrequencyLocation()
            {
                // Reads all 6 elements, each 32 wide, of status parameter 11. The single-element
                // overload below must use the same 11, 32 and 6 so both forms address one array.
                RequestBuilder.ReadVector(7, 11, 32, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingFbcFrequencyLocation(uint vectorID)
            {
                // Same array as the whole-array read above, narrowed to one element. The count 6
                // travels with vectorID.
                RequestBuilder.ReadVectorElement(7, 11, 32, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingHeadsetModeRequests()
            {
                // Status parameter 85, width 24, a scalar next to the 84 field read by
                // GetDataLoggingAshaRequests.
                RequestBuilder.ReadScalar(7, 85, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingHistBer()
            {
                // Status parameter 82 is a 9-element array of width-24 entries. The indexed
                // overload below repeats 82, 24 and 9.
                RequestBuilder.ReadVector(7, 82, 24, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingHistBer(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 82, 24, vectorID, 9, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingHistogramNfc()
            {
                // Status parameter 58 has only 3 elements, the shortest status array here.
                RequestBuilder.ReadVector(7, 58, 24, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingHistogramNfc(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 58, 24, vectorID, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingHistSnrLevel()
            {
                // Status parameter 57 holds 12 entries of width 24, read together here or one at a
                // time by the overload below.
                RequestBuilder.ReadVector(7, 57, 24, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingHistSnrLevel(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 57, 24, vectorID, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingHistVcChangesExtended()
            {
                // Status parameter 56 has 5 entries, each 24 wide.
                RequestBuilder.ReadVector(7, 56, 24, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingHistVcChangesExtended(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 56, 24, vectorID, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingHpChanges()
            {
                // Status parameter 1, width 14. ScChanges, VcChanges and TinVcChanges use the same
                // width at 3, 2 and 47. This status field 1 is distinct from ClientInput 1, which
                // the reset-timestamp methods use.
                RequestBuilder.ReadScalar(7, 1, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingIntelliZoomBack()
            {
                // Status parameter 34 with width 24. Its neighbours IntelliZoomLeft and Right sit
                // at 7 and 8, so the numbers are not grouped by name.
                RequestBuilder.ReadScalar(7, 34, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingIntelliZoomLeft()
            {
                RequestBuilder.ReadScalar(7, 7, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingIntelliZoomRight()
            {
                RequestBuilder.ReadScalar(7, 8, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingIntelliZoomStep()
            {
                // Status parameter 9 is an 11-element array of width 24. The indexed overload must
                // keep the count 11.
                RequestBuilder.ReadVector(7, 9, 24, 11, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingIntelliZoomStep(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 9, 24, vectorID, 11, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingIPhoneRequests()
            {
                // Status parameter 49, width 24.
                RequestBuilder.ReadScalar(7, 49, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingLatestFitMinute()
            {
                // Status parameter 74 is only 4 wide, one of the narrowest scalar status fields
                // read here.
                RequestBuilder.ReadScalar(7, 74, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingLevel()
            {
                // Status parameter 5 holds 36 entries of width 24. GetDataLoggingTime reads status
                // parameter 4 with the same 36 × 24 shape. Status 5 is a different field from
                // ClientInput 5, the UniquePatientId array.
                RequestBuilder.ReadVector(7, 5, 24, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingLevel(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 5, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingMaxStreamTime()
            {
                // Status parameter 53, width 24.
                RequestBuilder.ReadScalar(7, 53, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingMiAudioHiLinkActive()
            {
                // Status parameters 79, 80 and 81 (MiAudioHi, MiAudioLo, MiData) are consecutive
                // width-24 scalars.
                RequestBuilder.ReadScalar(7, 79, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingMiAudioLoLinkActive()
            {
                RequestBuilder.ReadScalar(7, 80, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingMicMatching()
            {
                // Status parameter 73 with width 7, a width that no other field in this class
                // uses.
                RequestBuilder.ReadScalar(7, 73, 7, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingMiDataLinkActive()
            {
                RequestBuilder.ReadScalar(7, 81, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingMiLinkDown()
            {
                // Status parameters 45 and 46 are consecutive width-24 scalars for the link-down
                // and link-request-fail counts.
                RequestBuilder.ReadScalar(7, 45, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingMiLinkRequestFail()
            {
                RequestBuilder.ReadScalar(7, 46, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingMobilityClass()
            {
                // Status parameter 35 has 6 entries of width 24, unlike the width-3 mobility
                // fields at 15 and 21.
                RequestBuilder.ReadVector(7, 35, 24, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 35, 24, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingNfcRequests()
            {
                // Status parameter 54, width 24. SlkRequests at 55 follows it.
                RequestBuilder.ReadScalar(7, 54, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingOverallTime()
            {
                // Status parameter 0 shares its number with the ClientInput enable switch. The
                // parameter type is what separates the two, so changing the type here would read
                // the switch instead.
                RequestBuilder.ReadScalar(7, 0, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingPhoneClipHandsFreeRequests()
            {
                // Status parameters 50, 51 and 52 are the three PhoneClip counters. This one, 51,
                // is hands-free; stream is 50 and mic is 52.
                RequestBuilder.ReadScalar(7, 51, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingPhoneClipMicRequests()
            {
                RequestBuilder.ReadScalar(7, 52, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingPhoneClipStreamRequests()
            {
                RequestBuilder.ReadScalar(7, 50, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingReadOutTimestamp()
            {
                // Reads back ClientInput parameter 2, width 32, the field that both
                // SetDataLoggingReadOutTimestamp and its Raw variant write.
                RequestBuilder.ReadScalar(7, 2, 32, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <param name="dataLoggingReadOutTimestamp">This command is used to capture a time stamp. The result can be then read out via &#39;Data Logging Read Out Timestamp&#39;.</param>
            public virtual Communication_13_0 SetDataLoggingReadOutTimestamp(double dataLoggingReadOutTimestamp)
            {
                // The double passes through FormatParameter("ufix<32,0>"). With zero fraction
                // bits, only whole numbers from 0 to 4294967295 fit the 32-bit unsigned field. The
                // 32 in the format matches the width argument.
                RequestBuilder.WriteScalar(7, 2, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), dataLoggingReadOutTimestamp);
                return this;
            }
            
            /// <summary>
            /// This command is used to capture a timestamp. The result can be then read out via &#39;Data Logging Read Out Timestamp&#39;.
            /// </summary>
            /// <param name="dataLoggingReadOutTimestamp">This command is used to capture a time stamp. The result can be then read out via &#39;Data Logging Read Out Timestamp&#39;.</param>
            public virtual Communication_13_0 SetRawDataLoggingReadOutTimestamp(uint dataLoggingReadOutTimestamp)
            {
                // The Raw form skips the FormatParameter and hands the uint straight to
                // WriteRawScalar. A uint already spans the full 32-bit range of this field.
                RequestBuilder.WriteRawScalar(7, 2, 32, FapiParameterType.ClientInput, dataLoggingReadOutTimestamp);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingResetTimestamp()
            {
                // ClientInput parameter 1, width 32, is the same field the two reset-timestamp
                // setters write.
                RequestBuilder.ReadScalar(7, 1, 32, FapiParameterType.ClientInput);
                return this;
            }

            /// <param name="dataLoggingResetTimestamp">This command is used to reset LOG_TIME_STAMP to 0</param>
            public virtual Communication_13_0 SetDataLoggingResetTimestamp(double dataLoggingResetTimestamp)
            {
                // Uses the same ufix<32,0> conversion as the read-out-timestamp setter. Only the
                // parameter number (1 instead of 2) differs.
                RequestBuilder.WriteScalar(7, 1, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), dataLoggingResetTimestamp);
                return this;
            }
            
            /// <summary>
            /// This command is used to reset "LOG TIME STAMP" to 0
            /// </summary>
            /// <param name="dataLoggingResetTimestamp">This command is used to reset LOG_TIME_STAMP to 0</param>
            public virtual Communication_13_0 SetRawDataLoggingResetTimestamp(uint dataLoggingResetTimestamp)
            {
                // Raw counterpart of the setter above. It writes the uint to ClientInput 1 with no
                // format conversion.
                RequestBuilder.WriteRawScalar(7, 1, 32, FapiParameterType.ClientInput, dataLoggingResetTimestamp);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingRfLinkIdle()
            {
                // Status parameters 40, 41 and 44 (RfLinkIdle, RfOff, RfReboot) are width-24
                // scalars. Watchdog resets sit between them at 43.
                RequestBuilder.ReadScalar(7, 40, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingRfOff()
            {
                RequestBuilder.ReadScalar(7, 41, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingRfReboot()
            {
                RequestBuilder.ReadScalar(7, 44, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingSbcErrorFlagCount()
            {
                // The front count is status 77 and the rear count is status 89, both width 10.
                // Each getter must keep its own number, since the widths give no way to tell them
                // apart.
                RequestBuilder.ReadScalar(7, 77, 10, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingSbcErrorFlagCountRear()
            {
                RequestBuilder.ReadScalar(7, 89, 10, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingSbcErrorFlagTimes()
            {
                // Status parameter 91 is an 8-element array of width 24 for the front side.
                RequestBuilder.ReadVector(7, 91, 24, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingSbcErrorFlagTimes(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 91, 24, vectorID, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingSbcErrorFlagTimesRear()
            {
                // The rear counterpart of the array above lives at status 36, far from the front
                // one at 91, but keeps the same 24 × 8 shape.
                RequestBuilder.ReadVector(7, 36, 24, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingSbcErrorFlagTimesRear(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 36, 24, vectorID, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingSbcFaultCount()
            {
                // The fault counts are 14 wide, at status 78 for the front and 90 for the rear,
                // next to their error-flag counts at 77 and 89.
                RequestBuilder.ReadScalar(7, 78, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingSbcFaultCountRear()
            {
                RequestBuilder.ReadScalar(7, 90, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingScChanges()
            {
                RequestBuilder.ReadScalar(7, 3, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingSlkRequests()
            {
                RequestBuilder.ReadScalar(7, 55, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingStreaming()
            {
                // Status parameter 6, width 24.
                RequestBuilder.ReadScalar(7, 6, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetDataLoggingTime()
            {
                // Status parameter 4 is a 36-element array with the same shape as
                // GetDataLoggingLevel's status 5.
                RequestBuilder.ReadVector(7, 4, 24, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetDataLoggingTime(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 4, 24, vectorID, 36, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingTinVcChanges()
            {
                // Status parameter 47, width 14, like the other change counters at 1, 2 and 3.
                RequestBuilder.ReadScalar(7, 47, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingTvboxRequests()
            {
                // Status parameter 48, width 24, just before the IPhone counter at 49.
                RequestBuilder.ReadScalar(7, 48, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingVcChanges()
            {
                // Status parameter 2, width 14. It shares the number 2 with the ClientInput
                // read-out timestamp, and the type keeps them apart.
                RequestBuilder.ReadScalar(7, 2, 14, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetDataLoggingWatchdogResets()
            {
                // Status parameter 43 is read with width 18.
                RequestBuilder.ReadScalar(7, 43, 18, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_13_0 GetEdcUniqueHiIdentifierHigh()
            {
                // The High part at status 32 is 32 wide. The Low part at 33 is read with width 26,
                // so the two reads do not have equal widths.
                RequestBuilder.ReadScalar(7, 32, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetEdcUniqueHiIdentifierLow()
            {
                // Status parameter 33 with width 26.
                RequestBuilder.ReadScalar(7, 33, 26, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_13_0 GetFitPacketClasses()
            {
                // The FitPacket arrays each have 15 entries. Their widths are 24 here at 18, 3 at
                // 14 and 15, 16 at 19, 4 at 16 and 17, and 24 at 76.
                RequestBuilder.ReadVector(7, 18, 24, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetFitPacketClasses(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 18, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetFitPacketHp()
            {
                // Entries at status 14 are 3 wide, the same width as the single Snapshot field
                // GetSnapshotHp reads at 20.
                RequestBuilder.ReadVector(7, 14, 3, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetFitPacketHp(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 14, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetFitPacketID()
            {
                // Status parameter 92 is a 32-wide scalar, not one of the 15-entry arrays.
                RequestBuilder.ReadScalar(7, 92, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetFitPacketLevels()
            {
                // Status parameter 19 holds 15 entries of width 16, matching the width of the
                // single SnapshotLevel field at 25.
                RequestBuilder.ReadVector(7, 19, 16, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetFitPacketLevels(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 19, 16, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetFitPacketMobilityClass()
            {
                // Status parameter 15 holds 15 entries, each 3 wide, like SnapshotMobilityClass at
                // 21.
                RequestBuilder.ReadVector(7, 15, 3, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetFitPacketMobilityClass(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 15, 3, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetFitPacketNumber()
            {
                // Status parameter 13 is only 8 wide.
                RequestBuilder.ReadScalar(7, 13, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetFitPacketOwnVoice()
            {
                // Status parameter 17 holds 15 entries of width 4, matching SnapshotOwnVoice at
                // 23.
                RequestBuilder.ReadVector(7, 17, 4, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetFitPacketOwnVoice(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 17, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetFitPacketStepCounter()
            {
                // Status parameter 76 is a 15-entry array of width 24. SnapshotStepCounter at 86
                // has the same width.
                RequestBuilder.ReadVector(7, 76, 24, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetFitPacketStepCounter(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 76, 24, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetFitPacketWindActivity()
            {
                // Status parameter 16 holds 15 entries of width 4, like SnapshotWindActivity at
                // 22.
                RequestBuilder.ReadVector(7, 16, 4, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetFitPacketWindActivity(uint vectorID)
            {
                RequestBuilder.ReadVectorElement(7, 16, 4, vectorID, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetIsLoggedDataModifiedByProgramHandling()
            {
                // ClientInput parameter 4, width 1, is the same field the YesNoStep setter below
                // writes. Status parameter 4 is the separate 36-entry time array.
                RequestBuilder.ReadScalar(7, 4, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_13_0 SetIsLoggedDataModifiedByProgramHandling(YesNoStep isLoggedDataModifiedByProgramHandling)
            {
                // As with the enable switch, the enum is passed without a FormatParameter.
                RequestBuilder.WriteScalar(7, 4, 1, FapiParameterType.ClientInput, isLoggedDataModifiedByProgramHandling);
                return this;
            }

            public virtual Communication_13_0 GetLatestFitPacket()
            {
                // Status parameter 12, width 24.
                RequestBuilder.ReadScalar(7, 12, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotBinauralAdaption()
            {
                // The Snapshot getters read single status fields from 20 to 31, plus 37 to 39 and
                // 86, each with its own width. Here that is 26 with width 24.
                RequestBuilder.ReadScalar(7, 26, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotClasses()
            {
                RequestBuilder.ReadScalar(7, 24, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotClassifierNoiseLevel()
            {
                // Status parameter 28 with width 10.
                RequestBuilder.ReadScalar(7, 28, 10, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotEstimatedSnr()
            {
                // Status parameter 27 with width 21.
                RequestBuilder.ReadScalar(7, 27, 21, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotHp()
            {
                RequestBuilder.ReadScalar(7, 20, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotLevel()
            {
                RequestBuilder.ReadScalar(7, 25, 16, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetSnapshotMiLinkStatus()
            {
                // Status parameter 30 is 32 wide, the widest Snapshot field.
                RequestBuilder.ReadScalar(7, 30, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotMobilityClass()
            {
                RequestBuilder.ReadScalar(7, 21, 3, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotNarrowFocusEffect()
            {
                // Status parameter 29 with width 12.
                RequestBuilder.ReadScalar(7, 29, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotOwnVoice()
            {
                RequestBuilder.ReadScalar(7, 23, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotRegionBeamConv()
            {
                // Status parameters 37, 38 and 39 (RegionBeamConv, Frontal and Lateral) are
                // consecutive 5-wide fields.
                RequestBuilder.ReadScalar(7, 37, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotRegionBeamFrontal()
            {
                RequestBuilder.ReadScalar(7, 38, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotRegionBeamLateral()
            {
                RequestBuilder.ReadScalar(7, 39, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotStepCounter()
            {
                RequestBuilder.ReadScalar(7, 86, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotWalkingDecision()
            {
                // Status parameter 31 with width 5.
                RequestBuilder.ReadScalar(7, 31, 5, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Communication_13_0 GetSnapshotWindActivity()
            {
                RequestBuilder.ReadScalar(7, 22, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }
            
            public virtual Communication_13_0 GetUniquePatientId()
            {
                // ClientInput parameter 5 is a 16-element array of 8-wide entries. All six
                // UniquePatientId methods must keep 5, 8 and ClientInput together.
                RequestBuilder.ReadVector(7, 5, 8, 16, FapiParameterType.ClientInput);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 GetUniquePatientId(uint vectorID)
            {
                // Reads one entry of the 16-entry ClientInput array by index.
                RequestBuilder.ReadVectorElement(7, 5, 8, vectorID, 16, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Communication_13_0 SetUniquePatientId(IEnumerable<double> uniquePatientId)
            {
                // WriteVector gets no element count, unlike the single-element write. The values
                // come from the enumerable and are formatted as ufix<8,0>, whole numbers from 0 to
                // 255.
                RequestBuilder.WriteVector(7, 5, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), uniquePatientId);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 SetUniquePatientId(uint vectorID, double uniquePatientId)
            {
                // Writes one entry. The count 16 is passed with vectorID, as in the indexed read.
                RequestBuilder.WriteVectorElement(7, 5, 8, vectorID, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), uniquePatientId);
                return this;
            }
            
            public virtual Communication_13_0 SetRawUniquePatientId(IEnumerable<uint> uniquePatientId)
            {
                // Raw whole-array write with no FormatParameter. The uint values go to the builder
                // unchanged, and no count is passed.
                RequestBuilder.WriteRawVector(7, 5, 8, FapiParameterType.ClientInput, uniquePatientId);
                return this;
            }
            
            /// <param name="vectorID">The index number for navigating the data array</param>
            public virtual Communication_13_0 SetRawUniquePatientId(uint vectorID, uint uniquePatientId)
            {
                // Raw single-entry write. It passes the count 16 and the index but skips the
                // format conversion.
                RequestBuilder.WriteRawVectorElement(7, 5, 8, vectorID, 16, FapiParameterType.ClientInput, uniquePatientId);
                return this;
            }
            
            public virtual Communication_13_0 SendDataLoggingResetCommand()
            {
                // Commands use SendCommand with their own numbers, 0 through 5, separate from
                // parameter numbers. Command 0 takes no argument.
                RequestBuilder.SendCommand(7, 0, new FapiCommandParameters());
                return this;
            }

            public virtual Communication_13_0 SendFitDataResetCommand()
            {
                // Command 1 also carries an empty FapiCommandParameters.
                RequestBuilder.SendCommand(7, 1, new FapiCommandParameters());
                return this;
            }

            public virtual Communication_13_0 SendUpdateFitPacketCommand(double packetNumberOffset)
            {
                // The double goes through ufix<24,0> to a raw value, then into a BinaryArgument of
                // width 24. The format width and the argument width must stay equal. The field
                // holds whole numbers from 0 to 16777215.
                RequestBuilder.SendCommand(7, 2, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)));
                return this;
            }

            public virtual Communication_13_0 SendPmicBsohResetCommand()
            {
                // Command 3 takes no argument.
                RequestBuilder.SendCommand(7, 3, new FapiCommandParameters());
                return this;
            }

            public virtual Communication_13_0 SendSetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
            {
                // Same pattern with 12 bits: ufix<12,0> and a BinaryArgument of width 12, so the
                // count fits 0 to 4095.
                RequestBuilder.SendCommand(7, 4, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12)));
                return this;
            }

            public virtual Communication_13_0 SendUpdateFitPacketCurrentCommand()
            {
                // Command 5 takes no argument, unlike command 2, which carries a 24-bit offset.
                RequestBuilder.SendCommand(7, 5, new FapiCommandParameters());
                return this;
            }
        }
    }
}
