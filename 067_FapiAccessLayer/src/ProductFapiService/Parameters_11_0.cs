/*
 * Creates one FapiParameter for each parameter of service 213 at version 11.0, pairing a numeric
 * identifier (service 213, index, parameter type) with a named identifier (service name, parameter
 * name). All of them are assigned in the static constructor, which the language runs once before
 * the class's first static member is used. The numeric triples match the service, index and type
 * that Communication_11_0 passes to its read and write calls, for example Gain is index 1 as
 * ClientInput in both places. The same index appears under more than one type, so the type is part
 * of the key. Within each type, no index is used twice in this list.
 */
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Parameter wrappers for ElectroAcousticTest at version 11.0
    /// </summary>
    public partial class ElectroAcousticTest : FapiAccessLayer.ProductFapiConfiguration.ElectroAcousticTest
    {
        /// <summary>
        /// ElectroAcousticTest Parameters for version 11.0
        /// </summary>
        public static partial class Parameters_11_0
        {
            /// <summary>
            /// Initializes the <see cref="Parameters_11_0" /> class.
            /// </summary>
            static Parameters_11_0()
            {
                // Index 1 as ClientOutputStatus; Gain below also uses index 1 but as ClientInput,
                // so the two parameters stay apart only because of the type.
                AmplitudeMatchingResult = new FapiParameter(new NumericFapiParameterID(213, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "AmplitudeMatchingResult"));
                ArdPinValueInEAT = new FapiParameter(new NumericFapiParameterID(213, 12, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "ArdPinValueInEAT"));
                // Index 0 as ClientInput, the same triple that the configuration get and set
                // methods in Communication_11_0 use.
                DeviceAcousticTestConfiguration = new FapiParameter(new NumericFapiParameterID(213, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "DeviceAcousticTestConfiguration"));
                // The six Fbc coefficient parameters take consecutive indices 20 to 25, all
                // ClientOutputStatus, and Communication_11_0 reads each one as a vector.
                FbcCoefficientFront1 = new FapiParameter(new NumericFapiParameterID(213, 20, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientFront1"));
                FbcCoefficientFront2 = new FapiParameter(new NumericFapiParameterID(213, 21, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientFront2"));
                FbcCoefficientFront3 = new FapiParameter(new NumericFapiParameterID(213, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientFront3"));
                FbcCoefficientRear1 = new FapiParameter(new NumericFapiParameterID(213, 23, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientRear1"));
                FbcCoefficientRear2 = new FapiParameter(new NumericFapiParameterID(213, 24, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientRear2"));
                FbcCoefficientRear3 = new FapiParameter(new NumericFapiParameterID(213, 25, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FbcCoefficientRear3"));
                FmmFactVector = new FapiParameter(new NumericFapiParameterID(213, 16, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FmmFactVector"));
                FmmMean = new FapiParameter(new NumericFapiParameterID(213, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "FmmMean"));
                // Index 1 as ClientInput, the triple that the Gain read, write and raw-write
                // methods in Communication_11_0 use.
                Gain = new FapiParameter(new NumericFapiParameterID(213, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "Gain"));
                // Index 0 as ClientOutputStatus, while index 0 as ClientInput belongs to
                // DeviceAcousticTestConfiguration.
                GainCalResult = new FapiParameter(new NumericFapiParameterID(213, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "GainCalResult"));
                IndicatorLoudness = new FapiParameter(new NumericFapiParameterID(213, 14, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "IndicatorLoudness"));
                InputMute = new FapiParameter(new NumericFapiParameterID(213, 15, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "InputMute"));
                // The two hardware level meters take ClientOutputStatus indices 13 and 14, which
                // are also used by ClientInput parameters (IndicatorLoudness is 14 as
                // ClientInput).
                LevelmeterHwspMicF = new FapiParameter(new NumericFapiParameterID(213, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelmeterHwspMicF"));
                LevelmeterHwspMicR = new FapiParameter(new NumericFapiParameterID(213, 14, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelmeterHwspMicR"));
                LevelMeterMicFVectorInEAT = new FapiParameter(new NumericFapiParameterID(213, 9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterMicFVectorInEAT"));
                LevelMeterMicRVectorInEAT = new FapiParameter(new NumericFapiParameterID(213, 10, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterMicRVectorInEAT"));
                LevelMeterTCoil = new FapiParameter(new NumericFapiParameterID(213, 15, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMeterTCoil"));
                LevelMicFMean = new FapiParameter(new NumericFapiParameterID(213, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMicFMean"));
                LevelMicFMean1kHz = new FapiParameter(new NumericFapiParameterID(213, 17, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMicFMean1kHz"));
                LevelMicRMean = new FapiParameter(new NumericFapiParameterID(213, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMicRMean"));
                LevelMicRMean1kHz = new FapiParameter(new NumericFapiParameterID(213, 18, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "LevelMicRMean1kHz"));
                // Index 12 as ProductInput; index 12 as ClientOutputStatus is ArdPinValueInEAT, so
                // again only the type separates them.
                MatchingRefFrequency = new FapiParameter(new NumericFapiParameterID(213, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MatchingRefFrequency"));
                MicConnection = new FapiParameter(new NumericFapiParameterID(213, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "MicConnection"));
                OlgFinished = new FapiParameter(new NumericFapiParameterID(213, 19, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "OlgFinished"));
                PhaseMatchingAmpResult = new FapiParameter(new NumericFapiParameterID(213, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "PhaseMatchingAmpResult"));
                PhaseMatchingMicResult = new FapiParameter(new NumericFapiParameterID(213, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "PhaseMatchingMicResult"));
                PushButtonConnection = new FapiParameter(new NumericFapiParameterID(213, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "PushButtonConnection"));
                RecLevel = new FapiParameter(new NumericFapiParameterID(213, 11, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "RecLevel"));
                // Index 13 as ProductInput, which Communication_11_0 writes either through the
                // "ufix<10,3>" format or as a raw value.
                RefLevelTrimming = new FapiParameter(new NumericFapiParameterID(213, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "RefLevelTrimming"));
                TCoilConnected = new FapiParameter(new NumericFapiParameterID(213, 10, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TCoilConnected"));
                // ProductInput indices in use are 9 to 13 and 16; this entry takes 11, next to
                // TCoilConnected at 10.
                TCoilType = new FapiParameter(new NumericFapiParameterID(213, 11, FapiParameterType.ProductInput), new NamedFapiParameterID("ElectroAcousticTest", "TCoilType"));
                // The Trim entries fill ClientInput indices 2 to 8, between Gain at 1 and
                // IndicatorLoudness at 14.
                TrimMagnitudeMatchingMic = new FapiParameter(new NumericFapiParameterID(213, 6, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMagnitudeMatchingMic"));
                TrimMicFSensitivity = new FapiParameter(new NumericFapiParameterID(213, 2, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMicFSensitivity"));
                TrimMicRSensitivity = new FapiParameter(new NumericFapiParameterID(213, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimMicRSensitivity"));
                // Index 7 as ClientOutputStatus, while TrimPhaseMatchingAmp holds index 7 as
                // ClientInput; TrimmingPhaseDone pairs with TrimPhaseMatchingMic at index 8 in the
                // same way.
                TrimmingLevelDone = new FapiParameter(new NumericFapiParameterID(213, 7, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "TrimmingLevelDone"));
                TrimmingPhaseDone = new FapiParameter(new NumericFapiParameterID(213, 8, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("ElectroAcousticTest", "TrimmingPhaseDone"));
                TrimPhaseMatchingAmp = new FapiParameter(new NumericFapiParameterID(213, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimPhaseMatchingAmp"));
                TrimPhaseMatchingMic = new FapiParameter(new NumericFapiParameterID(213, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimPhaseMatchingMic"));
                TrimReceiverEfficiency = new FapiParameter(new NumericFapiParameterID(213, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimReceiverEfficiency"));
                // The assignments are sorted by name, not by index, and each is independent, so
                // their order does not change any resulting parameter.
                TrimTCoilSensitivity = new FapiParameter(new NumericFapiParameterID(213, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("ElectroAcousticTest", "TrimTCoilSensitivity"));
            }
        }
    }
}
