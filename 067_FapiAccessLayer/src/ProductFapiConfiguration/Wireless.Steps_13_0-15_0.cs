/*
 * Defines closed sets of named, numbered values for wireless settings and test states, with one
 * sealed Step subclass per value kind and service version, all nested in the Wireless class. Each
 * type's private constructor limits its instances to those its static constructor builds. That
 * constructor creates each value once, stores it in a public static readonly field, and passes it
 * to a Steps<T> collection: a -1 entry as its own argument, then an array of entries numbered from
 * 0. Where explicit casts from int or string are defined, they forward to that collection's
 * GetStepByID or GetStepByName. Types marked Obsolete make the compiler report the attribute's
 * message as a warning wherever they are used.
 */
using System;
using System.Security;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class Wireless
    {
        #region FAPI8.0 to FAPI14.0
        #region Reuse of FAPI7.6 step types

        public sealed partial class MiBerTestResultStep_13_0 : Step
        {
            // Static constructor
            static MiBerTestResultStep_13_0()
            {
                // Static readonly fields can only be assigned during type initialization.
                // Assigning them inside the argument list stores each instance in its field and
                // hands it to Steps in the same expression. Arguments evaluate left to right, so
                // UnknownStepValue is created first and the array elements follow in listed order,
                // ids 0 through 3.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 13.0 - MiBerTestResult"),
                    new MiBerTestResultStep_13_0[] {
                        Audio_lo_pass = new(0, "audio-lo pass"),
                        Audio_lo_fail = new(1, "audio-lo fail"),
                        Audio_hi_pass = new(2, "audio-hi pass"),
                        Audio_hi_fail = new(3, "audio-hi fail"),
                    }
                );
            }

            /// <summary>
            /// The constructor is private, so the five values built in the static constructor, the
            /// -1 entry plus four results, are the only instances of this type. A new result must
            /// be added to that list with an id not already in use.
            /// </summary>
            private MiBerTestResultStep_13_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Obsolete without the error flag gives a compiler warning at each use, not an error, so
        /// code that references these 13.0 types still builds.
        /// </summary>
        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class ResonanceCircuitQualityStep_13_0 : Step
        {
            /// <summary>
            /// Holds the -1 entry. It is passed to Steps as a separate argument rather than as an
            /// array element, so it stays apart from the four defined qualities.
            /// </summary>
            public static readonly ResonanceCircuitQualityStep_13_0 UnknownStepValue;
            public static readonly ResonanceCircuitQualityStep_13_0 Infinity;
            public static readonly ResonanceCircuitQualityStep_13_0 _136kOhm;
            public static readonly ResonanceCircuitQualityStep_13_0 _68kOhm;
            public static readonly ResonanceCircuitQualityStep_13_0 _45kOhm;

            /// <summary>
            /// Every conversion operator below reads this field. Reading it runs the static
            /// constructor first, so the lookup never sees unassigned entries.
            /// </summary>
            public static readonly Steps<ResonanceCircuitQualityStep_13_0> Steps;

            // Static constructor
            static ResonanceCircuitQualityStep_13_0()
            {
                // Ids follow listing order: Infinity is 0, _136kOhm 1, _68kOhm 2 and _45kOhm 3.
                // Reordering the lines without changing the numbers leaves the ids as written,
                // because each id is given explicitly.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 13.0 - ResonanceCircuitQuality"),
                    new ResonanceCircuitQualityStep_13_0[] {
                        Infinity = new(0, "infinity"),
                        _136kOhm = new(1, "136kOhm"),
                        _68kOhm = new(2, "68kOhm"),
                        _45kOhm = new(3, "45kOhm"),
                    }
                );
            }

            /// <summary>
            /// The cast is explicit, so an int never converts silently. For example,
            /// (ResonanceCircuitQualityStep_13_0)1 calls GetStepByID(1), and the entry built with
            /// id 1 is _136kOhm.
            /// </summary>
            public static explicit operator ResonanceCircuitQualityStep_13_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator ResonanceCircuitQualityStep_13_0(string name)
            {
                // Steps receives only instances built with an id and a name string, never the
                // field names. The value stored in field _136kOhm is therefore known to the lookup
                // as "136kOhm", with no underscore, because a C# identifier cannot start with a
                // digit.
                return Steps.GetStepByName(name);
            }

            /// <summary>
            /// A private constructor, as in the other step types, so callers reach values only
            /// through the static fields or the casts.
            /// </summary>
            private ResonanceCircuitQualityStep_13_0(int id, string name) : base(id, name) { }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WirelessMiHalcLinkStateStep_13_0 : Step
        {
            /// <summary>
            /// The -1 entry, whose name records the 13.0 version and the value kind so that it can
            /// be told apart from other types' -1 entries.
            /// </summary>
            public static readonly WirelessMiHalcLinkStateStep_13_0 UnknownStepValue;
            public static readonly WirelessMiHalcLinkStateStep_13_0 Off;
            public static readonly WirelessMiHalcLinkStateStep_13_0 Ready;
            public static readonly WirelessMiHalcLinkStateStep_13_0 Disturbed;
            public static readonly WirelessMiHalcLinkStateStep_13_0 Penalty;

            public static readonly Steps<WirelessMiHalcLinkStateStep_13_0> Steps;

            // Static constructor
            static WirelessMiHalcLinkStateStep_13_0()
            {
                // Four link states numbered 0 to 3 in the order off, ready, disturbed, penalty.
                // The names are all lower case, unlike WlsTestModeStep_13_0, whose first name is
                // "Off".
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 13.0 - WirelessMiHalcLinkState"),
                    new WirelessMiHalcLinkStateStep_13_0[] {
                        Off = new(0, "off"),
                        Ready = new(1, "ready"),
                        Disturbed = new(2, "disturbed"),
                        Penalty = new(3, "penalty"),
                    }
                );
            }

            public static explicit operator WirelessMiHalcLinkStateStep_13_0(int id)
            {
                // For example, (WirelessMiHalcLinkStateStep_13_0)3 asks for id 3, which belongs to
                // Penalty. This operator does no range check of its own, so ids outside -1 to 3
                // are handled however GetStepByID handles them.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator WirelessMiHalcLinkStateStep_13_0(string name)
            {
                // The string passed here is looked up among the names listed in the static
                // constructor, such as "disturbed". The field name Disturbed is not part of the
                // lookup.
                return Steps.GetStepByName(name);
            }

            private WirelessMiHalcLinkStateStep_13_0(int id, string name) : base(id, name) { }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WirelessMiModalityRxStep_13_0 : Step
        {
            public static readonly WirelessMiModalityRxStep_13_0 UnknownStepValue;
            /// <summary>
            /// Unknown is an ordinary entry with id 0 and is separate from UnknownStepValue, which
            /// has id -1. A check against one of them does not match the other.
            /// </summary>
            public static readonly WirelessMiModalityRxStep_13_0 Unknown;
            public static readonly WirelessMiModalityRxStep_13_0 Data;
            public static readonly WirelessMiModalityRxStep_13_0 Fd_audio_2k;
            public static readonly WirelessMiModalityRxStep_13_0 Fd_audio_4k;
            public static readonly WirelessMiModalityRxStep_13_0 Fd_audio_8k;
            public static readonly WirelessMiModalityRxStep_13_0 Fd_audio_8k_HQ;
            public static readonly WirelessMiModalityRxStep_13_0 Td_audio;

            public static readonly Steps<WirelessMiModalityRxStep_13_0> Steps;

            // Static constructor
            static WirelessMiModalityRxStep_13_0()
            {
                // Seven entries with ids 0 to 6 in listed order. Fd_audio_8k is 4 and
                // Fd_audio_8k_HQ is 5, so the HQ variant sits directly after its base rate.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 13.0 - WirelessMiModalityRx"),
                    new WirelessMiModalityRxStep_13_0[] {
                        Unknown = new(0, "unknown"),
                        Data = new(1, "data"),
                        Fd_audio_2k = new(2, "fd_audio_2k"),
                        Fd_audio_4k = new(3, "fd_audio_4k"),
                        Fd_audio_8k = new(4, "fd_audio_8k"),
                        Fd_audio_8k_HQ = new(5, "fd_audio_8k_HQ"),
                        Td_audio = new(6, "td_audio"),
                    }
                );
            }

            public static explicit operator WirelessMiModalityRxStep_13_0(int id)
            {
                // For example, (WirelessMiModalityRxStep_13_0)6 asks GetStepByID for id 6, which
                // is the last listed entry, Td_audio.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator WirelessMiModalityRxStep_13_0(string name)
            {
                // Names in this type keep the underscores of the field names, such as
                // "fd_audio_8k_HQ", whereas other types here use spaces, such as "not
                // synchronized".
                return Steps.GetStepByName(name);
            }

            private WirelessMiModalityRxStep_13_0(int id, string name) : base(id, name) { }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WirelessMiSyncStateStep_13_0 : Step
        {
            /// <summary>
            /// -1 entry for the sync states. It is never one of the two listed states, so a caller
            /// can distinguish an unrecognized id from a known state.
            /// </summary>
            public static readonly WirelessMiSyncStateStep_13_0 UnknownStepValue;
            public static readonly WirelessMiSyncStateStep_13_0 Not_synchronized;
            public static readonly WirelessMiSyncStateStep_13_0 Synchronized;

            public static readonly Steps<WirelessMiSyncStateStep_13_0> Steps;

            // Static constructor
            static WirelessMiSyncStateStep_13_0()
            {
                // A two-valued set plus the -1 entry, so the only listed ids are 0 (not
                // synchronized) and 1 (synchronized).
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 13.0 - WirelessMiSyncState"),
                    new WirelessMiSyncStateStep_13_0[] {
                        Not_synchronized = new(0, "not synchronized"),
                        Synchronized = new(1, "synchronized"),
                    }
                );
            }

            public static explicit operator WirelessMiSyncStateStep_13_0(int id)
            {
                // The int is passed through unchanged, and every range decision is left to the
                // shared lookup.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator WirelessMiSyncStateStep_13_0(string name)
            {
                // The name for id 0 contains a space, "not synchronized", while its field is
                // Not_synchronized. The string to pass is the listed one.
                return Steps.GetStepByName(name);
            }

            private WirelessMiSyncStateStep_13_0(int id, string name) : base(id, name) { }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WirelessMiTrimSuccessStep_13_0 : Step
        {
            /// <summary>
            /// Separate from the -1 entry in the other 13.0 types, even though each of them also
            /// uses -1.
            /// </summary>
            public static readonly WirelessMiTrimSuccessStep_13_0 UnknownStepValue;
            public static readonly WirelessMiTrimSuccessStep_13_0 Unsuccessful;
            public static readonly WirelessMiTrimSuccessStep_13_0 Successful;

            public static readonly Steps<WirelessMiTrimSuccessStep_13_0> Steps;

            // Static constructor
            static WirelessMiTrimSuccessStep_13_0()
            {
                // Ids 0 and 1 map to Unsuccessful and Successful. NfmiTrimSuccessStep_15_0 uses a
                // three-entry list in which 0 means not started and 1 means auto-trim pass, so the
                // same int means different things depending on which type it is cast to.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 13.0 - WirelessMiTrimSuccess"),
                    new WirelessMiTrimSuccessStep_13_0[] {
                        Unsuccessful = new(0, "Unsuccessful"),
                        Successful = new(1, "Successful"),
                    }
                );
            }

            public static explicit operator WirelessMiTrimSuccessStep_13_0(int id)
            {
                // For example, (WirelessMiTrimSuccessStep_13_0)1 asks for id 1, which is
                // Successful here.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator WirelessMiTrimSuccessStep_13_0(string name)
            {
                // The listed names start with a capital letter, "Unsuccessful" and "Successful",
                // the same as the field names.
                return Steps.GetStepByName(name);
            }

            private WirelessMiTrimSuccessStep_13_0(int id, string name) : base(id, name) { }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WlsMasterSlaveConfigOverrideStep_13_0 : Step
        {
            /// <summary>
            /// -1 entry for the 13.0 override setting. Its name differs from the 15.0 type's only
            /// in the version text.
            /// </summary>
            public static readonly WlsMasterSlaveConfigOverrideStep_13_0 UnknownStepValue;
            public static readonly WlsMasterSlaveConfigOverrideStep_13_0 Off;
            public static readonly WlsMasterSlaveConfigOverrideStep_13_0 Slave;
            public static readonly WlsMasterSlaveConfigOverrideStep_13_0 Master;

            public static readonly Steps<WlsMasterSlaveConfigOverrideStep_13_0> Steps;

            // Static constructor
            static WlsMasterSlaveConfigOverrideStep_13_0()
            {
                // Three entries: Off is 0, Slave 1 and Master 2.
                // WlsMasterSlaveConfigOverrideStep_15_0 repeats these ids and names, but the two
                // are distinct types, so a value of one cannot be assigned to a variable of the
                // other.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 13.0 - WlsMasterSlaveConfigOverride"),
                    new WlsMasterSlaveConfigOverrideStep_13_0[] {
                        Off = new(0, "Off"),
                        Slave = new(1, "Slave"),
                        Master = new(2, "Master"),
                    }
                );
            }

            public static explicit operator WlsMasterSlaveConfigOverrideStep_13_0(int id)
            {
                // For example, (WlsMasterSlaveConfigOverrideStep_13_0)2 asks for id 2, which is
                // Master.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator WlsMasterSlaveConfigOverrideStep_13_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private WlsMasterSlaveConfigOverrideStep_13_0(int id, string name) : base(id, name) { }
        }

        [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
        public sealed class WlsTestModeStep_13_0 : Step
        {
            /// <summary>
            /// -1 entry for the 13.0 test mode. It is built before Off and the other modes because
            /// it is the first argument to Steps.
            /// </summary>
            public static readonly WlsTestModeStep_13_0 UnknownStepValue;
            public static readonly WlsTestModeStep_13_0 Off;
            public static readonly WlsTestModeStep_13_0 Audio_low;
            public static readonly WlsTestModeStep_13_0 Audio_high;
            public static readonly WlsTestModeStep_13_0 Shield_box_test;

            public static readonly Steps<WlsTestModeStep_13_0> Steps;

            // Static constructor
            static WlsTestModeStep_13_0()
            {
                // Off takes id 0 and the three test modes follow as 1 to 3, with Shield_box_test
                // last at 3.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 13.0 - WlsTestMode"),
                    new WlsTestModeStep_13_0[] {
                        Off = new(0, "Off"),
                        Audio_low = new(1, "audio low"),
                        Audio_high = new(2, "audio high"),
                        Shield_box_test = new(3, "shield box test"),
                    }
                );
            }

            public static explicit operator WlsTestModeStep_13_0(int id)
            {
                // For example, (WlsTestModeStep_13_0)1 asks for id 1, which is Audio_low, named
                // "audio low" with a space.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator WlsTestModeStep_13_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private WlsTestModeStep_13_0(int id, string name) : base(id, name) { }
        }

        #endregion
        #endregion
        #region FAPI 15.0

        /// <summary>
        /// Not marked Obsolete, so referencing this type produces no compiler warning, unlike the
        /// 13.0 types above.
        /// </summary>
        public sealed class NfmiBerTestResultStep_15_0 : Step
        {
            public static readonly NfmiBerTestResultStep_15_0 UnknownStepValue;
            public static readonly NfmiBerTestResultStep_15_0 Audio8k_pass;
            public static readonly NfmiBerTestResultStep_15_0 Audio8k_fail;
            public static readonly NfmiBerTestResultStep_15_0 Audio8kHQ_pass;
            public static readonly NfmiBerTestResultStep_15_0 Audio8kHQ_fail;

            public static readonly Steps<NfmiBerTestResultStep_15_0> Steps;

            // Static constructor
            static NfmiBerTestResultStep_15_0()
            {
                // Each audio mode has a pass id and a fail id. The even ids 0 and 2 are passes and
                // the odd ids 1 and 3 are failures, with 8k at 0 and 1 and 8kHQ at 2 and 3.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 15.0 - NfmiBerTestResult"),
                    new NfmiBerTestResultStep_15_0[] {
                        Audio8k_pass = new(0, "audio8k pass"),
                        Audio8k_fail = new(1, "audio8k fail"),
                        Audio8kHQ_pass = new(2, "audio8kHQ pass"),
                        Audio8kHQ_fail = new(3, "audio8kHQ fail"),
                    }
                );
            }

            public static explicit operator NfmiBerTestResultStep_15_0(int id)
            {
                // For example, (NfmiBerTestResultStep_15_0)2 asks for id 2, which is
                // Audio8kHQ_pass, and id 3 would give Audio8kHQ_fail.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator NfmiBerTestResultStep_15_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private NfmiBerTestResultStep_15_0(int id, string name) : base(id, name) { }
        }

        /// <summary>
        /// Encodes the state of a bit error rate run as four numbered states plus the -1 entry.
        /// </summary>
        public sealed class NfmiBitErrorRateStateMachineStateStep_15_0 : Step
        {
            public static readonly NfmiBitErrorRateStateMachineStateStep_15_0 UnknownStepValue;
            public static readonly NfmiBitErrorRateStateMachineStateStep_15_0 NotRunning;
            public static readonly NfmiBitErrorRateStateMachineStateStep_15_0 TestRunning;
            public static readonly NfmiBitErrorRateStateMachineStateStep_15_0 TestFinished;
            public static readonly NfmiBitErrorRateStateMachineStateStep_15_0 TestError;

            public static readonly Steps<NfmiBitErrorRateStateMachineStateStep_15_0> Steps;

            // Static constructor
            static NfmiBitErrorRateStateMachineStateStep_15_0()
            {
                // Names here match the field names exactly, such as "TestRunning", so the field
                // name and the lookup string are the same. Ids run 0 to 3 from NotRunning to
                // TestError.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 15.0 - NfmiBitErrorRateStateMachineState"),
                    new NfmiBitErrorRateStateMachineStateStep_15_0[] {
                        NotRunning = new(0, "NotRunning"),
                        TestRunning = new(1, "TestRunning"),
                        TestFinished = new(2, "TestFinished"),
                        TestError = new(3, "TestError"),
                    }
                );
            }

            public static explicit operator NfmiBitErrorRateStateMachineStateStep_15_0(int id)
            {
                // For example, (NfmiBitErrorRateStateMachineStateStep_15_0)2 asks for id 2, which
                // is TestFinished.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator NfmiBitErrorRateStateMachineStateStep_15_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private NfmiBitErrorRateStateMachineStateStep_15_0(int id, string name) : base(id, name) { }
        }

        public sealed class NfmiHalcLinkStateStep_15_0 : Step
        {
            public static readonly NfmiHalcLinkStateStep_15_0 UnknownStepValue;
            public static readonly NfmiHalcLinkStateStep_15_0 Off;
            public static readonly NfmiHalcLinkStateStep_15_0 Ready;
            public static readonly NfmiHalcLinkStateStep_15_0 Disturbed;
            public static readonly NfmiHalcLinkStateStep_15_0 Penalty;

            public static readonly Steps<NfmiHalcLinkStateStep_15_0> Steps;

            // Static constructor
            static NfmiHalcLinkStateStep_15_0()
            {
                // Same ids and names as WirelessMiHalcLinkStateStep_13_0, but this is a separate
                // type with its own Steps collection and its own -1 entry, whose name says 15.0.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 15.0 - NfmiHalcLinkState"),
                    new NfmiHalcLinkStateStep_15_0[] {
                        Off = new(0, "off"),
                        Ready = new(1, "ready"),
                        Disturbed = new(2, "disturbed"),
                        Penalty = new(3, "penalty"),
                    }
                );
            }

            public static explicit operator NfmiHalcLinkStateStep_15_0(int id)
            {
                // For example, (NfmiHalcLinkStateStep_15_0)1 asks for id 1, which is Ready.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator NfmiHalcLinkStateStep_15_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private NfmiHalcLinkStateStep_15_0(int id, string name) : base(id, name) { }
        }

        public sealed class NfmiLinkCtrlStateStep_15_0 : Step
        {
            public static readonly NfmiLinkCtrlStateStep_15_0 UnknownStepValue;
            public static readonly NfmiLinkCtrlStateStep_15_0 Off;
            public static readonly NfmiLinkCtrlStateStep_15_0 Sync_off;
            /// <summary>
            /// Invalid_1 and Invalid_2 are ordinary listed values with their own ids, not aliases
            /// of the -1 entry.
            /// </summary>
            public static readonly NfmiLinkCtrlStateStep_15_0 Invalid_1;
            public static readonly NfmiLinkCtrlStateStep_15_0 Invalid_2;
            public static readonly NfmiLinkCtrlStateStep_15_0 Sync_aquisition;
            public static readonly NfmiLinkCtrlStateStep_15_0 TtMode_aquisition;
            public static readonly NfmiLinkCtrlStateStep_15_0 Sync_link;

            public static readonly Steps<NfmiLinkCtrlStateStep_15_0> Steps;

            // Static constructor
            static NfmiLinkCtrlStateStep_15_0()
            {
                // Seven entries with ids 0 to 6. Ids 2 and 3 belong to invalid_1 and invalid_2, so
                // the acquisition states sit at 4 and 5 and sync link at 6.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 15.0 - NfmiLinkCtrlState"),
                    new NfmiLinkCtrlStateStep_15_0[] {
                        Off = new(0, "off"),
                        Sync_off = new(1, "sync off"),
                        Invalid_1 = new(2, "invalid_1"),
                        Invalid_2 = new(3, "invalid_2"),
                        Sync_aquisition = new(4, "sync aquisition"),
                        TtMode_aquisition = new(5, "ttMode aquisition"),
                        Sync_link = new(6, "sync link"),
                    }
                );
            }

            public static explicit operator NfmiLinkCtrlStateStep_15_0(int id)
            {
                // For example, (NfmiLinkCtrlStateStep_15_0)2 asks for id 2, which belongs to
                // Invalid_1, a listed entry that is distinct from the -1 UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator NfmiLinkCtrlStateStep_15_0(string name)
            {
                // Names such as "sync aquisition" and "ttMode aquisition" must be passed exactly
                // as listed in the static constructor, including their spaces and spelling.
                return Steps.GetStepByName(name);
            }

            private NfmiLinkCtrlStateStep_15_0(int id, string name) : base(id, name) { }
        }

        public sealed class NfmiModalityRxStep_15_0 : Step
        {
            public static readonly NfmiModalityRxStep_15_0 UnknownStepValue;
            public static readonly NfmiModalityRxStep_15_0 Unknown;
            public static readonly NfmiModalityRxStep_15_0 Data;
            public static readonly NfmiModalityRxStep_15_0 Fd_audio_2k;
            public static readonly NfmiModalityRxStep_15_0 Fd_audio_4k;
            public static readonly NfmiModalityRxStep_15_0 Fd_audio_8k;
            public static readonly NfmiModalityRxStep_15_0 Fd_audio_8k_HQ;
            public static readonly NfmiModalityRxStep_15_0 Td_audio;

            public static readonly Steps<NfmiModalityRxStep_15_0> Steps;

            // Static constructor
            static NfmiModalityRxStep_15_0()
            {
                // Same seven ids and names as WirelessMiModalityRxStep_13_0, from 0 (unknown) to 6
                // (td_audio). Only the -1 entry's name differs.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 15.0 - NfmiModalityRx"),
                    new NfmiModalityRxStep_15_0[] {
                        Unknown = new(0, "unknown"),
                        Data = new(1, "data"),
                        Fd_audio_2k = new(2, "fd_audio_2k"),
                        Fd_audio_4k = new(3, "fd_audio_4k"),
                        Fd_audio_8k = new(4, "fd_audio_8k"),
                        Fd_audio_8k_HQ = new(5, "fd_audio_8k_HQ"),
                        Td_audio = new(6, "td_audio"),
                    }
                );
            }

            public static explicit operator NfmiModalityRxStep_15_0(int id)
            {
                // For example, (NfmiModalityRxStep_15_0)0 asks for id 0, which is the listed
                // Unknown entry, not UnknownStepValue.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator NfmiModalityRxStep_15_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private NfmiModalityRxStep_15_0(int id, string name) : base(id, name) { }
        }

        public sealed class NfmiResonanceCircuitQualityStep_15_0 : Step
        {
            public static readonly NfmiResonanceCircuitQualityStep_15_0 UnknownStepValue;
            public static readonly NfmiResonanceCircuitQualityStep_15_0 Infinity;
            public static readonly NfmiResonanceCircuitQualityStep_15_0 _136kOhm;
            public static readonly NfmiResonanceCircuitQualityStep_15_0 _68kOhm;
            public static readonly NfmiResonanceCircuitQualityStep_15_0 _45kOhm;

            public static readonly Steps<NfmiResonanceCircuitQualityStep_15_0> Steps;

            // Static constructor
            static NfmiResonanceCircuitQualityStep_15_0()
            {
                // Same four qualities and ids as ResonanceCircuitQualityStep_13_0: infinity is 0
                // and 45kOhm is 3.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 15.0 - NfmiResonanceCircuitQuality"),
                    new NfmiResonanceCircuitQualityStep_15_0[] {
                        Infinity = new(0, "infinity"),
                        _136kOhm = new(1, "136kOhm"),
                        _68kOhm = new(2, "68kOhm"),
                        _45kOhm = new(3, "45kOhm"),
                    }
                );
            }

            public static explicit operator NfmiResonanceCircuitQualityStep_15_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator NfmiResonanceCircuitQualityStep_15_0(string name)
            {
                // Names start with a digit, such as "68kOhm", while the matching fields carry a
                // leading underscore.
                return Steps.GetStepByName(name);
            }

            private NfmiResonanceCircuitQualityStep_15_0(int id, string name) : base(id, name) { }
        }

        public sealed class NfmiSyncStateStep_15_0 : Step
        {
            public static readonly NfmiSyncStateStep_15_0 UnknownStepValue;
            public static readonly NfmiSyncStateStep_15_0 Not_synchronized;
            public static readonly NfmiSyncStateStep_15_0 Synchronized;

            public static readonly Steps<NfmiSyncStateStep_15_0> Steps;

            // Static constructor
            static NfmiSyncStateStep_15_0()
            {
                // Two listed states, 0 and 1, matching WirelessMiSyncStateStep_13_0 in ids and
                // names.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 15.0 - NfmiSyncState"),
                    new NfmiSyncStateStep_15_0[] {
                        Not_synchronized = new(0, "not synchronized"),
                        Synchronized = new(1, "synchronized"),
                    }
                );
            }

            public static explicit operator NfmiSyncStateStep_15_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator NfmiSyncStateStep_15_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private NfmiSyncStateStep_15_0(int id, string name) : base(id, name) { }
        }

        public sealed class NfmiTrimSuccessStep_15_0 : Step
        {
            public static readonly NfmiTrimSuccessStep_15_0 UnknownStepValue;
            public static readonly NfmiTrimSuccessStep_15_0 Not_started;
            public static readonly NfmiTrimSuccessStep_15_0 Auto_trim_pass;
            public static readonly NfmiTrimSuccessStep_15_0 Auto_trim_fail;

            public static readonly Steps<NfmiTrimSuccessStep_15_0> Steps;

            // Static constructor
            static NfmiTrimSuccessStep_15_0()
            {
                // Three outcomes: 0 not started, 1 auto-trim pass and 2 auto-trim fail. Id 0
                // therefore means no trim has been run, not a failed trim.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 15.0 - NfmiTrimSuccess"),
                    new NfmiTrimSuccessStep_15_0[] {
                        Not_started = new(0, "not started"),
                        Auto_trim_pass = new(1, "auto-trim pass"),
                        Auto_trim_fail = new(2, "auto-trim fail"),
                    }
                );
            }

            public static explicit operator NfmiTrimSuccessStep_15_0(int id)
            {
                // For example, (NfmiTrimSuccessStep_15_0)2 asks for id 2, which is Auto_trim_fail.
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator NfmiTrimSuccessStep_15_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private NfmiTrimSuccessStep_15_0(int id, string name) : base(id, name) { }
        }

        public sealed class WlsMasterSlaveConfigOverrideStep_15_0 : Step
        {
            public static readonly WlsMasterSlaveConfigOverrideStep_15_0 UnknownStepValue;
            public static readonly WlsMasterSlaveConfigOverrideStep_15_0 Off;
            public static readonly WlsMasterSlaveConfigOverrideStep_15_0 Slave;
            public static readonly WlsMasterSlaveConfigOverrideStep_15_0 Master;

            public static readonly Steps<WlsMasterSlaveConfigOverrideStep_15_0> Steps;

            // Static constructor
            static WlsMasterSlaveConfigOverrideStep_15_0()
            {
                // Repeats the 13.0 override's ids and names, Off 0, Slave 1 and Master 2, without
                // the Obsolete attribute.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 15.0 - WlsMasterSlaveConfigOverride"),
                    new WlsMasterSlaveConfigOverrideStep_15_0[] {
                        Off = new(0, "Off"),
                        Slave = new(1, "Slave"),
                        Master = new(2, "Master"),
                    }
                );
            }

            public static explicit operator WlsMasterSlaveConfigOverrideStep_15_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator WlsMasterSlaveConfigOverrideStep_15_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            private WlsMasterSlaveConfigOverrideStep_15_0(int id, string name) : base(id, name) { }
        }

        public sealed class WlsTestModeStep_15_0 : Step
        {
            public static readonly WlsTestModeStep_15_0 UnknownStepValue;
            public static readonly WlsTestModeStep_15_0 Off;
            public static readonly WlsTestModeStep_15_0 Audio_low;
            public static readonly WlsTestModeStep_15_0 Audio_high;
            public static readonly WlsTestModeStep_15_0 Shield_box_test;

            public static readonly Steps<WlsTestModeStep_15_0> Steps;

            // Static constructor
            static WlsTestModeStep_15_0()
            {
                // Repeats the 13.0 test modes: Off is 0, and audio low, audio high and shield box
                // test are 1 to 3.
                Steps = new(
                    UnknownStepValue = new(-1, "UnknownStepValue - Wireless 15.0 - WlsTestMode"),
                    new WlsTestModeStep_15_0[] {
                        Off = new(0, "Off"),
                        Audio_low = new(1, "audio low"),
                        Audio_high = new(2, "audio high"),
                        Shield_box_test = new(3, "shield box test"),
                    }
                );
            }

            public static explicit operator WlsTestModeStep_15_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            // Conversion method, i.e., transforms a string name to an enum type object
            public static explicit operator WlsTestModeStep_15_0(string name)
            {
                // For example, (WlsTestModeStep_15_0)"shield box test" passes the listed name for
                // id 3, Shield_box_test.
                return Steps.GetStepByName(name);
            }

            private WlsTestModeStep_15_0(int id, string name) : base(id, name) { }
        }

        #endregion
    }
}
