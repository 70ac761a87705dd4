/*
 * Builds the command identifier and the argument list for each command of service 213 at version
 * 11.0, the same service number the Communication_11_0 class declares in its ImplementsService
 * attribute. Each static method returns a new tuple that pairs a NumericFapiCommandID with a
 * FapiCommandParameters, and nothing is sent or stored here. The class holds no fields, so the
 * methods share no state and can be called in any order. Arguments are packed from step objects by
 * casting their ID to uint, or from doubles through a FormatParameter conversion to a raw value.
 * Commands without inputs get an empty BinaryArgument array.
 */
using System;

using FapiAccessLayer.ProductFapiConfiguration;
using FapiAccessLayer.Utilities;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// ElectroAcousticTest at Version 11.0 Commands
    /// </summary>
    public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        /// <summary>
        /// ElectroAcousticTest Commands for version 11.0
        /// </summary>
        public static class Commands_11_0
        {
            /// <summary>
            /// Serialize InsituServiceOn command
            /// </summary>
            /// <param name="issClient">IssClient</param>
            /// <param name="issUseCase">IssUseCase</param>
            /// <returns>InsituServiceOn FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOnCommand(CommandInput_IssClientStep_11_0 issClient, CommandInput_IssUseCaseStep_11_0 issUseCase)
            {
                // Sub-ID 0 takes two arguments, client first and use case second, each the step's
                // ID cast to uint with a size of 1; the array order is the order the fields are
                // packed, so swapping the two would change the command's meaning.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 0), new FapiCommandParameters(new[] { new BinaryArgument((uint)issClient.ID, 1), new BinaryArgument((uint)issUseCase.ID, 1) }));
            }

            /// <summary>
            /// Serialize InsituServiceOff command
            /// </summary>
            /// <returns>InsituServiceOff FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceOffCommand()
            {
                // Passes an empty BinaryArgument array, not null, so the parameter list exists but
                // holds no arguments.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 1), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize PlayInsituTone command
            /// </summary>
            /// <param name="toneLevel">tone_level</param>
            /// <param name="toneFrequency">tone_frequency</param>
            /// <returns>PlayInsituTone FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PlayInsituToneCommand(double toneLevel, CommandInput_ToneFrequencyStep_11_0 toneFrequency)
            {
                // The level is turned into a raw value with the "ufix<7,0>" format and given size
                // 7, matching the 7 in the format; the frequency step ID follows with size 5.
                // PlayPureToneCommand uses the same layout under sub-ID 14.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 2), new FapiCommandParameters(new[] { new BinaryArgument(new FormatParameter("ufix<7,0>").ConvertDoubleToRawValue(toneLevel), 7), new BinaryArgument((uint)toneFrequency.ID, 5) }));
            }

            /// <summary>
            /// Serialize StopInsituTone command
            /// </summary>
            /// <returns>StopInsituTone FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> StopInsituToneCommand()
            {
                // Sub-ID 3 with no arguments; it is paired with the play command at sub-ID 2.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 3), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize InsituToneTimeOn command
            /// </summary>
            /// <param name="toneDurationForTimeOn">tone_duration_for_time_on</param>
            /// <returns>InsituToneTimeOn FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOnCommand(CommandInput_ToneDurationForTimeOnStep_11_0 toneDurationForTimeOn)
            {
                // One argument, the duration step ID with size 6, the same size the time-off
                // command uses at sub-ID 5.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 4), new FapiCommandParameters(new[] { new BinaryArgument((uint)toneDurationForTimeOn.ID, 6) }));
            }

            /// <summary>
            /// Serialize InsituToneTimeOff command
            /// </summary>
            /// <param name="toneDurationForTimeOff">tone_duration_for_time_off</param>
            /// <returns>InsituToneTimeOff FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneTimeOffCommand(CommandInput_ToneDurationForTimeOffStep_11_0 toneDurationForTimeOff)
            {
                // Same shape as the time-on command, only the sub-ID (5) and the step type differ.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 5), new FapiCommandParameters(new[] { new BinaryArgument((uint)toneDurationForTimeOff.ID, 6) }));
            }

            /// <summary>
            /// Serialize InsituToneNumberOfCycles command
            /// </summary>
            /// <param name="toneCycles">tone_cycles</param>
            /// <returns>InsituToneNumberOfCycles FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituToneNumberOfCyclesCommand(CommandInput_ToneCyclesStep_11_0 toneCycles)
            {
                // The cycle count is sent as the step's ID, not as a number of cycles, with size
                // 3.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 6), new FapiCommandParameters(new[] { new BinaryArgument((uint)toneCycles.ID, 3) }));
            }

            /// <summary>
            /// Serialize InsituServiceKeepAlive command
            /// </summary>
            /// <returns>InsituServiceKeepAlive FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> InsituServiceKeepAliveCommand()
            {
                // Sub-ID 7, an argument-free command like the service-off command.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 7), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize MicMatchingLevel command
            /// </summary>
            /// <returns>MicMatchingLevel FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MicMatchingLevelCommand()
            {
                // Takes no inputs, unlike the phase-matching command at sub-ID 9, which carries a
                // timeout.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 8), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize MicMatchingPhase command
            /// </summary>
            /// <param name="timeOut">time_out</param>
            /// <returns>MicMatchingPhase FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MicMatchingPhaseCommand(double timeOut)
            {
                // The timeout is converted with "ufix<4,0>" and given size 4; the two 4s agree in
                // the same way as the two 7s in the tone commands.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 9), new FapiCommandParameters(new[] { new BinaryArgument(new FormatParameter("ufix<4,0>").ConvertDoubleToRawValue(timeOut), 4) }));
            }

            /// <summary>
            /// Serialize MuteReceiver command
            /// </summary>
            /// <returns>MuteReceiver FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand()
            {
                // Mute and unmute of the receiver sit on adjacent sub-IDs 10 and 11, both without
                // arguments.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 10), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize UnMuteReceiver command
            /// </summary>
            /// <returns>UnMuteReceiver FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnMuteReceiverCommand()
            {
                // Sub-ID 11, the counterpart of the mute command at sub-ID 10.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 11), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize MuteMicrophone command
            /// </summary>
            /// <returns>MuteMicrophone FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand()
            {
                // Microphone mute uses sub-ID 12, its unmute counterpart sub-ID 13.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 12), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize UnmuteMicrophone command
            /// </summary>
            /// <returns>UnmuteMicrophone FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand()
            {
                // Sub-ID 13, with no arguments.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 13), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize PlayPureTone command
            /// </summary>
            /// <param name="pureToneLevel">pure_tone_level</param>
            /// <param name="pureToneFrequency">pure_tone_frequency</param>
            /// <returns>PlayPureTone FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> PlayPureToneCommand(double pureToneLevel, CommandInput_PureToneFrequencyStep_11_0 pureToneFrequency)
            {
                // Same packing as PlayInsituToneCommand (level as ufix<7,0> with size 7, then the
                // frequency step ID with size 5) but under sub-ID 14 and with the pure-tone
                // frequency step type.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 14), new FapiCommandParameters(new[] { new BinaryArgument(new FormatParameter("ufix<7,0>").ConvertDoubleToRawValue(pureToneLevel), 7), new BinaryArgument((uint)pureToneFrequency.ID, 5) }));
            }

            /// <summary>
            /// Serialize SelfCheckEnter command
            /// </summary>
            /// <returns>SelfCheckEnter FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SelfCheckEnterCommand()
            {
                // Enter and exit of the self check use sub-IDs 15 and 16.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 15), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize SelfCheckExit command
            /// </summary>
            /// <returns>SelfCheckExit FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> SelfCheckExitCommand()
            {
                // Sub-ID 16, with no arguments.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 16), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize OlgMeasurementStart command
            /// </summary>
            /// <returns>OlgMeasurementStart FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OlgMeasurementStartCommand()
            {
                // Start and stop of the Olg measurement use sub-IDs 17 and 18.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 17), new FapiCommandParameters(new BinaryArgument[] {}));
            }

            /// <summary>
            /// Serialize OlgMeasurementStop command
            /// </summary>
            /// <returns>OlgMeasurementStop FapiCommand</returns>
            public static Tuple<NumericFapiCommandID, FapiCommandParameters> OlgMeasurementStopCommand()
            {
                // Sub-ID 18 is the highest here; sub-IDs 0 through 18 each appear once across the
                // methods of this class.
                return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(213, 18), new FapiCommandParameters(new BinaryArgument[] {}));
            }
        }
    }
}
