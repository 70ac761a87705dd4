/*
 * Defines closed sets of named values for signal routing settings, each as a sealed Step subclass
 * nested in the partial SignalRouting class. Each class's static constructor creates every
 * instance and assigns it to a static readonly field inline. It then hands an id -1
 * UnknownStepValue, plus an array of the listed values numbered from 0, to a new Steps<T>
 * registry. The explicit casts from int and string delegate to that registry's GetStepByID and
 * GetStepByName. C# runs a static constructor before any static member is first used, so Steps is
 * filled before any cast can reach it.
 */
namespace FapiAccessLayer.ProductFapiConfiguration
{
    public partial class SignalRouting
    {
        public sealed partial class RearMicInputStep_12_0 : Step
        {
            /// <summary>
            /// Builds the rear mic input values. None is id 0 and AudioIn1 to AudioIn4 take ids 1
            /// to 4, so the id equals the input number. These ids and names match those of
            /// TCoilInputStep_12_0.
            /// </summary>
            static RearMicInputStep_12_0()
            {
                // Each field is assigned inside the argument list, so it already refers to its
                // instance when the Steps registry is built from the same object. UnknownStepValue
                // goes in as a separate first argument, not as an array element.
                Steps = new Steps<RearMicInputStep_12_0>(UnknownStepValue = new RearMicInputStep_12_0(-1, "UnknownStepValue - SignalRouting 12.0 - RearMicInput"), new[]
                {
                    None = new RearMicInputStep_12_0(0, "None"),
                    AudioIn1 = new RearMicInputStep_12_0(1, "AudioIn1"),
                    AudioIn2 = new RearMicInputStep_12_0(2, "AudioIn2"),
                    AudioIn3 = new RearMicInputStep_12_0(3, "AudioIn3"),
                    AudioIn4 = new RearMicInputStep_12_0(4, "AudioIn4")
                });
            }

            /// <summary>
            /// Private, so the static constructor is the only place that creates instances, and
            /// code outside the class cannot add values.
            /// </summary>
            private RearMicInputStep_12_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// SBSS source selection with three values: Audio 0, TV 1, Phone 2. The other SBSS types
        /// below give TV id 2 and Audio id 3, so an id from one type must not be cast into another.
        /// </summary>
        public sealed class SbssSourceSelectedStep_12_0 : Step
        {
            /// <summary>
            /// Id -1 lies below every listed id, so it cannot collide with a real value.
            /// </summary>
            public static readonly SbssSourceSelectedStep_12_0 UnknownStepValue;
            public static readonly SbssSourceSelectedStep_12_0 Audio;
            public static readonly SbssSourceSelectedStep_12_0 TV;
            public static readonly SbssSourceSelectedStep_12_0 Phone;
            /// <summary>
            /// Set once in the static constructor and read by both casts; static readonly means
            /// nothing outside that constructor can replace it.
            /// </summary>
            public static readonly Steps<SbssSourceSelectedStep_12_0> Steps;

            /// <summary>
            /// Delegates to Steps.GetStepByID; for example 2 is the id registered for Phone. What
            /// an unregistered id yields is decided by Steps.
            /// </summary>
            public static explicit operator SbssSourceSelectedStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            /// <summary>
            /// Matches against the names given to the constructor, such as "Phone", not against
            /// field names.
            /// </summary>
            public static explicit operator SbssSourceSelectedStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SbssSourceSelectedStep_12_0()
            {
                Steps = new Steps<SbssSourceSelectedStep_12_0>(UnknownStepValue = new SbssSourceSelectedStep_12_0(-1, "UnknownStepValue - SignalRouting 12.0 - SbssSourceSelected"), new[]
                {
                    Audio = new SbssSourceSelectedStep_12_0(0, "Audio"),
                    TV = new SbssSourceSelectedStep_12_0(1, "TV"),
                    Phone = new SbssSourceSelectedStep_12_0(2, "Phone")
                });
            }

            private SbssSourceSelectedStep_12_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Active streamed SBSS source with four values: None 0, Telephone 1, TV 2, Audio 3.
        /// </summary>
        public sealed class SignalRoutingSbssActiveStreamedSourceStep_12_0 : Step
        {
            /// <summary>
            /// Id -1 is the fallback passed separately to Steps; None, at id 0, is an ordinary
            /// listed value distinct from it.
            /// </summary>
            public static readonly SignalRoutingSbssActiveStreamedSourceStep_12_0 UnknownStepValue;
            public static readonly SignalRoutingSbssActiveStreamedSourceStep_12_0 None;
            public static readonly SignalRoutingSbssActiveStreamedSourceStep_12_0 Telephone;
            public static readonly SignalRoutingSbssActiveStreamedSourceStep_12_0 TV;
            public static readonly SignalRoutingSbssActiveStreamedSourceStep_12_0 Audio;
            public static readonly Steps<SignalRoutingSbssActiveStreamedSourceStep_12_0> Steps;

            public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static SignalRoutingSbssActiveStreamedSourceStep_12_0()
            {
                // None is registered under the lowercase name "none", whereas the input step types
                // register "None". The string cast looks names up through Steps, so it sees the
                // name exactly as written here.
                Steps = new Steps<SignalRoutingSbssActiveStreamedSourceStep_12_0>(UnknownStepValue = new SignalRoutingSbssActiveStreamedSourceStep_12_0(-1, "UnknownStepValue - SignalRouting 12.0 - SignalRoutingSbssActiveStreamedSource"), new[]
                {
                    None = new SignalRoutingSbssActiveStreamedSourceStep_12_0(0, "none"),
                    Telephone = new SignalRoutingSbssActiveStreamedSourceStep_12_0(1, "Telephone"),
                    TV = new SignalRoutingSbssActiveStreamedSourceStep_12_0(2, "TV"),
                    Audio = new SignalRoutingSbssActiveStreamedSourceStep_12_0(3, "Audio")
                });
            }

            private SignalRoutingSbssActiveStreamedSourceStep_12_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Two-value current booster setting: Lo_current is id 0 and Hi_current is id 1.
        /// </summary>
        public sealed class TcoilFelixCurrBoosterStep_12_0 : Step
        {
            public static readonly TcoilFelixCurrBoosterStep_12_0 UnknownStepValue;
            public static readonly TcoilFelixCurrBoosterStep_12_0 Lo_current;
            public static readonly TcoilFelixCurrBoosterStep_12_0 Hi_current;
            public static readonly Steps<TcoilFelixCurrBoosterStep_12_0> Steps;

            public static explicit operator TcoilFelixCurrBoosterStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator TcoilFelixCurrBoosterStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static TcoilFelixCurrBoosterStep_12_0()
            {
                // The registered names contain a space ("lo current", "hi current") while the
                // field names use an underscore, so a name passed to the string cast follows the
                // strings here.
                Steps = new Steps<TcoilFelixCurrBoosterStep_12_0>(UnknownStepValue = new TcoilFelixCurrBoosterStep_12_0(-1, "UnknownStepValue - SignalRouting 12.0 - TcoilFelixCurrBooster"), new[]
                {
                    Lo_current = new TcoilFelixCurrBoosterStep_12_0(0, "lo current"),
                    Hi_current = new TcoilFelixCurrBoosterStep_12_0(1, "hi current")
                });
            }

            private TcoilFelixCurrBoosterStep_12_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Gain booster setting with four values, ids 0 to 3, in ascending order of the number in
        /// the name.
        /// </summary>
        public sealed class TcoilFelixGainBoosterStep_12_0 : Step
        {
            public static readonly TcoilFelixGainBoosterStep_12_0 UnknownStepValue;
            /// <summary>
            /// C# identifiers cannot begin with a digit, so the fields carry a leading underscore
            /// while the registered names, such as "40k", do not.
            /// </summary>
            public static readonly TcoilFelixGainBoosterStep_12_0 _40k;
            public static readonly TcoilFelixGainBoosterStep_12_0 _60k;
            public static readonly TcoilFelixGainBoosterStep_12_0 _90k;
            public static readonly TcoilFelixGainBoosterStep_12_0 _132k;
            public static readonly Steps<TcoilFelixGainBoosterStep_12_0> Steps;

            public static explicit operator TcoilFelixGainBoosterStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator TcoilFelixGainBoosterStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static TcoilFelixGainBoosterStep_12_0()
            {
                Steps = new Steps<TcoilFelixGainBoosterStep_12_0>(UnknownStepValue = new TcoilFelixGainBoosterStep_12_0(-1, "UnknownStepValue - SignalRouting 12.0 - TcoilFelixGainBooster"), new[]
                {
                    _40k = new TcoilFelixGainBoosterStep_12_0(0, "40k"),
                    _60k = new TcoilFelixGainBoosterStep_12_0(1, "60k"),
                    _90k = new TcoilFelixGainBoosterStep_12_0(2, "90k"),
                    _132k = new TcoilFelixGainBoosterStep_12_0(3, "132k")
                });
            }

            private TcoilFelixGainBoosterStep_12_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Pre-amp input gain with eight values, ids 0 to 7, ordered from -14.8dB up to 1.5dB, so a
        /// higher id means a higher listed gain.
        /// </summary>
        public sealed class TCoilFelixGainPreAmpInStep_12_0 : Step
        {
            public static readonly TCoilFelixGainPreAmpInStep_12_0 UnknownStepValue;
            /// <summary>
            /// Field names spell the sign as Minus and the decimal point as an underscore, while
            /// the registered names keep the original text; for example Minus7_6dB is registered as
            /// "-7.6dB" with id 3.
            /// </summary>
            public static readonly TCoilFelixGainPreAmpInStep_12_0 Minus14_8dB;
            public static readonly TCoilFelixGainPreAmpInStep_12_0 Minus12_4dB;
            public static readonly TCoilFelixGainPreAmpInStep_12_0 Minus10dB;
            public static readonly TCoilFelixGainPreAmpInStep_12_0 Minus7_6dB;
            public static readonly TCoilFelixGainPreAmpInStep_12_0 Minus5_3dB;
            public static readonly TCoilFelixGainPreAmpInStep_12_0 Minus3dB;
            public static readonly TCoilFelixGainPreAmpInStep_12_0 Minus0_9dB;
            public static readonly TCoilFelixGainPreAmpInStep_12_0 _1_5dB;
            public static readonly Steps<TCoilFelixGainPreAmpInStep_12_0> Steps;

            public static explicit operator TCoilFelixGainPreAmpInStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator TCoilFelixGainPreAmpInStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static TCoilFelixGainPreAmpInStep_12_0()
            {
                Steps = new Steps<TCoilFelixGainPreAmpInStep_12_0>(UnknownStepValue = new TCoilFelixGainPreAmpInStep_12_0(-1, "UnknownStepValue - SignalRouting 12.0 - TCoilFelixGainPreAmpIn"), new[]
                {
                    Minus14_8dB = new TCoilFelixGainPreAmpInStep_12_0(0, "-14.8dB"),
                    Minus12_4dB = new TCoilFelixGainPreAmpInStep_12_0(1, "-12.4dB"),
                    Minus10dB = new TCoilFelixGainPreAmpInStep_12_0(2, "-10dB"),
                    Minus7_6dB = new TCoilFelixGainPreAmpInStep_12_0(3, "-7.6dB"),
                    Minus5_3dB = new TCoilFelixGainPreAmpInStep_12_0(4, "-5.3dB"),
                    Minus3dB = new TCoilFelixGainPreAmpInStep_12_0(5, "-3dB"),
                    Minus0_9dB = new TCoilFelixGainPreAmpInStep_12_0(6, "-0.9dB"),
                    _1_5dB = new TCoilFelixGainPreAmpInStep_12_0(7, "1.5dB")
                });
            }

            private TCoilFelixGainPreAmpInStep_12_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Tcoil input routing with the same ids and names as RearMicInputStep_12_0: None is 0 and
        /// AudioIn1 to AudioIn4 are 1 to 4.
        /// </summary>
        public sealed class TCoilInputStep_12_0 : Step
        {
            public static readonly TCoilInputStep_12_0 UnknownStepValue;
            public static readonly TCoilInputStep_12_0 None;
            public static readonly TCoilInputStep_12_0 AudioIn1;
            public static readonly TCoilInputStep_12_0 AudioIn2;
            public static readonly TCoilInputStep_12_0 AudioIn3;
            public static readonly TCoilInputStep_12_0 AudioIn4;
            public static readonly Steps<TCoilInputStep_12_0> Steps;

            public static explicit operator TCoilInputStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator TCoilInputStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static TCoilInputStep_12_0()
            {
                Steps = new Steps<TCoilInputStep_12_0>(UnknownStepValue = new TCoilInputStep_12_0(-1, "UnknownStepValue - SignalRouting 12.0 - TCoilInput"), new[]
                {
                    None = new TCoilInputStep_12_0(0, "None"),
                    AudioIn1 = new TCoilInputStep_12_0(1, "AudioIn1"),
                    AudioIn2 = new TCoilInputStep_12_0(2, "AudioIn2"),
                    AudioIn3 = new TCoilInputStep_12_0(3, "AudioIn3"),
                    AudioIn4 = new TCoilInputStep_12_0(4, "AudioIn4")
                });
            }

            private TCoilInputStep_12_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Tcoil type: Passive is id 0 and Active is id 1.
        /// </summary>
        public sealed class TCoilTypeStep_12_0 : Step
        {
            public static readonly TCoilTypeStep_12_0 UnknownStepValue;
            public static readonly TCoilTypeStep_12_0 Passive;
            public static readonly TCoilTypeStep_12_0 Active;
            public static readonly Steps<TCoilTypeStep_12_0> Steps;

            public static explicit operator TCoilTypeStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator TCoilTypeStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static TCoilTypeStep_12_0()
            {
                Steps = new Steps<TCoilTypeStep_12_0>(UnknownStepValue = new TCoilTypeStep_12_0(-1, "UnknownStepValue - SignalRouting 12.0 - TCoilType"), new[]
                {
                    Passive = new TCoilTypeStep_12_0(0, "Passive"),
                    Active = new TCoilTypeStep_12_0(1, "Active")
                });
            }

            private TCoilTypeStep_12_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Voltage setting with two values, 900mV as id 0 and 916.5mV as id 1. The field for the
        /// second replaces the decimal point with an underscore.
        /// </summary>
        public sealed class VcoilVoltageStep_12_0 : Step
        {
            public static readonly VcoilVoltageStep_12_0 UnknownStepValue;
            public static readonly VcoilVoltageStep_12_0 _900mV;
            public static readonly VcoilVoltageStep_12_0 _916_5mV;
            public static readonly Steps<VcoilVoltageStep_12_0> Steps;

            public static explicit operator VcoilVoltageStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator VcoilVoltageStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static VcoilVoltageStep_12_0()
            {
                Steps = new Steps<VcoilVoltageStep_12_0>(UnknownStepValue = new VcoilVoltageStep_12_0(-1, "UnknownStepValue - SignalRouting 12.0 - VcoilVoltage"), new[]
                {
                    _900mV = new VcoilVoltageStep_12_0(0, "900mV"),
                    _916_5mV = new VcoilVoltageStep_12_0(1, "916.5mV")
                });
            }

            private VcoilVoltageStep_12_0(int id, string name) : base(id, name)
            {
            }
        }

        /// <summary>
        /// Command input for the SBSS source: Auto 0, Telephone 1, TV 2, Audio 3. Telephone, TV and
        /// Audio share ids with SignalRoutingSbssActiveStreamedSourceStep_12_0, but id 0 is Auto
        /// here and none there.
        /// </summary>
        public sealed class CommandInput_SbssSourceStep_12_0 : Step
        {
            public static readonly CommandInput_SbssSourceStep_12_0 UnknownStepValue;
            public static readonly CommandInput_SbssSourceStep_12_0 Auto;
            public static readonly CommandInput_SbssSourceStep_12_0 Telephone;
            public static readonly CommandInput_SbssSourceStep_12_0 TV;
            public static readonly CommandInput_SbssSourceStep_12_0 Audio;
            public static readonly Steps<CommandInput_SbssSourceStep_12_0> Steps;

            public static explicit operator CommandInput_SbssSourceStep_12_0(int id)
            {
                return Steps.GetStepByID(id);
            }

            public static explicit operator CommandInput_SbssSourceStep_12_0(string name)
            {
                return Steps.GetStepByName(name);
            }

            static CommandInput_SbssSourceStep_12_0()
            {
                // The fallback name ends in SbssSource, without the CommandInput_ prefix of the
                // class name.
                Steps = new Steps<CommandInput_SbssSourceStep_12_0>(UnknownStepValue = new CommandInput_SbssSourceStep_12_0(-1, "UnknownStepValue - SignalRouting 12.0 - SbssSource"), new[]
                {
                    Auto = new CommandInput_SbssSourceStep_12_0(0, "Auto"),
                    Telephone = new CommandInput_SbssSourceStep_12_0(1, "Telephone"),
                    TV = new CommandInput_SbssSourceStep_12_0(2, "TV"),
                    Audio = new CommandInput_SbssSourceStep_12_0(3, "Audio")
                });
            }

            private CommandInput_SbssSourceStep_12_0(int id, string name) : base(id, name)
            {
            }
        }
    }
}
