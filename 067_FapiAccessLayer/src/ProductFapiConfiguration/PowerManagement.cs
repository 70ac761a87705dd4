/*
 * Defines fixed sets of named values for a power management service at the versions named in its
 * unknown-value strings: 4.1, 5.0, 5.1, 7.0, 7.1, 7.2, 8.0 and 9.0. Each set covers one kind of
 * value, such as battery type, battery status, PWM mode, charging resistance, charging type,
 * consumption load or PMIC state. Every nested class follows one pattern. Public static readonly
 * fields hold its values, and a private constructor passes an integer id and a display name to
 * Step. A static constructor builds all the instances and registers them in a Steps<T> collection,
 * and two explicit casts look a value up in that collection by id or by name. No state is shared
 * between the nested classes: each owns its own instances and its own collection, so equal ids
 * under different version suffixes are still unrelated objects of unrelated types.
 */
namespace FapiAccessLayer.ProductFapiConfiguration;

/// <summary>
/// Only a container that groups the versioned value classes. It declares no fields, and its nested
/// classes are used through their static members, so code never needs a PowerManagement instance to
/// reach them.
/// </summary>
public class PowerManagement
{
    /// <summary>
    /// Empty; an instance has nothing to set up, because every member in the class body besides
    /// this constructor is a nested type.
    /// </summary>
    public PowerManagement()
    {
    }
    /// <summary>
    /// Battery type values under the 4.1 suffix: four real values with ids 0 to 3, plus the unknown
    /// value, five instances in all. The class is sealed and its constructor is private, so no
    /// outside code can add values, and the set built in the static constructor is the whole set.
    /// </summary>
    public sealed class BatteryTypeStep_4_1 : Step
    {
        /// <summary>
        /// Registered with id -1, below the 0-based range of the real values. Its name embeds the
        /// version and the value kind, so its text differs from the unknown value of every other
        /// class in this file.
        /// </summary>
        public static readonly BatteryTypeStep_4_1 UnknownStepValue;
        public static readonly BatteryTypeStep_4_1 ZincAir;
        public static readonly BatteryTypeStep_4_1 VartaAccu60;
        public static readonly BatteryTypeStep_4_1 LiIonZPZ22;
        public static readonly BatteryTypeStep_4_1 LiIonPanaCG320A;
        
        /// <summary>
        /// Holds all five instances and is read by both explicit casts. Being readonly, its
        /// reference cannot change once the static constructor assigns it.
        /// </summary>
        public static readonly Steps<BatteryTypeStep_4_1> Steps;

        /// <summary>
        /// Passes the raw integer to Steps.GetStepByID. For example, (BatteryTypeStep_4_1)2 asks
        /// for the id registered to LiIonZPZ22. Because the cast is explicit, each conversion has
        /// to be written out at the call site.
        /// </summary>
        public static explicit operator BatteryTypeStep_4_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the text to Steps.GetStepByName. Here the registered names are spelled like the
        /// field identifiers, so (BatteryTypeStep_4_1)"ZincAir" asks for the entry registered with
        /// id 0.
        /// </summary>
        public static explicit operator BatteryTypeStep_4_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// This explicit static constructor runs once, before the first access to any static member
        /// of the class, so outside code never reads a field before it is set. Each argument is an
        /// assignment expression, and C# evaluates arguments left to right. The field and the Steps
        /// collection therefore receive the very same object, in declaration order, and no value is
        /// built twice.
        /// </summary>
        static BatteryTypeStep_4_1()
        {
            Steps = new Steps<BatteryTypeStep_4_1>(UnknownStepValue = new BatteryTypeStep_4_1(-1, "UnknownStepValue - PowerManagement 4.1 - BatteryType"),
                ZincAir = new BatteryTypeStep_4_1(0, "ZincAir"),
                VartaAccu60 = new BatteryTypeStep_4_1(1, "VartaAccu60"),
                LiIonZPZ22 = new BatteryTypeStep_4_1(2, "LiIonZPZ22"),
                LiIonPanaCG320A = new BatteryTypeStep_4_1(3, "LiIonPanaCG320A"));
        }

        /// <summary>
        /// Private, and called only by the static constructor, so the five id and name pairs listed
        /// there are the only instances this code creates.
        /// </summary>
        private BatteryTypeStep_4_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Battery status levels under the 4.1 suffix: eight levels with ids 0 to 7, from minimum to
    /// maximum, plus the unknown value, nine instances in all. The ids rise in the same order as
    /// the fields are declared.
    /// </summary>
    public sealed class CurrentBatteryStatusStep_4_1 : Step
    {
        /// <summary>
        /// Uses id -1, outside the 0 to 7 range of the levels. Its long name carries the version
        /// and kind, so it cannot collide with the short lowercase level names.
        /// </summary>
        public static readonly CurrentBatteryStatusStep_4_1 UnknownStepValue;
        public static readonly CurrentBatteryStatusStep_4_1 Minimum;
        public static readonly CurrentBatteryStatusStep_4_1 Low;
        public static readonly CurrentBatteryStatusStep_4_1 Sparse;
        public static readonly CurrentBatteryStatusStep_4_1 Humble;
        public static readonly CurrentBatteryStatusStep_4_1 Medium;
        public static readonly CurrentBatteryStatusStep_4_1 Tenable;
        public static readonly CurrentBatteryStatusStep_4_1 Solid;
        public static readonly CurrentBatteryStatusStep_4_1 Maximum;
        
        /// <summary>
        /// The collection of all nine instances, which both casts use for lookup.
        /// </summary>
        public static readonly Steps<CurrentBatteryStatusStep_4_1> Steps;

        /// <summary>
        /// Hands the id to Steps.GetStepByID. For example, (CurrentBatteryStatusStep_4_1)4 asks for
        /// the id registered to Medium, the fifth level counting from minimum at 0.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_4_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Hands the text to Steps.GetStepByName. The names registered here are lowercase, for
        /// example "medium" for the field Medium, so they are not spelled like the field
        /// identifiers.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_4_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the nine instances in one left-to-right argument list, assigning each field as
        /// its object is passed to Steps. This happens once, before any static member of this class
        /// is first touched.
        /// </summary>
        static CurrentBatteryStatusStep_4_1()
        {
            Steps = new Steps<CurrentBatteryStatusStep_4_1>(UnknownStepValue = new CurrentBatteryStatusStep_4_1(-1, "UnknownStepValue - PowerManagement 4.1 - CurrentBatteryStatus"),
                Minimum = new CurrentBatteryStatusStep_4_1(0, "minimum"),
                Low = new CurrentBatteryStatusStep_4_1(1, "low"),
                Sparse = new CurrentBatteryStatusStep_4_1(2, "sparse"),
                Humble = new CurrentBatteryStatusStep_4_1(3, "humble"),
                Medium = new CurrentBatteryStatusStep_4_1(4, "medium"),
                Tenable = new CurrentBatteryStatusStep_4_1(5, "tenable"),
                Solid = new CurrentBatteryStatusStep_4_1(6, "solid"),
                Maximum = new CurrentBatteryStatusStep_4_1(7, "maximum"));
        }

        /// <summary>
        /// Reachable only from inside this class; the static constructor is its sole caller.
        /// </summary>
        private CurrentBatteryStatusStep_4_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PWM mode values under the 4.1 suffix: six modes with ids 0 to 5, from BAT_OK to BAT_DOWN,
    /// plus the unknown value, seven instances in all. The registered names are spelled like the
    /// field identifiers, underscores included.
    /// </summary>
    public sealed class CurrentPwmModeStep_4_1 : Step
    {
        /// <summary>
        /// Uses id -1, which lies outside the 0 to 5 range of the modes.
        /// </summary>
        public static readonly CurrentPwmModeStep_4_1 UnknownStepValue;
        public static readonly CurrentPwmModeStep_4_1 BAT_OK;
        public static readonly CurrentPwmModeStep_4_1 BAT_HYST0;
        public static readonly CurrentPwmModeStep_4_1 BAT_HYST1;
        public static readonly CurrentPwmModeStep_4_1 BAT_WEAK;
        public static readonly CurrentPwmModeStep_4_1 BAT_LOW;
        public static readonly CurrentPwmModeStep_4_1 BAT_DOWN;
        
        /// <summary>
        /// Holds the seven instances that the two casts search.
        /// </summary>
        public static readonly Steps<CurrentPwmModeStep_4_1> Steps;

        /// <summary>
        /// Goes through Steps.GetStepByID. For example, (CurrentPwmModeStep_4_1)3 asks for the id
        /// registered to BAT_WEAK.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_4_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Goes through Steps.GetStepByName. The registered names include underscores, as in
        /// "BAT_HYST0", because they are written exactly like the fields.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_4_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Assigns each field inside the Steps constructor's argument list. Argument order is left
        /// to right, so UnknownStepValue is built first and BAT_DOWN last.
        /// </summary>
        static CurrentPwmModeStep_4_1()
        {
            Steps = new Steps<CurrentPwmModeStep_4_1>(UnknownStepValue = new CurrentPwmModeStep_4_1(-1, "UnknownStepValue - PowerManagement 4.1 - CurrentPwmMode"),
                BAT_OK = new CurrentPwmModeStep_4_1(0, "BAT_OK"),
                BAT_HYST0 = new CurrentPwmModeStep_4_1(1, "BAT_HYST0"),
                BAT_HYST1 = new CurrentPwmModeStep_4_1(2, "BAT_HYST1"),
                BAT_WEAK = new CurrentPwmModeStep_4_1(3, "BAT_WEAK"),
                BAT_LOW = new CurrentPwmModeStep_4_1(4, "BAT_LOW"),
                BAT_DOWN = new CurrentPwmModeStep_4_1(5, "BAT_DOWN"));
        }

        /// <summary>
        /// The static constructor is the only caller, so the seven pairs there are fixed.
        /// </summary>
        private CurrentPwmModeStep_4_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Load type values under the 4.1 suffix: NormalLoad with id 0 and HiLoad with id 1, plus the
    /// unknown value, three instances in all.
    /// </summary>
    public sealed class PowerConsumptionTypeStep_4_1 : Step
    {
        /// <summary>
        /// Uses id -1, which lies outside the 0 and 1 ids of the two load values.
        /// </summary>
        public static readonly PowerConsumptionTypeStep_4_1 UnknownStepValue;
        public static readonly PowerConsumptionTypeStep_4_1 NormalLoad;
        public static readonly PowerConsumptionTypeStep_4_1 HiLoad;
        
        /// <summary>
        /// The three-entry collection behind both casts.
        /// </summary>
        public static readonly Steps<PowerConsumptionTypeStep_4_1> Steps;

        /// <summary>
        /// Looks the integer up through Steps.GetStepByID; for example,
        /// (PowerConsumptionTypeStep_4_1)1 asks for the id registered to HiLoad.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_4_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Looks the text up through Steps.GetStepByName; the names here match the identifiers, as
        /// in "NormalLoad".
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_4_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the three instances once, storing each in its field as it is passed to Steps.
        /// </summary>
        static PowerConsumptionTypeStep_4_1()
        {
            Steps = new Steps<PowerConsumptionTypeStep_4_1>(UnknownStepValue = new PowerConsumptionTypeStep_4_1(-1, "UnknownStepValue - PowerManagement 4.1 - PowerConsumptionType"),
                NormalLoad = new PowerConsumptionTypeStep_4_1(0, "NormalLoad"),
                HiLoad = new PowerConsumptionTypeStep_4_1(1, "HiLoad"));
        }

        /// <summary>
        /// Private, so only the static constructor can make values of this type.
        /// </summary>
        private PowerConsumptionTypeStep_4_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Battery type values under the 5.0 suffix: eight real values with ids 0 to 7, plus the
    /// unknown value, nine instances in all. Ids 0 to 3 carry the same names as in
    /// BatteryTypeStep_4_1, and ids 4 to 7 add four more. The two classes are distinct types and
    /// this file declares no cast between them, so a value moves across only through its id or its
    /// name.
    /// </summary>
    public sealed class BatteryTypeStep_5_0 : Step
    {
        /// <summary>
        /// Uses id -1, outside the 0 to 7 range; its name embeds "5.0" and "BatteryType".
        /// </summary>
        public static readonly BatteryTypeStep_5_0 UnknownStepValue;
        public static readonly BatteryTypeStep_5_0 ZincAir;
        public static readonly BatteryTypeStep_5_0 VartaAccu60;
        public static readonly BatteryTypeStep_5_0 LiIonZPZ22;
        public static readonly BatteryTypeStep_5_0 LiIonPanaCG320A;
        /// <summary>
        /// The first of the four entries that BatteryTypeStep_4_1 lacks; it takes id 4, directly
        /// after the last shared id, 3.
        /// </summary>
        public static readonly BatteryTypeStep_5_0 LiIonZPZ55;
        public static readonly BatteryTypeStep_5_0 LiIonPanaCG320B;
        public static readonly BatteryTypeStep_5_0 LiIonZPZ23;
        public static readonly BatteryTypeStep_5_0 LiIonZPZ22H;
        
        /// <summary>
        /// Holds all nine instances for the two casts.
        /// </summary>
        public static readonly Steps<BatteryTypeStep_5_0> Steps;

        /// <summary>
        /// Passes the id to Steps.GetStepByID. For example, (BatteryTypeStep_5_0)5 asks for the id
        /// registered to LiIonPanaCG320B, an id that BatteryTypeStep_4_1 never registers.
        /// </summary>
        public static explicit operator BatteryTypeStep_5_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the name to Steps.GetStepByName; here every registered name is written like its
        /// field, such as "LiIonZPZ22H".
        /// </summary>
        public static explicit operator BatteryTypeStep_5_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Runs once, before first use of the class. It builds the nine instances left to right, so
        /// each field and the collection share one object per value.
        /// </summary>
        static BatteryTypeStep_5_0()
        {
            Steps = new Steps<BatteryTypeStep_5_0>(UnknownStepValue = new BatteryTypeStep_5_0(-1, "UnknownStepValue - PowerManagement 5.0 - BatteryType"),
                ZincAir = new BatteryTypeStep_5_0(0, "ZincAir"),
                VartaAccu60 = new BatteryTypeStep_5_0(1, "VartaAccu60"),
                LiIonZPZ22 = new BatteryTypeStep_5_0(2, "LiIonZPZ22"),
                LiIonPanaCG320A = new BatteryTypeStep_5_0(3, "LiIonPanaCG320A"),
                LiIonZPZ55 = new BatteryTypeStep_5_0(4, "LiIonZPZ55"),
                LiIonPanaCG320B = new BatteryTypeStep_5_0(5, "LiIonPanaCG320B"),
                LiIonZPZ23 = new BatteryTypeStep_5_0(6, "LiIonZPZ23"),
                LiIonZPZ22H = new BatteryTypeStep_5_0(7, "LiIonZPZ22H"));
        }

        /// <summary>
        /// Only the static constructor calls this, which fixes the value set at nine.
        /// </summary>
        private BatteryTypeStep_5_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging resistance values under the 5.0 suffix: sixteen values with ids 0 to 15, plus the
    /// unknown value, seventeen instances in all. The id is not the resistance. Id k carries the
    /// name (1.0 + 0.5 × k) Ohm, so id 0 is "1.0 Ohm", id 7 is "4.5 Ohm" and id 15 is "8.5 Ohm".
    /// </summary>
    public sealed class ChargingResistanceStep_5_0 : Step
    {
        /// <summary>
        /// Uses id -1, outside the 0 to 15 range of the resistance steps.
        /// </summary>
        public static readonly ChargingResistanceStep_5_0 UnknownStepValue;
        public static readonly ChargingResistanceStep_5_0 _1_0_Ohm;
        public static readonly ChargingResistanceStep_5_0 _1_5_Ohm;
        public static readonly ChargingResistanceStep_5_0 _2_0_Ohm;
        public static readonly ChargingResistanceStep_5_0 _2_5_Ohm;
        public static readonly ChargingResistanceStep_5_0 _3_0_Ohm;
        public static readonly ChargingResistanceStep_5_0 _3_5_Ohm;
        public static readonly ChargingResistanceStep_5_0 _4_0_Ohm;
        public static readonly ChargingResistanceStep_5_0 _4_5_Ohm;
        public static readonly ChargingResistanceStep_5_0 _5_0_Ohm;
        public static readonly ChargingResistanceStep_5_0 _5_5_Ohm;
        public static readonly ChargingResistanceStep_5_0 _6_0_Ohm;
        public static readonly ChargingResistanceStep_5_0 _6_5_Ohm;
        public static readonly ChargingResistanceStep_5_0 _7_0_Ohm;
        public static readonly ChargingResistanceStep_5_0 _7_5_Ohm;
        public static readonly ChargingResistanceStep_5_0 _8_0_Ohm;
        public static readonly ChargingResistanceStep_5_0 _8_5_Ohm;
        
        /// <summary>
        /// Holds the seventeen instances that both casts search.
        /// </summary>
        public static readonly Steps<ChargingResistanceStep_5_0> Steps;

        /// <summary>
        /// Hands the id to Steps.GetStepByID. For example, (ChargingResistanceStep_5_0)3 asks for
        /// the entry named "2.5 Ohm", not 3.0 Ohm, because 1.0 + 0.5 × 3 = 2.5.
        /// </summary>
        public static explicit operator ChargingResistanceStep_5_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Hands the text to Steps.GetStepByName. The registered names use a dot and a space, as in
        /// "2.5 Ohm", while the field identifiers replace the dot with underscores, as in _2_5_Ohm.
        /// </summary>
        public static explicit operator ChargingResistanceStep_5_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the seventeen instances in rising id order, each step adding 0.5 Ohm to the name,
        /// and stores each one in its field as it is passed along.
        /// </summary>
        static ChargingResistanceStep_5_0()
        {
            Steps = new Steps<ChargingResistanceStep_5_0>(UnknownStepValue = new ChargingResistanceStep_5_0(-1, "UnknownStepValue - PowerManagement 5.0 - ChargingResistance"),
                _1_0_Ohm = new ChargingResistanceStep_5_0(0, "1.0 Ohm"),
                _1_5_Ohm = new ChargingResistanceStep_5_0(1, "1.5 Ohm"),
                _2_0_Ohm = new ChargingResistanceStep_5_0(2, "2.0 Ohm"),
                _2_5_Ohm = new ChargingResistanceStep_5_0(3, "2.5 Ohm"),
                _3_0_Ohm = new ChargingResistanceStep_5_0(4, "3.0 Ohm"),
                _3_5_Ohm = new ChargingResistanceStep_5_0(5, "3.5 Ohm"),
                _4_0_Ohm = new ChargingResistanceStep_5_0(6, "4.0 Ohm"),
                _4_5_Ohm = new ChargingResistanceStep_5_0(7, "4.5 Ohm"),
                _5_0_Ohm = new ChargingResistanceStep_5_0(8, "5.0 Ohm"),
                _5_5_Ohm = new ChargingResistanceStep_5_0(9, "5.5 Ohm"),
                _6_0_Ohm = new ChargingResistanceStep_5_0(10, "6.0 Ohm"),
                _6_5_Ohm = new ChargingResistanceStep_5_0(11, "6.5 Ohm"),
                _7_0_Ohm = new ChargingResistanceStep_5_0(12, "7.0 Ohm"),
                _7_5_Ohm = new ChargingResistanceStep_5_0(13, "7.5 Ohm"),
                _8_0_Ohm = new ChargingResistanceStep_5_0(14, "8.0 Ohm"),
                _8_5_Ohm = new ChargingResistanceStep_5_0(15, "8.5 Ohm"));
        }

        /// <summary>
        /// Called only from the static constructor, so the id to resistance table there is the
        /// complete set.
        /// </summary>
        private ChargingResistanceStep_5_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging type values under the 5.0 suffix: None, Galvanic, Inductive and Magnetic_Resonance
    /// with ids 0 to 3, plus the unknown value, five instances in all.
    /// </summary>
    public sealed class ChargingTypeStep_5_0 : Step
    {
        /// <summary>
        /// Uses id -1, outside the 0 to 3 range of the charging types.
        /// </summary>
        public static readonly ChargingTypeStep_5_0 UnknownStepValue;
        public static readonly ChargingTypeStep_5_0 None;
        public static readonly ChargingTypeStep_5_0 Galvanic;
        public static readonly ChargingTypeStep_5_0 Inductive;
        /// <summary>
        /// Its field name uses an underscore, but its registered name, "Magnetic Resonance", uses a
        /// space.
        /// </summary>
        public static readonly ChargingTypeStep_5_0 Magnetic_Resonance;
        
        /// <summary>
        /// The five-entry collection behind the casts.
        /// </summary>
        public static readonly Steps<ChargingTypeStep_5_0> Steps;

        /// <summary>
        /// Uses Steps.GetStepByID; for example, (ChargingTypeStep_5_0)0 asks for the id registered
        /// to None.
        /// </summary>
        public static explicit operator ChargingTypeStep_5_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Uses Steps.GetStepByName. The text to pass for Magnetic_Resonance is its registered name
        /// with a space, not the field identifier.
        /// </summary>
        public static explicit operator ChargingTypeStep_5_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the five instances once, left to right, assigning each field inside the argument
        /// list.
        /// </summary>
        static ChargingTypeStep_5_0()
        {
            Steps = new Steps<ChargingTypeStep_5_0>(UnknownStepValue = new ChargingTypeStep_5_0(-1, "UnknownStepValue - PowerManagement 5.0 - ChargingType"),
                None = new ChargingTypeStep_5_0(0, "None"),
                Galvanic = new ChargingTypeStep_5_0(1, "Galvanic"),
                Inductive = new ChargingTypeStep_5_0(2, "Inductive"),
                Magnetic_Resonance = new ChargingTypeStep_5_0(3, "Magnetic Resonance"));
        }

        /// <summary>
        /// Private; the static constructor is its only caller.
        /// </summary>
        private ChargingTypeStep_5_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Battery status levels under the 5.0 suffix, with the same eight lowercase names and ids 0 to
    /// 7 as the 4.1 set, plus the unknown value. Only the unknown value's name differs, because it
    /// embeds "5.0".
    /// </summary>
    public sealed class CurrentBatteryStatusStep_5_0 : Step
    {
        public static readonly CurrentBatteryStatusStep_5_0 UnknownStepValue;
        public static readonly CurrentBatteryStatusStep_5_0 Minimum;
        public static readonly CurrentBatteryStatusStep_5_0 Low;
        public static readonly CurrentBatteryStatusStep_5_0 Sparse;
        public static readonly CurrentBatteryStatusStep_5_0 Humble;
        public static readonly CurrentBatteryStatusStep_5_0 Medium;
        public static readonly CurrentBatteryStatusStep_5_0 Tenable;
        public static readonly CurrentBatteryStatusStep_5_0 Solid;
        public static readonly CurrentBatteryStatusStep_5_0 Maximum;
        
        /// <summary>
        /// Holds the nine instances read by both casts.
        /// </summary>
        public static readonly Steps<CurrentBatteryStatusStep_5_0> Steps;

        /// <summary>
        /// Looks the id up via Steps.GetStepByID; for example, (CurrentBatteryStatusStep_5_0)7 asks
        /// for Maximum, the highest id here.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_5_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Looks the name up via Steps.GetStepByName. The registered names are lowercase, such as
        /// "solid" for Solid.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_5_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the nine instances once, before first use, keeping the field and the collection
        /// on the same object for each level.
        /// </summary>
        static CurrentBatteryStatusStep_5_0()
        {
            Steps = new Steps<CurrentBatteryStatusStep_5_0>(UnknownStepValue = new CurrentBatteryStatusStep_5_0(-1, "UnknownStepValue - PowerManagement 5.0 - CurrentBatteryStatus"),
                Minimum = new CurrentBatteryStatusStep_5_0(0, "minimum"),
                Low = new CurrentBatteryStatusStep_5_0(1, "low"),
                Sparse = new CurrentBatteryStatusStep_5_0(2, "sparse"),
                Humble = new CurrentBatteryStatusStep_5_0(3, "humble"),
                Medium = new CurrentBatteryStatusStep_5_0(4, "medium"),
                Tenable = new CurrentBatteryStatusStep_5_0(5, "tenable"),
                Solid = new CurrentBatteryStatusStep_5_0(6, "solid"),
                Maximum = new CurrentBatteryStatusStep_5_0(7, "maximum"));
        }

        /// <summary>
        /// Only the static constructor calls this constructor.
        /// </summary>
        private CurrentBatteryStatusStep_5_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PWM mode values under the 5.0 suffix: the same six modes with ids 0 to 5 as under 4.1, plus
    /// the unknown value with id -1, seven instances in all.
    /// </summary>
    public sealed class CurrentPwmModeStep_5_0 : Step
    {
        public static readonly CurrentPwmModeStep_5_0 UnknownStepValue;
        public static readonly CurrentPwmModeStep_5_0 BAT_OK;
        public static readonly CurrentPwmModeStep_5_0 BAT_HYST0;
        public static readonly CurrentPwmModeStep_5_0 BAT_HYST1;
        public static readonly CurrentPwmModeStep_5_0 BAT_WEAK;
        public static readonly CurrentPwmModeStep_5_0 BAT_LOW;
        public static readonly CurrentPwmModeStep_5_0 BAT_DOWN;
        
        /// <summary>
        /// The seven-entry lookup collection shared by both casts.
        /// </summary>
        public static readonly Steps<CurrentPwmModeStep_5_0> Steps;

        /// <summary>
        /// Goes through Steps.GetStepByID; for example, (CurrentPwmModeStep_5_0)5 asks for
        /// BAT_DOWN.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_5_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Goes through Steps.GetStepByName, with names spelled exactly like the fields.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_5_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the seven instances left to right, assigning fields as the Steps constructor
        /// receives them.
        /// </summary>
        static CurrentPwmModeStep_5_0()
        {
            Steps = new Steps<CurrentPwmModeStep_5_0>(UnknownStepValue = new CurrentPwmModeStep_5_0(-1, "UnknownStepValue - PowerManagement 5.0 - CurrentPwmMode"),
                BAT_OK = new CurrentPwmModeStep_5_0(0, "BAT_OK"),
                BAT_HYST0 = new CurrentPwmModeStep_5_0(1, "BAT_HYST0"),
                BAT_HYST1 = new CurrentPwmModeStep_5_0(2, "BAT_HYST1"),
                BAT_WEAK = new CurrentPwmModeStep_5_0(3, "BAT_WEAK"),
                BAT_LOW = new CurrentPwmModeStep_5_0(4, "BAT_LOW"),
                BAT_DOWN = new CurrentPwmModeStep_5_0(5, "BAT_DOWN"));
        }

        /// <summary>
        /// Private, so the value set cannot grow outside this class.
        /// </summary>
        private CurrentPwmModeStep_5_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Load type values under the 5.0 suffix: NormalLoad with id 0 and HiLoad with id 1, plus the
    /// unknown value with id -1.
    /// </summary>
    public sealed class PowerConsumptionTypeStep_5_0 : Step
    {
        public static readonly PowerConsumptionTypeStep_5_0 UnknownStepValue;
        public static readonly PowerConsumptionTypeStep_5_0 NormalLoad;
        public static readonly PowerConsumptionTypeStep_5_0 HiLoad;
        
        /// <summary>
        /// Holds the three instances used by the casts.
        /// </summary>
        public static readonly Steps<PowerConsumptionTypeStep_5_0> Steps;

        /// <summary>
        /// Integer lookup through Steps.GetStepByID; for example, id 0 asks for NormalLoad.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_5_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup through Steps.GetStepByName, using names like "HiLoad".
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_5_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Runs once and builds the three instances in a single argument list.
        /// </summary>
        static PowerConsumptionTypeStep_5_0()
        {
            Steps = new Steps<PowerConsumptionTypeStep_5_0>(UnknownStepValue = new PowerConsumptionTypeStep_5_0(-1, "UnknownStepValue - PowerManagement 5.0 - PowerConsumptionType"),
                NormalLoad = new PowerConsumptionTypeStep_5_0(0, "NormalLoad"),
                HiLoad = new PowerConsumptionTypeStep_5_0(1, "HiLoad"));
        }

        /// <summary>
        /// Called solely by the static constructor.
        /// </summary>
        private PowerConsumptionTypeStep_5_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Battery type values under the 5.1 suffix. The ids and names are the same as
    /// BatteryTypeStep_5_0, ZincAir at 0 through LiIonZPZ22H at 7, but the type is separate, and
    /// the unknown value's name embeds "5.1". This file declares no battery type class for any
    /// later suffix.
    /// </summary>
    public sealed class BatteryTypeStep_5_1 : Step
    {
        public static readonly BatteryTypeStep_5_1 UnknownStepValue;
        public static readonly BatteryTypeStep_5_1 ZincAir;
        public static readonly BatteryTypeStep_5_1 VartaAccu60;
        public static readonly BatteryTypeStep_5_1 LiIonZPZ22;
        public static readonly BatteryTypeStep_5_1 LiIonPanaCG320A;
        public static readonly BatteryTypeStep_5_1 LiIonZPZ55;
        public static readonly BatteryTypeStep_5_1 LiIonPanaCG320B;
        public static readonly BatteryTypeStep_5_1 LiIonZPZ23;
        public static readonly BatteryTypeStep_5_1 LiIonZPZ22H;
        
        /// <summary>
        /// Holds the nine instances used by the two casts.
        /// </summary>
        public static readonly Steps<BatteryTypeStep_5_1> Steps;

        /// <summary>
        /// Passes the integer to Steps.GetStepByID; for example, id 6 asks for LiIonZPZ23.
        /// </summary>
        public static explicit operator BatteryTypeStep_5_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the text to Steps.GetStepByName; registered names equal the field identifiers.
        /// </summary>
        public static explicit operator BatteryTypeStep_5_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the nine instances left to right, once, before the first static member access.
        /// </summary>
        static BatteryTypeStep_5_1()
        {
            Steps = new Steps<BatteryTypeStep_5_1>(UnknownStepValue = new BatteryTypeStep_5_1(-1, "UnknownStepValue - PowerManagement 5.1 - BatteryType"),
                ZincAir = new BatteryTypeStep_5_1(0, "ZincAir"),
                VartaAccu60 = new BatteryTypeStep_5_1(1, "VartaAccu60"),
                LiIonZPZ22 = new BatteryTypeStep_5_1(2, "LiIonZPZ22"),
                LiIonPanaCG320A = new BatteryTypeStep_5_1(3, "LiIonPanaCG320A"),
                LiIonZPZ55 = new BatteryTypeStep_5_1(4, "LiIonZPZ55"),
                LiIonPanaCG320B = new BatteryTypeStep_5_1(5, "LiIonPanaCG320B"),
                LiIonZPZ23 = new BatteryTypeStep_5_1(6, "LiIonZPZ23"),
                LiIonZPZ22H = new BatteryTypeStep_5_1(7, "LiIonZPZ22H"));
        }

        /// <summary>
        /// Private; the static constructor is the only caller.
        /// </summary>
        private BatteryTypeStep_5_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging resistance values under the 5.1 suffix, using the same table as the 5.0 set. Id k
    /// is named (1.0 + 0.5 × k) Ohm, for k from 0 to 15, plus the unknown value with id -1,
    /// seventeen instances in all.
    /// </summary>
    public sealed class ChargingResistanceStep_5_1 : Step
    {
        public static readonly ChargingResistanceStep_5_1 UnknownStepValue;
        public static readonly ChargingResistanceStep_5_1 _1_0_Ohm;
        public static readonly ChargingResistanceStep_5_1 _1_5_Ohm;
        public static readonly ChargingResistanceStep_5_1 _2_0_Ohm;
        public static readonly ChargingResistanceStep_5_1 _2_5_Ohm;
        public static readonly ChargingResistanceStep_5_1 _3_0_Ohm;
        public static readonly ChargingResistanceStep_5_1 _3_5_Ohm;
        public static readonly ChargingResistanceStep_5_1 _4_0_Ohm;
        public static readonly ChargingResistanceStep_5_1 _4_5_Ohm;
        public static readonly ChargingResistanceStep_5_1 _5_0_Ohm;
        public static readonly ChargingResistanceStep_5_1 _5_5_Ohm;
        public static readonly ChargingResistanceStep_5_1 _6_0_Ohm;
        public static readonly ChargingResistanceStep_5_1 _6_5_Ohm;
        public static readonly ChargingResistanceStep_5_1 _7_0_Ohm;
        public static readonly ChargingResistanceStep_5_1 _7_5_Ohm;
        public static readonly ChargingResistanceStep_5_1 _8_0_Ohm;
        /// <summary>
        /// The last resistance step: id 15, named "8.5 Ohm", since 1.0 + 0.5 × 15 = 8.5.
        /// </summary>
        public static readonly ChargingResistanceStep_5_1 _8_5_Ohm;
        
        /// <summary>
        /// Holds the seventeen instances.
        /// </summary>
        public static readonly Steps<ChargingResistanceStep_5_1> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID; for example, (ChargingResistanceStep_5_1)10 asks for
        /// the entry named "6.0 Ohm".
        /// </summary>
        public static explicit operator ChargingResistanceStep_5_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName, using dotted names such as "6.0 Ohm" rather than
        /// the field identifier _6_0_Ohm.
        /// </summary>
        public static explicit operator ChargingResistanceStep_5_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the seventeen instances in rising id order and assigns each field as it goes.
        /// </summary>
        static ChargingResistanceStep_5_1()
        {
            Steps = new Steps<ChargingResistanceStep_5_1>(UnknownStepValue = new ChargingResistanceStep_5_1(-1, "UnknownStepValue - PowerManagement 5.1 - ChargingResistance"),
                _1_0_Ohm = new ChargingResistanceStep_5_1(0, "1.0 Ohm"),
                _1_5_Ohm = new ChargingResistanceStep_5_1(1, "1.5 Ohm"),
                _2_0_Ohm = new ChargingResistanceStep_5_1(2, "2.0 Ohm"),
                _2_5_Ohm = new ChargingResistanceStep_5_1(3, "2.5 Ohm"),
                _3_0_Ohm = new ChargingResistanceStep_5_1(4, "3.0 Ohm"),
                _3_5_Ohm = new ChargingResistanceStep_5_1(5, "3.5 Ohm"),
                _4_0_Ohm = new ChargingResistanceStep_5_1(6, "4.0 Ohm"),
                _4_5_Ohm = new ChargingResistanceStep_5_1(7, "4.5 Ohm"),
                _5_0_Ohm = new ChargingResistanceStep_5_1(8, "5.0 Ohm"),
                _5_5_Ohm = new ChargingResistanceStep_5_1(9, "5.5 Ohm"),
                _6_0_Ohm = new ChargingResistanceStep_5_1(10, "6.0 Ohm"),
                _6_5_Ohm = new ChargingResistanceStep_5_1(11, "6.5 Ohm"),
                _7_0_Ohm = new ChargingResistanceStep_5_1(12, "7.0 Ohm"),
                _7_5_Ohm = new ChargingResistanceStep_5_1(13, "7.5 Ohm"),
                _8_0_Ohm = new ChargingResistanceStep_5_1(14, "8.0 Ohm"),
                _8_5_Ohm = new ChargingResistanceStep_5_1(15, "8.5 Ohm"));
        }

        /// <summary>
        /// Only reachable from the static constructor.
        /// </summary>
        private ChargingResistanceStep_5_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging type values under the 5.1 suffix: None 0, Galvanic 1, Inductive 2 and
    /// Magnetic_Resonance 3, plus the unknown value with id -1.
    /// </summary>
    public sealed class ChargingTypeStep_5_1 : Step
    {
        public static readonly ChargingTypeStep_5_1 UnknownStepValue;
        public static readonly ChargingTypeStep_5_1 None;
        public static readonly ChargingTypeStep_5_1 Galvanic;
        public static readonly ChargingTypeStep_5_1 Inductive;
        public static readonly ChargingTypeStep_5_1 Magnetic_Resonance;
        
        /// <summary>
        /// Holds the five instances searched by the casts.
        /// </summary>
        public static readonly Steps<ChargingTypeStep_5_1> Steps;

        /// <summary>
        /// Uses Steps.GetStepByID; for example, id 2 asks for Inductive.
        /// </summary>
        public static explicit operator ChargingTypeStep_5_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Uses Steps.GetStepByName; the last value is registered as "Magnetic Resonance", with a
        /// space.
        /// </summary>
        public static explicit operator ChargingTypeStep_5_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the five instances once, left to right.
        /// </summary>
        static ChargingTypeStep_5_1()
        {
            Steps = new Steps<ChargingTypeStep_5_1>(UnknownStepValue = new ChargingTypeStep_5_1(-1, "UnknownStepValue - PowerManagement 5.1 - ChargingType"),
                None = new ChargingTypeStep_5_1(0, "None"),
                Galvanic = new ChargingTypeStep_5_1(1, "Galvanic"),
                Inductive = new ChargingTypeStep_5_1(2, "Inductive"),
                Magnetic_Resonance = new ChargingTypeStep_5_1(3, "Magnetic Resonance"));
        }

        /// <summary>
        /// Private; only the static constructor creates instances.
        /// </summary>
        private ChargingTypeStep_5_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Battery status levels under the 5.1 suffix, with the same lowercase names minimum to maximum
    /// at ids 0 to 7 as the earlier sets, plus the unknown value with id -1.
    /// </summary>
    public sealed class CurrentBatteryStatusStep_5_1 : Step
    {
        public static readonly CurrentBatteryStatusStep_5_1 UnknownStepValue;
        public static readonly CurrentBatteryStatusStep_5_1 Minimum;
        public static readonly CurrentBatteryStatusStep_5_1 Low;
        public static readonly CurrentBatteryStatusStep_5_1 Sparse;
        public static readonly CurrentBatteryStatusStep_5_1 Humble;
        public static readonly CurrentBatteryStatusStep_5_1 Medium;
        public static readonly CurrentBatteryStatusStep_5_1 Tenable;
        public static readonly CurrentBatteryStatusStep_5_1 Solid;
        public static readonly CurrentBatteryStatusStep_5_1 Maximum;
        
        /// <summary>
        /// The nine-entry collection behind both casts.
        /// </summary>
        public static readonly Steps<CurrentBatteryStatusStep_5_1> Steps;

        /// <summary>
        /// Integer lookup via Steps.GetStepByID; for example, id 1 asks for Low.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_5_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName, using lowercase names such as "low".
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_5_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the nine instances left to right, assigning each field in the argument list.
        /// </summary>
        static CurrentBatteryStatusStep_5_1()
        {
            Steps = new Steps<CurrentBatteryStatusStep_5_1>(UnknownStepValue = new CurrentBatteryStatusStep_5_1(-1, "UnknownStepValue - PowerManagement 5.1 - CurrentBatteryStatus"),
                Minimum = new CurrentBatteryStatusStep_5_1(0, "minimum"),
                Low = new CurrentBatteryStatusStep_5_1(1, "low"),
                Sparse = new CurrentBatteryStatusStep_5_1(2, "sparse"),
                Humble = new CurrentBatteryStatusStep_5_1(3, "humble"),
                Medium = new CurrentBatteryStatusStep_5_1(4, "medium"),
                Tenable = new CurrentBatteryStatusStep_5_1(5, "tenable"),
                Solid = new CurrentBatteryStatusStep_5_1(6, "solid"),
                Maximum = new CurrentBatteryStatusStep_5_1(7, "maximum"));
        }

        /// <summary>
        /// Called only by the static constructor.
        /// </summary>
        private CurrentBatteryStatusStep_5_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PWM mode values under the 5.1 suffix: BAT_OK to BAT_DOWN at ids 0 to 5, plus the unknown
    /// value with id -1.
    /// </summary>
    public sealed class CurrentPwmModeStep_5_1 : Step
    {
        public static readonly CurrentPwmModeStep_5_1 UnknownStepValue;
        public static readonly CurrentPwmModeStep_5_1 BAT_OK;
        public static readonly CurrentPwmModeStep_5_1 BAT_HYST0;
        public static readonly CurrentPwmModeStep_5_1 BAT_HYST1;
        public static readonly CurrentPwmModeStep_5_1 BAT_WEAK;
        public static readonly CurrentPwmModeStep_5_1 BAT_LOW;
        public static readonly CurrentPwmModeStep_5_1 BAT_DOWN;
        
        /// <summary>
        /// Holds the seven instances.
        /// </summary>
        public static readonly Steps<CurrentPwmModeStep_5_1> Steps;

        /// <summary>
        /// Passes the id to Steps.GetStepByID; for example, id 4 asks for BAT_LOW.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_5_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the name to Steps.GetStepByName; names are spelled like the fields.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_5_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the seven instances once, before first use of the class.
        /// </summary>
        static CurrentPwmModeStep_5_1()
        {
            Steps = new Steps<CurrentPwmModeStep_5_1>(UnknownStepValue = new CurrentPwmModeStep_5_1(-1, "UnknownStepValue - PowerManagement 5.1 - CurrentPwmMode"),
                BAT_OK = new CurrentPwmModeStep_5_1(0, "BAT_OK"),
                BAT_HYST0 = new CurrentPwmModeStep_5_1(1, "BAT_HYST0"),
                BAT_HYST1 = new CurrentPwmModeStep_5_1(2, "BAT_HYST1"),
                BAT_WEAK = new CurrentPwmModeStep_5_1(3, "BAT_WEAK"),
                BAT_LOW = new CurrentPwmModeStep_5_1(4, "BAT_LOW"),
                BAT_DOWN = new CurrentPwmModeStep_5_1(5, "BAT_DOWN"));
        }

        /// <summary>
        /// Private; the static constructor is its sole caller.
        /// </summary>
        private CurrentPwmModeStep_5_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Load type values under the 5.1 suffix: NormalLoad 0 and HiLoad 1, plus the unknown value
    /// with id -1.
    /// </summary>
    public sealed class PowerConsumptionTypeStep_5_1 : Step
    {
        public static readonly PowerConsumptionTypeStep_5_1 UnknownStepValue;
        public static readonly PowerConsumptionTypeStep_5_1 NormalLoad;
        public static readonly PowerConsumptionTypeStep_5_1 HiLoad;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PowerConsumptionTypeStep_5_1> Steps;

        /// <summary>
        /// Id lookup through Steps.GetStepByID.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_5_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup through Steps.GetStepByName, with names matching the fields.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_5_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the three instances in one pass, left to right.
        /// </summary>
        static PowerConsumptionTypeStep_5_1()
        {
            Steps = new Steps<PowerConsumptionTypeStep_5_1>(UnknownStepValue = new PowerConsumptionTypeStep_5_1(-1, "UnknownStepValue - PowerManagement 5.1 - PowerConsumptionType"),
                NormalLoad = new PowerConsumptionTypeStep_5_1(0, "NormalLoad"),
                HiLoad = new PowerConsumptionTypeStep_5_1(1, "HiLoad"));
        }

        /// <summary>
        /// Only the static constructor calls this.
        /// </summary>
        private PowerConsumptionTypeStep_5_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging resistance values under the 7.0 suffix, using the same table as the 5.x sets: id k
    /// is named (1.0 + 0.5 × k) Ohm for k from 0 to 15. The 7.0 group in this file has no battery
    /// type class, and it adds PmicDischargingStatusStep_7_0.
    /// </summary>
    public sealed class ChargingResistanceStep_7_0 : Step
    {
        public static readonly ChargingResistanceStep_7_0 UnknownStepValue;
        public static readonly ChargingResistanceStep_7_0 _1_0_Ohm;
        public static readonly ChargingResistanceStep_7_0 _1_5_Ohm;
        public static readonly ChargingResistanceStep_7_0 _2_0_Ohm;
        public static readonly ChargingResistanceStep_7_0 _2_5_Ohm;
        public static readonly ChargingResistanceStep_7_0 _3_0_Ohm;
        public static readonly ChargingResistanceStep_7_0 _3_5_Ohm;
        public static readonly ChargingResistanceStep_7_0 _4_0_Ohm;
        public static readonly ChargingResistanceStep_7_0 _4_5_Ohm;
        public static readonly ChargingResistanceStep_7_0 _5_0_Ohm;
        public static readonly ChargingResistanceStep_7_0 _5_5_Ohm;
        public static readonly ChargingResistanceStep_7_0 _6_0_Ohm;
        public static readonly ChargingResistanceStep_7_0 _6_5_Ohm;
        public static readonly ChargingResistanceStep_7_0 _7_0_Ohm;
        public static readonly ChargingResistanceStep_7_0 _7_5_Ohm;
        public static readonly ChargingResistanceStep_7_0 _8_0_Ohm;
        public static readonly ChargingResistanceStep_7_0 _8_5_Ohm;
        
        /// <summary>
        /// Holds the seventeen instances read by both casts.
        /// </summary>
        public static readonly Steps<ChargingResistanceStep_7_0> Steps;

        /// <summary>
        /// Passes the integer to Steps.GetStepByID; for example, id 1 asks for "1.5 Ohm", because
        /// 1.0 + 0.5 × 1 = 1.5.
        /// </summary>
        public static explicit operator ChargingResistanceStep_7_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the text to Steps.GetStepByName, using dotted names such as "1.5 Ohm".
        /// </summary>
        public static explicit operator ChargingResistanceStep_7_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the seventeen instances once, in rising id order.
        /// </summary>
        static ChargingResistanceStep_7_0()
        {
            Steps = new Steps<ChargingResistanceStep_7_0>(UnknownStepValue = new ChargingResistanceStep_7_0(-1, "UnknownStepValue - PowerManagement 7.0 - ChargingResistance"),
                _1_0_Ohm = new ChargingResistanceStep_7_0(0, "1.0 Ohm"),
                _1_5_Ohm = new ChargingResistanceStep_7_0(1, "1.5 Ohm"),
                _2_0_Ohm = new ChargingResistanceStep_7_0(2, "2.0 Ohm"),
                _2_5_Ohm = new ChargingResistanceStep_7_0(3, "2.5 Ohm"),
                _3_0_Ohm = new ChargingResistanceStep_7_0(4, "3.0 Ohm"),
                _3_5_Ohm = new ChargingResistanceStep_7_0(5, "3.5 Ohm"),
                _4_0_Ohm = new ChargingResistanceStep_7_0(6, "4.0 Ohm"),
                _4_5_Ohm = new ChargingResistanceStep_7_0(7, "4.5 Ohm"),
                _5_0_Ohm = new ChargingResistanceStep_7_0(8, "5.0 Ohm"),
                _5_5_Ohm = new ChargingResistanceStep_7_0(9, "5.5 Ohm"),
                _6_0_Ohm = new ChargingResistanceStep_7_0(10, "6.0 Ohm"),
                _6_5_Ohm = new ChargingResistanceStep_7_0(11, "6.5 Ohm"),
                _7_0_Ohm = new ChargingResistanceStep_7_0(12, "7.0 Ohm"),
                _7_5_Ohm = new ChargingResistanceStep_7_0(13, "7.5 Ohm"),
                _8_0_Ohm = new ChargingResistanceStep_7_0(14, "8.0 Ohm"),
                _8_5_Ohm = new ChargingResistanceStep_7_0(15, "8.5 Ohm"));
        }

        /// <summary>
        /// Private; the value set is fixed by the static constructor.
        /// </summary>
        private ChargingResistanceStep_7_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging type values under the 7.0 suffix, with the same four ids and names as the 5.x sets,
    /// plus the unknown value with id -1.
    /// </summary>
    public sealed class ChargingTypeStep_7_0 : Step
    {
        public static readonly ChargingTypeStep_7_0 UnknownStepValue;
        public static readonly ChargingTypeStep_7_0 None;
        public static readonly ChargingTypeStep_7_0 Galvanic;
        public static readonly ChargingTypeStep_7_0 Inductive;
        public static readonly ChargingTypeStep_7_0 Magnetic_Resonance;
        
        /// <summary>
        /// Holds the five instances.
        /// </summary>
        public static readonly Steps<ChargingTypeStep_7_0> Steps;

        /// <summary>
        /// Uses Steps.GetStepByID; for example, id 1 asks for Galvanic.
        /// </summary>
        public static explicit operator ChargingTypeStep_7_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Uses Steps.GetStepByName; "Magnetic Resonance" is written with a space.
        /// </summary>
        public static explicit operator ChargingTypeStep_7_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the five instances left to right, once.
        /// </summary>
        static ChargingTypeStep_7_0()
        {
            Steps = new Steps<ChargingTypeStep_7_0>(UnknownStepValue = new ChargingTypeStep_7_0(-1, "UnknownStepValue - PowerManagement 7.0 - ChargingType"),
                None = new ChargingTypeStep_7_0(0, "None"),
                Galvanic = new ChargingTypeStep_7_0(1, "Galvanic"),
                Inductive = new ChargingTypeStep_7_0(2, "Inductive"),
                Magnetic_Resonance = new ChargingTypeStep_7_0(3, "Magnetic Resonance"));
        }

        /// <summary>
        /// Called only from the static constructor.
        /// </summary>
        private ChargingTypeStep_7_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Battery status levels under the 7.0 suffix: eight lowercase levels at ids 0 to 7, plus the
    /// unknown value, as in the earlier versions.
    /// </summary>
    public sealed class CurrentBatteryStatusStep_7_0 : Step
    {
        public static readonly CurrentBatteryStatusStep_7_0 UnknownStepValue;
        public static readonly CurrentBatteryStatusStep_7_0 Minimum;
        public static readonly CurrentBatteryStatusStep_7_0 Low;
        public static readonly CurrentBatteryStatusStep_7_0 Sparse;
        public static readonly CurrentBatteryStatusStep_7_0 Humble;
        public static readonly CurrentBatteryStatusStep_7_0 Medium;
        public static readonly CurrentBatteryStatusStep_7_0 Tenable;
        public static readonly CurrentBatteryStatusStep_7_0 Solid;
        public static readonly CurrentBatteryStatusStep_7_0 Maximum;
        
        /// <summary>
        /// Holds the nine instances.
        /// </summary>
        public static readonly Steps<CurrentBatteryStatusStep_7_0> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID; for example, id 5 asks for Tenable.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_7_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName, using lowercase text such as "tenable".
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_7_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the nine instances once, storing each in its field during the Steps call.
        /// </summary>
        static CurrentBatteryStatusStep_7_0()
        {
            Steps = new Steps<CurrentBatteryStatusStep_7_0>(UnknownStepValue = new CurrentBatteryStatusStep_7_0(-1, "UnknownStepValue - PowerManagement 7.0 - CurrentBatteryStatus"),
                Minimum = new CurrentBatteryStatusStep_7_0(0, "minimum"),
                Low = new CurrentBatteryStatusStep_7_0(1, "low"),
                Sparse = new CurrentBatteryStatusStep_7_0(2, "sparse"),
                Humble = new CurrentBatteryStatusStep_7_0(3, "humble"),
                Medium = new CurrentBatteryStatusStep_7_0(4, "medium"),
                Tenable = new CurrentBatteryStatusStep_7_0(5, "tenable"),
                Solid = new CurrentBatteryStatusStep_7_0(6, "solid"),
                Maximum = new CurrentBatteryStatusStep_7_0(7, "maximum"));
        }

        /// <summary>
        /// Private; the static constructor alone creates instances.
        /// </summary>
        private CurrentBatteryStatusStep_7_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PWM mode values under the 7.0 suffix: the same six modes at ids 0 to 5, plus the unknown
    /// value with id -1.
    /// </summary>
    public sealed class CurrentPwmModeStep_7_0 : Step
    {
        public static readonly CurrentPwmModeStep_7_0 UnknownStepValue;
        public static readonly CurrentPwmModeStep_7_0 BAT_OK;
        public static readonly CurrentPwmModeStep_7_0 BAT_HYST0;
        public static readonly CurrentPwmModeStep_7_0 BAT_HYST1;
        public static readonly CurrentPwmModeStep_7_0 BAT_WEAK;
        public static readonly CurrentPwmModeStep_7_0 BAT_LOW;
        public static readonly CurrentPwmModeStep_7_0 BAT_DOWN;
        
        /// <summary>
        /// Holds the seven instances.
        /// </summary>
        public static readonly Steps<CurrentPwmModeStep_7_0> Steps;

        /// <summary>
        /// Passes the id to Steps.GetStepByID; for example, id 2 asks for BAT_HYST1.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_7_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the name to Steps.GetStepByName.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_7_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the seven instances once, left to right.
        /// </summary>
        static CurrentPwmModeStep_7_0()
        {
            Steps = new Steps<CurrentPwmModeStep_7_0>(UnknownStepValue = new CurrentPwmModeStep_7_0(-1, "UnknownStepValue - PowerManagement 7.0 - CurrentPwmMode"),
                BAT_OK = new CurrentPwmModeStep_7_0(0, "BAT_OK"),
                BAT_HYST0 = new CurrentPwmModeStep_7_0(1, "BAT_HYST0"),
                BAT_HYST1 = new CurrentPwmModeStep_7_0(2, "BAT_HYST1"),
                BAT_WEAK = new CurrentPwmModeStep_7_0(3, "BAT_WEAK"),
                BAT_LOW = new CurrentPwmModeStep_7_0(4, "BAT_LOW"),
                BAT_DOWN = new CurrentPwmModeStep_7_0(5, "BAT_DOWN"));
        }

        /// <summary>
        /// Only the static constructor calls this.
        /// </summary>
        private CurrentPwmModeStep_7_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PMIC charge direction values, which first appear under the 7.0 suffix: Charging with id 0
    /// and Discharging with id 1, plus the unknown value, three instances in all.
    /// </summary>
    public sealed class PmicDischargingStatusStep_7_0 : Step
    {
        /// <summary>
        /// Uses id -1, outside the 0 and 1 ids of the two states. Its name embeds
        /// "PmicDischargingStatus" and the version.
        /// </summary>
        public static readonly PmicDischargingStatusStep_7_0 UnknownStepValue;
        public static readonly PmicDischargingStatusStep_7_0 Charging;
        public static readonly PmicDischargingStatusStep_7_0 Discharging;
        
        /// <summary>
        /// Holds the three instances searched by both casts.
        /// </summary>
        public static readonly Steps<PmicDischargingStatusStep_7_0> Steps;

        /// <summary>
        /// Hands the integer to Steps.GetStepByID; for example, (PmicDischargingStatusStep_7_0)1
        /// asks for Discharging.
        /// </summary>
        public static explicit operator PmicDischargingStatusStep_7_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Hands the text to Steps.GetStepByName; registered names match the fields, as in
        /// "Charging".
        /// </summary>
        public static explicit operator PmicDischargingStatusStep_7_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the three instances once, before the first static member access, assigning each
        /// field as it is passed.
        /// </summary>
        static PmicDischargingStatusStep_7_0()
        {
            Steps = new Steps<PmicDischargingStatusStep_7_0>(UnknownStepValue = new PmicDischargingStatusStep_7_0(-1, "UnknownStepValue - PowerManagement 7.0 - PmicDischargingStatus"),
                Charging = new PmicDischargingStatusStep_7_0(0, "Charging"),
                Discharging = new PmicDischargingStatusStep_7_0(1, "Discharging"));
        }

        /// <summary>
        /// Private, so Charging and Discharging are the only real values.
        /// </summary>
        private PmicDischargingStatusStep_7_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Load type values under the 7.0 suffix: NormalLoad 0 and HiLoad 1, plus the unknown value
    /// with id -1.
    /// </summary>
    public sealed class PowerConsumptionTypeStep_7_0 : Step
    {
        public static readonly PowerConsumptionTypeStep_7_0 UnknownStepValue;
        public static readonly PowerConsumptionTypeStep_7_0 NormalLoad;
        public static readonly PowerConsumptionTypeStep_7_0 HiLoad;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PowerConsumptionTypeStep_7_0> Steps;

        /// <summary>
        /// Id lookup through Steps.GetStepByID.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_7_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup through Steps.GetStepByName.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_7_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the three instances in one left-to-right pass.
        /// </summary>
        static PowerConsumptionTypeStep_7_0()
        {
            Steps = new Steps<PowerConsumptionTypeStep_7_0>(UnknownStepValue = new PowerConsumptionTypeStep_7_0(-1, "UnknownStepValue - PowerManagement 7.0 - PowerConsumptionType"),
                NormalLoad = new PowerConsumptionTypeStep_7_0(0, "NormalLoad"),
                HiLoad = new PowerConsumptionTypeStep_7_0(1, "HiLoad"));
        }

        /// <summary>
        /// Called solely by the static constructor.
        /// </summary>
        private PowerConsumptionTypeStep_7_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging resistance values under the 7.1 suffix: ids 0 to 15 named from "1.0 Ohm" to "8.5
    /// Ohm" in 0.5 Ohm steps, plus the unknown value with id -1.
    /// </summary>
    public sealed class ChargingResistanceStep_7_1 : Step
    {
        public static readonly ChargingResistanceStep_7_1 UnknownStepValue;
        public static readonly ChargingResistanceStep_7_1 _1_0_Ohm;
        public static readonly ChargingResistanceStep_7_1 _1_5_Ohm;
        public static readonly ChargingResistanceStep_7_1 _2_0_Ohm;
        public static readonly ChargingResistanceStep_7_1 _2_5_Ohm;
        public static readonly ChargingResistanceStep_7_1 _3_0_Ohm;
        public static readonly ChargingResistanceStep_7_1 _3_5_Ohm;
        public static readonly ChargingResistanceStep_7_1 _4_0_Ohm;
        public static readonly ChargingResistanceStep_7_1 _4_5_Ohm;
        public static readonly ChargingResistanceStep_7_1 _5_0_Ohm;
        public static readonly ChargingResistanceStep_7_1 _5_5_Ohm;
        public static readonly ChargingResistanceStep_7_1 _6_0_Ohm;
        public static readonly ChargingResistanceStep_7_1 _6_5_Ohm;
        public static readonly ChargingResistanceStep_7_1 _7_0_Ohm;
        public static readonly ChargingResistanceStep_7_1 _7_5_Ohm;
        public static readonly ChargingResistanceStep_7_1 _8_0_Ohm;
        public static readonly ChargingResistanceStep_7_1 _8_5_Ohm;
        
        /// <summary>
        /// Holds the seventeen instances.
        /// </summary>
        public static readonly Steps<ChargingResistanceStep_7_1> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID; for example, id 14 asks for "8.0 Ohm", because 1.0 +
        /// 0.5 × 14 = 8.0.
        /// </summary>
        public static explicit operator ChargingResistanceStep_7_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName, using the dotted names.
        /// </summary>
        public static explicit operator ChargingResistanceStep_7_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the seventeen instances once, assigning fields in the argument list.
        /// </summary>
        static ChargingResistanceStep_7_1()
        {
            Steps = new Steps<ChargingResistanceStep_7_1>(UnknownStepValue = new ChargingResistanceStep_7_1(-1, "UnknownStepValue - PowerManagement 7.1 - ChargingResistance"),
                _1_0_Ohm = new ChargingResistanceStep_7_1(0, "1.0 Ohm"),
                _1_5_Ohm = new ChargingResistanceStep_7_1(1, "1.5 Ohm"),
                _2_0_Ohm = new ChargingResistanceStep_7_1(2, "2.0 Ohm"),
                _2_5_Ohm = new ChargingResistanceStep_7_1(3, "2.5 Ohm"),
                _3_0_Ohm = new ChargingResistanceStep_7_1(4, "3.0 Ohm"),
                _3_5_Ohm = new ChargingResistanceStep_7_1(5, "3.5 Ohm"),
                _4_0_Ohm = new ChargingResistanceStep_7_1(6, "4.0 Ohm"),
                _4_5_Ohm = new ChargingResistanceStep_7_1(7, "4.5 Ohm"),
                _5_0_Ohm = new ChargingResistanceStep_7_1(8, "5.0 Ohm"),
                _5_5_Ohm = new ChargingResistanceStep_7_1(9, "5.5 Ohm"),
                _6_0_Ohm = new ChargingResistanceStep_7_1(10, "6.0 Ohm"),
                _6_5_Ohm = new ChargingResistanceStep_7_1(11, "6.5 Ohm"),
                _7_0_Ohm = new ChargingResistanceStep_7_1(12, "7.0 Ohm"),
                _7_5_Ohm = new ChargingResistanceStep_7_1(13, "7.5 Ohm"),
                _8_0_Ohm = new ChargingResistanceStep_7_1(14, "8.0 Ohm"),
                _8_5_Ohm = new ChargingResistanceStep_7_1(15, "8.5 Ohm"));
        }

        /// <summary>
        /// Private; only the static constructor calls it.
        /// </summary>
        private ChargingResistanceStep_7_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging type values under the 7.1 suffix: None, Galvanic, Inductive and Magnetic_Resonance
    /// at ids 0 to 3, plus the unknown value.
    /// </summary>
    public sealed class ChargingTypeStep_7_1 : Step
    {
        public static readonly ChargingTypeStep_7_1 UnknownStepValue;
        public static readonly ChargingTypeStep_7_1 None;
        public static readonly ChargingTypeStep_7_1 Galvanic;
        public static readonly ChargingTypeStep_7_1 Inductive;
        public static readonly ChargingTypeStep_7_1 Magnetic_Resonance;
        
        /// <summary>
        /// Holds the five instances.
        /// </summary>
        public static readonly Steps<ChargingTypeStep_7_1> Steps;

        /// <summary>
        /// Uses Steps.GetStepByID; for example, id 3 asks for Magnetic_Resonance.
        /// </summary>
        public static explicit operator ChargingTypeStep_7_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Uses Steps.GetStepByName, with the space-separated name "Magnetic Resonance" for the
        /// last value.
        /// </summary>
        public static explicit operator ChargingTypeStep_7_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the five instances once.
        /// </summary>
        static ChargingTypeStep_7_1()
        {
            Steps = new Steps<ChargingTypeStep_7_1>(UnknownStepValue = new ChargingTypeStep_7_1(-1, "UnknownStepValue - PowerManagement 7.1 - ChargingType"),
                None = new ChargingTypeStep_7_1(0, "None"),
                Galvanic = new ChargingTypeStep_7_1(1, "Galvanic"),
                Inductive = new ChargingTypeStep_7_1(2, "Inductive"),
                Magnetic_Resonance = new ChargingTypeStep_7_1(3, "Magnetic Resonance"));
        }

        /// <summary>
        /// Called only from the static constructor.
        /// </summary>
        private ChargingTypeStep_7_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Battery status levels under the 7.1 suffix: minimum to maximum at ids 0 to 7, plus the
    /// unknown value with id -1.
    /// </summary>
    public sealed class CurrentBatteryStatusStep_7_1 : Step
    {
        public static readonly CurrentBatteryStatusStep_7_1 UnknownStepValue;
        public static readonly CurrentBatteryStatusStep_7_1 Minimum;
        public static readonly CurrentBatteryStatusStep_7_1 Low;
        public static readonly CurrentBatteryStatusStep_7_1 Sparse;
        public static readonly CurrentBatteryStatusStep_7_1 Humble;
        public static readonly CurrentBatteryStatusStep_7_1 Medium;
        public static readonly CurrentBatteryStatusStep_7_1 Tenable;
        public static readonly CurrentBatteryStatusStep_7_1 Solid;
        public static readonly CurrentBatteryStatusStep_7_1 Maximum;
        
        /// <summary>
        /// Holds the nine instances.
        /// </summary>
        public static readonly Steps<CurrentBatteryStatusStep_7_1> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID; for example, id 2 asks for Sparse.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_7_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName, with lowercase names such as "sparse".
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_7_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the nine instances left to right, once.
        /// </summary>
        static CurrentBatteryStatusStep_7_1()
        {
            Steps = new Steps<CurrentBatteryStatusStep_7_1>(UnknownStepValue = new CurrentBatteryStatusStep_7_1(-1, "UnknownStepValue - PowerManagement 7.1 - CurrentBatteryStatus"),
                Minimum = new CurrentBatteryStatusStep_7_1(0, "minimum"),
                Low = new CurrentBatteryStatusStep_7_1(1, "low"),
                Sparse = new CurrentBatteryStatusStep_7_1(2, "sparse"),
                Humble = new CurrentBatteryStatusStep_7_1(3, "humble"),
                Medium = new CurrentBatteryStatusStep_7_1(4, "medium"),
                Tenable = new CurrentBatteryStatusStep_7_1(5, "tenable"),
                Solid = new CurrentBatteryStatusStep_7_1(6, "solid"),
                Maximum = new CurrentBatteryStatusStep_7_1(7, "maximum"));
        }

        /// <summary>
        /// Private; the static constructor is the only caller.
        /// </summary>
        private CurrentBatteryStatusStep_7_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PWM mode values under the 7.1 suffix: BAT_OK to BAT_DOWN at ids 0 to 5, plus the unknown
    /// value.
    /// </summary>
    public sealed class CurrentPwmModeStep_7_1 : Step
    {
        public static readonly CurrentPwmModeStep_7_1 UnknownStepValue;
        public static readonly CurrentPwmModeStep_7_1 BAT_OK;
        public static readonly CurrentPwmModeStep_7_1 BAT_HYST0;
        public static readonly CurrentPwmModeStep_7_1 BAT_HYST1;
        public static readonly CurrentPwmModeStep_7_1 BAT_WEAK;
        public static readonly CurrentPwmModeStep_7_1 BAT_LOW;
        public static readonly CurrentPwmModeStep_7_1 BAT_DOWN;
        
        /// <summary>
        /// Holds the seven instances.
        /// </summary>
        public static readonly Steps<CurrentPwmModeStep_7_1> Steps;

        /// <summary>
        /// Passes the id to Steps.GetStepByID.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_7_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the name to Steps.GetStepByName.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_7_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the seven instances once, in declaration order.
        /// </summary>
        static CurrentPwmModeStep_7_1()
        {
            Steps = new Steps<CurrentPwmModeStep_7_1>(UnknownStepValue = new CurrentPwmModeStep_7_1(-1, "UnknownStepValue - PowerManagement 7.1 - CurrentPwmMode"),
                BAT_OK = new CurrentPwmModeStep_7_1(0, "BAT_OK"),
                BAT_HYST0 = new CurrentPwmModeStep_7_1(1, "BAT_HYST0"),
                BAT_HYST1 = new CurrentPwmModeStep_7_1(2, "BAT_HYST1"),
                BAT_WEAK = new CurrentPwmModeStep_7_1(3, "BAT_WEAK"),
                BAT_LOW = new CurrentPwmModeStep_7_1(4, "BAT_LOW"),
                BAT_DOWN = new CurrentPwmModeStep_7_1(5, "BAT_DOWN"));
        }

        /// <summary>
        /// Only the static constructor calls this.
        /// </summary>
        private CurrentPwmModeStep_7_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PMIC charge direction values under the 7.1 suffix: Charging 0 and Discharging 1, plus the
    /// unknown value with id -1.
    /// </summary>
    public sealed class PmicDischargingStatusStep_7_1 : Step
    {
        public static readonly PmicDischargingStatusStep_7_1 UnknownStepValue;
        public static readonly PmicDischargingStatusStep_7_1 Charging;
        public static readonly PmicDischargingStatusStep_7_1 Discharging;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PmicDischargingStatusStep_7_1> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID; for example, id 0 asks for Charging.
        /// </summary>
        public static explicit operator PmicDischargingStatusStep_7_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName.
        /// </summary>
        public static explicit operator PmicDischargingStatusStep_7_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the three instances once, assigning each field during the Steps call.
        /// </summary>
        static PmicDischargingStatusStep_7_1()
        {
            Steps = new Steps<PmicDischargingStatusStep_7_1>(UnknownStepValue = new PmicDischargingStatusStep_7_1(-1, "UnknownStepValue - PowerManagement 7.1 - PmicDischargingStatus"),
                Charging = new PmicDischargingStatusStep_7_1(0, "Charging"),
                Discharging = new PmicDischargingStatusStep_7_1(1, "Discharging"));
        }

        /// <summary>
        /// Private; the value set is fixed at three.
        /// </summary>
        private PmicDischargingStatusStep_7_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Load type values under the 7.1 suffix: NormalLoad 0 and HiLoad 1, plus the unknown value.
    /// </summary>
    public sealed class PowerConsumptionTypeStep_7_1 : Step
    {
        public static readonly PowerConsumptionTypeStep_7_1 UnknownStepValue;
        public static readonly PowerConsumptionTypeStep_7_1 NormalLoad;
        public static readonly PowerConsumptionTypeStep_7_1 HiLoad;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PowerConsumptionTypeStep_7_1> Steps;

        /// <summary>
        /// Id lookup through Steps.GetStepByID.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_7_1(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup through Steps.GetStepByName.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_7_1(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the three instances in a single pass.
        /// </summary>
        static PowerConsumptionTypeStep_7_1()
        {
            Steps = new Steps<PowerConsumptionTypeStep_7_1>(UnknownStepValue = new PowerConsumptionTypeStep_7_1(-1, "UnknownStepValue - PowerManagement 7.1 - PowerConsumptionType"),
                NormalLoad = new PowerConsumptionTypeStep_7_1(0, "NormalLoad"),
                HiLoad = new PowerConsumptionTypeStep_7_1(1, "HiLoad"));
        }

        /// <summary>
        /// Called only by the static constructor.
        /// </summary>
        private PowerConsumptionTypeStep_7_1(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging resistance values under the 7.2 suffix, using the same sixteen-step table: id k is
    /// named (1.0 + 0.5 × k) Ohm. The 7.2 group in this file also adds the two PMIC stuck classes.
    /// </summary>
    public sealed class ChargingResistanceStep_7_2 : Step
    {
        public static readonly ChargingResistanceStep_7_2 UnknownStepValue;
        public static readonly ChargingResistanceStep_7_2 _1_0_Ohm;
        public static readonly ChargingResistanceStep_7_2 _1_5_Ohm;
        public static readonly ChargingResistanceStep_7_2 _2_0_Ohm;
        public static readonly ChargingResistanceStep_7_2 _2_5_Ohm;
        public static readonly ChargingResistanceStep_7_2 _3_0_Ohm;
        public static readonly ChargingResistanceStep_7_2 _3_5_Ohm;
        public static readonly ChargingResistanceStep_7_2 _4_0_Ohm;
        public static readonly ChargingResistanceStep_7_2 _4_5_Ohm;
        public static readonly ChargingResistanceStep_7_2 _5_0_Ohm;
        public static readonly ChargingResistanceStep_7_2 _5_5_Ohm;
        public static readonly ChargingResistanceStep_7_2 _6_0_Ohm;
        public static readonly ChargingResistanceStep_7_2 _6_5_Ohm;
        public static readonly ChargingResistanceStep_7_2 _7_0_Ohm;
        public static readonly ChargingResistanceStep_7_2 _7_5_Ohm;
        public static readonly ChargingResistanceStep_7_2 _8_0_Ohm;
        public static readonly ChargingResistanceStep_7_2 _8_5_Ohm;
        
        /// <summary>
        /// Holds the seventeen instances.
        /// </summary>
        public static readonly Steps<ChargingResistanceStep_7_2> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID; for example, id 8 asks for "5.0 Ohm", because 1.0 + 0.5
        /// × 8 = 5.0.
        /// </summary>
        public static explicit operator ChargingResistanceStep_7_2(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName, using dotted names.
        /// </summary>
        public static explicit operator ChargingResistanceStep_7_2(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the seventeen instances once, in rising id order.
        /// </summary>
        static ChargingResistanceStep_7_2()
        {
            Steps = new Steps<ChargingResistanceStep_7_2>(UnknownStepValue = new ChargingResistanceStep_7_2(-1, "UnknownStepValue - PowerManagement 7.2 - ChargingResistance"),
                _1_0_Ohm = new ChargingResistanceStep_7_2(0, "1.0 Ohm"),
                _1_5_Ohm = new ChargingResistanceStep_7_2(1, "1.5 Ohm"),
                _2_0_Ohm = new ChargingResistanceStep_7_2(2, "2.0 Ohm"),
                _2_5_Ohm = new ChargingResistanceStep_7_2(3, "2.5 Ohm"),
                _3_0_Ohm = new ChargingResistanceStep_7_2(4, "3.0 Ohm"),
                _3_5_Ohm = new ChargingResistanceStep_7_2(5, "3.5 Ohm"),
                _4_0_Ohm = new ChargingResistanceStep_7_2(6, "4.0 Ohm"),
                _4_5_Ohm = new ChargingResistanceStep_7_2(7, "4.5 Ohm"),
                _5_0_Ohm = new ChargingResistanceStep_7_2(8, "5.0 Ohm"),
                _5_5_Ohm = new ChargingResistanceStep_7_2(9, "5.5 Ohm"),
                _6_0_Ohm = new ChargingResistanceStep_7_2(10, "6.0 Ohm"),
                _6_5_Ohm = new ChargingResistanceStep_7_2(11, "6.5 Ohm"),
                _7_0_Ohm = new ChargingResistanceStep_7_2(12, "7.0 Ohm"),
                _7_5_Ohm = new ChargingResistanceStep_7_2(13, "7.5 Ohm"),
                _8_0_Ohm = new ChargingResistanceStep_7_2(14, "8.0 Ohm"),
                _8_5_Ohm = new ChargingResistanceStep_7_2(15, "8.5 Ohm"));
        }

        /// <summary>
        /// Private; only the static constructor creates instances.
        /// </summary>
        private ChargingResistanceStep_7_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging type values under the 7.2 suffix: the four charging types at ids 0 to 3, plus the
    /// unknown value with id -1.
    /// </summary>
    public sealed class ChargingTypeStep_7_2 : Step
    {
        public static readonly ChargingTypeStep_7_2 UnknownStepValue;
        public static readonly ChargingTypeStep_7_2 None;
        public static readonly ChargingTypeStep_7_2 Galvanic;
        public static readonly ChargingTypeStep_7_2 Inductive;
        public static readonly ChargingTypeStep_7_2 Magnetic_Resonance;
        
        /// <summary>
        /// Holds the five instances.
        /// </summary>
        public static readonly Steps<ChargingTypeStep_7_2> Steps;

        /// <summary>
        /// Uses Steps.GetStepByID.
        /// </summary>
        public static explicit operator ChargingTypeStep_7_2(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Uses Steps.GetStepByName; "Magnetic Resonance" has a space.
        /// </summary>
        public static explicit operator ChargingTypeStep_7_2(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the five instances once, left to right.
        /// </summary>
        static ChargingTypeStep_7_2()
        {
            Steps = new Steps<ChargingTypeStep_7_2>(UnknownStepValue = new ChargingTypeStep_7_2(-1, "UnknownStepValue - PowerManagement 7.2 - ChargingType"),
                None = new ChargingTypeStep_7_2(0, "None"),
                Galvanic = new ChargingTypeStep_7_2(1, "Galvanic"),
                Inductive = new ChargingTypeStep_7_2(2, "Inductive"),
                Magnetic_Resonance = new ChargingTypeStep_7_2(3, "Magnetic Resonance"));
        }

        /// <summary>
        /// Called only from the static constructor.
        /// </summary>
        private ChargingTypeStep_7_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Battery status levels under the 7.2 suffix: the eight lowercase levels at ids 0 to 7, plus
    /// the unknown value.
    /// </summary>
    public sealed class CurrentBatteryStatusStep_7_2 : Step
    {
        public static readonly CurrentBatteryStatusStep_7_2 UnknownStepValue;
        public static readonly CurrentBatteryStatusStep_7_2 Minimum;
        public static readonly CurrentBatteryStatusStep_7_2 Low;
        public static readonly CurrentBatteryStatusStep_7_2 Sparse;
        public static readonly CurrentBatteryStatusStep_7_2 Humble;
        public static readonly CurrentBatteryStatusStep_7_2 Medium;
        public static readonly CurrentBatteryStatusStep_7_2 Tenable;
        public static readonly CurrentBatteryStatusStep_7_2 Solid;
        public static readonly CurrentBatteryStatusStep_7_2 Maximum;
        
        /// <summary>
        /// Holds the nine instances.
        /// </summary>
        public static readonly Steps<CurrentBatteryStatusStep_7_2> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID; for example, id 6 asks for Solid.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_7_2(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName, with lowercase names.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_7_2(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the nine instances once, assigning fields in order.
        /// </summary>
        static CurrentBatteryStatusStep_7_2()
        {
            Steps = new Steps<CurrentBatteryStatusStep_7_2>(UnknownStepValue = new CurrentBatteryStatusStep_7_2(-1, "UnknownStepValue - PowerManagement 7.2 - CurrentBatteryStatus"),
                Minimum = new CurrentBatteryStatusStep_7_2(0, "minimum"),
                Low = new CurrentBatteryStatusStep_7_2(1, "low"),
                Sparse = new CurrentBatteryStatusStep_7_2(2, "sparse"),
                Humble = new CurrentBatteryStatusStep_7_2(3, "humble"),
                Medium = new CurrentBatteryStatusStep_7_2(4, "medium"),
                Tenable = new CurrentBatteryStatusStep_7_2(5, "tenable"),
                Solid = new CurrentBatteryStatusStep_7_2(6, "solid"),
                Maximum = new CurrentBatteryStatusStep_7_2(7, "maximum"));
        }

        /// <summary>
        /// Private; the static constructor is the sole caller.
        /// </summary>
        private CurrentBatteryStatusStep_7_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PWM mode values under the 7.2 suffix: the six modes at ids 0 to 5, plus the unknown value.
    /// </summary>
    public sealed class CurrentPwmModeStep_7_2 : Step
    {
        public static readonly CurrentPwmModeStep_7_2 UnknownStepValue;
        public static readonly CurrentPwmModeStep_7_2 BAT_OK;
        public static readonly CurrentPwmModeStep_7_2 BAT_HYST0;
        public static readonly CurrentPwmModeStep_7_2 BAT_HYST1;
        public static readonly CurrentPwmModeStep_7_2 BAT_WEAK;
        public static readonly CurrentPwmModeStep_7_2 BAT_LOW;
        public static readonly CurrentPwmModeStep_7_2 BAT_DOWN;
        
        /// <summary>
        /// Holds the seven instances.
        /// </summary>
        public static readonly Steps<CurrentPwmModeStep_7_2> Steps;

        /// <summary>
        /// Passes the id to Steps.GetStepByID.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_7_2(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the name to Steps.GetStepByName.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_7_2(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the seven instances once.
        /// </summary>
        static CurrentPwmModeStep_7_2()
        {
            Steps = new Steps<CurrentPwmModeStep_7_2>(UnknownStepValue = new CurrentPwmModeStep_7_2(-1, "UnknownStepValue - PowerManagement 7.2 - CurrentPwmMode"),
                BAT_OK = new CurrentPwmModeStep_7_2(0, "BAT_OK"),
                BAT_HYST0 = new CurrentPwmModeStep_7_2(1, "BAT_HYST0"),
                BAT_HYST1 = new CurrentPwmModeStep_7_2(2, "BAT_HYST1"),
                BAT_WEAK = new CurrentPwmModeStep_7_2(3, "BAT_WEAK"),
                BAT_LOW = new CurrentPwmModeStep_7_2(4, "BAT_LOW"),
                BAT_DOWN = new CurrentPwmModeStep_7_2(5, "BAT_DOWN"));
        }

        /// <summary>
        /// Only the static constructor calls this.
        /// </summary>
        private CurrentPwmModeStep_7_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PMIC charge direction values under the 7.2 suffix: Charging 0 and Discharging 1, plus the
    /// unknown value.
    /// </summary>
    public sealed class PmicDischargingStatusStep_7_2 : Step
    {
        public static readonly PmicDischargingStatusStep_7_2 UnknownStepValue;
        public static readonly PmicDischargingStatusStep_7_2 Charging;
        public static readonly PmicDischargingStatusStep_7_2 Discharging;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PmicDischargingStatusStep_7_2> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID.
        /// </summary>
        public static explicit operator PmicDischargingStatusStep_7_2(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName.
        /// </summary>
        public static explicit operator PmicDischargingStatusStep_7_2(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the three instances once.
        /// </summary>
        static PmicDischargingStatusStep_7_2()
        {
            Steps = new Steps<PmicDischargingStatusStep_7_2>(UnknownStepValue = new PmicDischargingStatusStep_7_2(-1, "UnknownStepValue - PowerManagement 7.2 - PmicDischargingStatus"),
                Charging = new PmicDischargingStatusStep_7_2(0, "Charging"),
                Discharging = new PmicDischargingStatusStep_7_2(1, "Discharging"));
        }

        /// <summary>
        /// Private; the value set is fixed.
        /// </summary>
        private PmicDischargingStatusStep_7_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// A two-state PMIC flag under the 7.2 suffix: NotStuck with id 0 and Stuck with id 1, plus the
    /// unknown value, three instances in all. Among the classes in this file, only the 7.2 group
    /// declares it.
    /// </summary>
    public sealed class PmicStuckStep_7_2 : Step
    {
        /// <summary>
        /// Uses id -1, outside the 0 and 1 ids. Its name embeds "PmicStuck" and "7.2".
        /// </summary>
        public static readonly PmicStuckStep_7_2 UnknownStepValue;
        public static readonly PmicStuckStep_7_2 NotStuck;
        public static readonly PmicStuckStep_7_2 Stuck;
        
        /// <summary>
        /// Holds the three instances searched by both casts.
        /// </summary>
        public static readonly Steps<PmicStuckStep_7_2> Steps;

        /// <summary>
        /// Hands the integer to Steps.GetStepByID; for example, (PmicStuckStep_7_2)1 asks for
        /// Stuck.
        /// </summary>
        public static explicit operator PmicStuckStep_7_2(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Hands the text to Steps.GetStepByName; the names match the fields, as in "NotStuck".
        /// </summary>
        public static explicit operator PmicStuckStep_7_2(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the three instances once, before the first static member access, assigning each
        /// field as it is passed to Steps.
        /// </summary>
        static PmicStuckStep_7_2()
        {
            Steps = new Steps<PmicStuckStep_7_2>(UnknownStepValue = new PmicStuckStep_7_2(-1, "UnknownStepValue - PowerManagement 7.2 - PmicStuck"),
                NotStuck = new PmicStuckStep_7_2(0, "NotStuck"),
                Stuck = new PmicStuckStep_7_2(1, "Stuck"));
        }

        /// <summary>
        /// Private, so NotStuck and Stuck are the only real values.
        /// </summary>
        private PmicStuckStep_7_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// A two-state release flag under the 7.2 suffix: NoRelease with id 0 and Release with id 1,
    /// plus the unknown value, three instances in all. Like PmicStuckStep_7_2, only the 7.2 group
    /// in this file declares it.
    /// </summary>
    public sealed class PmicStuckReleaseStep_7_2 : Step
    {
        /// <summary>
        /// Uses id -1, outside the 0 and 1 ids; its name embeds "PmicStuckRelease".
        /// </summary>
        public static readonly PmicStuckReleaseStep_7_2 UnknownStepValue;
        public static readonly PmicStuckReleaseStep_7_2 NoRelease;
        public static readonly PmicStuckReleaseStep_7_2 Release;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PmicStuckReleaseStep_7_2> Steps;

        /// <summary>
        /// Passes the id to Steps.GetStepByID; for example, (PmicStuckReleaseStep_7_2)0 asks for
        /// NoRelease.
        /// </summary>
        public static explicit operator PmicStuckReleaseStep_7_2(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the name to Steps.GetStepByName, as in "Release".
        /// </summary>
        public static explicit operator PmicStuckReleaseStep_7_2(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the three instances left to right, once.
        /// </summary>
        static PmicStuckReleaseStep_7_2()
        {
            Steps = new Steps<PmicStuckReleaseStep_7_2>(UnknownStepValue = new PmicStuckReleaseStep_7_2(-1, "UnknownStepValue - PowerManagement 7.2 - PmicStuckRelease"),
                NoRelease = new PmicStuckReleaseStep_7_2(0, "NoRelease"),
                Release = new PmicStuckReleaseStep_7_2(1, "Release"));
        }

        /// <summary>
        /// Called only from the static constructor.
        /// </summary>
        private PmicStuckReleaseStep_7_2(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Load type values under the 7.2 suffix: NormalLoad 0 and HiLoad 1, plus the unknown value.
    /// </summary>
    public sealed class PowerConsumptionTypeStep_7_2 : Step
    {
        public static readonly PowerConsumptionTypeStep_7_2 UnknownStepValue;
        public static readonly PowerConsumptionTypeStep_7_2 NormalLoad;
        public static readonly PowerConsumptionTypeStep_7_2 HiLoad;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PowerConsumptionTypeStep_7_2> Steps;

        /// <summary>
        /// Id lookup through Steps.GetStepByID.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_7_2(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup through Steps.GetStepByName.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_7_2(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the three instances in one pass.
        /// </summary>
        static PowerConsumptionTypeStep_7_2()
        {
            Steps = new Steps<PowerConsumptionTypeStep_7_2>(UnknownStepValue = new PowerConsumptionTypeStep_7_2(-1, "UnknownStepValue - PowerManagement 7.2 - PowerConsumptionType"),
                NormalLoad = new PowerConsumptionTypeStep_7_2(0, "NormalLoad"),
                HiLoad = new PowerConsumptionTypeStep_7_2(1, "HiLoad"));
        }

        /// <summary>
        /// Private; only the static constructor calls it.
        /// </summary>
        private PowerConsumptionTypeStep_7_2(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// The Obsolete attribute, given without the error flag, makes the compiler emit a warning
    /// carrying this message wherever code uses the class; the code still builds and runs as
    /// before. The class holds charging resistance values under the 8.0 suffix, with the same
    /// table: id k is named (1.0 + 0.5 × k) Ohm for k from 0 to 15. Each class of the 8.0 group in
    /// this file carries the same attribute, and no class under another suffix does.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ChargingResistanceStep_8_0 : Step
    {
        public static readonly ChargingResistanceStep_8_0 UnknownStepValue;
        public static readonly ChargingResistanceStep_8_0 _1_0_Ohm;
        public static readonly ChargingResistanceStep_8_0 _1_5_Ohm;
        public static readonly ChargingResistanceStep_8_0 _2_0_Ohm;
        public static readonly ChargingResistanceStep_8_0 _2_5_Ohm;
        public static readonly ChargingResistanceStep_8_0 _3_0_Ohm;
        public static readonly ChargingResistanceStep_8_0 _3_5_Ohm;
        public static readonly ChargingResistanceStep_8_0 _4_0_Ohm;
        public static readonly ChargingResistanceStep_8_0 _4_5_Ohm;
        public static readonly ChargingResistanceStep_8_0 _5_0_Ohm;
        public static readonly ChargingResistanceStep_8_0 _5_5_Ohm;
        public static readonly ChargingResistanceStep_8_0 _6_0_Ohm;
        public static readonly ChargingResistanceStep_8_0 _6_5_Ohm;
        public static readonly ChargingResistanceStep_8_0 _7_0_Ohm;
        public static readonly ChargingResistanceStep_8_0 _7_5_Ohm;
        public static readonly ChargingResistanceStep_8_0 _8_0_Ohm;
        public static readonly ChargingResistanceStep_8_0 _8_5_Ohm;
        
        /// <summary>
        /// Holds the seventeen instances.
        /// </summary>
        public static readonly Steps<ChargingResistanceStep_8_0> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID; for example, id 4 asks for "3.0 Ohm", because 1.0 + 0.5
        /// × 4 = 3.0.
        /// </summary>
        public static explicit operator ChargingResistanceStep_8_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName, using the dotted names.
        /// </summary>
        public static explicit operator ChargingResistanceStep_8_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the seventeen instances once, in rising id order.
        /// </summary>
        static ChargingResistanceStep_8_0()
        {
            Steps = new Steps<ChargingResistanceStep_8_0>(UnknownStepValue = new ChargingResistanceStep_8_0(-1, "UnknownStepValue - PowerManagement 8.0 - ChargingResistance"),
                _1_0_Ohm = new ChargingResistanceStep_8_0(0, "1.0 Ohm"),
                _1_5_Ohm = new ChargingResistanceStep_8_0(1, "1.5 Ohm"),
                _2_0_Ohm = new ChargingResistanceStep_8_0(2, "2.0 Ohm"),
                _2_5_Ohm = new ChargingResistanceStep_8_0(3, "2.5 Ohm"),
                _3_0_Ohm = new ChargingResistanceStep_8_0(4, "3.0 Ohm"),
                _3_5_Ohm = new ChargingResistanceStep_8_0(5, "3.5 Ohm"),
                _4_0_Ohm = new ChargingResistanceStep_8_0(6, "4.0 Ohm"),
                _4_5_Ohm = new ChargingResistanceStep_8_0(7, "4.5 Ohm"),
                _5_0_Ohm = new ChargingResistanceStep_8_0(8, "5.0 Ohm"),
                _5_5_Ohm = new ChargingResistanceStep_8_0(9, "5.5 Ohm"),
                _6_0_Ohm = new ChargingResistanceStep_8_0(10, "6.0 Ohm"),
                _6_5_Ohm = new ChargingResistanceStep_8_0(11, "6.5 Ohm"),
                _7_0_Ohm = new ChargingResistanceStep_8_0(12, "7.0 Ohm"),
                _7_5_Ohm = new ChargingResistanceStep_8_0(13, "7.5 Ohm"),
                _8_0_Ohm = new ChargingResistanceStep_8_0(14, "8.0 Ohm"),
                _8_5_Ohm = new ChargingResistanceStep_8_0(15, "8.5 Ohm"));
        }

        /// <summary>
        /// Private; the static constructor alone creates instances.
        /// </summary>
        private ChargingResistanceStep_8_0(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Marked Obsolete, so any use produces a compiler warning with this message. The class holds
    /// charging type values under the 8.0 suffix: None, Galvanic, Inductive and Magnetic_Resonance
    /// at ids 0 to 3, plus the unknown value.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ChargingTypeStep_8_0 : Step
    {
        public static readonly ChargingTypeStep_8_0 UnknownStepValue;
        public static readonly ChargingTypeStep_8_0 None;
        public static readonly ChargingTypeStep_8_0 Galvanic;
        public static readonly ChargingTypeStep_8_0 Inductive;
        public static readonly ChargingTypeStep_8_0 Magnetic_Resonance;
        
        /// <summary>
        /// Holds the five instances.
        /// </summary>
        public static readonly Steps<ChargingTypeStep_8_0> Steps;

        /// <summary>
        /// Uses Steps.GetStepByID.
        /// </summary>
        public static explicit operator ChargingTypeStep_8_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Uses Steps.GetStepByName; "Magnetic Resonance" has a space.
        /// </summary>
        public static explicit operator ChargingTypeStep_8_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the five instances once, left to right.
        /// </summary>
        static ChargingTypeStep_8_0()
        {
            Steps = new Steps<ChargingTypeStep_8_0>(UnknownStepValue = new ChargingTypeStep_8_0(-1, "UnknownStepValue - PowerManagement 8.0 - ChargingType"),
                None = new ChargingTypeStep_8_0(0, "None"),
                Galvanic = new ChargingTypeStep_8_0(1, "Galvanic"),
                Inductive = new ChargingTypeStep_8_0(2, "Inductive"),
                Magnetic_Resonance = new ChargingTypeStep_8_0(3, "Magnetic Resonance"));
        }

        /// <summary>
        /// Called only from the static constructor.
        /// </summary>
        private ChargingTypeStep_8_0(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Marked Obsolete, so use triggers a compiler warning with this message. The class holds
    /// battery status levels under the 8.0 suffix: the eight lowercase levels, minimum to maximum,
    /// at ids 0 to 7. These are the last levels of this form, since the 9.0 set replaces them with
    /// percentage names.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class CurrentBatteryStatusStep_8_0 : Step
    {
        public static readonly CurrentBatteryStatusStep_8_0 UnknownStepValue;
        public static readonly CurrentBatteryStatusStep_8_0 Minimum;
        public static readonly CurrentBatteryStatusStep_8_0 Low;
        public static readonly CurrentBatteryStatusStep_8_0 Sparse;
        public static readonly CurrentBatteryStatusStep_8_0 Humble;
        public static readonly CurrentBatteryStatusStep_8_0 Medium;
        public static readonly CurrentBatteryStatusStep_8_0 Tenable;
        public static readonly CurrentBatteryStatusStep_8_0 Solid;
        public static readonly CurrentBatteryStatusStep_8_0 Maximum;
        
        /// <summary>
        /// Holds the nine instances.
        /// </summary>
        public static readonly Steps<CurrentBatteryStatusStep_8_0> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID; for example, id 3 asks for Humble.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_8_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName, with lowercase names such as "humble".
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_8_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the nine instances once, before first use.
        /// </summary>
        static CurrentBatteryStatusStep_8_0()
        {
            Steps = new Steps<CurrentBatteryStatusStep_8_0>(UnknownStepValue = new CurrentBatteryStatusStep_8_0(-1, "UnknownStepValue - PowerManagement 8.0 - CurrentBatteryStatus"),
                Minimum = new CurrentBatteryStatusStep_8_0(0, "minimum"),
                Low = new CurrentBatteryStatusStep_8_0(1, "low"),
                Sparse = new CurrentBatteryStatusStep_8_0(2, "sparse"),
                Humble = new CurrentBatteryStatusStep_8_0(3, "humble"),
                Medium = new CurrentBatteryStatusStep_8_0(4, "medium"),
                Tenable = new CurrentBatteryStatusStep_8_0(5, "tenable"),
                Solid = new CurrentBatteryStatusStep_8_0(6, "solid"),
                Maximum = new CurrentBatteryStatusStep_8_0(7, "maximum"));
        }

        /// <summary>
        /// Private; only the static constructor calls it.
        /// </summary>
        private CurrentBatteryStatusStep_8_0(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Marked Obsolete, producing a compiler warning where used. The class holds PWM mode values
    /// under the 8.0 suffix: BAT_OK to BAT_DOWN at ids 0 to 5, plus the unknown value.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class CurrentPwmModeStep_8_0 : Step
    {
        public static readonly CurrentPwmModeStep_8_0 UnknownStepValue;
        public static readonly CurrentPwmModeStep_8_0 BAT_OK;
        public static readonly CurrentPwmModeStep_8_0 BAT_HYST0;
        public static readonly CurrentPwmModeStep_8_0 BAT_HYST1;
        public static readonly CurrentPwmModeStep_8_0 BAT_WEAK;
        public static readonly CurrentPwmModeStep_8_0 BAT_LOW;
        public static readonly CurrentPwmModeStep_8_0 BAT_DOWN;
        
        /// <summary>
        /// Holds the seven instances.
        /// </summary>
        public static readonly Steps<CurrentPwmModeStep_8_0> Steps;

        /// <summary>
        /// Passes the id to Steps.GetStepByID.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_8_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the name to Steps.GetStepByName.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_8_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the seven instances once.
        /// </summary>
        static CurrentPwmModeStep_8_0()
        {
            Steps = new Steps<CurrentPwmModeStep_8_0>(UnknownStepValue = new CurrentPwmModeStep_8_0(-1, "UnknownStepValue - PowerManagement 8.0 - CurrentPwmMode"),
                BAT_OK = new CurrentPwmModeStep_8_0(0, "BAT_OK"),
                BAT_HYST0 = new CurrentPwmModeStep_8_0(1, "BAT_HYST0"),
                BAT_HYST1 = new CurrentPwmModeStep_8_0(2, "BAT_HYST1"),
                BAT_WEAK = new CurrentPwmModeStep_8_0(3, "BAT_WEAK"),
                BAT_LOW = new CurrentPwmModeStep_8_0(4, "BAT_LOW"),
                BAT_DOWN = new CurrentPwmModeStep_8_0(5, "BAT_DOWN"));
        }

        /// <summary>
        /// Called only from the static constructor.
        /// </summary>
        private CurrentPwmModeStep_8_0(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Marked Obsolete, so use yields a compiler warning. The class holds PMIC charge direction
    /// values under the 8.0 suffix: Charging 0 and Discharging 1, plus the unknown value. The 8.0
    /// group in this file has no PMIC stuck classes.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class PmicDischargingStatusStep_8_0 : Step
    {
        public static readonly PmicDischargingStatusStep_8_0 UnknownStepValue;
        public static readonly PmicDischargingStatusStep_8_0 Charging;
        public static readonly PmicDischargingStatusStep_8_0 Discharging;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PmicDischargingStatusStep_8_0> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID.
        /// </summary>
        public static explicit operator PmicDischargingStatusStep_8_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName.
        /// </summary>
        public static explicit operator PmicDischargingStatusStep_8_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the three instances once.
        /// </summary>
        static PmicDischargingStatusStep_8_0()
        {
            Steps = new Steps<PmicDischargingStatusStep_8_0>(UnknownStepValue = new PmicDischargingStatusStep_8_0(-1, "UnknownStepValue - PowerManagement 8.0 - PmicDischargingStatus"),
                Charging = new PmicDischargingStatusStep_8_0(0, "Charging"),
                Discharging = new PmicDischargingStatusStep_8_0(1, "Discharging"));
        }

        /// <summary>
        /// Private; the value set is fixed.
        /// </summary>
        private PmicDischargingStatusStep_8_0(int id, string name) : base(id, name)
        {
        }
    }
    /// <summary>
    /// Marked Obsolete, so use yields a compiler warning. The class holds load type values under
    /// the 8.0 suffix: NormalLoad 0 and HiLoad 1, plus the unknown value.
    /// </summary>
    [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class PowerConsumptionTypeStep_8_0 : Step
    {
        public static readonly PowerConsumptionTypeStep_8_0 UnknownStepValue;
        public static readonly PowerConsumptionTypeStep_8_0 NormalLoad;
        public static readonly PowerConsumptionTypeStep_8_0 HiLoad;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PowerConsumptionTypeStep_8_0> Steps;

        /// <summary>
        /// Id lookup through Steps.GetStepByID.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_8_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup through Steps.GetStepByName.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_8_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the three instances in one pass.
        /// </summary>
        static PowerConsumptionTypeStep_8_0()
        {
            Steps = new Steps<PowerConsumptionTypeStep_8_0>(UnknownStepValue = new PowerConsumptionTypeStep_8_0(-1, "UnknownStepValue - PowerManagement 8.0 - PowerConsumptionType"),
                NormalLoad = new PowerConsumptionTypeStep_8_0(0, "NormalLoad"),
                HiLoad = new PowerConsumptionTypeStep_8_0(1, "HiLoad"));
        }

        /// <summary>
        /// Called only by the static constructor.
        /// </summary>
        private PowerConsumptionTypeStep_8_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging resistance values under the 9.0 suffix, not marked Obsolete. It keeps the same
    /// table: id k is named (1.0 + 0.5 × k) Ohm, from "1.0 Ohm" at 0 to "8.5 Ohm" at 15, plus the
    /// unknown value with id -1.
    /// </summary>
    public sealed class ChargingResistanceStep_9_0 : Step
    {
        public static readonly ChargingResistanceStep_9_0 UnknownStepValue;
        public static readonly ChargingResistanceStep_9_0 _1_0_Ohm;
        public static readonly ChargingResistanceStep_9_0 _1_5_Ohm;
        public static readonly ChargingResistanceStep_9_0 _2_0_Ohm;
        public static readonly ChargingResistanceStep_9_0 _2_5_Ohm;
        public static readonly ChargingResistanceStep_9_0 _3_0_Ohm;
        public static readonly ChargingResistanceStep_9_0 _3_5_Ohm;
        public static readonly ChargingResistanceStep_9_0 _4_0_Ohm;
        public static readonly ChargingResistanceStep_9_0 _4_5_Ohm;
        public static readonly ChargingResistanceStep_9_0 _5_0_Ohm;
        public static readonly ChargingResistanceStep_9_0 _5_5_Ohm;
        public static readonly ChargingResistanceStep_9_0 _6_0_Ohm;
        public static readonly ChargingResistanceStep_9_0 _6_5_Ohm;
        public static readonly ChargingResistanceStep_9_0 _7_0_Ohm;
        public static readonly ChargingResistanceStep_9_0 _7_5_Ohm;
        public static readonly ChargingResistanceStep_9_0 _8_0_Ohm;
        public static readonly ChargingResistanceStep_9_0 _8_5_Ohm;
        
        /// <summary>
        /// Holds the seventeen instances.
        /// </summary>
        public static readonly Steps<ChargingResistanceStep_9_0> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID; for example, id 12 asks for "7.0 Ohm", because 1.0 +
        /// 0.5 × 12 = 7.0.
        /// </summary>
        public static explicit operator ChargingResistanceStep_9_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName, using the dotted names.
        /// </summary>
        public static explicit operator ChargingResistanceStep_9_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the seventeen instances once, in rising id order.
        /// </summary>
        static ChargingResistanceStep_9_0()
        {
            Steps = new Steps<ChargingResistanceStep_9_0>(UnknownStepValue = new ChargingResistanceStep_9_0(-1, "UnknownStepValue - PowerManagement 9.0 - ChargingResistance"),
                _1_0_Ohm = new ChargingResistanceStep_9_0(0, "1.0 Ohm"),
                _1_5_Ohm = new ChargingResistanceStep_9_0(1, "1.5 Ohm"),
                _2_0_Ohm = new ChargingResistanceStep_9_0(2, "2.0 Ohm"),
                _2_5_Ohm = new ChargingResistanceStep_9_0(3, "2.5 Ohm"),
                _3_0_Ohm = new ChargingResistanceStep_9_0(4, "3.0 Ohm"),
                _3_5_Ohm = new ChargingResistanceStep_9_0(5, "3.5 Ohm"),
                _4_0_Ohm = new ChargingResistanceStep_9_0(6, "4.0 Ohm"),
                _4_5_Ohm = new ChargingResistanceStep_9_0(7, "4.5 Ohm"),
                _5_0_Ohm = new ChargingResistanceStep_9_0(8, "5.0 Ohm"),
                _5_5_Ohm = new ChargingResistanceStep_9_0(9, "5.5 Ohm"),
                _6_0_Ohm = new ChargingResistanceStep_9_0(10, "6.0 Ohm"),
                _6_5_Ohm = new ChargingResistanceStep_9_0(11, "6.5 Ohm"),
                _7_0_Ohm = new ChargingResistanceStep_9_0(12, "7.0 Ohm"),
                _7_5_Ohm = new ChargingResistanceStep_9_0(13, "7.5 Ohm"),
                _8_0_Ohm = new ChargingResistanceStep_9_0(14, "8.0 Ohm"),
                _8_5_Ohm = new ChargingResistanceStep_9_0(15, "8.5 Ohm"));
        }

        /// <summary>
        /// Private; only the static constructor creates instances.
        /// </summary>
        private ChargingResistanceStep_9_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Charging type values under the 9.0 suffix, not marked Obsolete: the four types at ids 0 to
    /// 3, plus the unknown value.
    /// </summary>
    public sealed class ChargingTypeStep_9_0 : Step
    {
        public static readonly ChargingTypeStep_9_0 UnknownStepValue;
        public static readonly ChargingTypeStep_9_0 None;
        public static readonly ChargingTypeStep_9_0 Galvanic;
        public static readonly ChargingTypeStep_9_0 Inductive;
        public static readonly ChargingTypeStep_9_0 Magnetic_Resonance;
        
        /// <summary>
        /// Holds the five instances.
        /// </summary>
        public static readonly Steps<ChargingTypeStep_9_0> Steps;

        /// <summary>
        /// Uses Steps.GetStepByID.
        /// </summary>
        public static explicit operator ChargingTypeStep_9_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Uses Steps.GetStepByName; "Magnetic Resonance" has a space.
        /// </summary>
        public static explicit operator ChargingTypeStep_9_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the five instances once.
        /// </summary>
        static ChargingTypeStep_9_0()
        {
            Steps = new Steps<ChargingTypeStep_9_0>(UnknownStepValue = new ChargingTypeStep_9_0(-1, "UnknownStepValue - PowerManagement 9.0 - ChargingType"),
                None = new ChargingTypeStep_9_0(0, "None"),
                Galvanic = new ChargingTypeStep_9_0(1, "Galvanic"),
                Inductive = new ChargingTypeStep_9_0(2, "Inductive"),
                Magnetic_Resonance = new ChargingTypeStep_9_0(3, "Magnetic Resonance"));
        }

        /// <summary>
        /// Called only from the static constructor.
        /// </summary>
        private ChargingTypeStep_9_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Battery status values under the 9.0 suffix. Unlike the earlier eight-level sets, this one
    /// has sixteen values with ids 0 to 15: a "not used" entry at 0, then names given in percent.
    /// The id is not the percentage. The names rise by 1, then 2, 2, 2 and 2, and then by 10 from
    /// "10 Percent" at id 6 to "100 Percent" at id 15. With the unknown value, the class has
    /// seventeen instances.
    /// </summary>
    public sealed class CurrentBatteryStatusStep_9_0 : Step
    {
        /// <summary>
        /// Uses id -1, outside the 0 to 15 range, with a name that embeds "9.0" and
        /// "CurrentBatteryStatus".
        /// </summary>
        public static readonly CurrentBatteryStatusStep_9_0 UnknownStepValue;
        /// <summary>
        /// Takes id 0, the slot that holds minimum in the earlier sets; its registered name is "not
        /// used", with a space and in lowercase.
        /// </summary>
        public static readonly CurrentBatteryStatusStep_9_0 Not_used;
        public static readonly CurrentBatteryStatusStep_9_0 _1_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _2_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _4_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _6_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _8_Percent;
        /// <summary>
        /// Takes id 6, though its name is "10 Percent". Below it, ids 1 to 5 name 1, 2, 4, 6 and 8
        /// percent. Above it, each id adds ten percent.
        /// </summary>
        public static readonly CurrentBatteryStatusStep_9_0 _10_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _20_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _30_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _40_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _50_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _60_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _70_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _80_Percent;
        public static readonly CurrentBatteryStatusStep_9_0 _90_Percent;
        /// <summary>
        /// The highest id, 15, named "100 Percent".
        /// </summary>
        public static readonly CurrentBatteryStatusStep_9_0 _100_Percent;
        
        /// <summary>
        /// Holds the seventeen instances read by both casts.
        /// </summary>
        public static readonly Steps<CurrentBatteryStatusStep_9_0> Steps;

        /// <summary>
        /// Hands the integer to Steps.GetStepByID. For example, (CurrentBatteryStatusStep_9_0)3
        /// asks for _4_Percent, and id 10 asks for _50_Percent, so a raw percentage must not be
        /// passed as the id.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_9_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Hands the text to Steps.GetStepByName. The registered names use a space, as in "50
        /// Percent", unlike the field identifiers such as _50_Percent.
        /// </summary>
        public static explicit operator CurrentBatteryStatusStep_9_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the seventeen instances once, before first use. Ids rise by one in declaration
        /// order while the percent names grow unevenly, and each field is assigned as its object
        /// goes into Steps.
        /// </summary>
        static CurrentBatteryStatusStep_9_0()
        {
            Steps = new Steps<CurrentBatteryStatusStep_9_0>(UnknownStepValue = new CurrentBatteryStatusStep_9_0(-1, "UnknownStepValue - PowerManagement 9.0 - CurrentBatteryStatus"),
                Not_used = new CurrentBatteryStatusStep_9_0(0, "not used"),
                _1_Percent = new CurrentBatteryStatusStep_9_0(1, "1 Percent"),
                _2_Percent = new CurrentBatteryStatusStep_9_0(2, "2 Percent"),
                _4_Percent = new CurrentBatteryStatusStep_9_0(3, "4 Percent"),
                _6_Percent = new CurrentBatteryStatusStep_9_0(4, "6 Percent"),
                _8_Percent = new CurrentBatteryStatusStep_9_0(5, "8 Percent"),
                _10_Percent = new CurrentBatteryStatusStep_9_0(6, "10 Percent"),
                _20_Percent = new CurrentBatteryStatusStep_9_0(7, "20 Percent"),
                _30_Percent = new CurrentBatteryStatusStep_9_0(8, "30 Percent"),
                _40_Percent = new CurrentBatteryStatusStep_9_0(9, "40 Percent"),
                _50_Percent = new CurrentBatteryStatusStep_9_0(10, "50 Percent"),
                _60_Percent = new CurrentBatteryStatusStep_9_0(11, "60 Percent"),
                _70_Percent = new CurrentBatteryStatusStep_9_0(12, "70 Percent"),
                _80_Percent = new CurrentBatteryStatusStep_9_0(13, "80 Percent"),
                _90_Percent = new CurrentBatteryStatusStep_9_0(14, "90 Percent"),
                _100_Percent = new CurrentBatteryStatusStep_9_0(15, "100 Percent"));
        }

        /// <summary>
        /// Private; the static constructor is the sole caller, so the id to percentage table there
        /// is complete.
        /// </summary>
        private CurrentBatteryStatusStep_9_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PWM mode values under the 9.0 suffix, not marked Obsolete: the same six modes at ids 0 to 5
    /// as in every earlier version, plus the unknown value.
    /// </summary>
    public sealed class CurrentPwmModeStep_9_0 : Step
    {
        public static readonly CurrentPwmModeStep_9_0 UnknownStepValue;
        public static readonly CurrentPwmModeStep_9_0 BAT_OK;
        public static readonly CurrentPwmModeStep_9_0 BAT_HYST0;
        public static readonly CurrentPwmModeStep_9_0 BAT_HYST1;
        public static readonly CurrentPwmModeStep_9_0 BAT_WEAK;
        public static readonly CurrentPwmModeStep_9_0 BAT_LOW;
        public static readonly CurrentPwmModeStep_9_0 BAT_DOWN;
        
        /// <summary>
        /// Holds the seven instances.
        /// </summary>
        public static readonly Steps<CurrentPwmModeStep_9_0> Steps;

        /// <summary>
        /// Passes the id to Steps.GetStepByID; for example, id 0 asks for BAT_OK.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_9_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Passes the name to Steps.GetStepByName.
        /// </summary>
        public static explicit operator CurrentPwmModeStep_9_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the seven instances once, left to right.
        /// </summary>
        static CurrentPwmModeStep_9_0()
        {
            Steps = new Steps<CurrentPwmModeStep_9_0>(UnknownStepValue = new CurrentPwmModeStep_9_0(-1, "UnknownStepValue - PowerManagement 9.0 - CurrentPwmMode"),
                BAT_OK = new CurrentPwmModeStep_9_0(0, "BAT_OK"),
                BAT_HYST0 = new CurrentPwmModeStep_9_0(1, "BAT_HYST0"),
                BAT_HYST1 = new CurrentPwmModeStep_9_0(2, "BAT_HYST1"),
                BAT_WEAK = new CurrentPwmModeStep_9_0(3, "BAT_WEAK"),
                BAT_LOW = new CurrentPwmModeStep_9_0(4, "BAT_LOW"),
                BAT_DOWN = new CurrentPwmModeStep_9_0(5, "BAT_DOWN"));
        }

        /// <summary>
        /// Only the static constructor calls this.
        /// </summary>
        private CurrentPwmModeStep_9_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// PMIC charge direction values under the 9.0 suffix, not marked Obsolete: Charging 0 and
    /// Discharging 1, plus the unknown value.
    /// </summary>
    public sealed class PmicDischargingStatusStep_9_0 : Step
    {
        public static readonly PmicDischargingStatusStep_9_0 UnknownStepValue;
        public static readonly PmicDischargingStatusStep_9_0 Charging;
        public static readonly PmicDischargingStatusStep_9_0 Discharging;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PmicDischargingStatusStep_9_0> Steps;

        /// <summary>
        /// Id lookup via Steps.GetStepByID.
        /// </summary>
        public static explicit operator PmicDischargingStatusStep_9_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup via Steps.GetStepByName.
        /// </summary>
        public static explicit operator PmicDischargingStatusStep_9_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Builds the three instances once.
        /// </summary>
        static PmicDischargingStatusStep_9_0()
        {
            Steps = new Steps<PmicDischargingStatusStep_9_0>(UnknownStepValue = new PmicDischargingStatusStep_9_0(-1, "UnknownStepValue - PowerManagement 9.0 - PmicDischargingStatus"),
                Charging = new PmicDischargingStatusStep_9_0(0, "Charging"),
                Discharging = new PmicDischargingStatusStep_9_0(1, "Discharging"));
        }

        /// <summary>
        /// Private; the value set is fixed at three.
        /// </summary>
        private PmicDischargingStatusStep_9_0(int id, string name) : base(id, name)
        {
        }
    }

    /// <summary>
    /// Load type values under the 9.0 suffix, not marked Obsolete: NormalLoad 0 and HiLoad 1, plus
    /// the unknown value with id -1.
    /// </summary>
    public sealed class PowerConsumptionTypeStep_9_0 : Step
    {
        public static readonly PowerConsumptionTypeStep_9_0 UnknownStepValue;
        public static readonly PowerConsumptionTypeStep_9_0 NormalLoad;
        public static readonly PowerConsumptionTypeStep_9_0 HiLoad;
        
        /// <summary>
        /// Holds the three instances.
        /// </summary>
        public static readonly Steps<PowerConsumptionTypeStep_9_0> Steps;

        /// <summary>
        /// Id lookup through Steps.GetStepByID; for example, id 1 asks for HiLoad.
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_9_0(int id) => Steps.GetStepByID(id);
        /// <summary>
        /// Name lookup through Steps.GetStepByName, with names such as "NormalLoad".
        /// </summary>
        public static explicit operator PowerConsumptionTypeStep_9_0(string name) => Steps.GetStepByName(name);

        /// <summary>
        /// Creates the three instances in one left-to-right pass, before the first static member
        /// access.
        /// </summary>
        static PowerConsumptionTypeStep_9_0()
        {
            Steps = new Steps<PowerConsumptionTypeStep_9_0>(UnknownStepValue = new PowerConsumptionTypeStep_9_0(-1, "UnknownStepValue - PowerManagement 9.0 - PowerConsumptionType"),
                NormalLoad = new PowerConsumptionTypeStep_9_0(0, "NormalLoad"),
                HiLoad = new PowerConsumptionTypeStep_9_0(1, "HiLoad"));
        }

        /// <summary>
        /// Private; only the static constructor calls it, so this class has no values besides these
        /// three.
        /// </summary>
        private PowerConsumptionTypeStep_9_0(int id, string name) : base(id, name)
        {
        }
    }
}
