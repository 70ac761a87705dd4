

/*
 * Defines nine closed sets of named integer codes for a bit error rate test. Each set is a sealed
 * nested class deriving from Step, and its only values are its own static readonly fields. Every
 * set follows the same pattern: an UnknownStepValue with id -1, then values with ids counting up
 * from 0, all gathered into a static Steps collection in declaration order. Callers turn a raw
 * integer or a display name into a value through the explicit cast operators, which look it up in
 * that collection. The sets share no state with each other, and the outer class only groups them.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    /// <summary>
    /// Holds no fields or behaviour of its own. It only scopes the nested Step types, so code
    /// refers to them as NfmiBitErrorRateTest.NfmiBerTestDeviceStep_1_0 and so on.
    /// </summary>
    public class NfmiBitErrorRateTest
    {
        /// <summary>
        /// The public parameterless constructor builds an empty object. None of the nested types
        /// needs an instance of the outer class, since their lookups and values are all reached
        /// through static members.
        /// </summary>
        public NfmiBitErrorRateTest() { }
        /// <summary>
        /// Device role values with ids -1 to 4. The cast (NfmiBerTestDeviceStep_1_0)2 goes through
        /// Steps.GetStepByID(2), where TestMaster_8K is the entry registered with id 2. The cast
        /// (NfmiBerTestDeviceStep_1_0)"TestMaster_8K" goes through Steps.GetStepByName with that
        /// entry's name string.
        /// </summary>
        public sealed class NfmiBerTestDeviceStep_1_0 : Step
        {
            /// <summary>
            /// Sentinel with id -1, outside the 0-based range of the real values. Its name carries
            /// the outer class and the set name, so the text alone shows which set it belongs to.
            /// </summary>
            public static readonly NfmiBerTestDeviceStep_1_0 UnknownStepValue = new NfmiBerTestDeviceStep_1_0(-1, "UnknownStepValue - NfmiBitErrorRateTest 1.0 - NfmiBerTestDevice");
            public static readonly NfmiBerTestDeviceStep_1_0 E2eDisable = new NfmiBerTestDeviceStep_1_0(0, "e2eDisable");
            public static readonly NfmiBerTestDeviceStep_1_0 Dut = new NfmiBerTestDeviceStep_1_0(1, "Dut");
            public static readonly NfmiBerTestDeviceStep_1_0 TestMaster_8K = new NfmiBerTestDeviceStep_1_0(2, "TestMaster_8K");
            public static readonly NfmiBerTestDeviceStep_1_0 TestMaster_8KHQ = new NfmiBerTestDeviceStep_1_0(3, "TestMaster_8KHQ");
            public static readonly NfmiBerTestDeviceStep_1_0 TestReference = new NfmiBerTestDeviceStep_1_0(4, "TestReference");

            /// <summary>
            /// Static field initializers run in the order they appear, so this collection must stay
            /// below the values it lists. If it were moved above them, it would be built from null
            /// references. A new value needs both its own field and an entry here, or the casts
            /// cannot reach it.
            /// </summary>
            public static readonly Steps<NfmiBerTestDeviceStep_1_0> Steps = new(UnknownStepValue,
                                                                    E2eDisable,
                                                                    Dut,
                                                                    TestMaster_8K,
                                                                    TestMaster_8KHQ,
                                                                    TestReference
                                                                    );
        
            /// <summary>
            /// Lookup by numeric id goes through Steps.GetStepByID, so only the ids registered in
            /// the collection above are matched to the values listed there.
            /// </summary>
            public static explicit operator NfmiBerTestDeviceStep_1_0(int id) { return Steps.GetStepByID(id); }
            /// <summary>
            /// Lookup goes by the name string passed to the constructor, not by the field name.
            /// Here they match except for E2eDisable, whose name is "e2eDisable".
            /// </summary>
            public static explicit operator NfmiBerTestDeviceStep_1_0(string name) { return Steps.GetStepByName(name); }

            /// <summary>
            /// Private, so the fields above are the only instances that can exist, and the Steps
            /// list covers the whole set.
            /// </summary>
            private NfmiBerTestDeviceStep_1_0(int id,string name) : base(id,name) { }
        }

        /// <summary>
        /// Ten values named "0" to "0.9" in steps of 0.1, each with an id ten times its name. For
        /// example, (NfmiBerTestMcuDummyLoadReductionStep_1_0)7 gives _0_7, named "0.7". Field
        /// names start with an underscore because a C# identifier cannot begin with a digit, and
        /// they use underscores because an identifier cannot hold a dot.
        /// </summary>
        public sealed class NfmiBerTestMcuDummyLoadReductionStep_1_0 : Step
        {
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 UnknownStepValue = new NfmiBerTestMcuDummyLoadReductionStep_1_0(-1, "UnknownStepValue - NfmiBitErrorRateTest 1.0 - NfmiBerTestMcuDummyLoadReduction");
            /// <summary>
            /// The string cast expects the dotted text, such as "0.3". The field-style text "_0_3"
            /// is not among the name strings passed to any constructor here.
            /// </summary>
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 _0 = new NfmiBerTestMcuDummyLoadReductionStep_1_0(0, "0");
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 _0_1 = new NfmiBerTestMcuDummyLoadReductionStep_1_0(1, "0.1");
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 _0_2 = new NfmiBerTestMcuDummyLoadReductionStep_1_0(2, "0.2");
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 _0_3 = new NfmiBerTestMcuDummyLoadReductionStep_1_0(3, "0.3");
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 _0_4 = new NfmiBerTestMcuDummyLoadReductionStep_1_0(4, "0.4");
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 _0_5 = new NfmiBerTestMcuDummyLoadReductionStep_1_0(5, "0.5");
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 _0_6 = new NfmiBerTestMcuDummyLoadReductionStep_1_0(6, "0.6");
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 _0_7 = new NfmiBerTestMcuDummyLoadReductionStep_1_0(7, "0.7");
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 _0_8 = new NfmiBerTestMcuDummyLoadReductionStep_1_0(8, "0.8");
            public static readonly NfmiBerTestMcuDummyLoadReductionStep_1_0 _0_9 = new NfmiBerTestMcuDummyLoadReductionStep_1_0(9, "0.9");

            /// <summary>
            /// Lists all ten real values after the sentinel, in the same order as their ids, and
            /// sits below every field it references.
            /// </summary>
            public static readonly Steps<NfmiBerTestMcuDummyLoadReductionStep_1_0> Steps = new(UnknownStepValue,
                                                                    _0,
                                                                    _0_1,
                                                                    _0_2,
                                                                    _0_3,
                                                                    _0_4,
                                                                    _0_5,
                                                                    _0_6,
                                                                    _0_7,
                                                                    _0_8,
                                                                    _0_9
                                                                    );
        
            /// <summary>
            /// Explicit rather than implicit, so each conversion from a raw int must be written as
            /// a cast at the call site.
            /// </summary>
            public static explicit operator NfmiBerTestMcuDummyLoadReductionStep_1_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator NfmiBerTestMcuDummyLoadReductionStep_1_0(string name) { return Steps.GetStepByName(name); }

            private NfmiBerTestMcuDummyLoadReductionStep_1_0(int id,string name) : base(id,name) { }
        }

        /// <summary>
        /// Eight shape values. Ids 0 to 4 are S, M, P, HP and SP, and ids 5 to 7 are CustomS,
        /// CustomM and CustomP. Each field name equals its name string, so either can be used with
        /// the string cast.
        /// </summary>
        public sealed class NfmiBerTestRecNoiseGainShapeStep_1_0 : Step
        {
            public static readonly NfmiBerTestRecNoiseGainShapeStep_1_0 UnknownStepValue = new NfmiBerTestRecNoiseGainShapeStep_1_0(-1, "UnknownStepValue - NfmiBitErrorRateTest 1.0 - NfmiBerTestRecNoiseGainShape");
            public static readonly NfmiBerTestRecNoiseGainShapeStep_1_0 S = new NfmiBerTestRecNoiseGainShapeStep_1_0(0, "S");
            public static readonly NfmiBerTestRecNoiseGainShapeStep_1_0 M = new NfmiBerTestRecNoiseGainShapeStep_1_0(1, "M");
            public static readonly NfmiBerTestRecNoiseGainShapeStep_1_0 P = new NfmiBerTestRecNoiseGainShapeStep_1_0(2, "P");
            public static readonly NfmiBerTestRecNoiseGainShapeStep_1_0 HP = new NfmiBerTestRecNoiseGainShapeStep_1_0(3, "HP");
            public static readonly NfmiBerTestRecNoiseGainShapeStep_1_0 SP = new NfmiBerTestRecNoiseGainShapeStep_1_0(4, "SP");
            public static readonly NfmiBerTestRecNoiseGainShapeStep_1_0 CustomS = new NfmiBerTestRecNoiseGainShapeStep_1_0(5, "CustomS");
            public static readonly NfmiBerTestRecNoiseGainShapeStep_1_0 CustomM = new NfmiBerTestRecNoiseGainShapeStep_1_0(6, "CustomM");
            public static readonly NfmiBerTestRecNoiseGainShapeStep_1_0 CustomP = new NfmiBerTestRecNoiseGainShapeStep_1_0(7, "CustomP");

            /// <summary>
            /// Follows the same order rule as the other collections. It comes after every value it
            /// lists, so all references are already set when it is built.
            /// </summary>
            public static readonly Steps<NfmiBerTestRecNoiseGainShapeStep_1_0> Steps = new(UnknownStepValue,
                                                                    S,
                                                                    M,
                                                                    P,
                                                                    HP,
                                                                    SP,
                                                                    CustomS,
                                                                    CustomM,
                                                                    CustomP
                                                                    );
        
            public static explicit operator NfmiBerTestRecNoiseGainShapeStep_1_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator NfmiBerTestRecNoiseGainShapeStep_1_0(string name) { return Steps.GetStepByName(name); }

            private NfmiBerTestRecNoiseGainShapeStep_1_0(int id,string name) : base(id,name) { }
        }

        /// <summary>
        /// Four outcomes formed from two bands and two verdicts. Ids alternate between pass and
        /// fail: 0 and 2 are passes, 1 and 3 are fails, with 0 and 1 for audio-lo and 2 and 3 for
        /// audio-hi.
        /// </summary>
        public sealed class NfmiBerTestResultStep_1_0 : Step
        {
            public static readonly NfmiBerTestResultStep_1_0 UnknownStepValue = new NfmiBerTestResultStep_1_0(-1, "UnknownStepValue - NfmiBitErrorRateTest 1.0 - NfmiBerTestResult");
            /// <summary>
            /// Names contain a space and a hyphen, so the string cast needs "audio-lo pass"
            /// exactly. The field name Audio_lo_pass is not the registered name.
            /// </summary>
            public static readonly NfmiBerTestResultStep_1_0 Audio_lo_pass = new NfmiBerTestResultStep_1_0(0, "audio-lo pass");
            public static readonly NfmiBerTestResultStep_1_0 Audio_lo_fail = new NfmiBerTestResultStep_1_0(1, "audio-lo fail");
            public static readonly NfmiBerTestResultStep_1_0 Audio_hi_pass = new NfmiBerTestResultStep_1_0(2, "audio-hi pass");
            public static readonly NfmiBerTestResultStep_1_0 Audio_hi_fail = new NfmiBerTestResultStep_1_0(3, "audio-hi fail");

            public static readonly Steps<NfmiBerTestResultStep_1_0> Steps = new(UnknownStepValue,
                                                                    Audio_lo_pass,
                                                                    Audio_lo_fail,
                                                                    Audio_hi_pass,
                                                                    Audio_hi_fail
                                                                    );
        
            public static explicit operator NfmiBerTestResultStep_1_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator NfmiBerTestResultStep_1_0(string name) { return Steps.GetStepByName(name); }

            private NfmiBerTestResultStep_1_0(int id,string name) : base(id,name) { }
        }

        /// <summary>
        /// Four run states with ids 0 to 3. This type only labels the codes and contains no logic
        /// that enforces an order of transitions between them.
        /// </summary>
        public sealed class NfmiBitErrorRateStateMachineStateStep_1_0 : Step
        {
            public static readonly NfmiBitErrorRateStateMachineStateStep_1_0 UnknownStepValue = new NfmiBitErrorRateStateMachineStateStep_1_0(-1, "UnknownStepValue - NfmiBitErrorRateTest 1.0 - NfmiBitErrorRateStateMachineState");
            public static readonly NfmiBitErrorRateStateMachineStateStep_1_0 NotRunning = new NfmiBitErrorRateStateMachineStateStep_1_0(0, "NotRunning");
            public static readonly NfmiBitErrorRateStateMachineStateStep_1_0 TestRunning = new NfmiBitErrorRateStateMachineStateStep_1_0(1, "TestRunning");
            public static readonly NfmiBitErrorRateStateMachineStateStep_1_0 TestFinished = new NfmiBitErrorRateStateMachineStateStep_1_0(2, "TestFinished");
            public static readonly NfmiBitErrorRateStateMachineStateStep_1_0 TestError = new NfmiBitErrorRateStateMachineStateStep_1_0(3, "TestError");

            public static readonly Steps<NfmiBitErrorRateStateMachineStateStep_1_0> Steps = new(UnknownStepValue,
                                                                    NotRunning,
                                                                    TestRunning,
                                                                    TestFinished,
                                                                    TestError
                                                                    );
        
            /// <summary>
            /// Casting an int from outside 0 to 3 yields whatever Steps.GetStepByID produces for an
            /// id not in its list.
            /// </summary>
            public static explicit operator NfmiBitErrorRateStateMachineStateStep_1_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator NfmiBitErrorRateStateMachineStateStep_1_0(string name) { return Steps.GetStepByName(name); }

            private NfmiBitErrorRateStateMachineStateStep_1_0(int id,string name) : base(id,name) { }
        }

        /// <summary>
        /// Three values: Init at 0, Success at 1 and Failure at 2. Init is a separate value from
        /// UnknownStepValue, so id 0 is registered to Init while -1 is registered to the sentinel.
        /// </summary>
        public sealed class NfmiIqCompensationSuccessStep_1_0 : Step
        {
            public static readonly NfmiIqCompensationSuccessStep_1_0 UnknownStepValue = new NfmiIqCompensationSuccessStep_1_0(-1, "UnknownStepValue - NfmiBitErrorRateTest 1.0 - NfmiIqCompensationSuccess");
            public static readonly NfmiIqCompensationSuccessStep_1_0 Init = new NfmiIqCompensationSuccessStep_1_0(0, "Init");
            public static readonly NfmiIqCompensationSuccessStep_1_0 Success = new NfmiIqCompensationSuccessStep_1_0(1, "Success");
            public static readonly NfmiIqCompensationSuccessStep_1_0 Failure = new NfmiIqCompensationSuccessStep_1_0(2, "Failure");

            public static readonly Steps<NfmiIqCompensationSuccessStep_1_0> Steps = new(UnknownStepValue,
                                                                    Init,
                                                                    Success,
                                                                    Failure
                                                                    );
        
            public static explicit operator NfmiIqCompensationSuccessStep_1_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator NfmiIqCompensationSuccessStep_1_0(string name) { return Steps.GetStepByName(name); }

            private NfmiIqCompensationSuccessStep_1_0(int id,string name) : base(id,name) { }
        }

        /// <summary>
        /// Seven link control states with ids 0 to 6. Invalid_1 and Invalid_2 are real entries with
        /// ids 2 and 3, so those codes are registered to named values. Because ids are set
        /// explicitly, deleting those two would not move Sync_aquisition off 4, but ids 2 and 3
        /// would then have no registered entry.
        /// </summary>
        public sealed class NfmiLinkCtrlStateStep_1_0 : Step
        {
            public static readonly NfmiLinkCtrlStateStep_1_0 UnknownStepValue = new NfmiLinkCtrlStateStep_1_0(-1, "UnknownStepValue - NfmiBitErrorRateTest 1.0 - NfmiLinkCtrlState");
            public static readonly NfmiLinkCtrlStateStep_1_0 Off = new NfmiLinkCtrlStateStep_1_0(0, "off");
            public static readonly NfmiLinkCtrlStateStep_1_0 Sync_off = new NfmiLinkCtrlStateStep_1_0(1, "sync off");
            public static readonly NfmiLinkCtrlStateStep_1_0 Invalid_1 = new NfmiLinkCtrlStateStep_1_0(2, "invalid_1");
            public static readonly NfmiLinkCtrlStateStep_1_0 Invalid_2 = new NfmiLinkCtrlStateStep_1_0(3, "invalid_2");
            /// <summary>
            /// The string cast must use the exact text of the name, "sync aquisition", including
            /// the space and spelling as written.
            /// </summary>
            public static readonly NfmiLinkCtrlStateStep_1_0 Sync_aquisition = new NfmiLinkCtrlStateStep_1_0(4, "sync aquisition");
            public static readonly NfmiLinkCtrlStateStep_1_0 TtMode_aquisition = new NfmiLinkCtrlStateStep_1_0(5, "ttMode aquisition");
            public static readonly NfmiLinkCtrlStateStep_1_0 Sync_link = new NfmiLinkCtrlStateStep_1_0(6, "sync link");

            public static readonly Steps<NfmiLinkCtrlStateStep_1_0> Steps = new(UnknownStepValue,
                                                                    Off,
                                                                    Sync_off,
                                                                    Invalid_1,
                                                                    Invalid_2,
                                                                    Sync_aquisition,
                                                                    TtMode_aquisition,
                                                                    Sync_link
                                                                    );
        
            public static explicit operator NfmiLinkCtrlStateStep_1_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator NfmiLinkCtrlStateStep_1_0(string name) { return Steps.GetStepByName(name); }

            private NfmiLinkCtrlStateStep_1_0(int id,string name) : base(id,name) { }
        }

        /// <summary>
        /// Four levels named by resistance text, with ids 0 to 3. "infinity" is at 0, followed by
        /// "136kOhm", "68kOhm" and "45kOhm" in falling order. The numeric field names gain a
        /// leading underscore because identifiers cannot start with a digit. Infinity is
        /// capitalised in the field but lower case in its name.
        /// </summary>
        public sealed class NfmiResonanceCircuitQualityStep_1_0 : Step
        {
            public static readonly NfmiResonanceCircuitQualityStep_1_0 UnknownStepValue = new NfmiResonanceCircuitQualityStep_1_0(-1, "UnknownStepValue - NfmiBitErrorRateTest 1.0 - NfmiResonanceCircuitQuality");
            public static readonly NfmiResonanceCircuitQualityStep_1_0 Infinity = new NfmiResonanceCircuitQualityStep_1_0(0, "infinity");
            public static readonly NfmiResonanceCircuitQualityStep_1_0 _136kOhm = new NfmiResonanceCircuitQualityStep_1_0(1, "136kOhm");
            public static readonly NfmiResonanceCircuitQualityStep_1_0 _68kOhm = new NfmiResonanceCircuitQualityStep_1_0(2, "68kOhm");
            public static readonly NfmiResonanceCircuitQualityStep_1_0 _45kOhm = new NfmiResonanceCircuitQualityStep_1_0(3, "45kOhm");

            public static readonly Steps<NfmiResonanceCircuitQualityStep_1_0> Steps = new(UnknownStepValue,
                                                                    Infinity,
                                                                    _136kOhm,
                                                                    _68kOhm,
                                                                    _45kOhm
                                                                    );
        
            public static explicit operator NfmiResonanceCircuitQualityStep_1_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator NfmiResonanceCircuitQualityStep_1_0(string name) { return Steps.GetStepByName(name); }

            private NfmiResonanceCircuitQualityStep_1_0(int id,string name) : base(id,name) { }
        }

        /// <summary>
        /// Two values whose ids follow the type's name: id 0 is Enabled and id 1 is Disabled. A 1
        /// therefore means the transmitter is disabled, and code that reads the id as an enable
        /// flag would get the meaning reversed.
        /// </summary>
        public sealed class NfmiTransmitterDisabledStep_1_0 : Step
        {
            public static readonly NfmiTransmitterDisabledStep_1_0 UnknownStepValue = new NfmiTransmitterDisabledStep_1_0(-1, "UnknownStepValue - NfmiBitErrorRateTest 1.0 - NfmiTransmitterDisabled");
            public static readonly NfmiTransmitterDisabledStep_1_0 Enabled = new NfmiTransmitterDisabledStep_1_0(0, "Enabled");
            public static readonly NfmiTransmitterDisabledStep_1_0 Disabled = new NfmiTransmitterDisabledStep_1_0(1, "Disabled");

            /// <summary>
            /// Holds the sentinel plus both states, so only ids -1, 0 and 1 are registered for this
            /// type.
            /// </summary>
            public static readonly Steps<NfmiTransmitterDisabledStep_1_0> Steps = new(UnknownStepValue,
                                                                    Enabled,
                                                                    Disabled
                                                                    );
        
            public static explicit operator NfmiTransmitterDisabledStep_1_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator NfmiTransmitterDisabledStep_1_0(string name) { return Steps.GetStepByName(name); }

            private NfmiTransmitterDisabledStep_1_0(int id,string name) : base(id,name) { }
        }

        /// <summary>
        /// Three trim states with ids 0 to 2: not started at 0, pass at 1 and fail at 2. The names
        /// use spaces and hyphens, so (NfmiTrimSuccessStep_1_0)"auto-trim pass" matches a
        /// registered name but "Auto_trim_pass" does not.
        /// </summary>
        public sealed class NfmiTrimSuccessStep_1_0 : Step
        {
            public static readonly NfmiTrimSuccessStep_1_0 UnknownStepValue = new NfmiTrimSuccessStep_1_0(-1, "UnknownStepValue - NfmiBitErrorRateTest 1.0 - NfmiTrimSuccess");
            public static readonly NfmiTrimSuccessStep_1_0 Not_started = new NfmiTrimSuccessStep_1_0(0, "not started");
            public static readonly NfmiTrimSuccessStep_1_0 Auto_trim_pass = new NfmiTrimSuccessStep_1_0(1, "auto-trim pass");
            public static readonly NfmiTrimSuccessStep_1_0 Auto_trim_fail = new NfmiTrimSuccessStep_1_0(2, "auto-trim fail");

            /// <summary>
            /// Listed in id order after the sentinel, like every other collection here, and placed
            /// after the fields so none of them is still null when it is built.
            /// </summary>
            public static readonly Steps<NfmiTrimSuccessStep_1_0> Steps = new(UnknownStepValue,
                                                                    Not_started,
                                                                    Auto_trim_pass,
                                                                    Auto_trim_fail
                                                                    );
        
            public static explicit operator NfmiTrimSuccessStep_1_0(int id) { return Steps.GetStepByID(id); }
            public static explicit operator NfmiTrimSuccessStep_1_0(string name) { return Steps.GetStepByName(name); }

            private NfmiTrimSuccessStep_1_0(int id,string name) : base(id,name) { }
        }


    }
}
