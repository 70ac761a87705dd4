#region Users

// Include Fitting Assistant Framework Namespaces
using System;
using System.Collections.Generic;

/* The following lines set the global namespace for all features in feature group MicMode
 * and include additional namespaces used in the FAPI framework generated file.
 */

namespace FapiAccessLayer.ProductFapiConfiguration
{
    #endregion Users

    /// <summary>ProductFapiConfiguration feature group definition</summary>
    public partial class MicMode
    {
        /// <summary>Current steps of the enum feature MicrophoneDistanceIndex</summary>
        public sealed partial class MicrophoneDistanceIndexStep_7_2 : Step
        {
            /// <summary>Static initializer of the MicrophoneDistanceIndex</summary>
            static MicrophoneDistanceIndexStep_7_2()
            {
                // Each step's ID is its position in the Steps list below. So lookup by number only
                // lines up if IDs stay 0, 1, 2 and so on, with no gaps. The display name need not
                // match the field name. For example, ID 42 is named "28,1mm" with a comma, while
                // its neighbours use a dot. A lookup by name must use that exact text, so changing
                // it breaks callers that pass the old string. The millimetre labels are not evenly
                // spaced, and each gap is 0.6 or 0.7mm: 0.0, 0.7, 1.3, 2.0 and so on up to 42.2mm
                // at ID 63. So the distance cannot be worked out from the ID, and the names are
                // the only record of it.
                UnknownStepValue = new MicrophoneDistanceIndexStep_7_2(-1, "UnknownStepValue - MicMode 7.2 - MicrophoneDistanceIndex"); _0_0mm = new MicMode.MicrophoneDistanceIndexStep_7_2(0, "0.0mm"); _0_7mm = new MicMode.MicrophoneDistanceIndexStep_7_2(1, "0.7mm"); _1_3mm = new MicMode.MicrophoneDistanceIndexStep_7_2(2, "1.3mm"); _2_0mm = new MicMode.MicrophoneDistanceIndexStep_7_2(3, "2.0mm"); _2_7mm = new MicMode.MicrophoneDistanceIndexStep_7_2(4, "2.7mm"); _3_3mm = new MicMode.MicrophoneDistanceIndexStep_7_2(5, "3.3mm"); _4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(6, "4mm"); _4_7mm = new MicMode.MicrophoneDistanceIndexStep_7_2(7, "4.7mm"); _5_4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(8, "5.4mm"); _6mm = new MicMode.MicrophoneDistanceIndexStep_7_2(9, "6mm"); _6_7mm = new MicMode.MicrophoneDistanceIndexStep_7_2(10, "6.7mm"); _7_4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(11, "7.4mm"); _8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(12, "8mm"); _8_7mm = new MicMode.MicrophoneDistanceIndexStep_7_2(13, "8.7mm"); _9_4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(14, "9.4mm"); _10mm = new MicMode.MicrophoneDistanceIndexStep_7_2(15, "10mm"); _10_7mm = new MicMode.MicrophoneDistanceIndexStep_7_2(16, "10.7mm"); _11_4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(17, "11.4mm"); _12_1mm = new MicMode.MicrophoneDistanceIndexStep_7_2(18, "12.1mm"); _12_7mm = new MicMode.MicrophoneDistanceIndexStep_7_2(19, "12.7mm"); _13_4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(20, "13.4mm"); _14_1mm = new MicMode.MicrophoneDistanceIndexStep_7_2(21, "14.1mm"); _14_7mm = new MicMode.MicrophoneDistanceIndexStep_7_2(22, "14.7mm"); _15_4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(23, "15.4mm"); _16_1mm = new MicMode.MicrophoneDistanceIndexStep_7_2(24, "16.1mm"); _16_7mm = new MicMode.MicrophoneDistanceIndexStep_7_2(25, "16.7mm"); _17_4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(26, "17.4mm"); _18_1mm = new MicMode.MicrophoneDistanceIndexStep_7_2(27, "18.1mm"); _18_8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(28, "18.8mm"); _19_4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(29, "19.4mm"); _20_1mm = new MicMode.MicrophoneDistanceIndexStep_7_2(30, "20.1mm"); _20_8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(31, "20.8mm"); _21_4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(32, "21.4mm"); _22_1mm = new MicMode.MicrophoneDistanceIndexStep_7_2(33, "22.1mm"); _22_8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(34, "22.8mm"); _23_4mm = new MicMode.MicrophoneDistanceIndexStep_7_2(35, "23.4mm"); _24_1mm = new MicMode.MicrophoneDistanceIndexStep_7_2(36, "24.1mm"); _24_8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(37, "24.8mm"); _25_5mm = new MicMode.MicrophoneDistanceIndexStep_7_2(38, "25.5mm"); _26_1mm = new MicMode.MicrophoneDistanceIndexStep_7_2(39, "26.1mm"); _26_8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(40, "26.8mm"); _27_5mm = new MicMode.MicrophoneDistanceIndexStep_7_2(41, "27.5mm"); _28_1mm = new MicMode.MicrophoneDistanceIndexStep_7_2(42, "28,1mm"); _28_8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(43, "28.8mm"); _29_5mm = new MicMode.MicrophoneDistanceIndexStep_7_2(44, "29.5mm"); _30_1mm = new MicMode.MicrophoneDistanceIndexStep_7_2(45, "30.1mm"); _30_8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(46, "30.8mm"); _31_5mm = new MicMode.MicrophoneDistanceIndexStep_7_2(47, "31.5mm"); _32_3mm = new MicMode.MicrophoneDistanceIndexStep_7_2(48, "32.3mm"); _32_8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(49, "32.8mm"); _33_5mm = new MicMode.MicrophoneDistanceIndexStep_7_2(50, "33.5mm"); _34_2mm = new MicMode.MicrophoneDistanceIndexStep_7_2(51, "34.2mm"); _34_8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(52, "34.8mm"); _35_5mm = new MicMode.MicrophoneDistanceIndexStep_7_2(53, "35.5mm"); _36_2mm = new MicMode.MicrophoneDistanceIndexStep_7_2(54, "36.2mm"); _36_8mm = new MicMode.MicrophoneDistanceIndexStep_7_2(55, "36.8mm"); _37_5mm = new MicMode.MicrophoneDistanceIndexStep_7_2(56, "37.5mm"); _38_2mm = new MicMode.MicrophoneDistanceIndexStep_7_2(57, "38.2mm"); _38_9mm = new MicMode.MicrophoneDistanceIndexStep_7_2(58, "38.9mm"); _39_5mm = new MicMode.MicrophoneDistanceIndexStep_7_2(59, "39.5mm"); _40_2mm = new MicMode.MicrophoneDistanceIndexStep_7_2(60, "40.2mm"); _40_9mm = new MicMode.MicrophoneDistanceIndexStep_7_2(61, "40.9mm"); _41_5mm = new MicMode.MicrophoneDistanceIndexStep_7_2(62, "41.5mm"); _42_2mm = new MicMode.MicrophoneDistanceIndexStep_7_2(63, "42.2mm");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<MicrophoneDistanceIndexStep_7_2>(UnknownStepValue, new MicrophoneDistanceIndexStep_7_2[] {_0_0mm, _0_7mm, _1_3mm, _2_0mm, _2_7mm, _3_3mm, _4mm, _4_7mm, _5_4mm, _6mm, _6_7mm, _7_4mm, _8mm, _8_7mm, _9_4mm, _10mm, _10_7mm, _11_4mm, _12_1mm, _12_7mm, _13_4mm, _14_1mm, _14_7mm, _15_4mm, _16_1mm, _16_7mm, _17_4mm, _18_1mm, _18_8mm, _19_4mm, _20_1mm, _20_8mm, _21_4mm, _22_1mm, _22_8mm, _23_4mm, _24_1mm, _24_8mm, _25_5mm, _26_1mm, _26_8mm, _27_5mm, _28_1mm, _28_8mm, _29_5mm, _30_1mm, _30_8mm, _31_5mm, _32_3mm, _32_8mm, _33_5mm, _34_2mm, _34_8mm, _35_5mm, _36_2mm, _36_8mm, _37_5mm, _38_2mm, _38_9mm, _39_5mm, _40_2mm, _40_9mm, _41_5mm, _42_2mm });}

            /// <summary>
            /// The constructor is private, so the static fields are the only instances of this
            /// type. Code elsewhere can compare steps by reference because no other copies can be
            /// made.
            /// </summary>
            private MicrophoneDistanceIndexStep_7_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature NfcNotAvailable</summary>
        public sealed class NfcNotAvailableStep_7_2 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// ID -1 lies outside the real range. It is the fallback passed to Steps, and it is not
            /// in the list of valid steps. Its name carries the service version and feature name so
            /// that an unresolved value can be traced back to where it came from.
            /// </summary>
            public static readonly NfcNotAvailableStep_7_2 UnknownStepValue;
            ///<summary>Step representing feature available</summary>
            public static readonly NfcNotAvailableStep_7_2 Feature_available;
            ///<summary>Step representing feature not available</summary>
            public static readonly NfcNotAvailableStep_7_2 Feature_not_available;
            /// <summary>Add all features of NfcNotAvailable to a List</summary>
            public static readonly Steps<NfcNotAvailableStep_7_2> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator NfcNotAvailableStep_7_2(int id)
            {
                // Lookup by number goes through the Steps collection rather than a switch. An ID
                // outside 0..1 falls back to whatever Steps does with UnknownStepValue.
                return NfcNotAvailableStep_7_2.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator NfcNotAvailableStep_7_2(string name)
            {
                // Lookup by name compares against the display strings "feature available" and
                // "feature not available", not the field names. Casing and spaces must match how
                // Steps compares them.
                return NfcNotAvailableStep_7_2.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the NfcNotAvailable</summary>
            static NfcNotAvailableStep_7_2()
            {
                // All fields are assigned inside the static constructor, before Steps is built. If
                // Steps were created first, the array would hold nulls, because static readonly
                // fields start out null. ID 0 means the feature is available and ID 1 means it is
                // not. This matches the inverted meaning in the name "NotAvailable".
                UnknownStepValue = new NfcNotAvailableStep_7_2(-1, "UnknownStepValue - MicMode 7.2 - NfcNotAvailable"); Feature_available = new MicMode.NfcNotAvailableStep_7_2(0, "feature available"); Feature_not_available = new MicMode.NfcNotAvailableStep_7_2(1, "feature not available");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<NfcNotAvailableStep_7_2>(UnknownStepValue, new NfcNotAvailableStep_7_2[] {Feature_available, Feature_not_available });}

            /// <summary>
            /// The constructor is private so that the step set is closed. New steps can be added
            /// only in the static constructor.
            /// </summary>
            private NfcNotAvailableStep_7_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature NumberOfActiveMicrophones</summary>
        public sealed class NumberOfActiveMicrophonesStep_7_2 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// The -1 fallback for an active microphone count that was not recognised. It is kept
            /// apart from the valid counts 0 to 2.
            /// </summary>
            public static readonly NumberOfActiveMicrophonesStep_7_2 UnknownStepValue;
            ///<summary>Step representing 0</summary>
            public static readonly NumberOfActiveMicrophonesStep_7_2 _0;
            ///<summary>Step representing 1</summary>
            public static readonly NumberOfActiveMicrophonesStep_7_2 _1;
            ///<summary>Step representing 2</summary>
            public static readonly NumberOfActiveMicrophonesStep_7_2 _2;
            /// <summary>Add all features of NumberOfActiveMicrophones to a List</summary>
            public static readonly Steps<NumberOfActiveMicrophonesStep_7_2> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator NumberOfActiveMicrophonesStep_7_2(int id)
            {
                // The numeric ID equals the microphone count here. Casting 2 gives _2, and casting
                // 3 gives the fallback.
                return NumberOfActiveMicrophonesStep_7_2.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator NumberOfActiveMicrophonesStep_7_2(string name)
            {
                // The names are the digits "0", "1" and "2". A cast from the string "2" resolves
                // by name, not by parsing the number.
                return NumberOfActiveMicrophonesStep_7_2.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the NumberOfActiveMicrophones</summary>
            static NumberOfActiveMicrophonesStep_7_2()
            {
                // The IDs run from 0 to 2 and each one matches its count. Keep that match if a
                // step is ever added.
                UnknownStepValue = new NumberOfActiveMicrophonesStep_7_2(-1, "UnknownStepValue - MicMode 7.2 - NumberOfActiveMicrophones"); _0 = new MicMode.NumberOfActiveMicrophonesStep_7_2(0, "0"); _1 = new MicMode.NumberOfActiveMicrophonesStep_7_2(1, "1"); _2 = new MicMode.NumberOfActiveMicrophonesStep_7_2(2, "2");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<NumberOfActiveMicrophonesStep_7_2>(UnknownStepValue, new NumberOfActiveMicrophonesStep_7_2[] {_0, _1, _2 });}

            /// <summary>
            /// The private constructor keeps the three counts plus the fallback as the only
            /// instances.
            /// </summary>
            private NumberOfActiveMicrophonesStep_7_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature OmniModeForFitting</summary>
        public sealed class OmniModeForFittingStep_7_2 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// The fallback for an omni fitting mode that was not recognised. ID -1 is never part
            /// of the valid list.
            /// </summary>
            public static readonly OmniModeForFittingStep_7_2 UnknownStepValue;
            ///<summary>Step representing OmniSingle</summary>
            public static readonly OmniModeForFittingStep_7_2 OmniSingle;
            ///<summary>Step representing OmniDual</summary>
            public static readonly OmniModeForFittingStep_7_2 OmniDual;
            ///<summary>Step representing SpatialOmni</summary>
            public static readonly OmniModeForFittingStep_7_2 SpatialOmni;
            /// <summary>Add all features of OmniModeForFitting to a List</summary>
            public static readonly Steps<OmniModeForFittingStep_7_2> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator OmniModeForFittingStep_7_2(int id)
            {
                // IDs 0 to 2 map to OmniSingle, OmniDual and SpatialOmni. Any other ID gives the
                // fallback.
                return OmniModeForFittingStep_7_2.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator OmniModeForFittingStep_7_2(string name)
            {
                // The names match the field names exactly. Renaming a field without also changing
                // its string makes the two go out of step.
                return OmniModeForFittingStep_7_2.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the OmniModeForFitting</summary>
            static OmniModeForFittingStep_7_2()
            {
                // This list has SpatialOmni at ID 2, but the measurement variant below stops at
                // OmniDual. So an ID of 2 that is valid here resolves to the fallback there.
                UnknownStepValue = new OmniModeForFittingStep_7_2(-1, "UnknownStepValue - MicMode 7.2 - OmniModeForFitting"); OmniSingle = new MicMode.OmniModeForFittingStep_7_2(0, "OmniSingle"); OmniDual = new MicMode.OmniModeForFittingStep_7_2(1, "OmniDual"); SpatialOmni = new MicMode.OmniModeForFittingStep_7_2(2, "SpatialOmni");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<OmniModeForFittingStep_7_2>(UnknownStepValue, new OmniModeForFittingStep_7_2[] {OmniSingle, OmniDual, SpatialOmni });}

            /// <summary>
            /// The private constructor closes the set of fitting omni modes.
            /// </summary>
            private OmniModeForFittingStep_7_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature OmniModeForMeasurement</summary>
        public sealed class OmniModeForMeasurementStep_7_2 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// The fallback for the measurement omni mode. It uses its own feature name in its
            /// text, so it can be told apart from the fitting fallback.
            /// </summary>
            public static readonly OmniModeForMeasurementStep_7_2 UnknownStepValue;
            ///<summary>Step representing OmniSingle</summary>
            public static readonly OmniModeForMeasurementStep_7_2 OmniSingle;
            ///<summary>Step representing OmniDual</summary>
            public static readonly OmniModeForMeasurementStep_7_2 OmniDual;
            /// <summary>Add all features of OmniModeForMeasurement to a List</summary>
            public static readonly Steps<OmniModeForMeasurementStep_7_2> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator OmniModeForMeasurementStep_7_2(int id)
            {
                // Only IDs 0 and 1 are valid here. Unlike the fitting mode, an ID of 2 gives the
                // fallback.
                return OmniModeForMeasurementStep_7_2.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator OmniModeForMeasurementStep_7_2(string name)
            {
                // The names "OmniSingle" and "OmniDual" are the same as in the fitting variant.
                // Casting the same string gives a different type, so the two are never
                // interchangeable.
                return OmniModeForMeasurementStep_7_2.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the OmniModeForMeasurement</summary>
            static OmniModeForMeasurementStep_7_2()
            {
                // The ID order matches the fitting variant for the two shared modes, so IDs 0 and
                // 1 mean the same in both.
                UnknownStepValue = new OmniModeForMeasurementStep_7_2(-1, "UnknownStepValue - MicMode 7.2 - OmniModeForMeasurement"); OmniSingle = new MicMode.OmniModeForMeasurementStep_7_2(0, "OmniSingle"); OmniDual = new MicMode.OmniModeForMeasurementStep_7_2(1, "OmniDual");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<OmniModeForMeasurementStep_7_2>(UnknownStepValue, new OmniModeForMeasurementStep_7_2[] {OmniSingle, OmniDual });}

            /// <summary>
            /// The private constructor keeps the two measurement modes closed.
            /// </summary>
            private OmniModeForMeasurementStep_7_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature RecommendedAcpBasedMicDelay</summary>
        public sealed class RecommendedAcpBasedMicDelayStep_7_2 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// The fallback for a delay recommendation that was not recognised.
            /// </summary>
            public static readonly RecommendedAcpBasedMicDelayStep_7_2 UnknownStepValue;
            ///<summary>Step representing 6ms</summary>
            public static readonly RecommendedAcpBasedMicDelayStep_7_2 _6ms;
            ///<summary>Step representing 8ms</summary>
            public static readonly RecommendedAcpBasedMicDelayStep_7_2 _8ms;
            ///<summary>Step representing automatic</summary>
            public static readonly RecommendedAcpBasedMicDelayStep_7_2 Automatic;
            /// <summary>Add all features of RecommendedAcpBasedMicDelay to a List</summary>
            public static readonly Steps<RecommendedAcpBasedMicDelayStep_7_2> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator RecommendedAcpBasedMicDelayStep_7_2(int id)
            {
                // ID 2 is "automatic" and not a time, so the ID cannot be read as a delay in
                // milliseconds.
                return RecommendedAcpBasedMicDelayStep_7_2.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator RecommendedAcpBasedMicDelayStep_7_2(string name)
            {
                // The names are "6ms", "8ms" and the lower-case "automatic". The field is named
                // Automatic, but a lookup by name needs the lower-case form.
                return RecommendedAcpBasedMicDelayStep_7_2.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the RecommendedAcpBasedMicDelay</summary>
            static RecommendedAcpBasedMicDelayStep_7_2()
            {
                // The IDs are positions, not delay values. For example, ID 1 means 8ms. A caller
                // must map through the step and never scale the ID.
                UnknownStepValue = new RecommendedAcpBasedMicDelayStep_7_2(-1, "UnknownStepValue - MicMode 7.2 - RecommendedAcpBasedMicDelay"); _6ms = new MicMode.RecommendedAcpBasedMicDelayStep_7_2(0, "6ms"); _8ms = new MicMode.RecommendedAcpBasedMicDelayStep_7_2(1, "8ms"); Automatic = new MicMode.RecommendedAcpBasedMicDelayStep_7_2(2, "automatic");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<RecommendedAcpBasedMicDelayStep_7_2>(UnknownStepValue, new RecommendedAcpBasedMicDelayStep_7_2[] {_6ms, _8ms, Automatic });}

            /// <summary>
            /// The private constructor closes the set of delay steps.
            /// </summary>
            private RecommendedAcpBasedMicDelayStep_7_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature ServiceMicMode</summary>
        public sealed class ServiceMicModeStep_7_2 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// The fallback for a service mode that was not recognised. It keeps test and
            /// calibration modes apart from unknown input.
            /// </summary>
            public static readonly ServiceMicModeStep_7_2 UnknownStepValue;
            ///<summary>Step representing Omni</summary>
            public static readonly ServiceMicModeStep_7_2 Omni;
            ///<summary>Step representing CalOmniF</summary>
            public static readonly ServiceMicModeStep_7_2 CalOmniF;
            ///<summary>Step representing CalOmniR</summary>
            public static readonly ServiceMicModeStep_7_2 CalOmniR;
            ///<summary>Step representing CalDualOmni</summary>
            public static readonly ServiceMicModeStep_7_2 CalDualOmni;
            ///<summary>Step representing CalDir</summary>
            public static readonly ServiceMicModeStep_7_2 CalDir;
            ///<summary>Step representing TestDirHP</summary>
            public static readonly ServiceMicModeStep_7_2 TestDirHP;
            ///<summary>Step representing TestDirFlat</summary>
            public static readonly ServiceMicModeStep_7_2 TestDirFlat;
            ///<summary>Step representing TestAntiCard</summary>
            public static readonly ServiceMicModeStep_7_2 TestAntiCard;
            ///<summary>Step representing TestCrosTDmic</summary>
            public static readonly ServiceMicModeStep_7_2 TestCrosTDmic;
            ///<summary>Step representing TestBinEightDirStatic</summary>
            public static readonly ServiceMicModeStep_7_2 TestBinEightDirStatic;
            ///<summary>Step representing TestBinEightOmniSingle</summary>
            public static readonly ServiceMicModeStep_7_2 TestBinEightOmniSingle;
            ///<summary>Step representing TestWlaNoiser</summary>
            public static readonly ServiceMicModeStep_7_2 TestWlaNoiser;
            /// <summary>Add all features of ServiceMicMode to a List</summary>
            public static readonly Steps<ServiceMicModeStep_7_2> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator ServiceMicModeStep_7_2(int id)
            {
                // The twelve IDs run from 0 to 11. Any ID outside that range, such as 12, gives
                // the fallback.
                return ServiceMicModeStep_7_2.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator ServiceMicModeStep_7_2(string name)
            {
                // The names keep their mixed case, for example "TestCrosTDmic" and
                // "TestWlaNoiser", and must be passed exactly so.
                return ServiceMicModeStep_7_2.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the ServiceMicMode</summary>
            static ServiceMicModeStep_7_2()
            {
                // The order sets each ID: Omni is 0, the Cal modes are 1 to 4, and the Test modes
                // are 5 to 11. Putting a new mode in the middle would move every later ID.
                UnknownStepValue = new ServiceMicModeStep_7_2(-1, "UnknownStepValue - MicMode 7.2 - ServiceMicMode"); Omni = new MicMode.ServiceMicModeStep_7_2(0, "Omni"); CalOmniF = new MicMode.ServiceMicModeStep_7_2(1, "CalOmniF"); CalOmniR = new MicMode.ServiceMicModeStep_7_2(2, "CalOmniR"); CalDualOmni = new MicMode.ServiceMicModeStep_7_2(3, "CalDualOmni"); CalDir = new MicMode.ServiceMicModeStep_7_2(4, "CalDir"); TestDirHP = new MicMode.ServiceMicModeStep_7_2(5, "TestDirHP"); TestDirFlat = new MicMode.ServiceMicModeStep_7_2(6, "TestDirFlat"); TestAntiCard = new MicMode.ServiceMicModeStep_7_2(7, "TestAntiCard"); TestCrosTDmic = new MicMode.ServiceMicModeStep_7_2(8, "TestCrosTDmic"); TestBinEightDirStatic = new MicMode.ServiceMicModeStep_7_2(9, "TestBinEightDirStatic"); TestBinEightOmniSingle = new MicMode.ServiceMicModeStep_7_2(10, "TestBinEightOmniSingle"); TestWlaNoiser = new MicMode.ServiceMicModeStep_7_2(11, "TestWlaNoiser");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<ServiceMicModeStep_7_2>(UnknownStepValue, new ServiceMicModeStep_7_2[] {Omni, CalOmniF, CalOmniR, CalDualOmni, CalDir, TestDirHP, TestDirFlat, TestAntiCard, TestCrosTDmic, TestBinEightDirStatic, TestBinEightOmniSingle, TestWlaNoiser });}

            /// <summary>
            /// The private constructor keeps the service modes closed.
            /// </summary>
            private ServiceMicModeStep_7_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature SignalSource</summary>
        public sealed class SignalSourceStep_7_2 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// The fallback with ID -1. It differs from NoSource, which is a valid step with ID 0.
            /// </summary>
            public static readonly SignalSourceStep_7_2 UnknownStepValue;
            ///<summary>Step representing NoSource</summary>
            public static readonly SignalSourceStep_7_2 NoSource;
            ///<summary>Step representing Mic</summary>
            public static readonly SignalSourceStep_7_2 Mic;
            ///<summary>Step representing TCoil</summary>
            public static readonly SignalSourceStep_7_2 TCoil;
            ///<summary>Step representing Dai</summary>
            public static readonly SignalSourceStep_7_2 Dai;
            ///<summary>Step representing Wla</summary>
            public static readonly SignalSourceStep_7_2 Wla;
            /// <summary>Add all features of SignalSource to a List</summary>
            public static readonly Steps<SignalSourceStep_7_2> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator SignalSourceStep_7_2(int id)
            {
                // ID 0 is NoSource, a real choice, so a 0 resolves to it and not to the fallback.
                return SignalSourceStep_7_2.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator SignalSourceStep_7_2(string name)
            {
                // The names match the field names exactly, for example "TCoil", "Dai" and "Wla".
                return SignalSourceStep_7_2.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the SignalSource</summary>
            static SignalSourceStep_7_2()
            {
                // The IDs 0 to 4 follow the order of this list and the array below. Both must be
                // kept in the same order.
                UnknownStepValue = new SignalSourceStep_7_2(-1, "UnknownStepValue - MicMode 7.2 - SignalSource"); NoSource = new MicMode.SignalSourceStep_7_2(0, "NoSource"); Mic = new MicMode.SignalSourceStep_7_2(1, "Mic"); TCoil = new MicMode.SignalSourceStep_7_2(2, "TCoil"); Dai = new MicMode.SignalSourceStep_7_2(3, "Dai"); Wla = new MicMode.SignalSourceStep_7_2(4, "Wla");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<SignalSourceStep_7_2>(UnknownStepValue, new SignalSourceStep_7_2[] {NoSource, Mic, TCoil, Dai, Wla });}

            /// <summary>
            /// The private constructor closes the set of signal sources.
            /// </summary>
            private SignalSourceStep_7_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature SlkNotAvailable</summary>
        public sealed class SlkNotAvailableStep_7_2 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// The fallback for a feature state that was not recognised. Like the NFC flag, it is
            /// not the same as "not available".
            /// </summary>
            public static readonly SlkNotAvailableStep_7_2 UnknownStepValue;
            ///<summary>Step representing feature available</summary>
            public static readonly SlkNotAvailableStep_7_2 Feature_available;
            ///<summary>Step representing feature not available</summary>
            public static readonly SlkNotAvailableStep_7_2 Feature_not_available;
            /// <summary>Add all features of SlkNotAvailable to a List</summary>
            public static readonly Steps<SlkNotAvailableStep_7_2> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator SlkNotAvailableStep_7_2(int id)
            {
                // ID 0 means available and ID 1 means not available. Treating the ID as a boolean
                // "not available" flag would read it backwards for an ID of 0.
                return SlkNotAvailableStep_7_2.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator SlkNotAvailableStep_7_2(string name)
            {
                // The names are the same strings as in the NFC flag, but they resolve to this type
                // only.
                return SlkNotAvailableStep_7_2.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the SlkNotAvailable</summary>
            static SlkNotAvailableStep_7_2()
            {
                // The ID layout is the same as the NFC flag, so IDs mean the same across both
                // flags.
                UnknownStepValue = new SlkNotAvailableStep_7_2(-1, "UnknownStepValue - MicMode 7.2 - SlkNotAvailable"); Feature_available = new MicMode.SlkNotAvailableStep_7_2(0, "feature available"); Feature_not_available = new MicMode.SlkNotAvailableStep_7_2(1, "feature not available");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<SlkNotAvailableStep_7_2>(UnknownStepValue, new SlkNotAvailableStep_7_2[] {Feature_available, Feature_not_available });}

            /// <summary>
            /// The private constructor closes the set of flag steps.
            /// </summary>
            private SlkNotAvailableStep_7_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature SpatialOmniConfig</summary>
        public sealed class SpatialOmniConfigStep_7_2 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// The fallback for a configuration value that was not recognised.
            /// </summary>
            public static readonly SpatialOmniConfigStep_7_2 UnknownStepValue;
            ///<summary>Step representing basic</summary>
            public static readonly SpatialOmniConfigStep_7_2 Basic;
            ///<summary>Step representing full</summary>
            public static readonly SpatialOmniConfigStep_7_2 Full;
            /// <summary>Add all features of SpatialOmniConfig to a List</summary>
            public static readonly Steps<SpatialOmniConfigStep_7_2> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator SpatialOmniConfigStep_7_2(int id)
            {
                // IDs 0 and 1 map to Basic and Full.
                return SpatialOmniConfigStep_7_2.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator SpatialOmniConfigStep_7_2(string name)
            {
                // The names are the lower-case "basic" and "full", unlike the field names Basic
                // and Full.
                return SpatialOmniConfigStep_7_2.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the SpatialOmniConfig</summary>
            static SpatialOmniConfigStep_7_2()
            {
                // The ID order is basic, then full.
                UnknownStepValue = new SpatialOmniConfigStep_7_2(-1, "UnknownStepValue - MicMode 7.2 - SpatialOmniConfig"); Basic = new MicMode.SpatialOmniConfigStep_7_2(0, "basic"); Full = new MicMode.SpatialOmniConfigStep_7_2(1, "full");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<SpatialOmniConfigStep_7_2>(UnknownStepValue, new SpatialOmniConfigStep_7_2[] {Basic, Full });}

            /// <summary>
            /// The private constructor closes the set of configuration steps.
            /// </summary>
            private SpatialOmniConfigStep_7_2(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature DirectionalMicFrequencyCorrectionOffset</summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class DirectionalMicFrequencyCorrectionOffsetStep_10_0 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// This class is marked Obsolete, so every use of it raises a compiler warning,
            /// including from the fields below. Its fallback text carries the service version 10.0,
            /// not 7.2.
            /// </summary>
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_10_0 UnknownStepValue;
            ///<summary>Step representing 0 Hz</summary>
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_10_0 _0_Hz;
            ///<summary>Step representing 63 Hz</summary>
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_10_0 _63_Hz;
            ///<summary>Step representing 125 Hz</summary>
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_10_0 _125_Hz;
            ///<summary>Step representing 250 Hz</summary>
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_10_0 _250_Hz;
            /// <summary>Add all features of DirectionalMicFrequencyCorrectionOffset to a List</summary>
            public static readonly Steps<DirectionalMicFrequencyCorrectionOffsetStep_10_0> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator DirectionalMicFrequencyCorrectionOffsetStep_10_0(int id)
            {
                // The ID is an index and not a frequency. For example, ID 2 is 125 Hz, and ID 4 or
                // more gives the fallback.
                return DirectionalMicFrequencyCorrectionOffsetStep_10_0.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator DirectionalMicFrequencyCorrectionOffsetStep_10_0(string name)
            {
                // The names include a space before "Hz", for example "63 Hz". "63Hz" without the
                // space is a different string.
                return DirectionalMicFrequencyCorrectionOffsetStep_10_0.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the DirectionalMicFrequencyCorrectionOffset</summary>
            static DirectionalMicFrequencyCorrectionOffsetStep_10_0()
            {
                // The frequency steps are 0, 63, 125 and 250 Hz. From 63 Hz upward each step
                // doubles, roughly, but 0 Hz breaks that pattern. Use the names and not a formula.
                UnknownStepValue = new DirectionalMicFrequencyCorrectionOffsetStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - DirectionalMicFrequencyCorrectionOffset"); _0_Hz = new MicMode.DirectionalMicFrequencyCorrectionOffsetStep_10_0(0, "0 Hz"); _63_Hz = new MicMode.DirectionalMicFrequencyCorrectionOffsetStep_10_0(1, "63 Hz"); _125_Hz = new MicMode.DirectionalMicFrequencyCorrectionOffsetStep_10_0(2, "125 Hz"); _250_Hz = new MicMode.DirectionalMicFrequencyCorrectionOffsetStep_10_0(3, "250 Hz");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<DirectionalMicFrequencyCorrectionOffsetStep_10_0>(UnknownStepValue, new DirectionalMicFrequencyCorrectionOffsetStep_10_0[] {_0_Hz, _63_Hz, _125_Hz, _250_Hz });}

            /// <summary>
            /// The private constructor closes the set of offset steps.
            /// </summary>
            private DirectionalMicFrequencyCorrectionOffsetStep_10_0(int id, string name) : base(id, name)
            {
            }
        }
        /// <summary>Current steps of the enum feature DirectionalMicManualOutputSignalSelection</summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class DirectionalMicManualOutputSignalSelectionStep_10_0 : Step
        {               /// <summary>FAPI blind default value</summary>
            /// <summary>
            /// This class is marked Obsolete as well. Its fallback text names version 10.0 and this
            /// feature.
            /// </summary>
            public static readonly DirectionalMicManualOutputSignalSelectionStep_10_0 UnknownStepValue;
            ///<summary>Step representing automaticOrSelectiveDirection</summary>
            public static readonly DirectionalMicManualOutputSignalSelectionStep_10_0 AutomaticOrSelectiveDirection;
            ///<summary>Step representing spatialOmniOrOmni</summary>
            public static readonly DirectionalMicManualOutputSignalSelectionStep_10_0 SpatialOmniOrOmni;
            ///<summary>Step representing adaptiveDirectionOrStaticDirection</summary>
            public static readonly DirectionalMicManualOutputSignalSelectionStep_10_0 AdaptiveDirectionOrStaticDirection;
            ///<summary>Step representing fixedCardioid</summary>
            public static readonly DirectionalMicManualOutputSignalSelectionStep_10_0 FixedCardioid;
            ///<summary>Step representing fixedAnticardioid</summary>
            public static readonly DirectionalMicManualOutputSignalSelectionStep_10_0 FixedAnticardioid;
            /// <summary>Add all features of DirectionalMicManualOutputSignalSelection to a List</summary>
            public static readonly Steps<DirectionalMicManualOutputSignalSelectionStep_10_0> Steps;
            /// <summary>Generic casting operator for type Step to access steps by their integer ID</summary>
            public static explicit operator DirectionalMicManualOutputSignalSelectionStep_10_0(int id)
            {
                // The valid IDs are 0 to 4. Any other ID gives the fallback.
                return DirectionalMicManualOutputSignalSelectionStep_10_0.Steps.GetStepByID(id);
            }

            /// <summary>Generic casting operator for type Step to access steps by their String name</summary>
            public static explicit operator DirectionalMicManualOutputSignalSelectionStep_10_0(string name)
            {
                // The names start with a capital letter, for example
                // "AutomaticOrSelectiveDirection", even though the field comments write them with
                // a lower-case first letter.
                return DirectionalMicManualOutputSignalSelectionStep_10_0.Steps.GetStepByName(name);
            }

            /// <summary>Static initializer of the DirectionalMicManualOutputSignalSelection</summary>
            static DirectionalMicManualOutputSignalSelectionStep_10_0()
            {
                // IDs 0 to 2 each name a pair of modes, while 3 and 4 are fixed patterns. The
                // order sets the IDs.
                UnknownStepValue = new DirectionalMicManualOutputSignalSelectionStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - DirectionalMicManualOutputSignalSelection"); AutomaticOrSelectiveDirection = new MicMode.DirectionalMicManualOutputSignalSelectionStep_10_0(0, "AutomaticOrSelectiveDirection"); SpatialOmniOrOmni = new MicMode.DirectionalMicManualOutputSignalSelectionStep_10_0(1, "SpatialOmniOrOmni"); AdaptiveDirectionOrStaticDirection = new MicMode.DirectionalMicManualOutputSignalSelectionStep_10_0(2, "AdaptiveDirectionOrStaticDirection"); FixedCardioid = new MicMode.DirectionalMicManualOutputSignalSelectionStep_10_0(3, "FixedCardioid"); FixedAnticardioid = new MicMode.DirectionalMicManualOutputSignalSelectionStep_10_0(4, "FixedAnticardioid");

                /// <summary>List of all possible steps for our feature</summary>
                Steps = new Steps<DirectionalMicManualOutputSignalSelectionStep_10_0>(UnknownStepValue, new DirectionalMicManualOutputSignalSelectionStep_10_0[] {AutomaticOrSelectiveDirection, SpatialOmniOrOmni, AdaptiveDirectionOrStaticDirection, FixedCardioid, FixedAnticardioid });}

            /// <summary>
            /// The private constructor closes the set of output selection steps.
            /// </summary>
            private DirectionalMicManualOutputSignalSelectionStep_10_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
