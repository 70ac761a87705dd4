
/*
 * Defines fixed sets of named values for MicMode parameters at revisions 10.0 and 11.0, each as a
 * sealed nested class derived from Step with a private constructor, so instances can only be
 * created from inside each class. Every class that lists values builds all of them in its static
 * constructor and passes them, sentinel first, to a static Steps<T> collection. Each set starts
 * with an UnknownStepValue at id -1, followed by entries whose ids count up from 0. Callers either
 * read the public static fields directly or turn a raw id or a name string into a value through
 * the explicit cast operators, which pass the lookup to that collection. All _10_0 classes except
 * OmniModeForMeasurementStep_10_0 carry the Obsolete attribute, so any use of them raises a
 * warning; the _11_0 classes do not.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class MicMode
    {
        #region Steps

        /// <summary>
        /// This is no longer the most recent FAPI revision. Please update your feature dependencies to generate an object that holds the latest revision!
        /// </summary>
        public sealed partial class OmniModeForMeasurementStep_10_0 : Step
        {
            /// <summary>
            /// The only constructor declared here is private, so values of this type can be created
            /// only by code inside the class itself; it passes the id and name unchanged to the
            /// Step base constructor.
            /// </summary>
            private OmniModeForMeasurementStep_10_0(int id, string name) : base(id, name)
            { }
        }

        /// <summary>
        /// This is no longer the most recent FAPI revision. Please update your feature dependencies to generate an object that holds the latest revision!
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class RecommendedAcpBasedMicDelayStep_10_0 : Step
        {
            #region Members

            /// <summary>
            /// Sentinel at id -1, outside the 0-based ids of the real values. Its name spells out
            /// revision 10.0 and the parameter, which keeps it distinct from the sentinels of the
            /// other classes in this file.
            /// </summary>
            public static readonly RecommendedAcpBasedMicDelayStep_10_0 UnknownStepValue;

            /// <summary>
            /// These fields have no initializer and are readonly, so only the static constructor
            /// can set them. The runtime runs that constructor before any static member of the
            /// class is first used, so code outside the class reads the fields only after they are
            /// set.
            /// </summary>
            public static readonly RecommendedAcpBasedMicDelayStep_10_0 _6ms;
            public static readonly RecommendedAcpBasedMicDelayStep_10_0 _8ms;
            /// <summary>
            /// The registered name is lowercase "automatic", not the field name. A cast from a
            /// string must use that spelling.
            /// </summary>
            public static readonly RecommendedAcpBasedMicDelayStep_10_0 Automatic;

            #endregion

            #region Construction

            /// <summary>
            /// Registry built from every instance of this class, in the order they are passed in
            /// the static constructor; both cast operators read from it.
            /// </summary>
            public static readonly Steps<RecommendedAcpBasedMicDelayStep_10_0> Steps;

            /// <summary>
            /// Runs once, before the first use of any static member. It creates each value and
            /// registers it in a single expression.
            /// </summary>
            static RecommendedAcpBasedMicDelayStep_10_0()
            {
                // Each argument both creates an instance and stores it in its named field. C#
                // evaluates arguments left to right, so the fields are set in the listed order
                // before the Steps constructor receives them, and each field and its registered
                // entry are the same object. A new value needs both a field declared above and an
                // assignment here.
                Steps = new Steps<RecommendedAcpBasedMicDelayStep_10_0>(
                    UnknownStepValue = new RecommendedAcpBasedMicDelayStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - RecommendedAcpBasedMicDelay"),
                    _6ms = new RecommendedAcpBasedMicDelayStep_10_0(0, "6ms"),
                    _8ms = new RecommendedAcpBasedMicDelayStep_10_0(1, "8ms"),
                    Automatic = new RecommendedAcpBasedMicDelayStep_10_0(2, "automatic")
                );
            }

            /// <summary>
            /// Private, so the four objects built in the static constructor are the only instances
            /// of this class.
            /// </summary>
            private RecommendedAcpBasedMicDelayStep_10_0(int id, string name) : base(id, name)
            { }

            #endregion

            #region Conversion

            /// <summary>
            /// Explicit, so turning a raw id into a value requires a visible cast, e.g.
            /// (RecommendedAcpBasedMicDelayStep_10_0)2, where 2 is the id given to Automatic.
            /// </summary>
            public static explicit operator RecommendedAcpBasedMicDelayStep_10_0(int id)
            {
                // This operator adds no checks of its own. How an id with no entry, such as 3 or
                // -2, is handled is left entirely to Steps.GetStepByID.
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Takes the registered display name, such as "6ms" or "automatic", not the field name
            /// _6ms or Automatic.
            /// </summary>
            public static explicit operator RecommendedAcpBasedMicDelayStep_10_0(string name)
            {
                // Returns whatever GetStepByName gives for the string, unchanged.
                return Steps.GetStepByName(name);
            }

            #endregion
        }
        /// <summary>
        /// This is no longer the most recent FAPI revision. Please update your feature dependencies to generate an object that holds the latest revision!
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class ServiceMicModeStep_10_0 : Step
        {
            #region Members

            /// <summary>
            /// Sentinel at id -1. The nine real values below take ids 0 through 8, in declaration
            /// order.
            /// </summary>
            public static readonly ServiceMicModeStep_10_0 UnknownStepValue;
            /// <summary>
            /// In this class each registered name is identical to its field name, so the field name
            /// also works as the string for a cast.
            /// </summary>
            public static readonly ServiceMicModeStep_10_0 Omni;
            public static readonly ServiceMicModeStep_10_0 CalOmniF;
            public static readonly ServiceMicModeStep_10_0 CalOmniR;
            public static readonly ServiceMicModeStep_10_0 TestDirHP;
            public static readonly ServiceMicModeStep_10_0 TestDirFlat;
            public static readonly ServiceMicModeStep_10_0 TestAntiCard;
            public static readonly ServiceMicModeStep_10_0 TestBinEightDirStatic;
            public static readonly ServiceMicModeStep_10_0 TestBinEightOmniSingle;
            public static readonly ServiceMicModeStep_10_0 TestWlaNoiser;
            #endregion

            #region Construction

            /// <summary>
            /// Lookup source for both conversions below. It is built from the sentinel plus nine
            /// values, ten constructor arguments in all.
            /// </summary>
            public static readonly Steps<ServiceMicModeStep_10_0> Steps;

            /// <summary>
            /// Static constructor. The assignments inside the Steps argument list are what fill the
            /// ten fields declared above.
            /// </summary>
            static ServiceMicModeStep_10_0()
            {
                // Ids here are plain decimals from 0 to 8 with no gaps. An appended value would
                // carry the next id, 9, and also needs a matching field declared above, because
                // the assignment targets that field.
                Steps = new Steps<ServiceMicModeStep_10_0>(

                    UnknownStepValue = new ServiceMicModeStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - ServiceMicMode"),

                    Omni = new ServiceMicModeStep_10_0(0 , "Omni"),
                    CalOmniF = new ServiceMicModeStep_10_0(1 , "CalOmniF"),
                    CalOmniR = new ServiceMicModeStep_10_0(2 , "CalOmniR"),
                    TestDirHP = new ServiceMicModeStep_10_0(3 , "TestDirHP"),
                    TestDirFlat = new ServiceMicModeStep_10_0(4 , "TestDirFlat"),
                    TestAntiCard = new ServiceMicModeStep_10_0(5 , "TestAntiCard"),
                    TestBinEightDirStatic = new ServiceMicModeStep_10_0(6 , "TestBinEightDirStatic"),
                    TestBinEightOmniSingle = new ServiceMicModeStep_10_0(7 , "TestBinEightOmniSingle"),
                    TestWlaNoiser = new ServiceMicModeStep_10_0(8 , "TestWlaNoiser")

                    );
            }
            /// <summary>
            /// Private, which limits this type to the ten instances created in the static
            /// constructor.
            /// </summary>
            private ServiceMicModeStep_10_0(int id, string name) : base(id, name)
            { }

            #endregion

            #region Conversion

            /// <summary>
            /// A cast from 4 is looked up in Steps by that id; 4 is the id registered for
            /// TestDirFlat.
            /// </summary>
            public static explicit operator ServiceMicModeStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The string must match a registered name, e.g. "CalOmniR", which here is the same as
            /// the field name.
            /// </summary>
            public static explicit operator ServiceMicModeStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            #endregion
        }

        /// <summary>
        /// This is no longer the most recent FAPI revision. Please update your feature dependencies to generate an object that holds the latest revision!
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SignalSourceStep_10_0 : Step
        {
            #region Members

            /// <summary>
            /// Sentinel at id -1. NoSource, Mic, TCoil and Wla follow with ids 0 to 3.
            /// </summary>
            public static readonly SignalSourceStep_10_0 UnknownStepValue;
            /// <summary>
            /// NoSource is an ordinary entry with id 0 and a separate object from the sentinel at
            /// -1.
            /// </summary>
            public static readonly SignalSourceStep_10_0 NoSource;
            public static readonly SignalSourceStep_10_0 Mic;
            public static readonly SignalSourceStep_10_0 TCoil;
            public static readonly SignalSourceStep_10_0 Wla;
            #endregion

            #region Construction

            /// <summary>
            /// Collection both casts in this class look values up in.
            /// </summary>
            public static readonly Steps<SignalSourceStep_10_0> Steps;

            static SignalSourceStep_10_0()
            {
                // Five constructor arguments in all. Each one also writes its field, so NoSource
                // through Wla are the same objects the registry was given.
                Steps = new Steps<SignalSourceStep_10_0>(

                    UnknownStepValue = new SignalSourceStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - SignalSource"),

                    NoSource = new SignalSourceStep_10_0(0 , "NoSource"),
                    Mic = new SignalSourceStep_10_0(1 , "Mic"),
                    TCoil = new SignalSourceStep_10_0(2 , "TCoil"),
                    Wla = new SignalSourceStep_10_0(3 , "Wla")

                    );
            }
            /// <summary>
            /// Private, so no SignalSourceStep_10_0 exists beyond the five created above.
            /// </summary>
            private SignalSourceStep_10_0(int id, string name) : base(id, name)
            { }

            #endregion

            #region Conversion

            /// <summary>
            /// A cast from 3 asks Steps for the entry registered with id 3, which in this table is
            /// Wla.
            /// </summary>
            public static explicit operator SignalSourceStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Names match the field names here, e.g. "TCoil".
            /// </summary>
            public static explicit operator SignalSourceStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            #endregion
        }
        /// <summary>
        /// This is no longer the most recent FAPI revision. Please update your feature dependencies to generate an object that holds the latest revision!
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SlkNotAvailableStep_10_0 : Step
        {
            #region Members

            /// <summary>
            /// Sentinel at id -1, registered under a name that mentions SlkNotAvailable and
            /// revision 10.0.
            /// </summary>
            public static readonly SlkNotAvailableStep_10_0 UnknownStepValue;
            /// <summary>
            /// The registered names contain spaces, "feature available" at id 0 and "feature not
            /// available" at id 1, while the fields use underscores.
            /// </summary>
            public static readonly SlkNotAvailableStep_10_0 Feature_available;
            public static readonly SlkNotAvailableStep_10_0 Feature_not_available;
            #endregion

            #region Construction

            /// <summary>
            /// Registry of three entries: the sentinel and the two feature states.
            /// </summary>
            public static readonly Steps<SlkNotAvailableStep_10_0> Steps;

            static SlkNotAvailableStep_10_0()
            {
                // Registration order is sentinel, Feature_available, Feature_not_available,
                // matching ids -1, 0 and 1.
                Steps = new Steps<SlkNotAvailableStep_10_0>(

                    UnknownStepValue = new SlkNotAvailableStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - SlkNotAvailable"),

                    Feature_available = new SlkNotAvailableStep_10_0(0 , "feature available"),
                    Feature_not_available = new SlkNotAvailableStep_10_0(1 , "feature not available")

                    );
            }
            /// <summary>
            /// Private; the three static instances are the only values of this type.
            /// </summary>
            private SlkNotAvailableStep_10_0(int id, string name) : base(id, name)
            { }

            #endregion

            #region Conversion

            /// <summary>
            /// The id is passed to GetStepByID unchanged; 0 and 1 are the ids registered for real
            /// values.
            /// </summary>
            public static explicit operator SlkNotAvailableStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Expects "feature available" or "feature not available". The underscored field names
            /// are not the strings that were registered.
            /// </summary>
            public static explicit operator SlkNotAvailableStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            #endregion
        }

        /// <summary>
        /// This is no longer the most recent FAPI revision. Please update your feature dependencies to generate an object that holds the latest revision!
        /// </summary>
        [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class SpatialOmniConfigStep_10_0 : Step
        {
            #region Members

            /// <summary>
            /// Sentinel at id -1 for the SpatialOmniConfig parameter, revision 10.0.
            /// </summary>
            public static readonly SpatialOmniConfigStep_10_0 UnknownStepValue;
            /// <summary>
            /// The lowercase names "basic" and "full" are registered, not the capitalised field
            /// names Basic and Full.
            /// </summary>
            public static readonly SpatialOmniConfigStep_10_0 Basic;
            public static readonly SpatialOmniConfigStep_10_0 Full;
            #endregion

            #region Construction

            /// <summary>
            /// Shared table behind both casts below.
            /// </summary>
            public static readonly Steps<SpatialOmniConfigStep_10_0> Steps;

            static SpatialOmniConfigStep_10_0()
            {
                // Registration order is sentinel, Basic, Full, matching ids -1, 0 and 1.
                Steps = new Steps<SpatialOmniConfigStep_10_0>(

                    UnknownStepValue = new SpatialOmniConfigStep_10_0(-1, "UnknownStepValue - MicMode 10.0 - SpatialOmniConfig"),

                    Basic = new SpatialOmniConfigStep_10_0(0 , "basic"),
                    Full = new SpatialOmniConfigStep_10_0(1 , "full")

                    );
            }
            /// <summary>
            /// Private constructor; the three instances above are the only ones.
            /// </summary>
            private SpatialOmniConfigStep_10_0(int id, string name) : base(id, name)
            { }

            #endregion

            #region Conversion

            /// <summary>
            /// An id such as 1 is resolved against the ids registered above, where 1 belongs to
            /// Full.
            /// </summary>
            public static explicit operator SpatialOmniConfigStep_10_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Needs the lowercase registered form, e.g. "full".
            /// </summary>
            public static explicit operator SpatialOmniConfigStep_10_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            #endregion
        }

        /// <summary>
        /// This corresponds to the most recent MicMode version (v11.0).
        /// </summary>
        public sealed class DirectionalMicFrequencyCorrectionOffsetStep_11_0 : Step
        {
            #region Members

            /// <summary>
            /// Sentinel at id -1. Its name refers to revision 11.0, unlike the 10.0 classes above.
            /// </summary>
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_11_0 UnknownStepValue;
            /// <summary>
            /// Ids are written in hex, 0x0 to 0x3, with labels 0, 63, 125 and 250 Hz. From 63
            /// upward each step roughly doubles the frequency, so id 0x2 is paired with "125 Hz".
            /// </summary>
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_11_0 _0_Hz;
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_11_0 _63_Hz;
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_11_0 _125_Hz;
            public static readonly DirectionalMicFrequencyCorrectionOffsetStep_11_0 _250_Hz;
            #endregion

            #region Construction

            /// <summary>
            /// Built from five entries: the sentinel plus four offsets.
            /// </summary>
            public static readonly Steps<DirectionalMicFrequencyCorrectionOffsetStep_11_0> Steps;

            static DirectionalMicFrequencyCorrectionOffsetStep_11_0()
            {
                // Each name has a space before the unit, e.g. "63 Hz", and a string lookup must
                // use that exact form.
                Steps = new Steps<DirectionalMicFrequencyCorrectionOffsetStep_11_0>(

                    UnknownStepValue = new DirectionalMicFrequencyCorrectionOffsetStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - DirectionalMicFrequencyCorrectionOffset"),

                    _0_Hz = new DirectionalMicFrequencyCorrectionOffsetStep_11_0(0x0, "0 Hz" ),
                    _63_Hz = new DirectionalMicFrequencyCorrectionOffsetStep_11_0(0x1, "63 Hz" ),
                    _125_Hz = new DirectionalMicFrequencyCorrectionOffsetStep_11_0(0x2, "125 Hz" ),
                    _250_Hz = new DirectionalMicFrequencyCorrectionOffsetStep_11_0(0x3, "250 Hz" )

                    );
            }
            /// <summary>
            /// Private, so the five values created in the static constructor are the only
            /// instances.
            /// </summary>
            private DirectionalMicFrequencyCorrectionOffsetStep_11_0(int id, string name) : base(id, name)
            { }

            #endregion

            #region Conversion

            /// <summary>
            /// A cast from 0x3 asks Steps for the entry registered with that id, the "250 Hz"
            /// offset.
            /// </summary>
            public static explicit operator DirectionalMicFrequencyCorrectionOffsetStep_11_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Takes the label with its unit, e.g. "0 Hz", not the field name _0_Hz.
            /// </summary>
            public static explicit operator DirectionalMicFrequencyCorrectionOffsetStep_11_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            #endregion
        }

        /// <summary>
        /// This corresponds to the most recent MicMode version (v11.0).
        /// </summary>
        public sealed class DirectionalMicManualOutputSignalSelectionStep_11_0 : Step
        {
            #region Members

            /// <summary>
            /// Sentinel at id -1 for this revision 11.0 selection parameter.
            /// </summary>
            public static readonly DirectionalMicManualOutputSignalSelectionStep_11_0 UnknownStepValue;
            /// <summary>
            /// The five selections take ids 0x0 to 0x4, and their registered names equal the field
            /// names.
            /// </summary>
            public static readonly DirectionalMicManualOutputSignalSelectionStep_11_0 AutomaticOrSelectiveDirection;
            public static readonly DirectionalMicManualOutputSignalSelectionStep_11_0 SpatialOmniOrOmni;
            public static readonly DirectionalMicManualOutputSignalSelectionStep_11_0 AdaptiveDirectionOrStaticDirection;
            public static readonly DirectionalMicManualOutputSignalSelectionStep_11_0 FixedCardioid;
            public static readonly DirectionalMicManualOutputSignalSelectionStep_11_0 FixedAnticardioid;
            #endregion

            #region Construction

            /// <summary>
            /// Shared lookup table for this class's casts.
            /// </summary>
            public static readonly Steps<DirectionalMicManualOutputSignalSelectionStep_11_0> Steps;

            static DirectionalMicManualOutputSignalSelectionStep_11_0()
            {
                // Six arguments. The field assignments inside the call make each field and its
                // registered entry the same instance.
                Steps = new Steps<DirectionalMicManualOutputSignalSelectionStep_11_0>(

                    UnknownStepValue = new DirectionalMicManualOutputSignalSelectionStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - DirectionalMicManualOutputSignalSelection"),

                    AutomaticOrSelectiveDirection = new DirectionalMicManualOutputSignalSelectionStep_11_0(0x0, "AutomaticOrSelectiveDirection" ),
                    SpatialOmniOrOmni = new DirectionalMicManualOutputSignalSelectionStep_11_0(0x1, "SpatialOmniOrOmni" ),
                    AdaptiveDirectionOrStaticDirection = new DirectionalMicManualOutputSignalSelectionStep_11_0(0x2, "AdaptiveDirectionOrStaticDirection" ),
                    FixedCardioid = new DirectionalMicManualOutputSignalSelectionStep_11_0(0x3, "FixedCardioid" ),
                    FixedAnticardioid = new DirectionalMicManualOutputSignalSelectionStep_11_0(0x4, "FixedAnticardioid" )

                    );
            }
            /// <summary>
            /// Private; no selections can be added from outside the class.
            /// </summary>
            private DirectionalMicManualOutputSignalSelectionStep_11_0(int id, string name) : base(id, name)
            { }

            #endregion

            #region Conversion

            /// <summary>
            /// A cast from 0x4 looks up the entry registered with id 4, FixedAnticardioid.
            /// </summary>
            public static explicit operator DirectionalMicManualOutputSignalSelectionStep_11_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The string must equal a registered name such as "FixedCardioid".
            /// </summary>
            public static explicit operator DirectionalMicManualOutputSignalSelectionStep_11_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            #endregion
        }

        /// <summary>
        /// This corresponds to the most recent MicMode version (v11.0).
        /// </summary>
        public sealed class DirectionalMicMicDistanceIndexStep_11_0 : Step
        {
            #region Members

            /// <summary>
            /// Sentinel at id -1, ahead of 64 distance entries.
            /// </summary>
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 UnknownStepValue;
            /// <summary>
            /// Field names replace the decimal point with an underscore, and only some names drop
            /// the trailing fraction (_4mm, _6mm, _8mm, _10mm). The field name alone does not tell
            /// you the registered string: _4mm is registered as "4mm" but _2_0mm as "2.0mm".
            /// </summary>
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _0_0mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _0_7mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _1_3mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _2_0mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _2_7mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _3_3mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _4_7mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _5_4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _6mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _6_7mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _7_4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _8_7mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _9_4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _10mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _10_7mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _11_4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _12_1mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _12_7mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _13_4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _14_1mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _14_7mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _15_4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _16_1mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _16_7mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _17_4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _18_1mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _18_8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _19_4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _20_1mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _20_8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _21_4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _22_1mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _22_8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _23_4mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _24_1mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _24_8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _25_5mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _26_1mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _26_8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _27_5mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _28_1mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _28_8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _29_5mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _30_1mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _30_8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _31_5mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _32_3mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _32_8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _33_5mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _34_2mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _34_8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _35_5mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _36_2mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _36_8mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _37_5mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _38_2mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _38_9mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _39_5mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _40_2mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _40_9mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _41_5mm;
            public static readonly DirectionalMicMicDistanceIndexStep_11_0 _42_2mm;
            #endregion

            #region Construction

            /// <summary>
            /// Built from 65 arguments: the sentinel plus ids 0x00 to 0x3F.
            /// </summary>
            public static readonly Steps<DirectionalMicMicDistanceIndexStep_11_0> Steps;

            static DirectionalMicMicDistanceIndexStep_11_0()
            {
                // Ids step by one from 0x00 to 0x3F, which is 0 to 63, and the labels grow by
                // about 0.67 mm per step. For example, 0x0A is 10 in decimal and is registered as
                // "6.7mm", and 0x3F, 63, as "42.2mm".
                Steps = new Steps<DirectionalMicMicDistanceIndexStep_11_0>(

                    UnknownStepValue = new DirectionalMicMicDistanceIndexStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - DirectionalMicMicDistanceIndex"),

                    _0_0mm = new DirectionalMicMicDistanceIndexStep_11_0(0x00, "0.0mm" ),
                    _0_7mm = new DirectionalMicMicDistanceIndexStep_11_0(0x01, "0.7mm" ),
                    _1_3mm = new DirectionalMicMicDistanceIndexStep_11_0(0x02, "1.3mm" ),
                    _2_0mm = new DirectionalMicMicDistanceIndexStep_11_0(0x03, "2.0mm" ),
                    _2_7mm = new DirectionalMicMicDistanceIndexStep_11_0(0x04, "2.7mm" ),
                    _3_3mm = new DirectionalMicMicDistanceIndexStep_11_0(0x05, "3.3mm" ),
                    _4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x06, "4mm" ),
                    _4_7mm = new DirectionalMicMicDistanceIndexStep_11_0(0x07, "4.7mm" ),
                    _5_4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x08, "5.4mm" ),
                    _6mm = new DirectionalMicMicDistanceIndexStep_11_0(0x09, "6mm" ),
                    _6_7mm = new DirectionalMicMicDistanceIndexStep_11_0(0x0A, "6.7mm" ),
                    _7_4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x0B, "7.4mm" ),
                    _8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x0C, "8mm" ),
                    _8_7mm = new DirectionalMicMicDistanceIndexStep_11_0(0x0D, "8.7mm" ),
                    _9_4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x0E, "9.4mm" ),
                    _10mm = new DirectionalMicMicDistanceIndexStep_11_0(0x0F, "10mm" ),
                    _10_7mm = new DirectionalMicMicDistanceIndexStep_11_0(0x10, "10.7mm" ),
                    _11_4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x11, "11.4mm" ),
                    _12_1mm = new DirectionalMicMicDistanceIndexStep_11_0(0x12, "12.1mm" ),
                    _12_7mm = new DirectionalMicMicDistanceIndexStep_11_0(0x13, "12.7mm" ),
                    _13_4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x14, "13.4mm" ),
                    _14_1mm = new DirectionalMicMicDistanceIndexStep_11_0(0x15, "14.1mm" ),
                    _14_7mm = new DirectionalMicMicDistanceIndexStep_11_0(0x16, "14.7mm" ),
                    _15_4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x17, "15.4mm" ),
                    _16_1mm = new DirectionalMicMicDistanceIndexStep_11_0(0x18, "16.1mm" ),
                    _16_7mm = new DirectionalMicMicDistanceIndexStep_11_0(0x19, "16.7mm" ),
                    _17_4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x1A, "17.4mm" ),
                    _18_1mm = new DirectionalMicMicDistanceIndexStep_11_0(0x1B, "18.1mm" ),
                    _18_8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x1C, "18.8mm" ),
                    _19_4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x1D, "19.4mm" ),
                    _20_1mm = new DirectionalMicMicDistanceIndexStep_11_0(0x1E, "20.1mm" ),
                    _20_8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x1F, "20.8mm" ),
                    _21_4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x20, "21.4mm" ),
                    _22_1mm = new DirectionalMicMicDistanceIndexStep_11_0(0x21, "22.1mm" ),
                    _22_8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x22, "22.8mm" ),
                    _23_4mm = new DirectionalMicMicDistanceIndexStep_11_0(0x23, "23.4mm" ),
                    _24_1mm = new DirectionalMicMicDistanceIndexStep_11_0(0x24, "24.1mm" ),
                    _24_8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x25, "24.8mm" ),
                    _25_5mm = new DirectionalMicMicDistanceIndexStep_11_0(0x26, "25.5mm" ),
                    _26_1mm = new DirectionalMicMicDistanceIndexStep_11_0(0x27, "26.1mm" ),
                    _26_8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x28, "26.8mm" ),
                    _27_5mm = new DirectionalMicMicDistanceIndexStep_11_0(0x29, "27.5mm" ),
                    _28_1mm = new DirectionalMicMicDistanceIndexStep_11_0(0x2A, "28,1mm" ),
                    _28_8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x2B, "28.8mm" ),
                    _29_5mm = new DirectionalMicMicDistanceIndexStep_11_0(0x2C, "29.5mm" ),
                    _30_1mm = new DirectionalMicMicDistanceIndexStep_11_0(0x2D, "30.1mm" ),
                    _30_8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x2E, "30.8mm" ),
                    _31_5mm = new DirectionalMicMicDistanceIndexStep_11_0(0x2F, "31.5mm" ),
                    _32_3mm = new DirectionalMicMicDistanceIndexStep_11_0(0x30, "32.3mm" ),
                    _32_8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x31, "32.8mm" ),
                    _33_5mm = new DirectionalMicMicDistanceIndexStep_11_0(0x32, "33.5mm" ),
                    _34_2mm = new DirectionalMicMicDistanceIndexStep_11_0(0x33, "34.2mm" ),
                    _34_8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x34, "34.8mm" ),
                    _35_5mm = new DirectionalMicMicDistanceIndexStep_11_0(0x35, "35.5mm" ),
                    _36_2mm = new DirectionalMicMicDistanceIndexStep_11_0(0x36, "36.2mm" ),
                    _36_8mm = new DirectionalMicMicDistanceIndexStep_11_0(0x37, "36.8mm" ),
                    _37_5mm = new DirectionalMicMicDistanceIndexStep_11_0(0x38, "37.5mm" ),
                    _38_2mm = new DirectionalMicMicDistanceIndexStep_11_0(0x39, "38.2mm" ),
                    _38_9mm = new DirectionalMicMicDistanceIndexStep_11_0(0x3A, "38.9mm" ),
                    _39_5mm = new DirectionalMicMicDistanceIndexStep_11_0(0x3B, "39.5mm" ),
                    _40_2mm = new DirectionalMicMicDistanceIndexStep_11_0(0x3C, "40.2mm" ),
                    _40_9mm = new DirectionalMicMicDistanceIndexStep_11_0(0x3D, "40.9mm" ),
                    _41_5mm = new DirectionalMicMicDistanceIndexStep_11_0(0x3E, "41.5mm" ),
                    _42_2mm = new DirectionalMicMicDistanceIndexStep_11_0(0x3F, "42.2mm" )

                    );
            }
            /// <summary>
            /// Private, so only the 65 instances built above exist.
            /// </summary>
            private DirectionalMicMicDistanceIndexStep_11_0(int id, string name) : base(id, name)
            { }

            #endregion

            #region Conversion

            /// <summary>
            /// Suits an index held as a number, e.g. (DirectionalMicMicDistanceIndexStep_11_0)0x1F,
            /// the id registered for "20.8mm".
            /// </summary>
            public static explicit operator DirectionalMicMicDistanceIndexStep_11_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The string must be passed exactly as written in the table above, e.g. "12.7mm".
            /// </summary>
            public static explicit operator DirectionalMicMicDistanceIndexStep_11_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            #endregion
        }

        /// <summary>
        /// This corresponds to the most recent MicMode version (v11.0).
        /// </summary>
        public sealed class DirectionalMicMicMatchingThresholdStep_11_0 : Step
        {
            #region Members

            /// <summary>
            /// Sentinel at id -1 for the matching threshold parameter.
            /// </summary>
            public static readonly DirectionalMicMicMatchingThresholdStep_11_0 UnknownStepValue;
            /// <summary>
            /// Eight thresholds take ids 0x00 to 0x07. Each step in id adds 6 dBSpl to the label,
            /// so id k is registered as 6 times k dBSpl; for example, 0x05 gives "30 dBSpl".
            /// </summary>
            public static readonly DirectionalMicMicMatchingThresholdStep_11_0 _0_dBSpl;
            public static readonly DirectionalMicMicMatchingThresholdStep_11_0 _6_dBSpl;
            public static readonly DirectionalMicMicMatchingThresholdStep_11_0 _12_dBSpl;
            public static readonly DirectionalMicMicMatchingThresholdStep_11_0 _18_dBSpl;
            public static readonly DirectionalMicMicMatchingThresholdStep_11_0 _24_dBSpl;
            public static readonly DirectionalMicMicMatchingThresholdStep_11_0 _30_dBSpl;
            public static readonly DirectionalMicMicMatchingThresholdStep_11_0 _36_dBSpl;
            public static readonly DirectionalMicMicMatchingThresholdStep_11_0 _42_dBSpl;
            #endregion

            #region Construction

            /// <summary>
            /// Lookup table holding the values passed in the static constructor, used by both
            /// casts.
            /// </summary>
            public static readonly Steps<DirectionalMicMicMatchingThresholdStep_11_0> Steps;

            static DirectionalMicMicMatchingThresholdStep_11_0()
            {
                // Nine arguments, sentinel first. Each assignment also sets the matching readonly
                // field declared above.
                Steps = new Steps<DirectionalMicMicMatchingThresholdStep_11_0>(

                    UnknownStepValue = new DirectionalMicMicMatchingThresholdStep_11_0(-1, "UnknownStepValue - MicMode 11.0 - DirectionalMicMicMatchingThreshold"),

                    _0_dBSpl = new DirectionalMicMicMatchingThresholdStep_11_0(0x00, "0 dBSpl" ),
                    _6_dBSpl = new DirectionalMicMicMatchingThresholdStep_11_0(0x01, "6 dBSpl" ),
                    _12_dBSpl = new DirectionalMicMicMatchingThresholdStep_11_0(0x02, "12 dBSpl" ),
                    _18_dBSpl = new DirectionalMicMicMatchingThresholdStep_11_0(0x03, "18 dBSpl" ),
                    _24_dBSpl = new DirectionalMicMicMatchingThresholdStep_11_0(0x04, "24 dBSpl" ),
                    _30_dBSpl = new DirectionalMicMicMatchingThresholdStep_11_0(0x05, "30 dBSpl" ),
                    _36_dBSpl = new DirectionalMicMicMatchingThresholdStep_11_0(0x06, "36 dBSpl" ),
                    _42_dBSpl = new DirectionalMicMicMatchingThresholdStep_11_0(0x07, "42 dBSpl" )

                    );
            }
            /// <summary>
            /// Private, so the nine static instances are the only values of this type.
            /// </summary>
            private DirectionalMicMicMatchingThresholdStep_11_0(int id, string name) : base(id, name)
            { }

            #endregion

            #region Conversion

            /// <summary>
            /// A cast from 7 looks up the entry registered for "42 dBSpl", the highest threshold
            /// listed.
            /// </summary>
            public static explicit operator DirectionalMicMicMatchingThresholdStep_11_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// The label includes a space and the unit, e.g. "18 dBSpl"; the field name _18_dBSpl
            /// is not the registered form.
            /// </summary>
            public static explicit operator DirectionalMicMicMatchingThresholdStep_11_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            #endregion
        }
        #endregion
    }
}
