/*
 * Defines fixed sets of named, numbered values for ElectricalTest properties, with one nested
 * class per property and per version suffix (2.0, 3.0, 3.1, 4.0, 5.0 and 6.0). Each class creates
 * its instances once, as static readonly fields built through a private constructor, and each
 * instance pairs an integer id with a display name; an extra UnknownStepValue carries id -1. The
 * instances are then collected into a static Steps<T> registry, and two explicit cast operators
 * turn an int or a string into an instance by asking that registry. Static fields initialize in
 * textual order, so each registry line must stay below every field it lists. Classes for versions
 * 2.0, 3.1, 4.0 and 5.0 carry an Obsolete attribute, while those for 3.0 and 6.0 do not.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration;

/// <summary>
/// ElectricalTest declares no members of its own here. It only groups the versioned step classes,
/// so callers reach them as ElectricalTest.ActiveFwModeStep_6_0 and so on.
/// </summary>
public class ElectricalTest
{
    /// <summary>
    /// Obsolete with only a message, and no error flag, makes the compiler warn rather than fail
    /// wherever this class is used; every 2.0 class below carries the same message. This class
    /// holds five firmware-mode values with ids 0 to 4.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ActiveFwModeStep_2_0 : Step
    {
        /// <summary>
        /// Id -1 lies outside the 0 to 4 range of the real values. The label names the version and
        /// the property, so a printed name shows which set it came from. It is passed to Steps as
        /// its own first argument, apart from the array of known values.
        /// </summary>
        public static readonly ActiveFwModeStep_2_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 2.0 - ActiveFwMode");

        /// <summary>
        /// Ids run from 0 to 4 in declaration order and match the order of the array handed to
        /// Steps below. A new value needs the next free id and must also be added to that array, or
        /// the registry will not know it.
        /// </summary>
        public static readonly ActiveFwModeStep_2_0 BootRom = new(0, "BootRom");
        public static readonly ActiveFwModeStep_2_0 BootRomRecovery = new(1, "BootRomRecovery");
        public static readonly ActiveFwModeStep_2_0 BTA = new(2, "BTA");
        public static readonly ActiveFwModeStep_2_0 HIFW = new(3, "HIFW");
        public static readonly ActiveFwModeStep_2_0 HIMT = new(4, "HIMT");

        /// <summary>
        /// C# runs static field initializers in textual order, so this line must stay below
        /// UnknownStepValue and the five values. If it were moved above them, the array would be
        /// built from null references.
        /// </summary>
        public static readonly Steps<ActiveFwModeStep_2_0> Steps = new(UnknownStepValue, new ActiveFwModeStep_2_0[] { BootRom, BootRomRecovery, BTA, HIFW, HIMT });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator ActiveFwModeStep_2_0(int id)
        {
            // The cast only forwards to Steps.GetStepByID. For example, (ActiveFwModeStep_2_0)3
            // asks for id 3, which in this class belongs to HIFW. What comes back for an id with
            // no match is decided inside Steps, not here.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator ActiveFwModeStep_2_0(string name)
        {
            // The lookup uses the name string passed to the constructor, which here matches the
            // field name, so "BTA" names the value with id 2.
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// The constructor is private, so the six instances above are the only ones of this type.
        /// Callers get values through the fields or the two casts, and id and name are kept by the
        /// Step base.
        /// </summary>
        private ActiveFwModeStep_2_0(int id, string name) : base(id, name) {}
    }
    /// <summary>
    /// HiFirmwareReady for version 2.0 is a two-value set: NotReady has id 0 and Ready has id 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class HiFirmwareReadyStep_2_0 : Step
    {
        /// <summary>
        /// This follows the same -1 pattern as the firmware-mode class. Its label ends in
        /// HiFirmwareReady, so it reads differently from the other 2.0 unknown values.
        /// </summary>
        public static readonly HiFirmwareReadyStep_2_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 2.0 - HiFirmwareReady");

        public static readonly HiFirmwareReadyStep_2_0 NotReady = new(0, "NotReady");
        public static readonly HiFirmwareReadyStep_2_0 Ready = new(1, "Ready");

        /// <summary>
        /// The registry is built after NotReady and Ready so that both are already set, and its
        /// array lists them in id order 0, 1.
        /// </summary>
        public static readonly Steps<HiFirmwareReadyStep_2_0> Steps = new(UnknownStepValue, new HiFirmwareReadyStep_2_0[] { NotReady, Ready });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator HiFirmwareReadyStep_2_0(int id)
        {
            // (HiFirmwareReadyStep_2_0)1 asks for id 1, which is Ready's id.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator HiFirmwareReadyStep_2_0(string name)
        {
            // Passing "NotReady" names the value with id 0.
            return Steps.GetStepByName(name);
        }

        private HiFirmwareReadyStep_2_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// TestConfiguration 2.0 holds ten values with ids 0 to 9, one per configuration entry.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class TestConfigurationStep_2_0 : Step
    {
        public static readonly TestConfigurationStep_2_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 2.0 - TestConfiguration");

        /// <summary>
        /// Display names differ from field names: each underscore in a field name is a space in the
        /// string. A name lookup therefore needs "Minimum Config", not "Minimum_Config".
        /// </summary>
        public static readonly TestConfigurationStep_2_0 Minimum_Config = new(0, "Minimum Config");
        public static readonly TestConfigurationStep_2_0 System_Voltages = new(1, "System Voltages");
        /// <summary>
        /// MI_Wireless has id 2 in versions 2.0 through 5.0. The 6.0 set has no such value and
        /// gives id 2 to Signal_path_1.
        /// </summary>
        public static readonly TestConfigurationStep_2_0 MI_Wireless = new(2, "MI Wireless");
        public static readonly TestConfigurationStep_2_0 Signal_path_1 = new(3, "Signal path 1");
        public static readonly TestConfigurationStep_2_0 Signal_path_2 = new(4, "Signal path 2");
        public static readonly TestConfigurationStep_2_0 Signal_path_3 = new(5, "Signal path 3");
        public static readonly TestConfigurationStep_2_0 Signal_path_4 = new(6, "Signal path 4");
        /// <summary>
        /// The name string keeps its mixed case, "Gpio ARD User pin", with spaces in place of the
        /// underscores.
        /// </summary>
        public static readonly TestConfigurationStep_2_0 Gpio_ARD_User_pin = new(7, "Gpio ARD User pin");
        public static readonly TestConfigurationStep_2_0 MotionSensor = new(8, "MotionSensor");
        public static readonly TestConfigurationStep_2_0 MicInputCheck = new(9, "MicInputCheck");

        /// <summary>
        /// The array holds all ten values in id order, 0 through 9, and must stay below them so
        /// that none of them is null when it is built.
        /// </summary>
        public static readonly Steps<TestConfigurationStep_2_0> Steps = new(UnknownStepValue, new TestConfigurationStep_2_0[] { Minimum_Config, System_Voltages, MI_Wireless, Signal_path_1, Signal_path_2, Signal_path_3, Signal_path_4, Gpio_ARD_User_pin, MotionSensor, MicInputCheck });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator TestConfigurationStep_2_0(int id)
        {
            // For example, id 9 asks for MicInputCheck and id 3 asks for Signal_path_1.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator TestConfigurationStep_2_0(string name)
        {
            // "Signal path 3", written with spaces, names the value with id 5.
            return Steps.GetStepByName(name);
        }

        private TestConfigurationStep_2_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// WirelessMiSyncState 2.0 has two values: Not_synchronized with id 0 and Synchronized with id
    /// 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class WirelessMiSyncStateStep_2_0 : Step
    {
        public static readonly WirelessMiSyncStateStep_2_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 2.0 - WirelessMiSyncState");

        /// <summary>
        /// The display names are lowercase ("not synchronized", "synchronized") while the fields
        /// are capitalized. A name lookup uses the lowercase strings.
        /// </summary>
        public static readonly WirelessMiSyncStateStep_2_0 Not_synchronized = new(0, "not synchronized");
        public static readonly WirelessMiSyncStateStep_2_0 Synchronized = new(1, "synchronized");

        /// <summary>
        /// This registry lists the two values in id order after both are created.
        /// </summary>
        public static readonly Steps<WirelessMiSyncStateStep_2_0> Steps = new(UnknownStepValue, new WirelessMiSyncStateStep_2_0[] { Not_synchronized, Synchronized });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator WirelessMiSyncStateStep_2_0(int id)
        {
            // (WirelessMiSyncStateStep_2_0)0 asks for id 0, the id of Not_synchronized.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator WirelessMiSyncStateStep_2_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private WirelessMiSyncStateStep_2_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// WirelessMiTrimSuccess 2.0 has two values: Unsuccessful with id 0 and Successful with id 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class WirelessMiTrimSuccessStep_2_0 : Step
    {
        /// <summary>
        /// The unknown value's label ends in WirelessMiTrimSuccess, which tells it apart from the
        /// sync-state label above.
        /// </summary>
        public static readonly WirelessMiTrimSuccessStep_2_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 2.0 - WirelessMiTrimSuccess");

        /// <summary>Readback of MiWlsTransceiverTestResult after trim</summary>
        public static readonly WirelessMiTrimSuccessStep_2_0 Unsuccessful = new(0, "Unsuccessful");
        /// <summary>
        /// Successful takes id 1, following the 0 = negative, 1 = positive order used by the other
        /// two-value sets in this file.
        /// </summary>
        public static readonly WirelessMiTrimSuccessStep_2_0 Successful = new(1, "Successful");

        /// <summary>
        /// Both values must already exist when this line runs, so it stays last among the fields.
        /// </summary>
        public static readonly Steps<WirelessMiTrimSuccessStep_2_0> Steps = new(UnknownStepValue, new WirelessMiTrimSuccessStep_2_0[] { Unsuccessful, Successful });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator WirelessMiTrimSuccessStep_2_0(int id)
        {
            // (WirelessMiTrimSuccessStep_2_0)1 asks for id 1, which is Successful's id.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator WirelessMiTrimSuccessStep_2_0(string name)
        {
            // Passing "Unsuccessful" names the value with id 0.
            return Steps.GetStepByName(name);
        }

        private WirelessMiTrimSuccessStep_2_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// This class has no Obsolete attribute, unlike the 2.0 and 3.1 classes around it. Its ids and
    /// names match the 2.0 firmware-mode set exactly, and here each value carries its own summary.
    /// </summary>
    public sealed class ActiveFwModeStep_3_0 : Step
    {
        /// <summary>
        /// The -1 label names version 3.0, so it can be told apart from the otherwise identical 2.0
        /// and 3.1 unknown values.
        /// </summary>
        public static readonly ActiveFwModeStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.0 - ActiveFwMode");

        /// <summary>No firmware is activated and executed</summary>
        public static readonly ActiveFwModeStep_3_0 BootRom = new(0, "BootRom");

        /// <summary>Boot Rom is loaded and executes the main Boot Rom instead of Internal flash software</summary>
        public static readonly ActiveFwModeStep_3_0 BootRomRecovery = new(1, "BootRomRecovery");

        /// <summary>Boot Ad is activated and the custom Boot Ad is booted</summary>
        public static readonly ActiveFwModeStep_3_0 BTA = new(2, "BTA");

        /// <summary>Hardware isolated software is already set as default software in GCL</summary>
        public static readonly ActiveFwModeStep_3_0 HIFW = new(3, "HIFW");

        /// <summary>Unspecified</summary>
        public static readonly ActiveFwModeStep_3_0 HIMT = new(4, "HIMT");

        /// <summary>
        /// The order BootRom, BootRomRecovery, BTA, HIFW, HIMT matches ids 0 to 4, and the line
        /// must stay below those fields.
        /// </summary>
        public static readonly Steps<ActiveFwModeStep_3_0> Steps = new(UnknownStepValue, new ActiveFwModeStep_3_0[] { BootRom, BootRomRecovery, BTA, HIFW, HIMT });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator ActiveFwModeStep_3_0(int id)
        {
            // (ActiveFwModeStep_3_0)4 asks for id 4, which is HIMT's id.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator ActiveFwModeStep_3_0(string name)
        {
            // "BootRomRecovery" names the value with id 1.
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// Being private, this constructor keeps the 3.0 firmware-mode set closed to the six
        /// instances above.
        /// </summary>
        private ActiveFwModeStep_3_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// HiFirmwareReady 3.0 is not marked obsolete and keeps NotReady = 0 and Ready = 1.
    /// </summary>
    public sealed class HiFirmwareReadyStep_3_0 : Step
    {
        public static readonly HiFirmwareReadyStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.0 - HiFirmwareReady");

        public static readonly HiFirmwareReadyStep_3_0 NotReady = new(0, "NotReady");
        public static readonly HiFirmwareReadyStep_3_0 Ready = new(1, "Ready");

        /// <summary>
        /// The registry comes after both values so that neither is null inside the array.
        /// </summary>
        public static readonly Steps<HiFirmwareReadyStep_3_0> Steps = new(UnknownStepValue, new HiFirmwareReadyStep_3_0[] { NotReady, Ready });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator HiFirmwareReadyStep_3_0(int id)
        {
            // (HiFirmwareReadyStep_3_0)0 asks for id 0, the id of NotReady.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator HiFirmwareReadyStep_3_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private HiFirmwareReadyStep_3_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// MiWlsTransceiverTestResult appears from version 3.0 on in this file. Fail has id 0 and Pass
    /// has id 1. The trim-success summaries describe that value as a readback of this property.
    /// </summary>
    public sealed class MiWlsTransceiverTestResultStep_3_0 : Step
    {
        /// <summary>
        /// The label names the MiWlsTransceiverTestResult property and version 3.0 for the -1
        /// value.
        /// </summary>
        public static readonly MiWlsTransceiverTestResultStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.0 - MiWlsTransceiverTestResult");

        public static readonly MiWlsTransceiverTestResultStep_3_0 Fail = new(0, "Fail");
        public static readonly MiWlsTransceiverTestResultStep_3_0 Pass = new(1, "Pass");

        /// <summary>
        /// The array lists Fail then Pass, which matches ids 0 then 1.
        /// </summary>
        public static readonly Steps<MiWlsTransceiverTestResultStep_3_0> Steps = new(UnknownStepValue, new MiWlsTransceiverTestResultStep_3_0[] { Fail, Pass });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator MiWlsTransceiverTestResultStep_3_0(int id)
        {
            // (MiWlsTransceiverTestResultStep_3_0)1 asks for id 1, which is Pass's id.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator MiWlsTransceiverTestResultStep_3_0(string name)
        {
            // "Fail" names the value with id 0. The names are capitalized as written.
            return Steps.GetStepByName(name);
        }

        private MiWlsTransceiverTestResultStep_3_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// TestConfiguration 3.0 repeats the ten 2.0 values and ids without an Obsolete attribute. A
    /// name lookup still uses the spaced strings.
    /// </summary>
    public sealed class TestConfigurationStep_3_0 : Step
    {
        public static readonly TestConfigurationStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.0 - TestConfiguration");

        public static readonly TestConfigurationStep_3_0 Minimum_Config = new(0, "Minimum Config");
        public static readonly TestConfigurationStep_3_0 System_Voltages = new(1, "System Voltages");
        public static readonly TestConfigurationStep_3_0 MI_Wireless = new(2, "MI Wireless");
        public static readonly TestConfigurationStep_3_0 Signal_path_1 = new(3, "Signal path 1");
        public static readonly TestConfigurationStep_3_0 Signal_path_2 = new(4, "Signal path 2");
        public static readonly TestConfigurationStep_3_0 Signal_path_3 = new(5, "Signal path 3");
        public static readonly TestConfigurationStep_3_0 Signal_path_4 = new(6, "Signal path 4");
        public static readonly TestConfigurationStep_3_0 Gpio_ARD_User_pin = new(7, "Gpio ARD User pin");
        public static readonly TestConfigurationStep_3_0 MotionSensor = new(8, "MotionSensor");
        public static readonly TestConfigurationStep_3_0 MicInputCheck = new(9, "MicInputCheck");

        /// <summary>
        /// All ten fields must be declared above this line, in the same 0 to 9 order the array
        /// uses.
        /// </summary>
        public static readonly Steps<TestConfigurationStep_3_0> Steps = new(UnknownStepValue, new TestConfigurationStep_3_0[] { Minimum_Config, System_Voltages, MI_Wireless, Signal_path_1, Signal_path_2, Signal_path_3, Signal_path_4, Gpio_ARD_User_pin, MotionSensor, MicInputCheck });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator TestConfigurationStep_3_0(int id)
        {
            // Id 2 asks for MI_Wireless in this version.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator TestConfigurationStep_3_0(string name)
        {
            // "Gpio ARD User pin" names the value with id 7.
            return Steps.GetStepByName(name);
        }

        private TestConfigurationStep_3_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// WirelessMiSyncState 3.0 keeps the lowercase names and the ids 0 and 1.
    /// </summary>
    public sealed class WirelessMiSyncStateStep_3_0 : Step
    {
        public static readonly WirelessMiSyncStateStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.0 - WirelessMiSyncState");

        public static readonly WirelessMiSyncStateStep_3_0 Not_synchronized = new(0, "not synchronized");
        public static readonly WirelessMiSyncStateStep_3_0 Synchronized = new(1, "synchronized");

        /// <summary>
        /// This line is declared after both values so the registry gets real instances.
        /// </summary>
        public static readonly Steps<WirelessMiSyncStateStep_3_0> Steps = new(UnknownStepValue, new WirelessMiSyncStateStep_3_0[] { Not_synchronized, Synchronized });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator WirelessMiSyncStateStep_3_0(int id)
        {
            // (WirelessMiSyncStateStep_3_0)1 asks for id 1, the id of Synchronized.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator WirelessMiSyncStateStep_3_0(string name)
        {
            // Passing "synchronized", in lowercase, names the value with id 1.
            return Steps.GetStepByName(name);
        }

        private WirelessMiSyncStateStep_3_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// WirelessMiTrimSuccess 3.0 is not marked obsolete. Unsuccessful has id 0 and Successful has
    /// id 1.
    /// </summary>
    public sealed class WirelessMiTrimSuccessStep_3_0 : Step
    {
        public static readonly WirelessMiTrimSuccessStep_3_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.0 - WirelessMiTrimSuccess");

        /// <summary>Readback of MiWlsTransceiverTestResult after trim</summary>
        public static readonly WirelessMiTrimSuccessStep_3_0 Unsuccessful = new(0, "Unsuccessful");
        public static readonly WirelessMiTrimSuccessStep_3_0 Successful = new(1, "Successful");

        /// <summary>
        /// The array follows the id order and stays below both fields.
        /// </summary>
        public static readonly Steps<WirelessMiTrimSuccessStep_3_0> Steps = new(UnknownStepValue, new WirelessMiTrimSuccessStep_3_0[] { Unsuccessful, Successful });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator WirelessMiTrimSuccessStep_3_0(int id)
        {
            // (WirelessMiTrimSuccessStep_3_0)0 asks for id 0, the id of Unsuccessful.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator WirelessMiTrimSuccessStep_3_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private WirelessMiTrimSuccessStep_3_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// The 3.1 classes are marked obsolete while the 3.0 classes above are not, so using any 3.1
    /// type produces a compiler warning. Values and ids match the 3.0 firmware-mode set.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ActiveFwModeStep_3_1 : Step
    {
        /// <summary>
        /// The -1 label names version 3.1.
        /// </summary>
        public static readonly ActiveFwModeStep_3_1 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.1 - ActiveFwMode");

        /// <summary>No firmware is activated and executed</summary>
        public static readonly ActiveFwModeStep_3_1 BootRom = new(0, "BootRom");

        /// <summary>Boot Rom is loaded and executes the main Boot Rom instead of Internal flash software</summary>
        public static readonly ActiveFwModeStep_3_1 BootRomRecovery = new(1, "BootRomRecovery");

        /// <summary>Boot Ad is activated and the custom Boot Ad is booted</summary>
        public static readonly ActiveFwModeStep_3_1 BTA = new(2, "BTA");

        /// <summary>Hardware isolated software is already set as default software in GCL</summary>
        public static readonly ActiveFwModeStep_3_1 HIFW = new(3, "HIFW");

        /// <summary>Unspecified</summary>
        public static readonly ActiveFwModeStep_3_1 HIMT = new(4, "HIMT");

        /// <summary>
        /// Ids 0 to 4 must appear here in the same order as the fields above, after them in the
        /// file.
        /// </summary>
        public static readonly Steps<ActiveFwModeStep_3_1> Steps = new(UnknownStepValue, new ActiveFwModeStep_3_1[] { BootRom, BootRomRecovery, BTA, HIFW, HIMT });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator ActiveFwModeStep_3_1(int id)
        {
            // (ActiveFwModeStep_3_1)2 asks for id 2, the id of BTA.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator ActiveFwModeStep_3_1(string name)
        {
            // "HIFW" names the value with id 3.
            return Steps.GetStepByName(name);
        }

        private ActiveFwModeStep_3_1(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// HiFirmwareReady 3.1 is obsolete, with NotReady = 0 and Ready = 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class HiFirmwareReadyStep_3_1 : Step
    {
        public static readonly HiFirmwareReadyStep_3_1 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.1 - HiFirmwareReady");

        public static readonly HiFirmwareReadyStep_3_1 NotReady = new(0, "NotReady");
        public static readonly HiFirmwareReadyStep_3_1 Ready = new(1, "Ready");

        /// <summary>
        /// The registry is built from the two fields above in id order.
        /// </summary>
        public static readonly Steps<HiFirmwareReadyStep_3_1> Steps = new(UnknownStepValue, new HiFirmwareReadyStep_3_1[] { NotReady, Ready });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator HiFirmwareReadyStep_3_1(int id)
        {
            // (HiFirmwareReadyStep_3_1)1 asks for id 1, which is Ready's id.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator HiFirmwareReadyStep_3_1(string name)
        {
            return Steps.GetStepByName(name);
        }

        private HiFirmwareReadyStep_3_1(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// MiWlsTransceiverTestResult 3.1 is obsolete, with Fail = 0 and Pass = 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiWlsTransceiverTestResultStep_3_1 : Step
    {
        public static readonly MiWlsTransceiverTestResultStep_3_1 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.1 - MiWlsTransceiverTestResult");

        public static readonly MiWlsTransceiverTestResultStep_3_1 Fail = new(0, "Fail");
        public static readonly MiWlsTransceiverTestResultStep_3_1 Pass = new(1, "Pass");

        /// <summary>
        /// The array lists Fail and Pass after both are created.
        /// </summary>
        public static readonly Steps<MiWlsTransceiverTestResultStep_3_1> Steps = new(UnknownStepValue, new MiWlsTransceiverTestResultStep_3_1[] { Fail, Pass });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator MiWlsTransceiverTestResultStep_3_1(int id)
        {
            // (MiWlsTransceiverTestResultStep_3_1)0 asks for id 0, the id of Fail.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator MiWlsTransceiverTestResultStep_3_1(string name)
        {
            return Steps.GetStepByName(name);
        }

        private MiWlsTransceiverTestResultStep_3_1(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// TestConfiguration 3.1 is obsolete and keeps the same ten values, ids 0 to 9.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class TestConfigurationStep_3_1 : Step
    {
        public static readonly TestConfigurationStep_3_1 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.1 - TestConfiguration");

        public static readonly TestConfigurationStep_3_1 Minimum_Config = new(0, "Minimum Config");
        public static readonly TestConfigurationStep_3_1 System_Voltages = new(1, "System Voltages");
        public static readonly TestConfigurationStep_3_1 MI_Wireless = new(2, "MI Wireless");
        public static readonly TestConfigurationStep_3_1 Signal_path_1 = new(3, "Signal path 1");
        public static readonly TestConfigurationStep_3_1 Signal_path_2 = new(4, "Signal path 2");
        public static readonly TestConfigurationStep_3_1 Signal_path_3 = new(5, "Signal path 3");
        public static readonly TestConfigurationStep_3_1 Signal_path_4 = new(6, "Signal path 4");
        public static readonly TestConfigurationStep_3_1 Gpio_ARD_User_pin = new(7, "Gpio ARD User pin");
        public static readonly TestConfigurationStep_3_1 MotionSensor = new(8, "MotionSensor");
        public static readonly TestConfigurationStep_3_1 MicInputCheck = new(9, "MicInputCheck");

        /// <summary>
        /// This line must stay below all ten fields, since static initializers run top to bottom.
        /// </summary>
        public static readonly Steps<TestConfigurationStep_3_1> Steps = new(UnknownStepValue, new TestConfigurationStep_3_1[] { Minimum_Config, System_Voltages, MI_Wireless, Signal_path_1, Signal_path_2, Signal_path_3, Signal_path_4, Gpio_ARD_User_pin, MotionSensor, MicInputCheck });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator TestConfigurationStep_3_1(int id)
        {
            // Id 8 asks for MotionSensor.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator TestConfigurationStep_3_1(string name)
        {
            // "System Voltages" names the value with id 1.
            return Steps.GetStepByName(name);
        }

        private TestConfigurationStep_3_1(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// WirelessMiSyncState 3.1 is obsolete, with lowercase display names and ids 0 and 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class WirelessMiSyncStateStep_3_1 : Step
    {
        public static readonly WirelessMiSyncStateStep_3_1 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.1 - WirelessMiSyncState");

        public static readonly WirelessMiSyncStateStep_3_1 Not_synchronized = new(0, "not synchronized");
        public static readonly WirelessMiSyncStateStep_3_1 Synchronized = new(1, "synchronized");

        /// <summary>
        /// The registry is built after Not_synchronized and Synchronized.
        /// </summary>
        public static readonly Steps<WirelessMiSyncStateStep_3_1> Steps = new(UnknownStepValue, new WirelessMiSyncStateStep_3_1[] { Not_synchronized, Synchronized });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator WirelessMiSyncStateStep_3_1(int id)
        {
            // (WirelessMiSyncStateStep_3_1)0 asks for id 0, the id of Not_synchronized.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator WirelessMiSyncStateStep_3_1(string name)
        {
            return Steps.GetStepByName(name);
        }

        private WirelessMiSyncStateStep_3_1(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// WirelessMiTrimSuccess 3.1 is obsolete, with Unsuccessful = 0 and Successful = 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class WirelessMiTrimSuccessStep_3_1 : Step
    {
        public static readonly WirelessMiTrimSuccessStep_3_1 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 3.1 - WirelessMiTrimSuccess");

        /// <summary>Readback of MiWlsTransceiverTestResult after trim</summary>
        public static readonly WirelessMiTrimSuccessStep_3_1 Unsuccessful = new(0, "Unsuccessful");
        public static readonly WirelessMiTrimSuccessStep_3_1 Successful = new(1, "Successful");

        /// <summary>
        /// Both values are listed in id order and must already be initialized.
        /// </summary>
        public static readonly Steps<WirelessMiTrimSuccessStep_3_1> Steps = new(UnknownStepValue, new WirelessMiTrimSuccessStep_3_1[] { Unsuccessful, Successful });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator WirelessMiTrimSuccessStep_3_1(int id)
        {
            // (WirelessMiTrimSuccessStep_3_1)1 asks for id 1, which is Successful's id.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator WirelessMiTrimSuccessStep_3_1(string name)
        {
            return Steps.GetStepByName(name);
        }

        private WirelessMiTrimSuccessStep_3_1(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// The 4.0 classes are all marked obsolete. The firmware-mode set is unchanged: ids 0 to 4,
    /// BootRom through HIMT.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ActiveFwModeStep_4_0 : Step
    {
        /// <summary>
        /// The -1 label names version 4.0.
        /// </summary>
        public static readonly ActiveFwModeStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 4.0 - ActiveFwMode");

        /// <summary>No firmware is activated and executed</summary>
        public static readonly ActiveFwModeStep_4_0 BootRom = new(0, "BootRom");

        /// <summary>Boot Rom is loaded and executes the main Boot Rom instead of Internal flash software</summary>
        public static readonly ActiveFwModeStep_4_0 BootRomRecovery = new(1, "BootRomRecovery");

        /// <summary>Boot Ad is activated and the custom Boot Ad is booted</summary>
        public static readonly ActiveFwModeStep_4_0 BTA = new(2, "BTA");

        /// <summary>Hardware isolated software is already set as default software in GCL</summary>
        public static readonly ActiveFwModeStep_4_0 HIFW = new(3, "HIFW");

        /// <summary>Unspecified</summary>
        public static readonly ActiveFwModeStep_4_0 HIMT = new(4, "HIMT");

        /// <summary>
        /// The registry array follows ids 0 to 4 and is declared after those fields.
        /// </summary>
        public static readonly Steps<ActiveFwModeStep_4_0> Steps = new(UnknownStepValue, new ActiveFwModeStep_4_0[] { BootRom, BootRomRecovery, BTA, HIFW, HIMT });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator ActiveFwModeStep_4_0(int id)
        {
            // (ActiveFwModeStep_4_0)0 asks for id 0, the id of BootRom.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator ActiveFwModeStep_4_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private ActiveFwModeStep_4_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// HiFirmwareReady 4.0 is obsolete, with NotReady = 0 and Ready = 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class HiFirmwareReadyStep_4_0 : Step
    {
        public static readonly HiFirmwareReadyStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 4.0 - HiFirmwareReady");

        public static readonly HiFirmwareReadyStep_4_0 NotReady = new(0, "NotReady");
        public static readonly HiFirmwareReadyStep_4_0 Ready = new(1, "Ready");

        /// <summary>
        /// The registry is built after both values in id order.
        /// </summary>
        public static readonly Steps<HiFirmwareReadyStep_4_0> Steps = new(UnknownStepValue, new HiFirmwareReadyStep_4_0[] { NotReady, Ready });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator HiFirmwareReadyStep_4_0(int id)
        {
            // (HiFirmwareReadyStep_4_0)0 asks for id 0, the id of NotReady.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator HiFirmwareReadyStep_4_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private HiFirmwareReadyStep_4_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// MiWlsTransceiverTestResult 4.0 is obsolete, with Fail = 0 and Pass = 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiWlsTransceiverTestResultStep_4_0 : Step
    {
        public static readonly MiWlsTransceiverTestResultStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 4.0 - MiWlsTransceiverTestResult");

        public static readonly MiWlsTransceiverTestResultStep_4_0 Fail = new(0, "Fail");
        public static readonly MiWlsTransceiverTestResultStep_4_0 Pass = new(1, "Pass");

        /// <summary>
        /// Fail and Pass must be initialized before this array is built.
        /// </summary>
        public static readonly Steps<MiWlsTransceiverTestResultStep_4_0> Steps = new(UnknownStepValue, new MiWlsTransceiverTestResultStep_4_0[] { Fail, Pass });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator MiWlsTransceiverTestResultStep_4_0(int id)
        {
            // (MiWlsTransceiverTestResultStep_4_0)1 asks for id 1, which is Pass's id.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator MiWlsTransceiverTestResultStep_4_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private MiWlsTransceiverTestResultStep_4_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// TestConfiguration 4.0 is obsolete, with the same ten values and ids 0 to 9 as in 2.0 through
    /// 3.1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class TestConfigurationStep_4_0 : Step
    {
        public static readonly TestConfigurationStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 4.0 - TestConfiguration");

        public static readonly TestConfigurationStep_4_0 Minimum_Config = new(0, "Minimum Config");
        public static readonly TestConfigurationStep_4_0 System_Voltages = new(1, "System Voltages");
        public static readonly TestConfigurationStep_4_0 MI_Wireless = new(2, "MI Wireless");
        public static readonly TestConfigurationStep_4_0 Signal_path_1 = new(3, "Signal path 1");
        public static readonly TestConfigurationStep_4_0 Signal_path_2 = new(4, "Signal path 2");
        public static readonly TestConfigurationStep_4_0 Signal_path_3 = new(5, "Signal path 3");
        public static readonly TestConfigurationStep_4_0 Signal_path_4 = new(6, "Signal path 4");
        public static readonly TestConfigurationStep_4_0 Gpio_ARD_User_pin = new(7, "Gpio ARD User pin");
        public static readonly TestConfigurationStep_4_0 MotionSensor = new(8, "MotionSensor");
        public static readonly TestConfigurationStep_4_0 MicInputCheck = new(9, "MicInputCheck");

        /// <summary>
        /// The array keeps the 0 to 9 order and must sit below the ten fields.
        /// </summary>
        public static readonly Steps<TestConfigurationStep_4_0> Steps = new(UnknownStepValue, new TestConfigurationStep_4_0[] { Minimum_Config, System_Voltages, MI_Wireless, Signal_path_1, Signal_path_2, Signal_path_3, Signal_path_4, Gpio_ARD_User_pin, MotionSensor, MicInputCheck });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator TestConfigurationStep_4_0(int id)
        {
            // Id 6 asks for Signal_path_4.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator TestConfigurationStep_4_0(string name)
        {
            // "MicInputCheck" names the value with id 9. It has no space, unlike the signal-path
            // names.
            return Steps.GetStepByName(name);
        }

        private TestConfigurationStep_4_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// WirelessMiSyncState 4.0 is obsolete, with lowercase names and ids 0 and 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class WirelessMiSyncStateStep_4_0 : Step
    {
        public static readonly WirelessMiSyncStateStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 4.0 - WirelessMiSyncState");

        public static readonly WirelessMiSyncStateStep_4_0 Not_synchronized = new(0, "not synchronized");
        public static readonly WirelessMiSyncStateStep_4_0 Synchronized = new(1, "synchronized");

        /// <summary>
        /// The registry is built from the two values above after they exist.
        /// </summary>
        public static readonly Steps<WirelessMiSyncStateStep_4_0> Steps = new(UnknownStepValue, new WirelessMiSyncStateStep_4_0[] { Not_synchronized, Synchronized });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator WirelessMiSyncStateStep_4_0(int id)
        {
            // (WirelessMiSyncStateStep_4_0)1 asks for id 1, the id of Synchronized.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator WirelessMiSyncStateStep_4_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private WirelessMiSyncStateStep_4_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// WirelessMiTrimSuccess 4.0 is obsolete, with Unsuccessful = 0 and Successful = 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class WirelessMiTrimSuccessStep_4_0 : Step
    {
        public static readonly WirelessMiTrimSuccessStep_4_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 4.0 - WirelessMiTrimSuccess");

        /// <summary>Readback of MiWlsTransceiverTestResult after trim</summary>
        public static readonly WirelessMiTrimSuccessStep_4_0 Unsuccessful = new(0, "Unsuccessful");
        public static readonly WirelessMiTrimSuccessStep_4_0 Successful = new(1, "Successful");

        /// <summary>
        /// The array is built after both fields, in id order.
        /// </summary>
        public static readonly Steps<WirelessMiTrimSuccessStep_4_0> Steps = new(UnknownStepValue, new WirelessMiTrimSuccessStep_4_0[] { Unsuccessful, Successful });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator WirelessMiTrimSuccessStep_4_0(int id)
        {
            // (WirelessMiTrimSuccessStep_4_0)0 asks for id 0, the id of Unsuccessful.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator WirelessMiTrimSuccessStep_4_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private WirelessMiTrimSuccessStep_4_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// The 5.0 classes are obsolete. The firmware-mode values and ids 0 to 4 match the earlier
    /// versions.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ActiveFwModeStep_5_0 : Step
    {
        /// <summary>
        /// The -1 label names version 5.0.
        /// </summary>
        public static readonly ActiveFwModeStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 5.0 - ActiveFwMode");

        /// <summary>No firmware is activated and executed</summary>
        public static readonly ActiveFwModeStep_5_0 BootRom = new(0, "BootRom");

        /// <summary>Boot Rom is loaded and executes the main Boot Rom instead of Internal flash software</summary>
        public static readonly ActiveFwModeStep_5_0 BootRomRecovery = new(1, "BootRomRecovery");

        /// <summary>Boot Ad is activated and the custom Boot Ad is booted</summary>
        public static readonly ActiveFwModeStep_5_0 BTA = new(2, "BTA");

        /// <summary>Hardware isolated software is already set as default software in GCL</summary>
        public static readonly ActiveFwModeStep_5_0 HIFW = new(3, "HIFW");

        /// <summary>Unspecified</summary>
        public static readonly ActiveFwModeStep_5_0 HIMT = new(4, "HIMT");

        /// <summary>
        /// The array keeps the id order 0 to 4 and must stay below the five values.
        /// </summary>
        public static readonly Steps<ActiveFwModeStep_5_0> Steps = new(UnknownStepValue, new ActiveFwModeStep_5_0[] { BootRom, BootRomRecovery, BTA, HIFW, HIMT });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator ActiveFwModeStep_5_0(int id)
        {
            // (ActiveFwModeStep_5_0)3 asks for id 3, the id of HIFW.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator ActiveFwModeStep_5_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private ActiveFwModeStep_5_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// HiFirmwareReady 5.0 is obsolete, with NotReady = 0 and Ready = 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class HiFirmwareReadyStep_5_0 : Step
    {
        public static readonly HiFirmwareReadyStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 5.0 - HiFirmwareReady");

        public static readonly HiFirmwareReadyStep_5_0 NotReady = new(0, "NotReady");
        public static readonly HiFirmwareReadyStep_5_0 Ready = new(1, "Ready");

        /// <summary>
        /// Both values are already created when this registry line runs.
        /// </summary>
        public static readonly Steps<HiFirmwareReadyStep_5_0> Steps = new(UnknownStepValue, new HiFirmwareReadyStep_5_0[] { NotReady, Ready });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator HiFirmwareReadyStep_5_0(int id)
        {
            // (HiFirmwareReadyStep_5_0)1 asks for id 1, which is Ready's id.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator HiFirmwareReadyStep_5_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private HiFirmwareReadyStep_5_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// MiWlsTransceiverTestResult 5.0 is obsolete, with Fail = 0 and Pass = 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiWlsTransceiverTestResultStep_5_0 : Step
    {
        public static readonly MiWlsTransceiverTestResultStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 5.0 - MiWlsTransceiverTestResult");

        public static readonly MiWlsTransceiverTestResultStep_5_0 Fail = new(0, "Fail");
        public static readonly MiWlsTransceiverTestResultStep_5_0 Pass = new(1, "Pass");

        /// <summary>
        /// The array holds Fail and Pass in id order.
        /// </summary>
        public static readonly Steps<MiWlsTransceiverTestResultStep_5_0> Steps = new(UnknownStepValue, new MiWlsTransceiverTestResultStep_5_0[] { Fail, Pass });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator MiWlsTransceiverTestResultStep_5_0(int id)
        {
            // (MiWlsTransceiverTestResultStep_5_0)0 asks for id 0, the id of Fail.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator MiWlsTransceiverTestResultStep_5_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private MiWlsTransceiverTestResultStep_5_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// TestConfiguration 5.0 is obsolete. It is the last set in this file with MI_Wireless at id 2
    /// and Gpio_ARD_User_pin at id 7.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class TestConfigurationStep_5_0 : Step
    {
        public static readonly TestConfigurationStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 5.0 - TestConfiguration");

        public static readonly TestConfigurationStep_5_0 Minimum_Config = new(0, "Minimum Config");
        public static readonly TestConfigurationStep_5_0 System_Voltages = new(1, "System Voltages");
        public static readonly TestConfigurationStep_5_0 MI_Wireless = new(2, "MI Wireless");
        public static readonly TestConfigurationStep_5_0 Signal_path_1 = new(3, "Signal path 1");
        public static readonly TestConfigurationStep_5_0 Signal_path_2 = new(4, "Signal path 2");
        public static readonly TestConfigurationStep_5_0 Signal_path_3 = new(5, "Signal path 3");
        public static readonly TestConfigurationStep_5_0 Signal_path_4 = new(6, "Signal path 4");
        public static readonly TestConfigurationStep_5_0 Gpio_ARD_User_pin = new(7, "Gpio ARD User pin");
        public static readonly TestConfigurationStep_5_0 MotionSensor = new(8, "MotionSensor");
        public static readonly TestConfigurationStep_5_0 MicInputCheck = new(9, "MicInputCheck");

        /// <summary>
        /// All ten fields are declared above, so none is null here, and they are listed in id
        /// order.
        /// </summary>
        public static readonly Steps<TestConfigurationStep_5_0> Steps = new(UnknownStepValue, new TestConfigurationStep_5_0[] { Minimum_Config, System_Voltages, MI_Wireless, Signal_path_1, Signal_path_2, Signal_path_3, Signal_path_4, Gpio_ARD_User_pin, MotionSensor, MicInputCheck });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator TestConfigurationStep_5_0(int id)
        {
            // Id 7 asks for Gpio_ARD_User_pin.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator TestConfigurationStep_5_0(string name)
        {
            // "MI Wireless", with a space, names the value with id 2.
            return Steps.GetStepByName(name);
        }

        private TestConfigurationStep_5_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// WirelessMiSyncState 5.0 is obsolete, with lowercase names and ids 0 and 1.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class WirelessMiSyncStateStep_5_0 : Step
    {
        public static readonly WirelessMiSyncStateStep_5_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 5.0 - WirelessMiSyncState");

        public static readonly WirelessMiSyncStateStep_5_0 Not_synchronized = new(0, "not synchronized");
        public static readonly WirelessMiSyncStateStep_5_0 Synchronized = new(1, "synchronized");

        /// <summary>
        /// The registry is built after both values.
        /// </summary>
        public static readonly Steps<WirelessMiSyncStateStep_5_0> Steps = new(UnknownStepValue, new WirelessMiSyncStateStep_5_0[] { Not_synchronized, Synchronized });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator WirelessMiSyncStateStep_5_0(int id)
        {
            // (WirelessMiSyncStateStep_5_0)0 asks for id 0, the id of Not_synchronized.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator WirelessMiSyncStateStep_5_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private WirelessMiSyncStateStep_5_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// The 6.0 classes carry no Obsolete attribute. The firmware-mode ids 0 to 4 are the same as in
    /// every earlier version.
    /// </summary>
    public sealed class ActiveFwModeStep_6_0 : Step
    {
        /// <summary>
        /// The -1 label names version 6.0.
        /// </summary>
        public static readonly ActiveFwModeStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - ActiveFwMode");

        /// <summary>No firmware is activated and executed</summary>
        public static readonly ActiveFwModeStep_6_0 BootRom = new(0, "BootRom");

        /// <summary>Boot Rom is loaded and executes the main Boot Rom instead of Internal flash software</summary>
        public static readonly ActiveFwModeStep_6_0 BootRomRecovery = new(1, "BootRomRecovery");

        /// <summary>Boot Ad is activated and the custom Boot Ad is booted</summary>
        public static readonly ActiveFwModeStep_6_0 BTA = new(2, "BTA");

        /// <summary>Hardware isolated software is already set as default software in GCL</summary>
        public static readonly ActiveFwModeStep_6_0 HIFW = new(3, "HIFW");

        /// <summary>Unspecified</summary>
        public static readonly ActiveFwModeStep_6_0 HIMT = new(4, "HIMT");

        /// <summary>
        /// This line must stay below the five values, whose order here matches ids 0 to 4.
        /// </summary>
        public static readonly Steps<ActiveFwModeStep_6_0> Steps = new(UnknownStepValue, new ActiveFwModeStep_6_0[] { BootRom, BootRomRecovery, BTA, HIFW, HIMT });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator ActiveFwModeStep_6_0(int id)
        {
            // (ActiveFwModeStep_6_0)4 asks for id 4, the id of HIMT.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator ActiveFwModeStep_6_0(string name)
        {
            // "BootRom" names the value with id 0.
            return Steps.GetStepByName(name);
        }

        private ActiveFwModeStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// The six AGpio classes share ids 0 to 5 with the same meanings. Their display names carry the
    /// pin number, so the name "AGPIO1 midpoint" belongs only to this class, and "AGPIO2 midpoint"
    /// to the next.
    /// </summary>
    public sealed class AGpio1ConfigForTestStep_6_0 : Step
    {
        /// <summary>
        /// The label ends in AGpio1ConfigForTest, which identifies the pin-1 set.
        /// </summary>
        public static readonly AGpio1ConfigForTestStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - AGpio1ConfigForTest");

        /// <summary>Pull up to Vdd12</summary>
        public static readonly AGpio1ConfigForTestStep_6_0 AGPIO1_pull_up_to_Vdd12 = new(0, "AGPIO1 pull up to Vdd12");

        /// <summary>Midpoint</summary>
        public static readonly AGpio1ConfigForTestStep_6_0 AGPIO1_midpoint = new(1, "AGPIO1 midpoint");

        /// <summary>To GND</summary>
        public static readonly AGpio1ConfigForTestStep_6_0 AGPIO1_to_GND = new(2, "AGPIO1 to GND");

        /// <summary>
        /// AGPIO1_high_ohmic takes id 3, between AGPIO1_to_GND (2) and AGPIO1_to_Vdd18 (4).
        /// </summary>
        public static readonly AGpio1ConfigForTestStep_6_0 AGPIO1_high_ohmic = new(3, "AGPIO1 high ohmic");

        /// <summary>To Vdd18</summary>
        public static readonly AGpio1ConfigForTestStep_6_0 AGPIO1_to_Vdd18 = new(4, "AGPIO1 to Vdd18");

        /// <summary>Do not use in test</summary>
        public static readonly AGpio1ConfigForTestStep_6_0 AGPIO1_not_in_test = new(5, "AGPIO1 not in test");

        /// <summary>
        /// The six pin-1 values are listed in id order 0 to 5, after all of them are initialized.
        /// </summary>
        public static readonly Steps<AGpio1ConfigForTestStep_6_0> Steps = new(UnknownStepValue, new AGpio1ConfigForTestStep_6_0[] { AGPIO1_pull_up_to_Vdd12, AGPIO1_midpoint, AGPIO1_to_GND, AGPIO1_high_ohmic, AGPIO1_to_Vdd18, AGPIO1_not_in_test });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator AGpio1ConfigForTestStep_6_0(int id)
        {
            // (AGpio1ConfigForTestStep_6_0)5 asks for id 5, the id of AGPIO1_not_in_test.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator AGpio1ConfigForTestStep_6_0(string name)
        {
            // "AGPIO1 to GND" names the value with id 2. A string with another pin number is not
            // one of this class's names.
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// The private constructor limits pin 1 to the seven instances above, counting the unknown
        /// value.
        /// </summary>
        private AGpio1ConfigForTestStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// Pin 2 uses the same six-step layout, ids 0 to 5, with names prefixed "AGPIO2".
    /// </summary>
    public sealed class AGpio2ConfigForTestStep_6_0 : Step
    {
        public static readonly AGpio2ConfigForTestStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - AGpio2ConfigForTest");

        /// <summary>Pull up to Vdd12</summary>
        public static readonly AGpio2ConfigForTestStep_6_0 AGPIO2_pull_up_to_Vdd12 = new(0, "AGPIO2 pull up to Vdd12");

        /// <summary>Midpoint</summary>
        public static readonly AGpio2ConfigForTestStep_6_0 AGPIO2_midpoint = new(1, "AGPIO2 midpoint");

        /// <summary>To GND</summary>
        public static readonly AGpio2ConfigForTestStep_6_0 AGPIO2_to_GND = new(2, "AGPIO2 to GND");

        /// <summary>
        /// AGPIO2_high_ohmic has id 3, the same id as the high-ohmic step of every other pin.
        /// </summary>
        public static readonly AGpio2ConfigForTestStep_6_0 AGPIO2_high_ohmic = new(3, "AGPIO2 high ohmic");

        /// <summary>To Vdd18</summary>
        public static readonly AGpio2ConfigForTestStep_6_0 AGPIO2_to_Vdd18 = new(4, "AGPIO2 to Vdd18");

        /// <summary>Do not use in test</summary>
        public static readonly AGpio2ConfigForTestStep_6_0 AGPIO2_not_in_test = new(5, "AGPIO2 not in test");

        /// <summary>
        /// The registry is built after all six pin-2 values, in id order.
        /// </summary>
        public static readonly Steps<AGpio2ConfigForTestStep_6_0> Steps = new(UnknownStepValue, new AGpio2ConfigForTestStep_6_0[] { AGPIO2_pull_up_to_Vdd12, AGPIO2_midpoint, AGPIO2_to_GND, AGPIO2_high_ohmic, AGPIO2_to_Vdd18, AGPIO2_not_in_test });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator AGpio2ConfigForTestStep_6_0(int id)
        {
            // (AGpio2ConfigForTestStep_6_0)1 asks for id 1, the id of AGPIO2_midpoint.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator AGpio2ConfigForTestStep_6_0(string name)
        {
            // "AGPIO2 pull up to Vdd12" names the value with id 0.
            return Steps.GetStepByName(name);
        }

        private AGpio2ConfigForTestStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// Pin 3 mirrors pins 1 and 2, with ids 0 to 5 and names prefixed "AGPIO3".
    /// </summary>
    public sealed class AGpio3ConfigForTestStep_6_0 : Step
    {
        public static readonly AGpio3ConfigForTestStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - AGpio3ConfigForTest");

        /// <summary>Pull up to Vdd12</summary>
        public static readonly AGpio3ConfigForTestStep_6_0 AGPIO3_pull_up_to_Vdd12 = new(0, "AGPIO3 pull up to Vdd12");

        /// <summary>Midpoint</summary>
        public static readonly AGpio3ConfigForTestStep_6_0 AGPIO3_midpoint = new(1, "AGPIO3 midpoint");

        /// <summary>To GND</summary>
        public static readonly AGpio3ConfigForTestStep_6_0 AGPIO3_to_GND = new(2, "AGPIO3 to GND");

        /// <summary>
        /// AGPIO3_high_ohmic has id 3.
        /// </summary>
        public static readonly AGpio3ConfigForTestStep_6_0 AGPIO3_high_ohmic = new(3, "AGPIO3 high ohmic");

        /// <summary>To Vdd18</summary>
        public static readonly AGpio3ConfigForTestStep_6_0 AGPIO3_to_Vdd18 = new(4, "AGPIO3 to Vdd18");

        /// <summary>Do not use in test</summary>
        public static readonly AGpio3ConfigForTestStep_6_0 AGPIO3_not_in_test = new(5, "AGPIO3 not in test");

        /// <summary>
        /// The array lists the pin-3 values 0 to 5 and must follow them.
        /// </summary>
        public static readonly Steps<AGpio3ConfigForTestStep_6_0> Steps = new(UnknownStepValue, new AGpio3ConfigForTestStep_6_0[] { AGPIO3_pull_up_to_Vdd12, AGPIO3_midpoint, AGPIO3_to_GND, AGPIO3_high_ohmic, AGPIO3_to_Vdd18, AGPIO3_not_in_test });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator AGpio3ConfigForTestStep_6_0(int id)
        {
            // (AGpio3ConfigForTestStep_6_0)4 asks for id 4, the id of AGPIO3_to_Vdd18.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator AGpio3ConfigForTestStep_6_0(string name)
        {
            // "AGPIO3 not in test" names the value with id 5.
            return Steps.GetStepByName(name);
        }

        private AGpio3ConfigForTestStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// Pin 4 uses the same ids 0 to 5, with names prefixed "AGPIO4".
    /// </summary>
    public sealed class AGpio4ConfigForTestStep_6_0 : Step
    {
        public static readonly AGpio4ConfigForTestStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - AGpio4ConfigForTest");

        /// <summary>Pull up to Vdd12</summary>
        public static readonly AGpio4ConfigForTestStep_6_0 AGPIO4_pull_up_to_Vdd12 = new(0, "AGPIO4 pull up to Vdd12");

        /// <summary>Midpoint</summary>
        public static readonly AGpio4ConfigForTestStep_6_0 AGPIO4_midpoint = new(1, "AGPIO4 midpoint");

        /// <summary>To GND</summary>
        public static readonly AGpio4ConfigForTestStep_6_0 AGPIO4_to_GND = new(2, "AGPIO4 to GND");

        /// <summary>
        /// AGPIO4_high_ohmic has id 3.
        /// </summary>
        public static readonly AGpio4ConfigForTestStep_6_0 AGPIO4_high_ohmic = new(3, "AGPIO4 high ohmic");

        /// <summary>To Vdd18</summary>
        public static readonly AGpio4ConfigForTestStep_6_0 AGPIO4_to_Vdd18 = new(4, "AGPIO4 to Vdd18");

        /// <summary>Do not use in test</summary>
        public static readonly AGpio4ConfigForTestStep_6_0 AGPIO4_not_in_test = new(5, "AGPIO4 not in test");

        /// <summary>
        /// The registry is declared after the six pin-4 fields.
        /// </summary>
        public static readonly Steps<AGpio4ConfigForTestStep_6_0> Steps = new(UnknownStepValue, new AGpio4ConfigForTestStep_6_0[] { AGPIO4_pull_up_to_Vdd12, AGPIO4_midpoint, AGPIO4_to_GND, AGPIO4_high_ohmic, AGPIO4_to_Vdd18, AGPIO4_not_in_test });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator AGpio4ConfigForTestStep_6_0(int id)
        {
            // (AGpio4ConfigForTestStep_6_0)2 asks for id 2, the id of AGPIO4_to_GND.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator AGpio4ConfigForTestStep_6_0(string name)
        {
            // "AGPIO4 midpoint" names the value with id 1.
            return Steps.GetStepByName(name);
        }

        private AGpio4ConfigForTestStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// Pin 5 uses the same ids 0 to 5, with names prefixed "AGPIO5".
    /// </summary>
    public sealed class AGpio5ConfigForTestStep_6_0 : Step
    {
        public static readonly AGpio5ConfigForTestStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - AGpio5ConfigForTest");

        /// <summary>Pull up to Vdd12</summary>
        public static readonly AGpio5ConfigForTestStep_6_0 AGPIO5_pull_up_to_Vdd12 = new(0, "AGPIO5 pull up to Vdd12");

        /// <summary>Midpoint</summary>
        public static readonly AGpio5ConfigForTestStep_6_0 AGPIO5_midpoint = new(1, "AGPIO5 midpoint");

        /// <summary>To GND</summary>
        public static readonly AGpio5ConfigForTestStep_6_0 AGPIO5_to_GND = new(2, "AGPIO5 to GND");

        /// <summary>
        /// AGPIO5_high_ohmic has id 3.
        /// </summary>
        public static readonly AGpio5ConfigForTestStep_6_0 AGPIO5_high_ohmic = new(3, "AGPIO5 high ohmic");

        /// <summary>To Vdd18</summary>
        public static readonly AGpio5ConfigForTestStep_6_0 AGPIO5_to_Vdd18 = new(4, "AGPIO5 to Vdd18");

        /// <summary>Do not use in test</summary>
        public static readonly AGpio5ConfigForTestStep_6_0 AGPIO5_not_in_test = new(5, "AGPIO5 not in test");

        /// <summary>
        /// The pin-5 values are listed in id order after they are created.
        /// </summary>
        public static readonly Steps<AGpio5ConfigForTestStep_6_0> Steps = new(UnknownStepValue, new AGpio5ConfigForTestStep_6_0[] { AGPIO5_pull_up_to_Vdd12, AGPIO5_midpoint, AGPIO5_to_GND, AGPIO5_high_ohmic, AGPIO5_to_Vdd18, AGPIO5_not_in_test });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator AGpio5ConfigForTestStep_6_0(int id)
        {
            // (AGpio5ConfigForTestStep_6_0)3 asks for id 3, the id of AGPIO5_high_ohmic.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator AGpio5ConfigForTestStep_6_0(string name)
        {
            // "AGPIO5 to Vdd18" names the value with id 4.
            return Steps.GetStepByName(name);
        }

        private AGpio5ConfigForTestStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// Pin 6 is the last of the AGpio sets, with ids 0 to 5 and names prefixed "AGPIO6".
    /// </summary>
    public sealed class AGpio6ConfigForTestStep_6_0 : Step
    {
        public static readonly AGpio6ConfigForTestStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - AGpio6ConfigForTest");

        /// <summary>Pull up to Vdd12</summary>
        public static readonly AGpio6ConfigForTestStep_6_0 AGPIO6_pull_up_to_Vdd12 = new(0, "AGPIO6 pull up to Vdd12");

        /// <summary>Midpoint</summary>
        public static readonly AGpio6ConfigForTestStep_6_0 AGPIO6_midpoint = new(1, "AGPIO6 midpoint");

        /// <summary>To GND</summary>
        public static readonly AGpio6ConfigForTestStep_6_0 AGPIO6_to_GND = new(2, "AGPIO6 to GND");

        /// <summary>
        /// AGPIO6_high_ohmic has id 3.
        /// </summary>
        public static readonly AGpio6ConfigForTestStep_6_0 AGPIO6_high_ohmic = new(3, "AGPIO6 high ohmic");

        /// <summary>To Vdd18</summary>
        public static readonly AGpio6ConfigForTestStep_6_0 AGPIO6_to_Vdd18 = new(4, "AGPIO6 to Vdd18");

        /// <summary>Do not use in test</summary>
        public static readonly AGpio6ConfigForTestStep_6_0 AGPIO6_not_in_test = new(5, "AGPIO6 not in test");

        /// <summary>
        /// The array must stay below the six pin-6 fields so that none is null.
        /// </summary>
        public static readonly Steps<AGpio6ConfigForTestStep_6_0> Steps = new(UnknownStepValue, new AGpio6ConfigForTestStep_6_0[] { AGPIO6_pull_up_to_Vdd12, AGPIO6_midpoint, AGPIO6_to_GND, AGPIO6_high_ohmic, AGPIO6_to_Vdd18, AGPIO6_not_in_test });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator AGpio6ConfigForTestStep_6_0(int id)
        {
            // (AGpio6ConfigForTestStep_6_0)0 asks for id 0, the id of AGPIO6_pull_up_to_Vdd12.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator AGpio6ConfigForTestStep_6_0(string name)
        {
            // "AGPIO6 high ohmic" names the value with id 3.
            return Steps.GetStepByName(name);
        }

        private AGpio6ConfigForTestStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// ChargingMode appears only in version 6.0 in this file. Galvanic has id 0 and Wireless has id
    /// 1.
    /// </summary>
    public sealed class ChargingModeStep_6_0 : Step
    {
        public static readonly ChargingModeStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - ChargingMode");

        /// <summary>
        /// The display names are lowercase ("galvanic", "wireless") while the fields are
        /// capitalized.
        /// </summary>
        public static readonly ChargingModeStep_6_0 Galvanic = new(0, "galvanic");
        public static readonly ChargingModeStep_6_0 Wireless = new(1, "wireless");

        /// <summary>
        /// The registry is built after both charging values.
        /// </summary>
        public static readonly Steps<ChargingModeStep_6_0> Steps = new(UnknownStepValue, new ChargingModeStep_6_0[] { Galvanic, Wireless });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator ChargingModeStep_6_0(int id)
        {
            // (ChargingModeStep_6_0)1 asks for id 1, the id of Wireless.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator ChargingModeStep_6_0(string name)
        {
            // Passing "galvanic", in lowercase, names the value with id 0.
            return Steps.GetStepByName(name);
        }

        private ChargingModeStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// HiFirmwareReady 6.0 is not obsolete, with NotReady = 0 and Ready = 1.
    /// </summary>
    public sealed class HiFirmwareReadyStep_6_0 : Step
    {
        public static readonly HiFirmwareReadyStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - HiFirmwareReady");

        public static readonly HiFirmwareReadyStep_6_0 NotReady = new(0, "NotReady");
        public static readonly HiFirmwareReadyStep_6_0 Ready = new(1, "Ready");

        /// <summary>
        /// Both values are initialized before this line.
        /// </summary>
        public static readonly Steps<HiFirmwareReadyStep_6_0> Steps = new(UnknownStepValue, new HiFirmwareReadyStep_6_0[] { NotReady, Ready });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator HiFirmwareReadyStep_6_0(int id)
        {
            // (HiFirmwareReadyStep_6_0)0 asks for id 0, the id of NotReady.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator HiFirmwareReadyStep_6_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private HiFirmwareReadyStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// TestConfiguration 6.0 has eleven values, ids 0 to 10. Compared with 2.0 through 5.0 it has
    /// no MI_Wireless, and it splits Gpio_ARD_User_pin into Agpio and ARD, so the same id means
    /// different things across versions. For example, id 2 is "MI Wireless" in 5.0 but "Signal path
    /// 1" here, so raw ids should not be carried from one version to another.
    /// </summary>
    public sealed class TestConfigurationStep_6_0 : Step
    {
        public static readonly TestConfigurationStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - TestConfiguration");

        public static readonly TestConfigurationStep_6_0 Minimum_Config = new(0, "Minimum Config");
        public static readonly TestConfigurationStep_6_0 System_Voltages = new(1, "System Voltages");
        /// <summary>
        /// The signal paths sit at ids 2 to 5 here instead of 3 to 6.
        /// </summary>
        public static readonly TestConfigurationStep_6_0 Signal_path_1 = new(2, "Signal path 1");
        public static readonly TestConfigurationStep_6_0 Signal_path_2 = new(3, "Signal path 2");
        public static readonly TestConfigurationStep_6_0 Signal_path_3 = new(4, "Signal path 3");
        public static readonly TestConfigurationStep_6_0 Signal_path_4 = new(5, "Signal path 4");
        /// <summary>
        /// Agpio (6) and ARD (7) take the places that MI_Wireless and Gpio_ARD_User_pin held in
        /// older versions.
        /// </summary>
        public static readonly TestConfigurationStep_6_0 Agpio = new(6, "Agpio");
        public static readonly TestConfigurationStep_6_0 ARD = new(7, "ARD");
        public static readonly TestConfigurationStep_6_0 MotionSensor = new(8, "MotionSensor");
        public static readonly TestConfigurationStep_6_0 MicInputCheck = new(9, "MicInputCheck");
        /// <summary>
        /// TcoilInputCheck, id 10, exists only in this version's set.
        /// </summary>
        public static readonly TestConfigurationStep_6_0 TcoilInputCheck = new(10, "TcoilInputCheck");

        /// <summary>
        /// All eleven fields are listed in id order 0 to 10, and the line must stay below them.
        /// </summary>
        public static readonly Steps<TestConfigurationStep_6_0> Steps = new(UnknownStepValue, new TestConfigurationStep_6_0[] { Minimum_Config, System_Voltages, Signal_path_1, Signal_path_2, Signal_path_3, Signal_path_4, Agpio, ARD, MotionSensor, MicInputCheck, TcoilInputCheck });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator TestConfigurationStep_6_0(int id)
        {
            // Id 10 asks for TcoilInputCheck, and id 2 asks for Signal_path_1.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator TestConfigurationStep_6_0(string name)
        {
            // "ARD" names the value with id 7 in this version only.
            return Steps.GetStepByName(name);
        }

        private TestConfigurationStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// WirelessMiSyncState 6.0 is not obsolete, and keeps lowercase names and ids 0 and 1.
    /// </summary>
    public sealed class WirelessMiSyncStateStep_6_0 : Step
    {
        public static readonly WirelessMiSyncStateStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - WirelessMiSyncState");

        public static readonly WirelessMiSyncStateStep_6_0 Not_synchronized = new(0, "not synchronized");
        public static readonly WirelessMiSyncStateStep_6_0 Synchronized = new(1, "synchronized");

        /// <summary>
        /// The registry is built after both sync values.
        /// </summary>
        public static readonly Steps<WirelessMiSyncStateStep_6_0> Steps = new(UnknownStepValue, new WirelessMiSyncStateStep_6_0[] { Not_synchronized, Synchronized });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator WirelessMiSyncStateStep_6_0(int id)
        {
            // (WirelessMiSyncStateStep_6_0)1 asks for id 1, the id of Synchronized.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator WirelessMiSyncStateStep_6_0(string name)
        {
            return Steps.GetStepByName(name);
        }

        private WirelessMiSyncStateStep_6_0(int id, string name) : base(id, name) { }
    }
    /// <summary>
    /// CommandInput_PrepareStep_6_0 has two values for GpioPins: id 0 is the default configuration
    /// and id 1 is the preparation.
    /// </summary>
    public sealed class CommandInput_PrepareStep_6_0 : Step
    {
        /// <summary>
        /// The unknown label ends in "Prepare" rather than the full class name, so log text shows
        /// that shorter name.
        /// </summary>
        public static readonly CommandInput_PrepareStep_6_0 UnknownStepValue = new(-1, "UnknownStepValue - ElectricalTest 6.0 - Prepare");

        /// <summary>
        /// The display names contain spaces, for example "Default configuration for GpioPins", and
        /// a name lookup needs that exact string.
        /// </summary>
        public static readonly CommandInput_PrepareStep_6_0 Default_configuration_for_GpioPins = new(0, "Default configuration for GpioPins");
        public static readonly CommandInput_PrepareStep_6_0 Prepare_GpioPins = new(1, "Prepare GpioPins");

        /// <summary>
        /// The two values are listed in id order after they are created.
        /// </summary>
        public static readonly Steps<CommandInput_PrepareStep_6_0> Steps = new(UnknownStepValue, new CommandInput_PrepareStep_6_0[] { Default_configuration_for_GpioPins, Prepare_GpioPins });

        /// <summary>Returns a step by index number.</summary>
        public static explicit operator CommandInput_PrepareStep_6_0(int id)
        {
            // (CommandInput_PrepareStep_6_0)1 asks for id 1, the id of Prepare_GpioPins.
            return Steps.GetStepByID(id);
        }
        /// <summary>Returns a step by name.</summary>
        public static explicit operator CommandInput_PrepareStep_6_0(string name)
        {
            // "Prepare GpioPins" names the value with id 1.
            return Steps.GetStepByName(name);
        }

        /// <summary>
        /// The private constructor keeps this set to the three instances declared above, counting
        /// the unknown value.
        /// </summary>
        private CommandInput_PrepareStep_6_0(int id, string name) : base(id, name) { }
    }
}
