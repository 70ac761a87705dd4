/*
 * Describes version 16.2 of the "Datalogging" service, ID 7, in three forms that use the same
 * numbers: parameter descriptors, command builders and a fluent request generator. Parameters_16_2
 * fills its descriptors once. Each descriptor pairs a numeric address (service 7, parameter
 * number, parameter type) with a named address under "Datalogging", so the parameter can be found
 * either way. Commands_16_2 turns each command into a command ID and an argument list, and encodes
 * numeric arguments as fixed-width binary. Communication_16_2 turns each Get or Set call into one
 * read or write on its request builder and returns itself, so calls chain. It repeats the
 * parameter numbers of the descriptors, so a renumbering has to be made in both places.
 */
using FapiAccessLayer.ProductFapiConfiguration;
using System;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging : FapiAccessLayer.ProductFapiConfiguration.Datalogging
    {
        public static partial class Parameters_16_2
        {
            /// <summary>
            /// The static constructor runs once, before the first use of any static member of
            /// Parameters_16_2, so every descriptor is assigned before it can be read. This block
            /// is where each descriptor gets its value, so a new parameter needs its own line here.
            /// </summary>
            static Parameters_16_2()
            {
                // Each descriptor holds two keys for one parameter. The numeric key is service 7,
                // a parameter number and a FapiParameterType. The named key is "Datalogging" plus
                // a string. The string, not the C# field name, is what the named ID carries, so a
                // renamed field keeps its old string unless the literal is changed too.
                BsohCellCapacity =                      new FapiParameter(new NumericFapiParameterID(7, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohCellCapacity"));
                BsohChargeCurrent =                     new FapiParameter(new NumericFapiParameterID(7, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargeCurrent"));
                BsohChargingCycle =                     new FapiParameter(new NumericFapiParameterID(7, 64, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohChargingCycle"));
                BsohFwCycleCount =                      new FapiParameter(new NumericFapiParameterID(7, 28, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohFwCycleCount"));
                // The lines are ordered by name, not by parameter number, so the numbers jump (8
                // here, 59 on the next line). To check a new number for a clash, scan the whole
                // list, not just the neighbouring lines.
                BsohInitialBatteryCycleCount =          new FapiParameter(new NumericFapiParameterID(7,  8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohInitialBatteryCycleCount"));
                BsohLastCycleCount =                    new FapiParameter(new NumericFapiParameterID(7, 59, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohLastCycleCount"));
                BsohPmicErrorCount =                    new FapiParameter(new NumericFapiParameterID(7, 60, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohPmicErrorCount"));
                BsohStatusFlags =                       new FapiParameter(new NumericFapiParameterID(7, 66, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohStatusFlags"));
                BsohTemperature =                       new FapiParameter(new NumericFapiParameterID(7, 65, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohTemperature"));
                BsohVoltageAfterCharge =                new FapiParameter(new NumericFapiParameterID(7, 30, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageAfterCharge"));
                BsohVoltageBeforeCharge =               new FapiParameter(new NumericFapiParameterID(7, 29, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "BsohVoltageBeforeCharge"));
                // In Communication_16_2, only ClientInput parameters such as this one get Set
                // methods. Every ClientOutputStatus parameter there has getters only.
                DataAnalysisUsageLevel =                new FapiParameter(new NumericFapiParameterID(7,  3, FapiParameterType.ClientInput),        new NamedFapiParameterID("Datalogging", "DataAnalysisUsageLevel"));
                // Parameter numbers repeat across types: DataLoggingEnable is number 0 of
                // ClientInput, and LTDOverallTime is number 0 of ClientOutputStatus. A parameter
                // is therefore identified only by its number together with its FapiParameterType,
                // never by the number alone.
                DataLoggingEnable =                     new FapiParameter(new NumericFapiParameterID(7,  0, FapiParameterType.ClientInput),        new NamedFapiParameterID("Datalogging", "DataLoggingEnable"));
                DataLoggingReadOutTimestamp =           new FapiParameter(new NumericFapiParameterID(7,  2, FapiParameterType.ClientInput),        new NamedFapiParameterID("Datalogging", "DataLoggingReadOutTimestamp"));
                DataLoggingResetTimestamp =             new FapiParameter(new NumericFapiParameterID(7,  1, FapiParameterType.ClientInput),        new NamedFapiParameterID("Datalogging", "DataLoggingResetTimestamp"));
                // EdcUniqueHiIdentifierHigh and EdcUniqueHiIdentifierLow are two separate
                // parameters, 32 and 33. Reading one does not fetch the other.
                EdcUniqueHiIdentifierHigh =             new FapiParameter(new NumericFapiParameterID(7, 32, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierHigh"));
                EdcUniqueHiIdentifierLow =              new FapiParameter(new NumericFapiParameterID(7, 33, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "EdcUniqueHiIdentifierLow"));
                IsLoggedDataModifiedByProgramHandling = new FapiParameter(new NumericFapiParameterID(7,  4, FapiParameterType.ClientInput),        new NamedFapiParameterID("Datalogging", "IsLoggedDataModifiedByProgramHandling"));
                LTDAdvT60Fit =                          new FapiParameter(new NumericFapiParameterID(7, 48, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDAdvT60Fit"));
                LTDAdvValidRteSlope =                   new FapiParameter(new NumericFapiParameterID(7, 49, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDAdvValidRteSlope"));
                LTDBatteryOk =                          new FapiParameter(new NumericFapiParameterID(7, 42, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBatteryOk"));
                LTDBlePairingSuccessful =               new FapiParameter(new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBlePairingSuccessful"));
                LTDBtcAnchorConnectedTime =             new FapiParameter(new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBtcAnchorConnectedTime"));
                LTDBtcAnchorIdleTime =                  new FapiParameter(new NumericFapiParameterID(7, 73, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBtcAnchorIdleTime"));
                LTDBtcCallStramingTime =                new FapiParameter(new NumericFapiParameterID(7, 68, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBtcCallStramingTime"));
                LTDBtcCallStreamingRequests =           new FapiParameter(new NumericFapiParameterID(7, 67, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBtcCallStreamingRequests"));
                LTDBtcHaUcCallStreamVolChanges =        new FapiParameter(new NumericFapiParameterID(7, 69, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBtcHaUcCallStreamVolChanges"));
                LTDBtcHaUcMediaStreamVolChanges =       new FapiParameter(new NumericFapiParameterID(7, 72, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBtcHaUcMediaStreamVolChanges"));
                LTDBtcMediaStreamingRequests =          new FapiParameter(new NumericFapiParameterID(7, 70, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBtcMediaStreamingRequests"));
                LTDBtcMediaStreamingTime =              new FapiParameter(new NumericFapiParameterID(7, 71, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBtcMediaStreamingTime"));
                LTDBtcPairingSuccessful =               new FapiParameter(new NumericFapiParameterID(7, 75, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDBtcPairingSuccessful"));
                LTDE2eFreqErr =                         new FapiParameter(new NumericFapiParameterID(7, 51, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDE2eFreqErr"));
                LTDFbcActive =                          new FapiParameter(new NumericFapiParameterID(7, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDFbcActive"));
                LTDFbcFrequencyLocation =               new FapiParameter(new NumericFapiParameterID(7, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDFbcFrequencyLocation"));
                LTDHistBer =                            new FapiParameter(new NumericFapiParameterID(7, 52, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDHistBer"));
                LTDHistogramNfc =                       new FapiParameter(new NumericFapiParameterID(7, 58, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDHistogramNfc"));
                LTDHistSnrLevel =                       new FapiParameter(new NumericFapiParameterID(7, 57, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDHistSnrLevel"));
                LTDHistVcChangesExtended =              new FapiParameter(new NumericFapiParameterID(7, 56, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDHistVcChangesExtended"));
                LTDHpChanges =                          new FapiParameter(new NumericFapiParameterID(7,  1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDHpChanges"));
                LTDLevel =                              new FapiParameter(new NumericFapiParameterID(7,  5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDLevel"));
                LTDMiAudioHiLinkActive =                new FapiParameter(new NumericFapiParameterID(7, 34, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDMiAudioHiLinkActive"));
                LTDMiAudioLoLinkActive =                new FapiParameter(new NumericFapiParameterID(7, 36, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDMiAudioLoLinkActive"));
                LTDMicMatching =                        new FapiParameter(new NumericFapiParameterID(7, 26, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDMicMatching"));
                LTDMiDataLinkActive =                   new FapiParameter(new NumericFapiParameterID(7, 53, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDMiDataLinkActive"));
                LTDMiLinkDown =                         new FapiParameter(new NumericFapiParameterID(7, 45, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDMiLinkDown"));
                LTDMiLinkRequestFail =                  new FapiParameter(new NumericFapiParameterID(7, 46, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDMiLinkRequestFail"));
                LTDMobilityClass =                      new FapiParameter(new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDMobilityClass"));
                LTDNfcRequests =                        new FapiParameter(new NumericFapiParameterID(7, 54, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDNfcRequests"));
                LTDOverallTime =                        new FapiParameter(new NumericFapiParameterID(7,  0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDOverallTime"));
                LTDPmicStuckCount =                     new FapiParameter(new NumericFapiParameterID(7, 77, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDPmicStuckCount"));
                LTDRfLinkIdle =                         new FapiParameter(new NumericFapiParameterID(7, 40, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDRfLinkIdle"));
                LTDRfOff =                              new FapiParameter(new NumericFapiParameterID(7, 41, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDRfOff"));
                LTDRfReboot =                           new FapiParameter(new NumericFapiParameterID(7, 44, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDRfReboot"));
                LTDScChanges =                          new FapiParameter(new NumericFapiParameterID(7,  3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDScChanges"));
                LTDSlkRequests =                        new FapiParameter(new NumericFapiParameterID(7, 55, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDSlkRequests"));
                LTDTime =                               new FapiParameter(new NumericFapiParameterID(7,  4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDTime"));
                LTDTVStreamerCount =                    new FapiParameter(new NumericFapiParameterID(7, 63, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDTVStreamerCount"));
                LTDTVStreamerPairingSuccessful =        new FapiParameter(new NumericFapiParameterID(7, 47, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDTVStreamerPairingSuccessful"));
                LTDTVStreamerRequestsFailed =           new FapiParameter(new NumericFapiParameterID(7, 61, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDTVStreamerRequestsFailed"));
                LTDTVStreamerRequestsSuccessful =       new FapiParameter(new NumericFapiParameterID(7, 31, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDTVStreamerRequestsSuccessful"));
                LTDTVStreamingTime =                    new FapiParameter(new NumericFapiParameterID(7, 62, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDTVStreamingTime"));
                LTDVcChanges =                          new FapiParameter(new NumericFapiParameterID(7,  2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDVcChanges"));
                LTDWatchdogResets =                     new FapiParameter(new NumericFapiParameterID(7, 43, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "LTDWatchdogResets"));
                SNDClasses =                            new FapiParameter(new NumericFapiParameterID(7, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDClasses"));
                SNDEstimatedSnr =                       new FapiParameter(new NumericFapiParameterID(7, 27, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDEstimatedSnr"));
                SNDLevel =                              new FapiParameter(new NumericFapiParameterID(7, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDLevel"));
                SNDMobilityClass =                      new FapiParameter(new NumericFapiParameterID(7, 21, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDMobilityClass"));
                SNDRegionBeamConv =                     new FapiParameter(new NumericFapiParameterID(7, 37, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDRegionBeamConv"));
                SNDRegionBeamFrontal =                  new FapiParameter(new NumericFapiParameterID(7, 38, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDRegionBeamFrontal"));
                SNDRegionBeamLateral =                  new FapiParameter(new NumericFapiParameterID(7, 39, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDRegionBeamLateral"));
                SNDRegionBeamLinkStatusLis =            new FapiParameter(new NumericFapiParameterID(7, 79, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDRegionBeamLinkStatusLis"));
                SNDRegionBeamLinkStatusSca =            new FapiParameter(new NumericFapiParameterID(7, 78, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDRegionBeamLinkStatusSca"));
                SNDStepCounter =                        new FapiParameter(new NumericFapiParameterID(7, 50, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDStepCounter"));
                SNDWindActivity =                       new FapiParameter(new NumericFapiParameterID(7, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "SNDWindActivity"));
                STDClasses =                            new FapiParameter(new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDClasses"));
                STDHp =                                 new FapiParameter(new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDHp"));
                STDID =                                 new FapiParameter(new NumericFapiParameterID(7,  6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDID"));
                STDLatest =                             new FapiParameter(new NumericFapiParameterID(7, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDLatest"));
                STDLatestCalculatedMinute =             new FapiParameter(new NumericFapiParameterID(7,  9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDLatestCalculatedMinute"));
                STDLevels =                             new FapiParameter(new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDLevels"));
                STDMobilityClass =                      new FapiParameter(new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDMobilityClass"));
                STDNumber =                             new FapiParameter(new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDNumber"));
                STDOwnVoice =                           new FapiParameter(new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDOwnVoice"));
                STDStepCounter =                        new FapiParameter(new NumericFapiParameterID(7,  7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDStepCounter"));
                STDWindActivity =                       new FapiParameter(new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Datalogging", "STDWindActivity"));
                // Counted over the whole list, the ClientInput descriptors use each number from 0
                // to 5 once. The ClientOutputStatus descriptors use each number from 0 to 79 once.
                // The next unused numbers are 6 for input and 80 for output status.
                UniquePatientId =                       new FapiParameter(new NumericFapiParameterID(7,  5, FapiParameterType.ClientInput),        new NamedFapiParameterID("Datalogging", "UniquePatientId"));
            }
        }

        /// <summary>
        /// Each method builds a fresh pair of command ID and argument list and sends nothing.
        /// Commands use NumericFapiCommandID, a different type from the parameter IDs above, and
        /// are numbered 0 to 5 under service 7.
        /// </summary>
        public static class Commands_16_2
        {
            /// <summary>
            /// Returns command 0 with an empty argument list. A new FapiCommandParameters is
            /// created on every call, so a caller that changes the returned list affects no later
            /// call.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> LTDResetCommand()
            {
                var arguments = new FapiCommandParameters();
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 0), arguments);
            }
            /// <summary>
            /// Same shape as LTDResetCommand, with command number 1 and no arguments.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> STDResetCommand()
            {
                var arguments = new FapiCommandParameters();
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 1), arguments);
            }
            /// <summary>
            /// Unlike UpdateSTDCurrentCommand (command 5), this command carries one argument: the
            /// packet number offset, encoded as 24 bits.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateSTDCommand(double packetNumberOffset)
            {
                // The offset goes through the "ufix<24,0>" format to a raw value, which is wrapped
                // as a binary argument of width 24, the first number of the format. Read as
                // unsigned with no fraction bits, whole values from 0 to 16,777,215 fit, and an
                // offset of 3.0 becomes raw 3. Negative, fractional or larger inputs are handled
                // by ConvertDoubleToRawValue, not here.
                var arguments = new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24));
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 2), arguments);
            }
            /// <summary>
            /// Command 3 with no arguments. It is built the same way as the other argument-free
            /// commands, and only the command number differs.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PmicBsohResetCommand()
            {
                var arguments = new FapiCommandParameters();
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 3), arguments);
            }
            /// <summary>
            /// Command 4 with a single 12-bit argument.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SetInitialBsohChargeCycleCountCommand(double initialChargeCycleCount)
            {
                // The width of 12 matches "ufix<12,0>", the same width
                // GetBsohInitialBatteryCycleCount reads with. Read as unsigned with no fraction
                // bits, counts from 0 to 4,095 fit, so 150.0 becomes raw 150.
                var arguments = new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<12,0>").ConvertDoubleToRawValue(initialChargeCycleCount), 12));
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 4), arguments);
            }
            /// <summary>
            /// Command 5 with an empty argument list, unlike UpdateSTDCommand, which carries an
            /// offset.
            /// </summary>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UpdateSTDCurrentCommand()
            {
                var arguments = new FapiCommandParameters();
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(7, 5), arguments);
            }
        }

        [ImplementsService(Name = "Datalogging", ID = 7, Version = "16.2", IsReleased = true)]
        public partial class Communication_16_2 : FapiRequestGenerator
        {
            /// <summary>
            /// The attribute above binds this generator to service "Datalogging", ID 7, version
            /// 16.2. Its ID is the 7 hard-coded as the first argument of every request below, so
            /// the two must change together. The builder passed in is handed to
            /// FapiRequestGenerator, and each method below issues exactly one call on
            /// RequestBuilder.
            /// </summary>
            public Communication_16_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder) { }
            /// <summary>
            /// Vector parameters get two getters. This form reads the whole vector. The uint
            /// overload reads one element chosen by vectorID. All methods are virtual, so a derived
            /// generator can replace any single request.
            /// </summary>
            public virtual Communication_16_2 GetBsohCellCapacity()
            {
                // Number 23 with ClientOutputStatus matches the BsohCellCapacity descriptor. The
                // call passes a width (16) and a further number (6), which the element read below
                // repeats. Returning this allows chaining such as
                // GetBsohCellCapacity().GetBsohChargeCurrent().
                RequestBuilder.ReadVector((byte)7, (ushort)23, 16, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Reads one element of the same vector. vectorID is passed through unchecked, so its
            /// range is not enforced here.
            /// </summary>
            public virtual Communication_16_2 GetBsohCellCapacity(uint vectorID)
            {
                // Same arguments as the whole-vector read, with vectorID inserted between the
                // width and the 6.
                RequestBuilder.ReadVectorElement((byte)7, (ushort)23, 16, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The width here is 8, the narrowest of the vector reads. Widths vary per parameter
            /// (8, 12, 15, 16, 32 across this class), so take each one from its own parameter, not
            /// from the method above it.
            /// </summary>
            public virtual Communication_16_2 GetBsohChargeCurrent()
            {
                RequestBuilder.ReadVector((byte)7, (ushort)20, 8, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetBsohChargeCurrent(uint vectorID)
            {
                RequestBuilder.ReadVectorElement((byte)7, (ushort)20, 8, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Parameter 64 is read with width 12 and the same 6 as the other Bsoh vectors.
            /// </summary>
            public virtual Communication_16_2 GetBsohChargingCycle()
            {
                RequestBuilder.ReadVector((byte)7, (ushort)64, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetBsohChargingCycle(uint vectorID)
            {
                RequestBuilder.ReadVectorElement((byte)7, (ushort)64, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetBsohFwCycleCount()
            {
                RequestBuilder.ReadVector((byte)7, (ushort)28, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetBsohFwCycleCount(uint vectorID)
            {
                RequestBuilder.ReadVectorElement((byte)7, (ushort)28, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Scalar reads take no element count and no index, only service, parameter number,
            /// width and type. Cycle-count scalars use width 12, like the
            /// SetInitialBsohChargeCycleCountCommand argument.
            /// </summary>
            public virtual Communication_16_2 GetBsohInitialBatteryCycleCount()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)8, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Scalar parameter 59 is read with width 12.
            /// </summary>
            public virtual Communication_16_2 GetBsohLastCycleCount()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)59, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Scalar parameter 60 is read with width 12.
            /// </summary>
            public virtual Communication_16_2 GetBsohPmicErrorCount()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)60, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Width 15 here, unlike the 12 or 16 of the other Bsoh vectors.
            /// </summary>
            public virtual Communication_16_2 GetBsohStatusFlags()
            {
                RequestBuilder.ReadVector((byte)7, (ushort)66, 15, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetBsohStatusFlags(uint vectorID)
            {
                RequestBuilder.ReadVectorElement((byte)7, (ushort)66, 15, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Parameter 65 is read as a width-12 vector with the usual 6.
            /// </summary>
            public virtual Communication_16_2 GetBsohTemperature()
            {
                RequestBuilder.ReadVector((byte)7, (ushort)65, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetBsohTemperature(uint vectorID)
            {
                RequestBuilder.ReadVectorElement((byte)7, (ushort)65, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// VoltageAfterCharge is parameter 30 and VoltageBeforeCharge is 29, both read with
            /// width 12. The getter order follows the names, not the numbers.
            /// </summary>
            public virtual Communication_16_2 GetBsohVoltageAfterCharge()
            {
                RequestBuilder.ReadVector((byte)7, (ushort)30, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetBsohVoltageAfterCharge(uint vectorID)
            {
                RequestBuilder.ReadVectorElement((byte)7, (ushort)30, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetBsohVoltageBeforeCharge()
            {
                RequestBuilder.ReadVector((byte)7, (ushort)29, 12, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetBsohVoltageBeforeCharge(uint vectorID)
            {
                RequestBuilder.ReadVectorElement((byte)7, (ushort)29, 12, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// This is a ClientInput parameter, number 3, read and written with the same width of
            /// 2.
            /// </summary>
            public virtual Communication_16_2 GetDataAnalysisUsageLevel()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)3, 2, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Takes the version-specific enum DataAnalysisUsageLevelStep_16_2 from the
            /// configuration base class, not a shared step type like the other setters.
            /// </summary>
            public virtual Communication_16_2 SetDataAnalysisUsageLevel(FapiAccessLayer.ProductFapiConfiguration.Datalogging.DataAnalysisUsageLevelStep_16_2 dataAnalysisUsageLevel)
            {
                // The enum is cast to Step before it is written. A 2-bit field holds at most four
                // distinct codes.
                RequestBuilder.WriteScalar((byte)7, (ushort)3, 2, FapiParameterType.ClientInput, (Step)dataAnalysisUsageLevel);
                return this;
            }
            /// <summary>
            /// Width 1 here, so the field has only two codes, which suits the on/off step its
            /// setter takes.
            /// </summary>
            public virtual Communication_16_2 GetDataLoggingEnable()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)0, 1, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// OnOffLowercaseStep is cast to Step and written into the same width-1 ClientInput
            /// parameter 0 that the getter reads.
            /// </summary>
            public virtual Communication_16_2 SetDataLoggingEnable(OnOffLowercaseStep dataLoggingEnable)
            {
                RequestBuilder.WriteScalar((byte)7, (ushort)0, 1, FapiParameterType.ClientInput, (Step)dataLoggingEnable);
                return this;
            }
            /// <summary>
            /// Both timestamps are ClientInput scalars of width 32 with a double setter and a raw
            /// setter. This one is parameter 2; the reset timestamp is parameter 1.
            /// </summary>
            public virtual Communication_16_2 GetDataLoggingReadOutTimestamp()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)2, 32, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// The double value is converted by the builder through the format passed with it.
            /// </summary>
            public virtual Communication_16_2 SetDataLoggingReadOutTimestamp(double dataLoggingReadOutTimestamp)
            {
                // The width of 32 equals the first number of "ufix<32,0>". With no fraction bits,
                // 1000.0 is written as raw 1000.
                RequestBuilder.WriteScalar((byte)7, (ushort)2, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), dataLoggingReadOutTimestamp);
                return this;
            }
            /// <summary>
            /// Writes the uint as it is, with no format conversion. A uint has 32 bits, the same as
            /// the field width, so every uint value fits.
            /// </summary>
            public virtual Communication_16_2 SetRawDataLoggingReadOutTimestamp(uint dataLoggingReadOutTimestamp)
            {
                // WriteRawScalar takes no FormatParameter, unlike WriteScalar above. The caller's
                // number is therefore the exact stored value.
                RequestBuilder.WriteRawScalar((byte)7, (ushort)2, 32, FapiParameterType.ClientInput, dataLoggingReadOutTimestamp);
                return this;
            }
            /// <summary>
            /// Reads ClientInput parameter 1 with width 32, the same width its two setters write.
            /// </summary>
            public virtual Communication_16_2 GetDataLoggingResetTimestamp()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)1, 32, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// Same path as SetDataLoggingReadOutTimestamp, with parameter number 1 in place of 2.
            /// </summary>
            public virtual Communication_16_2 SetDataLoggingResetTimestamp(double dataLoggingResetTimestamp)
            {
                RequestBuilder.WriteScalar((byte)7, (ushort)1, 32, FapiParameterType.ClientInput, new FormatParameter("ufix<32,0>"), dataLoggingResetTimestamp);
                return this;
            }
            /// <summary>
            /// Raw counterpart of SetDataLoggingResetTimestamp: the uint is written unconverted at
            /// width 32.
            /// </summary>
            public virtual Communication_16_2 SetRawDataLoggingResetTimestamp(uint dataLoggingResetTimestamp)
            {
                RequestBuilder.WriteRawScalar((byte)7, (ushort)1, 32, FapiParameterType.ClientInput, dataLoggingResetTimestamp);
                return this;
            }
            /// <summary>
            /// High part, parameter 32, read with width 32.
            /// </summary>
            public virtual Communication_16_2 GetEdcUniqueHiIdentifierHigh()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)32, 32, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Low part, parameter 33, read with width 26, not 32, so the two parts have different
            /// sizes.
            /// </summary>
            public virtual Communication_16_2 GetEdcUniqueHiIdentifierLow()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)33, 26, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// ClientInput parameter 4 with width 1, read and written like DataLoggingEnable.
            /// </summary>
            public virtual Communication_16_2 GetIsLoggedDataModifiedByProgramHandling()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)4, 1, FapiParameterType.ClientInput);
                return this;
            }
            /// <summary>
            /// YesNoStep is cast to Step for the width-1 write, so only two codes are available.
            /// </summary>
            public virtual Communication_16_2 SetIsLoggedDataModifiedByProgramHandling(YesNoStep isLoggedDataModifiedByProgramHandling)
            {
                RequestBuilder.WriteScalar((byte)7, (ushort)4, 1, FapiParameterType.ClientInput, (Step)isLoggedDataModifiedByProgramHandling);
                return this;
            }
            /// <summary>
            /// LTDAdvT60Fit is the only vector here read with 4 instead of 6. The element overload
            /// repeats the 4.
            /// </summary>
            public virtual Communication_16_2 GetLTDAdvT60Fit()
            {
                // Width 32 with 4, both repeated by the element read below.
                RequestBuilder.ReadVector((byte)7, (ushort)48, 32, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetLTDAdvT60Fit(uint vectorID)
            {
                RequestBuilder.ReadVectorElement((byte)7, (ushort)48, 32, vectorID, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Same width 32 as LTDAdvT60Fit, but with 6, so do not copy that number between the
            /// two.
            /// </summary>
            public virtual Communication_16_2 GetLTDAdvValidRteSlope()
            {
                RequestBuilder.ReadVector((byte)7, (ushort)49, 32, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetLTDAdvValidRteSlope(uint vectorID)
            {
                RequestBuilder.ReadVectorElement((byte)7, (ushort)49, 32, vectorID, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// A scalar of width 20, a size no other parameter in this class uses.
            /// </summary>
            public virtual Communication_16_2 GetLTDBatteryOk()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)42, 20, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Parameter 76 is read as a scalar with width 12.
            /// </summary>
            public virtual Communication_16_2 GetLTDBlePairingSuccessful()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)76, 12, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// The Btc anchor times (74, 73) and call-streaming values (68, 67) are read as
            /// width-24 scalars.
            /// </summary>
            public virtual Communication_16_2 GetLTDBtcAnchorConnectedTime()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)74, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            public virtual Communication_16_2 GetLTDBtcAnchorIdleTime()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)73, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Parameter 68, width 24. The getter name follows the descriptor name exactly.
            /// </summary>
            public virtual Communication_16_2 GetLTDBtcCallStramingTime()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)68, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
            /// <summary>
            /// Parameter 67 is read with the same width of 24 as the call-streaming time above.
            /// </summary>
            public virtual Communication_16_2 GetLTDBtcCallStreamingRequests()
            {
                RequestBuilder.ReadScalar((byte)7, (ushort)67, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }
        }
    }
}
