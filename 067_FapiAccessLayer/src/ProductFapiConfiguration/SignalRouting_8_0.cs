using System.Collections.Frozen;

namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {

        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.0'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed partial class TcoilFelixCurrBoosterStep_8_0 : Step
        {
            /// <summary>
            /// Converts a raw id to its step through Steps: 0 gives Lo_current and 1 gives
            /// Hi_current. What comes back for any other id is decided by Steps.GetStepByID, not by
            /// this class.
            /// </summary>
            public static explicit operator TcoilFelixCurrBoosterStep_8_0(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Looks up by the quoted display name, such as "lo current", not by the field name
            /// Lo_current. The matching rules belong to Steps.GetStepByName.
            /// </summary>
            public static explicit operator TcoilFelixCurrBoosterStep_8_0(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// The runtime runs this once, before any static member is first read, so both casts
            /// always find Steps already built.
            /// </summary>
            static TcoilFelixCurrBoosterStep_8_0()
            {
		// Each field is assigned inside the argument list, so the field and the entry handed to
		// Steps are the same object. Every field is also set by the time Steps exists. The unknown
		// entry takes id -1, outside the 0-based ids of the real settings.
		Steps = new(
			UnknownStepValue = new TcoilFelixCurrBoosterStep_8_0(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.0 - TcoilFelixCurrBooster"),
			Lo_current = new TcoilFelixCurrBoosterStep_8_0(0, "lo current"),
			Hi_current = new TcoilFelixCurrBoosterStep_8_0(1, "hi current")
		);
            }

            /// <summary>
            /// Private, so the values built in the static constructor are the only instances of
            /// this type that can exist.
            /// </summary>
            private TcoilFelixCurrBoosterStep_8_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.0'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class TcoilFelixGainBoosterStep_8_0 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.0"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_8_0 UnknownStepValue;
            /// <summary>
            /// 40k is one of the predefined step value of the register SignalRouting, with the element step 'TcoilFelixGainBooster', for the version '8.0'.
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_8_0 _40k;
            /// <summary>
            /// 60k is one of the predefined step value of the register SignalRouting, with the element step 'TcoilFelixGainBooster', for the version '8.0'.
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_8_0 _60k;
            /// <summary>
            /// 90k is one of the predefined step value of the register SignalRouting, with the element step 'TcoilFelixGainBooster', for the version '8.0'.
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_8_0 _90k;
            /// <summary>
            /// 132k is one of the predefined step value of the register SignalRouting, with the element step 'TcoilFelixGainBooster', for the version '8.0'.
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_8_0 _132k;

            /// <summary>
            /// This element represents the support for the element step 'TcoilFelixGainBooster'.
            /// </summary>
            public static readonly Steps<TcoilFelixGainBoosterStep_8_0> Steps;

            /// <summary>
            /// Ids 0 to 3 map to 40k, 60k, 90k and 132k in that order. The id is a position in this
            /// list, not the numeric setting, so 2 means 90k.
            /// </summary>
            public static explicit operator TcoilFelixGainBoosterStep_8_0(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Takes the names as written here, "40k" through "132k". The field names carry a
            /// leading underscore, as in _40k, and are not the lookup keys.
            /// </summary>
            public static explicit operator TcoilFelixGainBoosterStep_8_0(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once before the first static access, so neither cast can meet an unset Steps.
            /// </summary>
            static TcoilFelixGainBoosterStep_8_0()
            {
		// Fields are set in the same expression that builds Steps, which keeps each field
		// identical to its table entry. The unknown name embeds register, version and element, so
		// it differs from every other type's unknown name.
		Steps = new(
			UnknownStepValue = new TcoilFelixGainBoosterStep_8_0(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.0 - TcoilFelixGainBooster"),
			_40k = new TcoilFelixGainBoosterStep_8_0(0, "40k"),
			_60k = new TcoilFelixGainBoosterStep_8_0(1, "60k"),
			_90k = new TcoilFelixGainBoosterStep_8_0(2, "90k"),
			_132k = new TcoilFelixGainBoosterStep_8_0(3, "132k")
		);
            }

            /// <summary>
            /// Only the static constructor calls this, which fixes the set of values at the five
            /// built there.
            /// </summary>
            private TcoilFelixGainBoosterStep_8_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.0'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class TCoilFelixGainPreAmpInStep_8_0 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.0"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_8_0 UnknownStepValue;
            /// <summary>
            /// -14.8dB is one of the predefined step value of the register SignalRouting, with the element step 'TCoilFelixGainPreAmpIn', for the version '8.0'.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_8_0 Minus14_8dB;
            /// <summary>
            /// -12.4dB is one of the predefined step value of the register SignalRouting, with the element step 'TCoilFelixGainPreAmpIn', for the version '8.0'.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_8_0 Minus12_4dB;
            /// <summary>
            /// -10dB is one of the predefined step value of the register SignalRouting, with the element step 'TCoilFelixGainPreAmpIn', for the version '8.0'.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_8_0 Minus10dB;
            /// <summary>
            /// -7.6dB is one of the predefined step value of the register SignalRouting, with the element step 'TCoilFelixGainPreAmpIn', for the version '8.0'.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_8_0 Minus7_6dB;
            /// <summary>
            /// -5.3dB is one of the predefined step value of the register SignalRouting, with the element step 'TCoilFelixGainPreAmpIn', for the version '8.0'.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_8_0 Minus5_3dB;
            /// <summary>
            /// -3dB is one of the predefined step value of the register SignalRouting, with the element step 'TCoilFelixGainPreAmpIn', for the version '8.0'.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_8_0 Minus3dB;
            /// <summary>
            /// -0.9dB is one of the predefined step value of the register SignalRouting, with the element step 'TCoilFelixGainPreAmpIn', for the version '8.0'.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_8_0 Minus0_9dB;
            /// <summary>
            /// 1.5dB is one of the predefined step value of the register SignalRouting, with the element step 'TCoilFelixGainPreAmpIn', for the version '8.0'.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_8_0 _1_5dB;

            /// <summary>
            /// This element represents the support for the element step 'TCoilFelixGainPreAmpIn'.
            /// </summary>
            public static readonly Steps<TCoilFelixGainPreAmpInStep_8_0> Steps;

            /// <summary>
            /// Eight ids, 0 to 7, run from -14.8dB up to 1.5dB. Neighbouring steps differ by 2.1dB
            /// to 2.4dB, so an id cannot be computed from a dB value and has to come from this
            /// table. For example, id 3 is -7.6dB.
            /// </summary>
            public static explicit operator TCoilFelixGainPreAmpInStep_8_0(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Display names keep the minus sign and decimal point, so "-14.8dB" finds Minus14_8dB.
            /// The field name spells the sign as Minus and the point as an underscore.
            /// </summary>
            public static explicit operator TCoilFelixGainPreAmpInStep_8_0(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before the first read of Steps or of any value field.
            /// </summary>
            static TCoilFelixGainPreAmpInStep_8_0()
            {
		// The unknown entry at -1 sits below the real range of 0 to 7. Each assignment yields the
		// instance it stores, so the table holds the same objects as the public fields.
		Steps = new(
			UnknownStepValue = new TCoilFelixGainPreAmpInStep_8_0(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.0 - TCoilFelixGainPreAmpIn"),
			Minus14_8dB = new TCoilFelixGainPreAmpInStep_8_0(0, "-14.8dB"),
			Minus12_4dB = new TCoilFelixGainPreAmpInStep_8_0(1, "-12.4dB"),
			Minus10dB = new TCoilFelixGainPreAmpInStep_8_0(2, "-10dB"),
			Minus7_6dB = new TCoilFelixGainPreAmpInStep_8_0(3, "-7.6dB"),
			Minus5_3dB = new TCoilFelixGainPreAmpInStep_8_0(4, "-5.3dB"),
			Minus3dB = new TCoilFelixGainPreAmpInStep_8_0(5, "-3dB"),
			Minus0_9dB = new TCoilFelixGainPreAmpInStep_8_0(6, "-0.9dB"),
			_1_5dB = new TCoilFelixGainPreAmpInStep_8_0(7, "1.5dB")
		);
            }

            /// <summary>
            /// Private: the nine values created in the static constructor are the whole set.
            /// </summary>
            private TCoilFelixGainPreAmpInStep_8_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.0'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class TCoilTypeStep_8_0 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.0"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly TCoilTypeStep_8_0 UnknownStepValue;
            /// <summary>
            /// Passive is one of the predefined step value of the register SignalRouting, with the element step 'TCoilType', for the version '8.0'.
            /// </summary>
            public static readonly TCoilTypeStep_8_0 Passive;
            /// <summary>
            /// Active is one of the predefined step value of the register SignalRouting, with the element step 'TCoilType', for the version '8.0'.
            /// </summary>
            public static readonly TCoilTypeStep_8_0 Active;

            /// <summary>
            /// This element represents the support for the element step 'TCoilType'.
            /// </summary>
            public static readonly Steps<TCoilTypeStep_8_0> Steps;

            /// <summary>
            /// Id 0 is Passive and 1 is Active.
            /// </summary>
            public static explicit operator TCoilTypeStep_8_0(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// Here the display names "Passive" and "Active" happen to match the field names.
            /// </summary>
            public static explicit operator TCoilTypeStep_8_0(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once before any static member is used, so Steps is ready for both casts.
            /// </summary>
            static TCoilTypeStep_8_0()
            {
		// Fields are assigned in the argument list, so each is set before Steps is built and is
		// the same object that Steps holds.
		Steps = new(
			UnknownStepValue = new TCoilTypeStep_8_0(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.0 - TCoilType"),
			Passive = new TCoilTypeStep_8_0(0, "Passive"),
			Active = new TCoilTypeStep_8_0(1, "Active")
		);
            }

            /// <summary>
            /// No instances can be made outside this class.
            /// </summary>
            private TCoilTypeStep_8_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.0'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class VcoilVoltageStep_8_0 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.0"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly VcoilVoltageStep_8_0 UnknownStepValue;
            /// <summary>
            /// 900mV is one of the predefined step value of the register SignalRouting, with the element step 'VcoilVoltage', for the version '8.0'.
            /// </summary>
            public static readonly VcoilVoltageStep_8_0 _900mV;
            /// <summary>
            /// 916.5mV is one of the predefined step value of the register SignalRouting, with the element step 'VcoilVoltage', for the version '8.0'.
            /// </summary>
            public static readonly VcoilVoltageStep_8_0 _916_5mV;

            /// <summary>
            /// This element represents the support for the element step 'VcoilVoltage'.
            /// </summary>
            public static readonly Steps<VcoilVoltageStep_8_0> Steps;

            /// <summary>
            /// Id 0 is 900mV and 1 is 916.5mV. The id is a position, not a millivolt value.
            /// </summary>
            public static explicit operator VcoilVoltageStep_8_0(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// "916.5mV" keeps the decimal point that the field name _916_5mV replaces with an
            /// underscore.
            /// </summary>
            public static explicit operator VcoilVoltageStep_8_0(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, ahead of the first static access, so the casts always see a filled Steps.
            /// </summary>
            static VcoilVoltageStep_8_0()
            {
		// Field and table entry are one object because each assignment expression yields the
		// instance it stores. The unknown value takes id -1.
		Steps = new(
			UnknownStepValue = new VcoilVoltageStep_8_0(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.0 - VcoilVoltage"),
			_900mV = new VcoilVoltageStep_8_0(0, "900mV"),
			_916_5mV = new VcoilVoltageStep_8_0(1, "916.5mV")
		);
            }

            /// <summary>
            /// Private, so the three values built above are the only ones.
            /// </summary>
            private VcoilVoltageStep_8_0(int id, string name) : base(id, name) { }
        }
        /// <summary>
        /// It is a Step from the Register 'SignalRouting' and a version '8.0'.
        /// The default steps names are 'UnknownStepValue'
        /// </summary>
        public sealed class CommandInput_SbssSourceStep_8_0 : Step
        {
            /// <summary>
            /// UnknownStepValue is an element step of the Register SignalRouting of the version "8.0"
            /// It is useful to represent the Register etat outside of the current support.
            /// It is always available, and its purpose is not to be used but only for tools.
            /// </summary>
            public static readonly CommandInput_SbssSourceStep_8_0 UnknownStepValue;
            /// <summary>
            /// Auto is one of the predefined step value of the register SignalRouting, with the element step 'CommandInput_SbssSource', for the version '8.0'.
            /// </summary>
            public static readonly CommandInput_SbssSourceStep_8_0 Auto;
            /// <summary>
            /// Telephone is one of the predefined step value of the register SignalRouting, with the element step 'CommandInput_SbssSource', for the version '8.0'.
            /// </summary>
            public static readonly CommandInput_SbssSourceStep_8_0 Telephone;
            /// <summary>
            /// TV is one of the predefined step value of the register SignalRouting, with the element step 'CommandInput_SbssSource', for the version '8.0'.
            /// </summary>
            public static readonly CommandInput_SbssSourceStep_8_0 TV;
            /// <summary>
            /// Audio is one of the predefined step value of the register SignalRouting, with the element step 'CommandInput_SbssSource', for the version '8.0'.
            /// </summary>
            public static readonly CommandInput_SbssSourceStep_8_0 Audio;

            /// <summary>
            /// This element represents the support for the element step 'CommandInput_SbssSource'.
            /// </summary>
            public static readonly Steps<CommandInput_SbssSourceStep_8_0> Steps;

            /// <summary>
            /// Ids map as 0 Auto, 1 Telephone, 2 TV, 3 Audio. SbssSourceSelectedStep_8_1 numbers
            /// its sources differently (Audio 0, TV 1, Phone 2), so an id read as one type names
            /// another source in the other.
            /// </summary>
            public static explicit operator CommandInput_SbssSourceStep_8_0(int id)
                => Steps.GetStepByID(id);
            /// <summary>
            /// The telephone source is named "Telephone" here, while SbssSourceSelectedStep_8_1
            /// spells it "Phone". The same string does not fit both types.
            /// </summary>
            public static explicit operator CommandInput_SbssSourceStep_8_0(string name)
                => Steps.GetStepByName(name);

            /// <summary>
            /// Runs once, before any static member is read.
            /// </summary>
            static CommandInput_SbssSourceStep_8_0()
            {
		// Assigning the fields inside the argument list sets all five before Steps is constructed,
		// and Steps holds those same instances.
		Steps = new(
			UnknownStepValue = new CommandInput_SbssSourceStep_8_0(-1, $"{nameof(UnknownStepValue)} - SignalRouting 8.0 - SbssSource"),
			Auto = new CommandInput_SbssSourceStep_8_0(0, "Auto"),
			Telephone = new CommandInput_SbssSourceStep_8_0(1, "Telephone"),
			TV = new CommandInput_SbssSourceStep_8_0(2, "TV"),
			Audio = new CommandInput_SbssSourceStep_8_0(3, "Audio")
		);
            }

            /// <summary>
            /// Only the static constructor creates values of this type.
            /// </summary>
            private CommandInput_SbssSourceStep_8_0(int id, string name) : base(id, name) { }
        }
    }
}
