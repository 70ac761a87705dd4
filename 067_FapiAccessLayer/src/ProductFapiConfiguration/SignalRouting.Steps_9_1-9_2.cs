/*
 * Defines sixteen closed sets of named, numbered settings inside SignalRouting, grouped under the
 * 9.1 and 9.2 labels of their summaries. Each nested sealed class derives from Step and holds its
 * values as static readonly instances: an UnknownStepValue with id -1, then known values with ids
 * counting up from 0 in declaration order. Each class passes its UnknownStepValue and its known
 * values, in that same order, to a static Steps<T> collection. The class's two explicit
 * conversions from int and string hand the lookup to that collection's GetStepByID and
 * GetStepByName. The only state is these static fields, which each class's static initializers
 * build once.
 */
namespace FapiAccessLayer.ProductFapiConfiguration {
    /// <Summary>SignalRouting</Summary>
    public partial class SignalRouting {

        /// <Summary>9.1</Summary>
        public sealed class RearMicAdcDecActivatedStep_9_1 : Step {
            /// <summary>
            /// Sentinel with id -1, kept apart from the known values: it goes to Steps as its own
            /// first argument and is left out of the array. Its name spells out the group label and
            /// setting name, so a printed unknown value still shows which setting it belongs to.
            /// </summary>
            public readonly static RearMicAdcDecActivatedStep_9_1 UnknownStepValue = new RearMicAdcDecActivatedStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - RearMicAdcDecActivated");
            /// <summary>
            /// Known ids start at 0 and rise by one with no gaps. Off is 0 and Adc3 is 3, so a raw
            /// value of 2 casts to Adc2.
            /// </summary>
            public readonly static RearMicAdcDecActivatedStep_9_1 Off = new RearMicAdcDecActivatedStep_9_1(0, "off");
            public readonly static RearMicAdcDecActivatedStep_9_1 Adc1 = new RearMicAdcDecActivatedStep_9_1(1, "adc1");
            public readonly static RearMicAdcDecActivatedStep_9_1 Adc2 = new RearMicAdcDecActivatedStep_9_1(2, "adc2");
            public readonly static RearMicAdcDecActivatedStep_9_1 Adc3 = new RearMicAdcDecActivatedStep_9_1(3, "adc3");
            /// <summary>
            /// Static field initializers run in textual order, so this field has to stay below
            /// every value it lists. If it moved above them, the array would take null for each
            /// value that is not yet assigned. The array order matches the id order 0 to 3.
            /// </summary>
            public readonly static Steps<RearMicAdcDecActivatedStep_9_1> Steps = new Steps<RearMicAdcDecActivatedStep_9_1>(UnknownStepValue, new[] {
                Off,
                Adc1,
                Adc2,
                Adc3
            });
            /// <summary>
            /// Private, so outside code cannot create more values. The instances of this type are
            /// the static fields above.
            /// </summary>
            private RearMicAdcDecActivatedStep_9_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Explicit cast from a raw id. Writing (RearMicAdcDecActivatedStep_9_1)1 returns
            /// whatever Steps.GetStepByID gives for 1, and for the registered list that is meant to
            /// be Adc1.
            /// </summary>
            public static explicit operator RearMicAdcDecActivatedStep_9_1(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Explicit cast from a name string, looked up through Steps.GetStepByName. The names
            /// here are lower case ("off", "adc1"), while the field names are capitalised.
            /// </summary>
            public static explicit operator RearMicAdcDecActivatedStep_9_1(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.1</Summary>
        public sealed class SbssSourceSelectedStep_9_1 : Step {
            /// <summary>
            /// Sentinel for this setting, with id -1 and held apart from the three known values.
            /// </summary>
            public readonly static SbssSourceSelectedStep_9_1 UnknownStepValue = new SbssSourceSelectedStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - SbssSourceSelected");
            /// <summary>
            /// These ids do not line up with the other Sbss types in this file. Here Audio is 0 and
            /// Phone is 2. In SignalRoutingSbssActiveStreamedSourceStep_9_1 and
            /// CommandInput_SbssSourceStep_9_1, Audio is 3 and 2 is TV. The same raw number
            /// therefore gives a different value depending on the target type.
            /// </summary>
            public readonly static SbssSourceSelectedStep_9_1 Audio = new SbssSourceSelectedStep_9_1(0, "Audio");
            public readonly static SbssSourceSelectedStep_9_1 TV = new SbssSourceSelectedStep_9_1(1, "TV");
            public readonly static SbssSourceSelectedStep_9_1 Phone = new SbssSourceSelectedStep_9_1(2, "Phone");
            /// <summary>
            /// Registry for ids 0 to 2, in declaration order. It stays below the three fields it
            /// reads because of static initialization order.
            /// </summary>
            public readonly static Steps<SbssSourceSelectedStep_9_1> Steps = new Steps<SbssSourceSelectedStep_9_1>(UnknownStepValue, new[] {
                Audio,
                TV,
                Phone
            });
            private SbssSourceSelectedStep_9_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Raw id cast. With this type, (SbssSourceSelectedStep_9_1)2 asks Steps for Phone, not
            /// TV.
            /// </summary>
            public static explicit operator SbssSourceSelectedStep_9_1(int id) => Steps.GetStepByID(id);
            public static explicit operator SbssSourceSelectedStep_9_1(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.1</Summary>
        public sealed class SignalRoutingSbssActiveStreamedSourceStep_9_1 : Step {
            /// <summary>
            /// Sentinel with id -1. The four known values below take ids 0 to 3.
            /// </summary>
            public readonly static SignalRoutingSbssActiveStreamedSourceStep_9_1 UnknownStepValue = new SignalRoutingSbssActiveStreamedSourceStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - SignalRoutingSbssActiveStreamedSource");
            /// <summary>
            /// Id 0 here means "none", an explicit empty choice that is separate from the -1
            /// sentinel. Keep the two distinct when you check for "no source".
            /// </summary>
            public readonly static SignalRoutingSbssActiveStreamedSourceStep_9_1 None = new SignalRoutingSbssActiveStreamedSourceStep_9_1(0, "none");
            public readonly static SignalRoutingSbssActiveStreamedSourceStep_9_1 Telephone = new SignalRoutingSbssActiveStreamedSourceStep_9_1(1, "Telephone");
            public readonly static SignalRoutingSbssActiveStreamedSourceStep_9_1 TV = new SignalRoutingSbssActiveStreamedSourceStep_9_1(2, "TV");
            public readonly static SignalRoutingSbssActiveStreamedSourceStep_9_1 Audio = new SignalRoutingSbssActiveStreamedSourceStep_9_1(3, "Audio");
            /// <summary>
            /// Registry order None, Telephone, TV, Audio matches ids 0 to 3. This type uses the
            /// same id-to-name mapping as CommandInput_SbssSourceStep_9_1 except at 0, where that
            /// type has Auto.
            /// </summary>
            public readonly static Steps<SignalRoutingSbssActiveStreamedSourceStep_9_1> Steps = new Steps<SignalRoutingSbssActiveStreamedSourceStep_9_1>(UnknownStepValue, new[] {
                None,
                Telephone,
                TV,
                Audio
            });
            private SignalRoutingSbssActiveStreamedSourceStep_9_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Raw id cast. For example, 3 is meant to resolve to Audio through Steps.GetStepByID.
            /// </summary>
            public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_9_1(int id) => Steps.GetStepByID(id);
            public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_9_1(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.1</Summary>
        public sealed class TcoilFelixCurrBoosterStep_9_1 : Step {
            /// <summary>
            /// Sentinel for the two-value booster setting. Any id other than 0 or 1 falls outside
            /// the registered list.
            /// </summary>
            public readonly static TcoilFelixCurrBoosterStep_9_1 UnknownStepValue = new TcoilFelixCurrBoosterStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - TcoilFelixCurrBooster");
            /// <summary>
            /// The name string has a space ("lo current"), while the identifier uses an underscore.
            /// String conversion goes by the name passed to base, not by the field identifier.
            /// </summary>
            public readonly static TcoilFelixCurrBoosterStep_9_1 Lo_current = new TcoilFelixCurrBoosterStep_9_1(0, "lo current");
            public readonly static TcoilFelixCurrBoosterStep_9_1 Hi_current = new TcoilFelixCurrBoosterStep_9_1(1, "hi current");
            /// <summary>
            /// Two entries, Lo_current at 0 and Hi_current at 1, listed after their declarations so
            /// both are already assigned when this runs.
            /// </summary>
            public readonly static Steps<TcoilFelixCurrBoosterStep_9_1> Steps = new Steps<TcoilFelixCurrBoosterStep_9_1>(UnknownStepValue, new[] {
                Lo_current,
                Hi_current
            });
            private TcoilFelixCurrBoosterStep_9_1(int id, string name) : base(id, name) { }
            public static explicit operator TcoilFelixCurrBoosterStep_9_1(int id) => Steps.GetStepByID(id);
            public static explicit operator TcoilFelixCurrBoosterStep_9_1(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.1</Summary>
        public sealed class TcoilFelixGainBoosterStep_9_1 : Step {
            /// <summary>
            /// Sentinel with id -1 for the gain booster. The known values follow at 0 to 3.
            /// </summary>
            public readonly static TcoilFelixGainBoosterStep_9_1 UnknownStepValue = new TcoilFelixGainBoosterStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - TcoilFelixGainBooster");
            /// <summary>
            /// C# identifiers cannot start with a digit, so fields whose names are numbers get a
            /// leading underscore. The name strings ("40k") have no underscore.
            /// </summary>
            public readonly static TcoilFelixGainBoosterStep_9_1 _40k = new TcoilFelixGainBoosterStep_9_1(0, "40k");
            public readonly static TcoilFelixGainBoosterStep_9_1 _60k = new TcoilFelixGainBoosterStep_9_1(1, "60k");
            public readonly static TcoilFelixGainBoosterStep_9_1 _90k = new TcoilFelixGainBoosterStep_9_1(2, "90k");
            public readonly static TcoilFelixGainBoosterStep_9_1 _132k = new TcoilFelixGainBoosterStep_9_1(3, "132k");
            /// <summary>
            /// Four entries. Their ids 0 to 3 follow the order 40k, 60k, 90k, 132k, so a cast from
            /// 2 targets _90k.
            /// </summary>
            public readonly static Steps<TcoilFelixGainBoosterStep_9_1> Steps = new Steps<TcoilFelixGainBoosterStep_9_1>(UnknownStepValue, new[] {
                _40k,
                _60k,
                _90k,
                _132k
            });
            private TcoilFelixGainBoosterStep_9_1(int id, string name) : base(id, name) { }
            public static explicit operator TcoilFelixGainBoosterStep_9_1(int id) => Steps.GetStepByID(id);
            public static explicit operator TcoilFelixGainBoosterStep_9_1(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.1</Summary>
        public sealed class TCoilFelixGainPreAmpInStep_9_1 : Step {
            /// <summary>
            /// Sentinel for the pre-amp input gain. The eight known values take ids 0 to 7.
            /// </summary>
            public readonly static TCoilFelixGainPreAmpInStep_9_1 UnknownStepValue = new TCoilFelixGainPreAmpInStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - TCoilFelixGainPreAmpIn");
            /// <summary>
            /// A minus sign and a decimal point cannot appear in identifiers, so "Minus" stands for
            /// the sign and an underscore for the point: "-14.8dB" becomes Minus14_8dB. The ids
            /// rise as the dB label rises, from -14.8dB at 0 to 1.5dB at 7.
            /// </summary>
            public readonly static TCoilFelixGainPreAmpInStep_9_1 Minus14_8dB = new TCoilFelixGainPreAmpInStep_9_1(0, "-14.8dB");
            public readonly static TCoilFelixGainPreAmpInStep_9_1 Minus12_4dB = new TCoilFelixGainPreAmpInStep_9_1(1, "-12.4dB");
            public readonly static TCoilFelixGainPreAmpInStep_9_1 Minus10dB = new TCoilFelixGainPreAmpInStep_9_1(2, "-10dB");
            public readonly static TCoilFelixGainPreAmpInStep_9_1 Minus7_6dB = new TCoilFelixGainPreAmpInStep_9_1(3, "-7.6dB");
            public readonly static TCoilFelixGainPreAmpInStep_9_1 Minus5_3dB = new TCoilFelixGainPreAmpInStep_9_1(4, "-5.3dB");
            public readonly static TCoilFelixGainPreAmpInStep_9_1 Minus3dB = new TCoilFelixGainPreAmpInStep_9_1(5, "-3dB");
            public readonly static TCoilFelixGainPreAmpInStep_9_1 Minus0_9dB = new TCoilFelixGainPreAmpInStep_9_1(6, "-0.9dB");
            /// <summary>
            /// The only non-negative label in this set, so it takes the leading underscore instead
            /// of the Minus prefix.
            /// </summary>
            public readonly static TCoilFelixGainPreAmpInStep_9_1 _1_5dB = new TCoilFelixGainPreAmpInStep_9_1(7, "1.5dB");
            /// <summary>
            /// Eight entries in id order. For example, (TCoilFelixGainPreAmpInStep_9_1)3 targets
            /// Minus7_6dB and 7 targets _1_5dB.
            /// </summary>
            public readonly static Steps<TCoilFelixGainPreAmpInStep_9_1> Steps = new Steps<TCoilFelixGainPreAmpInStep_9_1>(UnknownStepValue, new[] {
                Minus14_8dB,
                Minus12_4dB,
                Minus10dB,
                Minus7_6dB,
                Minus5_3dB,
                Minus3dB,
                Minus0_9dB,
                _1_5dB
            });
            private TCoilFelixGainPreAmpInStep_9_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Raw id cast through Steps.GetStepByID. Ids outside 0 to 7 are not among the
            /// registered values.
            /// </summary>
            public static explicit operator TCoilFelixGainPreAmpInStep_9_1(int id) => Steps.GetStepByID(id);
            public static explicit operator TCoilFelixGainPreAmpInStep_9_1(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.1</Summary>
        public sealed class TCoilTypeStep_9_1 : Step {
            /// <summary>
            /// Sentinel with id -1 for the coil type. Passive is 0 and Active is 1.
            /// </summary>
            public readonly static TCoilTypeStep_9_1 UnknownStepValue = new TCoilTypeStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - TCoilType");
            public readonly static TCoilTypeStep_9_1 Passive = new TCoilTypeStep_9_1(0, "Passive");
            public readonly static TCoilTypeStep_9_1 Active = new TCoilTypeStep_9_1(1, "Active");
            /// <summary>
            /// The list must stay below Passive and Active, because static initializers run top to
            /// bottom.
            /// </summary>
            public readonly static Steps<TCoilTypeStep_9_1> Steps = new Steps<TCoilTypeStep_9_1>(UnknownStepValue, new[] {
                Passive,
                Active
            });
            private TCoilTypeStep_9_1(int id, string name) : base(id, name) { }
            public static explicit operator TCoilTypeStep_9_1(int id) => Steps.GetStepByID(id);
            public static explicit operator TCoilTypeStep_9_1(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.1</Summary>
        public sealed class VcoilVoltageStep_9_1 : Step {
            /// <summary>
            /// Sentinel for the two-value voltage setting.
            /// </summary>
            public readonly static VcoilVoltageStep_9_1 UnknownStepValue = new VcoilVoltageStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - VcoilVoltage");
            public readonly static VcoilVoltageStep_9_1 _900mV = new VcoilVoltageStep_9_1(0, "900mV");
            /// <summary>
            /// The decimal point in "916.5mV" becomes an underscore, and the leading underscore
            /// keeps the identifier from starting with a digit.
            /// </summary>
            public readonly static VcoilVoltageStep_9_1 _916_5mV = new VcoilVoltageStep_9_1(1, "916.5mV");
            /// <summary>
            /// Two entries: _900mV at 0 and _916_5mV at 1.
            /// </summary>
            public readonly static Steps<VcoilVoltageStep_9_1> Steps = new Steps<VcoilVoltageStep_9_1>(UnknownStepValue, new[] {
                _900mV,
                _916_5mV
            });
            private VcoilVoltageStep_9_1(int id, string name) : base(id, name) { }
            public static explicit operator VcoilVoltageStep_9_1(int id) => Steps.GetStepByID(id);
            public static explicit operator VcoilVoltageStep_9_1(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.1</Summary>
        public sealed class CommandInput_SbssSourceStep_9_1 : Step {
            /// <summary>
            /// Sentinel with id -1. Its name text labels the setting "SbssSource", which is shorter
            /// than the class name.
            /// </summary>
            public readonly static CommandInput_SbssSourceStep_9_1 UnknownStepValue = new CommandInput_SbssSourceStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - SbssSource");
            /// <summary>
            /// Auto takes id 0 here, the slot that SignalRoutingSbssActiveStreamedSourceStep_9_1
            /// gives to None. Ids 1 to 3 (Telephone, TV, Audio) match that type.
            /// </summary>
            public readonly static CommandInput_SbssSourceStep_9_1 Auto = new CommandInput_SbssSourceStep_9_1(0, "Auto");
            public readonly static CommandInput_SbssSourceStep_9_1 Telephone = new CommandInput_SbssSourceStep_9_1(1, "Telephone");
            public readonly static CommandInput_SbssSourceStep_9_1 TV = new CommandInput_SbssSourceStep_9_1(2, "TV");
            public readonly static CommandInput_SbssSourceStep_9_1 Audio = new CommandInput_SbssSourceStep_9_1(3, "Audio");
            /// <summary>
            /// Four entries in id order 0 to 3, declared after the values they reference.
            /// </summary>
            public readonly static Steps<CommandInput_SbssSourceStep_9_1> Steps = new Steps<CommandInput_SbssSourceStep_9_1>(UnknownStepValue, new[] {
                Auto,
                Telephone,
                TV,
                Audio
            });
            private CommandInput_SbssSourceStep_9_1(int id, string name) : base(id, name) { }
            /// <summary>
            /// Raw id cast. For example, 0 is meant to give Auto here but None in the
            /// streamed-source type.
            /// </summary>
            public static explicit operator CommandInput_SbssSourceStep_9_1(int id) => Steps.GetStepByID(id);
            public static explicit operator CommandInput_SbssSourceStep_9_1(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.2</Summary>
        public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 : Step {
            /// <summary>
            /// Sentinel for the 9.2 output gain. The eleven known values take ids 0 to 10.
            /// </summary>
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 UnknownStepValue = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - ActiveAuxTCoilFelixGainPreAmpOut");
            /// <summary>
            /// The ids rise with the dB label, but the dB steps between them are uneven. For
            /// example, id 3 is 9.7dB and id 4 is 10.5dB. Underscores stand in for the decimal
            /// point and for a leading digit.
            /// </summary>
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _0dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(0, "0dB");
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _3_3dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(1, "3.3dB");
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(2, "6dB");
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _9_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(3, "9.7dB");
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _10_5dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(4, "10.5dB");
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _12_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(5, "12.6dB");
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _14_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(6, "14.1dB");
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _15_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(7, "15.7dB");
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _17_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(8, "17.1dB");
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _18_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(9, "18.6dB");
            public readonly static ActiveAuxTCoilFelixGainPreAmpOutStep_9_2 _20dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(10, "20dB");
            /// <summary>
            /// Eleven entries in id order. For example, (ActiveAuxTCoilFelixGainPreAmpOutStep_9_2)4
            /// targets _10_5dB and 10 targets _20dB.
            /// </summary>
            public readonly static Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_9_2> Steps = new Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_9_2>(UnknownStepValue, new[] {
                _0dB,
                _3_3dB,
                _6dB,
                _9_7dB,
                _10_5dB,
                _12_6dB,
                _14_1dB,
                _15_7dB,
                _17_1dB,
                _18_6dB,
                _20dB
            });
            private ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(int id, string name) : base(id, name) { }
            /// <summary>
            /// Raw id cast. Ids above 10 fall outside the registered values.
            /// </summary>
            public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(int id) => Steps.GetStepByID(id);
            public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_9_2(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.2</Summary>
        public sealed class AuxTCoilFelixGainPreAmpOutStep_9_2 : Step {
            /// <summary>
            /// Same ids and name strings as ActiveAuxTCoilFelixGainPreAmpOutStep_9_2, but a
            /// separate type with its own instances. A value of one cannot be assigned to the
            /// other, and no conversion between them is defined in this file.
            /// </summary>
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 UnknownStepValue = new AuxTCoilFelixGainPreAmpOutStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - AuxTCoilFelixGainPreAmpOut");
            /// <summary>
            /// Id 0 is 0dB, as in the Active variant. If either table changes, the other has to be
            /// edited by hand to keep them matching.
            /// </summary>
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _0dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(0, "0dB");
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _3_3dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(1, "3.3dB");
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _6dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(2, "6dB");
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _9_7dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(3, "9.7dB");
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _10_5dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(4, "10.5dB");
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _12_6dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(5, "12.6dB");
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _14_1dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(6, "14.1dB");
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _15_7dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(7, "15.7dB");
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _17_1dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(8, "17.1dB");
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _18_6dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(9, "18.6dB");
            public readonly static AuxTCoilFelixGainPreAmpOutStep_9_2 _20dB = new AuxTCoilFelixGainPreAmpOutStep_9_2(10, "20dB");
            /// <summary>
            /// Eleven entries in the same order as the Active variant, ids 0 to 10.
            /// </summary>
            public readonly static Steps<AuxTCoilFelixGainPreAmpOutStep_9_2> Steps = new Steps<AuxTCoilFelixGainPreAmpOutStep_9_2>(UnknownStepValue, new[] {
                _0dB,
                _3_3dB,
                _6dB,
                _9_7dB,
                _10_5dB,
                _12_6dB,
                _14_1dB,
                _15_7dB,
                _17_1dB,
                _18_6dB,
                _20dB
            });
            private AuxTCoilFelixGainPreAmpOutStep_9_2(int id, string name) : base(id, name) { }
            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_9_2(int id) => Steps.GetStepByID(id);
            public static explicit operator AuxTCoilFelixGainPreAmpOutStep_9_2(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.2</Summary>
        public sealed class BiquadSetConfigurationStep_9_2 : Step {
            /// <summary>
            /// Sentinel with id -1 for the biquad set choice.
            /// </summary>
            public readonly static BiquadSetConfigurationStep_9_2 UnknownStepValue = new BiquadSetConfigurationStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - BiquadSetConfiguration");
            /// <summary>
            /// Each name number is one above its id: "set 1" is id 0 and "set 4" is id 3. Do not
            /// treat the number in the name as the id.
            /// </summary>
            public readonly static BiquadSetConfigurationStep_9_2 Set_1 = new BiquadSetConfigurationStep_9_2(0, "set 1");
            public readonly static BiquadSetConfigurationStep_9_2 Set_2 = new BiquadSetConfigurationStep_9_2(1, "set 2");
            public readonly static BiquadSetConfigurationStep_9_2 Set_3 = new BiquadSetConfigurationStep_9_2(2, "set 3");
            public readonly static BiquadSetConfigurationStep_9_2 Set_4 = new BiquadSetConfigurationStep_9_2(3, "set 4");
            /// <summary>
            /// Four entries, ids 0 to 3, in declaration order.
            /// </summary>
            public readonly static Steps<BiquadSetConfigurationStep_9_2> Steps = new Steps<BiquadSetConfigurationStep_9_2>(UnknownStepValue, new[] {
                Set_1,
                Set_2,
                Set_3,
                Set_4
            });
            private BiquadSetConfigurationStep_9_2(int id, string name) : base(id, name) { }
            /// <summary>
            /// Raw id cast. For example, 1 targets Set_2, not Set_1.
            /// </summary>
            public static explicit operator BiquadSetConfigurationStep_9_2(int id) => Steps.GetStepByID(id);
            public static explicit operator BiquadSetConfigurationStep_9_2(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.2</Summary>
        public sealed class MicConnectionStep_9_2 : Step {
            /// <summary>
            /// Sentinel with id -1 for the mic connection.
            /// </summary>
            public readonly static MicConnectionStep_9_2 UnknownStepValue = new MicConnectionStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - MicConnection");
            /// <summary>
            /// Ids 0 to 3 run NoMic, FrontOnly, RearOnly, Both. NoMic at 0 is a real choice,
            /// separate from the -1 sentinel.
            /// </summary>
            public readonly static MicConnectionStep_9_2 NoMic = new MicConnectionStep_9_2(0, "NoMic");
            public readonly static MicConnectionStep_9_2 FrontOnly = new MicConnectionStep_9_2(1, "FrontOnly");
            public readonly static MicConnectionStep_9_2 RearOnly = new MicConnectionStep_9_2(2, "RearOnly");
            public readonly static MicConnectionStep_9_2 Both = new MicConnectionStep_9_2(3, "Both");
            /// <summary>
            /// Four entries in id order, listed below their declarations so none is null when this
            /// runs.
            /// </summary>
            public readonly static Steps<MicConnectionStep_9_2> Steps = new Steps<MicConnectionStep_9_2>(UnknownStepValue, new[] {
                NoMic,
                FrontOnly,
                RearOnly,
                Both
            });
            private MicConnectionStep_9_2(int id, string name) : base(id, name) { }
            public static explicit operator MicConnectionStep_9_2(int id) => Steps.GetStepByID(id);
            public static explicit operator MicConnectionStep_9_2(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.2</Summary>
        public sealed class MicPathSingleMicStep_9_2 : Step {
            /// <summary>
            /// Sentinel for the single-mic path choice.
            /// </summary>
            public readonly static MicPathSingleMicStep_9_2 UnknownStepValue = new MicPathSingleMicStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - MicPathSingleMic");
            /// <summary>
            /// The names here are lower case ("front", "rear"), while MicPrimaryStep_9_2 uses
            /// "Front" and "Rear". String input taken from one type's names may not match the
            /// other's.
            /// </summary>
            public readonly static MicPathSingleMicStep_9_2 Front = new MicPathSingleMicStep_9_2(0, "front");
            public readonly static MicPathSingleMicStep_9_2 Rear = new MicPathSingleMicStep_9_2(1, "rear");
            /// <summary>
            /// Two entries: Front at 0 and Rear at 1.
            /// </summary>
            public readonly static Steps<MicPathSingleMicStep_9_2> Steps = new Steps<MicPathSingleMicStep_9_2>(UnknownStepValue, new[] {
                Front,
                Rear
            });
            private MicPathSingleMicStep_9_2(int id, string name) : base(id, name) { }
            public static explicit operator MicPathSingleMicStep_9_2(int id) => Steps.GetStepByID(id);
            public static explicit operator MicPathSingleMicStep_9_2(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.2</Summary>
        public sealed class MicPrimaryStep_9_2 : Step {
            /// <summary>
            /// Sentinel with id -1 for the primary mic.
            /// </summary>
            public readonly static MicPrimaryStep_9_2 UnknownStepValue = new MicPrimaryStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - MicPrimary");
            /// <summary>
            /// Same ids as MicPathSingleMicStep_9_2 (Front 0, Rear 1), but with capitalised name
            /// strings and a separate type.
            /// </summary>
            public readonly static MicPrimaryStep_9_2 Front = new MicPrimaryStep_9_2(0, "Front");
            public readonly static MicPrimaryStep_9_2 Rear = new MicPrimaryStep_9_2(1, "Rear");
            /// <summary>
            /// Two entries in id order, declared after Front and Rear.
            /// </summary>
            public readonly static Steps<MicPrimaryStep_9_2> Steps = new Steps<MicPrimaryStep_9_2>(UnknownStepValue, new[] {
                Front,
                Rear
            });
            private MicPrimaryStep_9_2(int id, string name) : base(id, name) { }
            public static explicit operator MicPrimaryStep_9_2(int id) => Steps.GetStepByID(id);
            public static explicit operator MicPrimaryStep_9_2(string name) => Steps.GetStepByName(name);
        }

        /// <Summary>9.2</Summary>
        public sealed partial class NumberOfTcoilNotchesStep_9_2 : Step {
            /// <summary>
            /// Sentinel with id -1 for the notch count. The known ids run from 0 to 10.
            /// </summary>
            public readonly static NumberOfTcoilNotchesStep_9_2 UnknownStepValue = new NumberOfTcoilNotchesStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - NumberOfTcoilNotches");
            /// <summary>
            /// Each id equals the number of notches its name gives. For example, 0 is No_notch, 3
            /// is First_3_notches and 10 is All_10_notches. Here the name strings match the field
            /// identifiers exactly.
            /// </summary>
            public readonly static NumberOfTcoilNotchesStep_9_2 No_notch = new NumberOfTcoilNotchesStep_9_2(0, "No_notch");
            public readonly static NumberOfTcoilNotchesStep_9_2 First_notch_only = new NumberOfTcoilNotchesStep_9_2(1, "First_notch_only");
            public readonly static NumberOfTcoilNotchesStep_9_2 First_2_notches = new NumberOfTcoilNotchesStep_9_2(2, "First_2_notches");
            public readonly static NumberOfTcoilNotchesStep_9_2 First_3_notches = new NumberOfTcoilNotchesStep_9_2(3, "First_3_notches");
            public readonly static NumberOfTcoilNotchesStep_9_2 First_4_notches = new NumberOfTcoilNotchesStep_9_2(4, "First_4_notches");
            public readonly static NumberOfTcoilNotchesStep_9_2 First_5_notches = new NumberOfTcoilNotchesStep_9_2(5, "First_5_notches");
            public readonly static NumberOfTcoilNotchesStep_9_2 First_6_notches = new NumberOfTcoilNotchesStep_9_2(6, "First_6_notches");
            public readonly static NumberOfTcoilNotchesStep_9_2 First_7_notches = new NumberOfTcoilNotchesStep_9_2(7, "First_7_notches");
            public readonly static NumberOfTcoilNotchesStep_9_2 First_8_notches = new NumberOfTcoilNotchesStep_9_2(8, "First_8_notches");
            public readonly static NumberOfTcoilNotchesStep_9_2 First_9_notches = new NumberOfTcoilNotchesStep_9_2(9, "First_9_notches");
            public readonly static NumberOfTcoilNotchesStep_9_2 All_10_notches = new NumberOfTcoilNotchesStep_9_2(10, "All_10_notches");
            /// <summary>
            /// Eleven entries in id order 0 to 10, below all of their declarations because of
            /// static initialization order.
            /// </summary>
            public readonly static Steps<NumberOfTcoilNotchesStep_9_2> Steps = new Steps<NumberOfTcoilNotchesStep_9_2>(UnknownStepValue, new[] {
                No_notch,
                First_notch_only,
                First_2_notches,
                First_3_notches,
                First_4_notches,
                First_5_notches,
                First_6_notches,
                First_7_notches,
                First_8_notches,
                First_9_notches,
                All_10_notches
            });
            /// <summary>
            /// Raw id cast through Steps.GetStepByID. For example, (NumberOfTcoilNotchesStep_9_2)5
            /// targets First_5_notches.
            /// </summary>
            public static explicit operator NumberOfTcoilNotchesStep_9_2(int id) => Steps.GetStepByID(id);
            /// <summary>
            /// Name cast through Steps.GetStepByName. The registered names use underscores, such as
            /// "First_2_notches".
            /// </summary>
            public static explicit operator NumberOfTcoilNotchesStep_9_2(string name) => Steps.GetStepByName(name);
        }
    }
}
