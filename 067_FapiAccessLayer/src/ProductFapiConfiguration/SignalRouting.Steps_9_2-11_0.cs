
/*
 * Defines closed sets of named, numbered values for signal-routing settings labelled 9.2 and 11.0.
 * Each set is a sealed class nested in SignalRouting and derived from Step. Each class with listed
 * values keeps them as static instances made through a private constructor, and its static
 * constructor then passes a sentinel UnknownStepValue plus the ordered list of real values to a
 * Steps<T> registry. The explicit casts from int or string are answered by that registry, which
 * the runtime fills before the first cast in that class executes. System is imported for
 * ObsoleteAttribute, which tags the 11.0 classes.
 */
using System;

namespace FapiAccessLayer.ProductFapiConfiguration;
public partial class SignalRouting
{
    #region Enum_NumberOfTcoilNotchesStep_9_2

    public sealed partial class NumberOfTcoilNotchesStep_9_2
    : Step
    {
        /// <summary>
        /// Private, so no code outside this nested class can create instances; the only values are
        /// the ones its static constructor makes.
        /// </summary>
        private NumberOfTcoilNotchesStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        /// <summary>
        /// Creates every instance first and the registry last. The array passed to Steps&lt;T&gt;
        /// reads these fields, so building it before the assignments would fill it with nulls.
        /// </summary>
        static NumberOfTcoilNotchesStep_9_2()
        {
            // The sentinel gets id -1, outside the 0-based range of the real values, and is handed
            // to the registry as its own argument rather than inside the list.
            UnknownStepValue = new NumberOfTcoilNotchesStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - NumberOfTcoilNotches");
            // Each id equals the notch count in its label: no notch is 0, first 2 notches is 2 and
            // all 10 notches is 10, giving 11 real values.
            No_notch = new NumberOfTcoilNotchesStep_9_2(0, "no notch");
            First_notch_only = new NumberOfTcoilNotchesStep_9_2(1, "first notch only");
            First_2_notches = new NumberOfTcoilNotchesStep_9_2(2, "first 2 notches");
            First_3_notches = new NumberOfTcoilNotchesStep_9_2(3, "first 3 notches");
            First_4_notches = new NumberOfTcoilNotchesStep_9_2(4, "first 4 notches");
            First_5_notches = new NumberOfTcoilNotchesStep_9_2(5, "first 5 notches");
            First_6_notches = new NumberOfTcoilNotchesStep_9_2(6, "first 6 notches");
            First_7_notches = new NumberOfTcoilNotchesStep_9_2(7, "first 7 notches");
            First_8_notches = new NumberOfTcoilNotchesStep_9_2(8, "first 8 notches");
            First_9_notches = new NumberOfTcoilNotchesStep_9_2(9, "first 9 notches");
            // Highest id in this set; a value above 10 has no entry here.
            All_10_notches = new NumberOfTcoilNotchesStep_9_2(10, "all 10 notches");

            // The list follows ids 0 to 10 with no gap or duplicate. A new value has to be both
            // assigned above and added here, or the registry will not know it.
            Steps = new Steps<NumberOfTcoilNotchesStep_9_2>(UnknownStepValue, new NumberOfTcoilNotchesStep_9_2[]{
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
        }
    }

    #endregion

    #region Enum_OutputModeSelectionStep_9_2

    /// <summary>
    /// Two-value choice: SecondOrder is id 0 and ThirdOrder is id 1. The layout here (sentinel,
    /// real values, private constructor, registry, two casts) repeats in each class below.
    /// </summary>
    public sealed class OutputModeSelectionStep_9_2
    : Step
    {
        /// <summary>
        /// Static field initializers run in textual order before the static constructor body, so
        /// all three instances exist by the time the registry list is built.
        /// </summary>
        public static readonly OutputModeSelectionStep_9_2 UnknownStepValue = new OutputModeSelectionStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - OutputModeSelection");
        public static readonly OutputModeSelectionStep_9_2 SecondOrder = new OutputModeSelectionStep_9_2(0, "SecondOrder");
        public static readonly OutputModeSelectionStep_9_2 ThirdOrder = new OutputModeSelectionStep_9_2(1, "ThirdOrder");

        /// <summary>
        /// Private, so the three fields above are the only instances of this type.
        /// </summary>
        private OutputModeSelectionStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        /// <summary>
        /// Registers both real values; UnknownStepValue stays out of the list and goes in as the
        /// first argument.
        /// </summary>
        static OutputModeSelectionStep_9_2()
        {
            Steps = new Steps<OutputModeSelectionStep_9_2>(UnknownStepValue, new OutputModeSelectionStep_9_2[]{
                SecondOrder,
                ThirdOrder
            });
        }

        /// <summary>
        /// Explicit, so callers must write the cast: (OutputModeSelectionStep_9_2)1 asks the
        /// registry for id 1, which is ThirdOrder.
        /// </summary>
        public static explicit operator OutputModeSelectionStep_9_2(int id){return Steps.GetStepByID(id);}

        /// <summary>
        /// Name-based counterpart of the int cast, answered by the same registry.
        /// </summary>
        public static explicit operator OutputModeSelectionStep_9_2(string name){return Steps.GetStepByName(name);}


        /// <summary>
        /// Assigned once in the static constructor; readonly keeps any later code from replacing
        /// the registry.
        /// </summary>
        public static readonly Steps<OutputModeSelectionStep_9_2> Steps;
    }

    #endregion

    #region Enum_RearMicAdcDecActivatedStep_9_2

    /// <summary>
    /// Four values: off at id 0, then adc1 to adc3 at ids 1 to 3, so for the non-off values the id
    /// matches the digit in the label.
    /// </summary>
    public sealed class RearMicAdcDecActivatedStep_9_2
    : Step
    {
        /// <summary>
        /// Sentinel at -1; its text names both the 9.2 label and the setting.
        /// </summary>
        public static readonly RearMicAdcDecActivatedStep_9_2 UnknownStepValue = new RearMicAdcDecActivatedStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - RearMicAdcDecActivated");
        public static readonly RearMicAdcDecActivatedStep_9_2 Off = new RearMicAdcDecActivatedStep_9_2(0, "off");
        public static readonly RearMicAdcDecActivatedStep_9_2 Adc1 = new RearMicAdcDecActivatedStep_9_2(1, "adc1");
        public static readonly RearMicAdcDecActivatedStep_9_2 Adc2 = new RearMicAdcDecActivatedStep_9_2(2, "adc2");
        public static readonly RearMicAdcDecActivatedStep_9_2 Adc3 = new RearMicAdcDecActivatedStep_9_2(3, "adc3");

        private RearMicAdcDecActivatedStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        static RearMicAdcDecActivatedStep_9_2()
        {
            // Listed in id order 0 to 3.
            Steps = new Steps<RearMicAdcDecActivatedStep_9_2>(UnknownStepValue, new RearMicAdcDecActivatedStep_9_2[]{
                Off,
                Adc1,
                Adc2,
                Adc3
            });
        }

        /// <summary>
        /// (RearMicAdcDecActivatedStep_9_2)2 looks up id 2, which is Adc2.
        /// </summary>
        public static explicit operator RearMicAdcDecActivatedStep_9_2(int id){return Steps.GetStepByID(id);}

        public static explicit operator RearMicAdcDecActivatedStep_9_2(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<RearMicAdcDecActivatedStep_9_2> Steps;
    }

    #endregion

    #region Enum_SbssLastStreamingSourceStep_9_2

    /// <summary>
    /// Same four labels and ids as SignalRoutingSbssActiveStreamedSourceStep_9_2 below: none 0,
    /// Telephone 1, TV 2, Audio 3. The two are still separate types, so a value of one cannot stand
    /// where the other is expected without converting.
    /// </summary>
    public sealed class SbssLastStreamingSourceStep_9_2
    : Step
    {
        public static readonly SbssLastStreamingSourceStep_9_2 UnknownStepValue = new SbssLastStreamingSourceStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - SbssLastStreamingSource");
        /// <summary>
        /// Id 0 here means no source, unlike SbssSourceSelectedStep_9_2, where id 0 is Audio.
        /// </summary>
        public static readonly SbssLastStreamingSourceStep_9_2 None = new SbssLastStreamingSourceStep_9_2(0, "none");
        public static readonly SbssLastStreamingSourceStep_9_2 Telephone = new SbssLastStreamingSourceStep_9_2(1, "Telephone");
        public static readonly SbssLastStreamingSourceStep_9_2 TV = new SbssLastStreamingSourceStep_9_2(2, "TV");
        public static readonly SbssLastStreamingSourceStep_9_2 Audio = new SbssLastStreamingSourceStep_9_2(3, "Audio");

        private SbssLastStreamingSourceStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        static SbssLastStreamingSourceStep_9_2()
        {
            // Ids 0 to 3 in list order.
            Steps = new Steps<SbssLastStreamingSourceStep_9_2>(UnknownStepValue, new SbssLastStreamingSourceStep_9_2[]{
                None,
                Telephone,
                TV,
                Audio
            });
        }

        /// <summary>
        /// (SbssLastStreamingSourceStep_9_2)0 gives None.
        /// </summary>
        public static explicit operator SbssLastStreamingSourceStep_9_2(int id){return Steps.GetStepByID(id);}

        public static explicit operator SbssLastStreamingSourceStep_9_2(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<SbssLastStreamingSourceStep_9_2> Steps;
    }

    #endregion

    #region Enum_SbssSourceSelectedStep_9_2

    /// <summary>
    /// Numbered differently from the streaming-source classes: Audio is 0 here but 3 there, TV is 1
    /// here but 2 there, and the phone value is labelled Phone, not Telephone. Ids therefore cannot
    /// be carried across: id 1 cast to this type is TV, but cast to SbssLastStreamingSourceStep_9_2
    /// it is Telephone.
    /// </summary>
    public sealed class SbssSourceSelectedStep_9_2
    : Step
    {
        public static readonly SbssSourceSelectedStep_9_2 UnknownStepValue = new SbssSourceSelectedStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - SbssSourceSelected");
        public static readonly SbssSourceSelectedStep_9_2 Audio = new SbssSourceSelectedStep_9_2(0, "Audio");
        public static readonly SbssSourceSelectedStep_9_2 TV = new SbssSourceSelectedStep_9_2(1, "TV");
        public static readonly SbssSourceSelectedStep_9_2 Phone = new SbssSourceSelectedStep_9_2(2, "Phone");

        private SbssSourceSelectedStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        static SbssSourceSelectedStep_9_2()
        {
            // Three entries, ids 0 to 2, with no none value.
            Steps = new Steps<SbssSourceSelectedStep_9_2>(UnknownStepValue, new SbssSourceSelectedStep_9_2[]{
                Audio,
                TV,
                Phone
            });
        }

        /// <summary>
        /// (SbssSourceSelectedStep_9_2)2 gives Phone.
        /// </summary>
        public static explicit operator SbssSourceSelectedStep_9_2(int id){return Steps.GetStepByID(id);}

        public static explicit operator SbssSourceSelectedStep_9_2(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<SbssSourceSelectedStep_9_2> Steps;
    }

    #endregion

    #region Enum_SignalRoutingSbssActiveStreamedSourceStep_9_2

    /// <summary>
    /// Labels and ids match SbssLastStreamingSourceStep_9_2 exactly; only the type and the sentinel
    /// text differ.
    /// </summary>
    public sealed class SignalRoutingSbssActiveStreamedSourceStep_9_2
    : Step
    {
        public static readonly SignalRoutingSbssActiveStreamedSourceStep_9_2 UnknownStepValue = new SignalRoutingSbssActiveStreamedSourceStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - SignalRoutingSbssActiveStreamedSource");
        public static readonly SignalRoutingSbssActiveStreamedSourceStep_9_2 None = new SignalRoutingSbssActiveStreamedSourceStep_9_2(0, "none");
        public static readonly SignalRoutingSbssActiveStreamedSourceStep_9_2 Telephone = new SignalRoutingSbssActiveStreamedSourceStep_9_2(1, "Telephone");
        public static readonly SignalRoutingSbssActiveStreamedSourceStep_9_2 TV = new SignalRoutingSbssActiveStreamedSourceStep_9_2(2, "TV");
        public static readonly SignalRoutingSbssActiveStreamedSourceStep_9_2 Audio = new SignalRoutingSbssActiveStreamedSourceStep_9_2(3, "Audio");

        private SignalRoutingSbssActiveStreamedSourceStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        static SignalRoutingSbssActiveStreamedSourceStep_9_2()
        {
            // Ids 0 to 3 in list order.
            Steps = new Steps<SignalRoutingSbssActiveStreamedSourceStep_9_2>(UnknownStepValue, new SignalRoutingSbssActiveStreamedSourceStep_9_2[]{
                None,
                Telephone,
                TV,
                Audio
            });
        }

        /// <summary>
        /// (SignalRoutingSbssActiveStreamedSourceStep_9_2)3 gives Audio.
        /// </summary>
        public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_9_2(int id){return Steps.GetStepByID(id);}

        public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_9_2(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<SignalRoutingSbssActiveStreamedSourceStep_9_2> Steps;
    }

    #endregion

    #region Enum_TcoilFelixCurrBoosterStep_9_2

    /// <summary>
    /// Two values: lo current is id 0 and hi current is id 1.
    /// </summary>
    public sealed class TcoilFelixCurrBoosterStep_9_2
    : Step
    {
        public static readonly TcoilFelixCurrBoosterStep_9_2 UnknownStepValue = new TcoilFelixCurrBoosterStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - TcoilFelixCurrBooster");
        public static readonly TcoilFelixCurrBoosterStep_9_2 Lo_current = new TcoilFelixCurrBoosterStep_9_2(0, "lo current");
        public static readonly TcoilFelixCurrBoosterStep_9_2 Hi_current = new TcoilFelixCurrBoosterStep_9_2(1, "hi current");

        private TcoilFelixCurrBoosterStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        static TcoilFelixCurrBoosterStep_9_2()
        {
            // Low first, so the id rises with the current setting.
            Steps = new Steps<TcoilFelixCurrBoosterStep_9_2>(UnknownStepValue, new TcoilFelixCurrBoosterStep_9_2[]{
                Lo_current,
                Hi_current
            });
        }

        /// <summary>
        /// (TcoilFelixCurrBoosterStep_9_2)1 gives Hi_current.
        /// </summary>
        public static explicit operator TcoilFelixCurrBoosterStep_9_2(int id){return Steps.GetStepByID(id);}

        public static explicit operator TcoilFelixCurrBoosterStep_9_2(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<TcoilFelixCurrBoosterStep_9_2> Steps;
    }

    #endregion

    #region Enum_TcoilFelixGainBoosterStep_9_2

    /// <summary>
    /// Four values at ids 0 to 3, labelled 40k, 60k, 90k and 132k in that order.
    /// </summary>
    public sealed class TcoilFelixGainBoosterStep_9_2
    : Step
    {
        public static readonly TcoilFelixGainBoosterStep_9_2 UnknownStepValue = new TcoilFelixGainBoosterStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - TcoilFelixGainBooster");
        /// <summary>
        /// The underscore is there because a C# identifier cannot begin with a digit; the label
        /// keeps the plain text.
        /// </summary>
        public static readonly TcoilFelixGainBoosterStep_9_2 _40k = new TcoilFelixGainBoosterStep_9_2(0, "40k");
        public static readonly TcoilFelixGainBoosterStep_9_2 _60k = new TcoilFelixGainBoosterStep_9_2(1, "60k");
        public static readonly TcoilFelixGainBoosterStep_9_2 _90k = new TcoilFelixGainBoosterStep_9_2(2, "90k");
        public static readonly TcoilFelixGainBoosterStep_9_2 _132k = new TcoilFelixGainBoosterStep_9_2(3, "132k");

        private TcoilFelixGainBoosterStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        static TcoilFelixGainBoosterStep_9_2()
        {
            Steps = new Steps<TcoilFelixGainBoosterStep_9_2>(UnknownStepValue, new TcoilFelixGainBoosterStep_9_2[]{
                _40k,
                _60k,
                _90k,
                _132k
            });
        }

        /// <summary>
        /// (TcoilFelixGainBoosterStep_9_2)3 gives _132k.
        /// </summary>
        public static explicit operator TcoilFelixGainBoosterStep_9_2(int id){return Steps.GetStepByID(id);}

        public static explicit operator TcoilFelixGainBoosterStep_9_2(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<TcoilFelixGainBoosterStep_9_2> Steps;
    }

    #endregion

    #region Enum_TCoilFelixGainPreAmpInStep_9_2

    /// <summary>
    /// Eight values, with labels rising from -14.8dB at id 0 to 1.5dB at id 7, so a higher id
    /// always means a higher label here.
    /// </summary>
    public sealed class TCoilFelixGainPreAmpInStep_9_2
    : Step
    {
        public static readonly TCoilFelixGainPreAmpInStep_9_2 UnknownStepValue = new TCoilFelixGainPreAmpInStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - TCoilFelixGainPreAmpIn");
        /// <summary>
        /// Minus replaces the leading sign and an underscore replaces the decimal point, since
        /// neither is allowed in an identifier: -14.8dB becomes Minus14_8dB.
        /// </summary>
        public static readonly TCoilFelixGainPreAmpInStep_9_2 Minus14_8dB = new TCoilFelixGainPreAmpInStep_9_2(0, "-14.8dB");
        public static readonly TCoilFelixGainPreAmpInStep_9_2 Minus12_4dB = new TCoilFelixGainPreAmpInStep_9_2(1, "-12.4dB");
        public static readonly TCoilFelixGainPreAmpInStep_9_2 Minus10dB = new TCoilFelixGainPreAmpInStep_9_2(2, "-10dB");
        public static readonly TCoilFelixGainPreAmpInStep_9_2 Minus7_6dB = new TCoilFelixGainPreAmpInStep_9_2(3, "-7.6dB");
        public static readonly TCoilFelixGainPreAmpInStep_9_2 Minus5_3dB = new TCoilFelixGainPreAmpInStep_9_2(4, "-5.3dB");
        public static readonly TCoilFelixGainPreAmpInStep_9_2 Minus3dB = new TCoilFelixGainPreAmpInStep_9_2(5, "-3dB");
        public static readonly TCoilFelixGainPreAmpInStep_9_2 Minus0_9dB = new TCoilFelixGainPreAmpInStep_9_2(6, "-0.9dB");
        /// <summary>
        /// The only positive label, so it gets just an underscore prefix: 1.5dB becomes _1_5dB.
        /// </summary>
        public static readonly TCoilFelixGainPreAmpInStep_9_2 _1_5dB = new TCoilFelixGainPreAmpInStep_9_2(7, "1.5dB");

        private TCoilFelixGainPreAmpInStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        static TCoilFelixGainPreAmpInStep_9_2()
        {
            // Listed in ascending dB order, which matches ascending id.
            Steps = new Steps<TCoilFelixGainPreAmpInStep_9_2>(UnknownStepValue, new TCoilFelixGainPreAmpInStep_9_2[]{
                Minus14_8dB,
                Minus12_4dB,
                Minus10dB,
                Minus7_6dB,
                Minus5_3dB,
                Minus3dB,
                Minus0_9dB,
                _1_5dB
            });
        }

        /// <summary>
        /// (TCoilFelixGainPreAmpInStep_9_2)5 gives Minus3dB.
        /// </summary>
        public static explicit operator TCoilFelixGainPreAmpInStep_9_2(int id){return Steps.GetStepByID(id);}

        public static explicit operator TCoilFelixGainPreAmpInStep_9_2(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<TCoilFelixGainPreAmpInStep_9_2> Steps;
    }

    #endregion

    #region Enum_TCoilTypeStep_9_2

    /// <summary>
    /// Two values: Passive is id 0 and Active is id 1.
    /// </summary>
    public sealed class TCoilTypeStep_9_2
    : Step
    {
        public static readonly TCoilTypeStep_9_2 UnknownStepValue = new TCoilTypeStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - TCoilType");
        public static readonly TCoilTypeStep_9_2 Passive = new TCoilTypeStep_9_2(0, "Passive");
        public static readonly TCoilTypeStep_9_2 Active = new TCoilTypeStep_9_2(1, "Active");

        private TCoilTypeStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        static TCoilTypeStep_9_2()
        {
            Steps = new Steps<TCoilTypeStep_9_2>(UnknownStepValue, new TCoilTypeStep_9_2[]{
                Passive,
                Active
            });
        }

        /// <summary>
        /// (TCoilTypeStep_9_2)0 gives Passive.
        /// </summary>
        public static explicit operator TCoilTypeStep_9_2(int id){return Steps.GetStepByID(id);}

        public static explicit operator TCoilTypeStep_9_2(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<TCoilTypeStep_9_2> Steps;
    }

    #endregion

    #region Enum_VcoilVoltageStep_9_2

    /// <summary>
    /// Two values: 900mV at id 0 and 916.5mV at id 1.
    /// </summary>
    public sealed class VcoilVoltageStep_9_2
    : Step
    {
        public static readonly VcoilVoltageStep_9_2 UnknownStepValue = new VcoilVoltageStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - VcoilVoltage");
        public static readonly VcoilVoltageStep_9_2 _900mV = new VcoilVoltageStep_9_2(0, "900mV");
        /// <summary>
        /// The decimal point becomes an underscore and a leading underscore covers the digit:
        /// 916.5mV becomes _916_5mV.
        /// </summary>
        public static readonly VcoilVoltageStep_9_2 _916_5mV = new VcoilVoltageStep_9_2(1, "916.5mV");

        private VcoilVoltageStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        static VcoilVoltageStep_9_2()
        {
            Steps = new Steps<VcoilVoltageStep_9_2>(UnknownStepValue, new VcoilVoltageStep_9_2[]{
                _900mV,
                _916_5mV
            });
        }

        /// <summary>
        /// (VcoilVoltageStep_9_2)1 gives _916_5mV.
        /// </summary>
        public static explicit operator VcoilVoltageStep_9_2(int id){return Steps.GetStepByID(id);}

        public static explicit operator VcoilVoltageStep_9_2(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<VcoilVoltageStep_9_2> Steps;
    }

    #endregion

    #region Enum_CommandInput_SbssSourceStep_9_2

    /// <summary>
    /// Uses Telephone 1, TV 2 and Audio 3 like the streaming-source classes, but id 0 is Auto
    /// instead of none.
    /// </summary>
    public sealed class CommandInput_SbssSourceStep_9_2
    : Step
    {
        /// <summary>
        /// The sentinel text reads SbssSource, not the full class name; anything matching on that
        /// text must use it as written.
        /// </summary>
        public static readonly CommandInput_SbssSourceStep_9_2 UnknownStepValue = new CommandInput_SbssSourceStep_9_2(-1, "UnknownStepValue - SignalRouting 9.2 - SbssSource");
        public static readonly CommandInput_SbssSourceStep_9_2 Auto = new CommandInput_SbssSourceStep_9_2(0, "Auto");
        public static readonly CommandInput_SbssSourceStep_9_2 Telephone = new CommandInput_SbssSourceStep_9_2(1, "Telephone");
        public static readonly CommandInput_SbssSourceStep_9_2 TV = new CommandInput_SbssSourceStep_9_2(2, "TV");
        public static readonly CommandInput_SbssSourceStep_9_2 Audio = new CommandInput_SbssSourceStep_9_2(3, "Audio");

        private CommandInput_SbssSourceStep_9_2(int id, string name)
        : base(id, name)
        {
        }

        static CommandInput_SbssSourceStep_9_2()
        {
            // Ids 0 to 3 in list order.
            Steps = new Steps<CommandInput_SbssSourceStep_9_2>(UnknownStepValue, new CommandInput_SbssSourceStep_9_2[]{
                Auto,
                Telephone,
                TV,
                Audio
            });
        }

        /// <summary>
        /// (CommandInput_SbssSourceStep_9_2)0 gives Auto.
        /// </summary>
        public static explicit operator CommandInput_SbssSourceStep_9_2(int id){return Steps.GetStepByID(id);}

        public static explicit operator CommandInput_SbssSourceStep_9_2(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<CommandInput_SbssSourceStep_9_2> Steps;
    }

    #endregion

    #region Enum_ActiveAuxTCoilFelixGainPreAmpOutStep_11_0

    /// <summary>
    /// Code that references this class gets an obsolete warning with this message; it is not an
    /// error, so the type still builds and works.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_11_0
    : Step
    {
        /// <summary>
        /// Eleven values, ids 0 to 10, with labels rising from 0dB to 20dB in uneven increments,
        /// for example 3.3dB at id 1 and 6dB at id 2.
        /// </summary>
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 UnknownStepValue = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - ActiveAuxTCoilFelixGainPreAmpOut");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _0dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(0, "0dB");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _3_3dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(1, "3.3dB");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(2, "6dB");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _9_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(3, "9.7dB");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _10_5dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(4, "10.5dB");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _12_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(5, "12.6dB");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _14_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(6, "14.1dB");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _15_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(7, "15.7dB");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _17_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(8, "17.1dB");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _18_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(9, "18.6dB");
        public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_11_0 _20dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(10, "20dB");

        private ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(int id, string name)
        : base(id, name)
        {
        }

        static ActiveAuxTCoilFelixGainPreAmpOutStep_11_0()
        {
            // Same ids and labels as AuxTCoilFelixGainPreAmpOutStep_11_0, but this class has its
            // own registry.
            Steps = new Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_11_0>(UnknownStepValue, new ActiveAuxTCoilFelixGainPreAmpOutStep_11_0[]{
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
        }

        /// <summary>
        /// (ActiveAuxTCoilFelixGainPreAmpOutStep_11_0)10 gives _20dB.
        /// </summary>
        public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(int id){return Steps.GetStepByID(id);}

        public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_11_0(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_11_0> Steps;
    }

    #endregion

    #region Enum_AuxTCoilFelixGainPreAmpOutStep_11_0

    /// <summary>
    /// Marked obsolete with the same message, so references produce a warning but still compile.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class AuxTCoilFelixGainPreAmpOutStep_11_0
    : Step
    {
        /// <summary>
        /// The sentinel text differs from the Active variant only in the setting name, so the text
        /// tells which of the two types a sentinel came from.
        /// </summary>
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 UnknownStepValue = new AuxTCoilFelixGainPreAmpOutStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - AuxTCoilFelixGainPreAmpOut");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _0dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(0, "0dB");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _3_3dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(1, "3.3dB");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _6dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(2, "6dB");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _9_7dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(3, "9.7dB");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _10_5dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(4, "10.5dB");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _12_6dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(5, "12.6dB");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _14_1dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(6, "14.1dB");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _15_7dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(7, "15.7dB");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _17_1dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(8, "17.1dB");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _18_6dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(9, "18.6dB");
        public static readonly AuxTCoilFelixGainPreAmpOutStep_11_0 _20dB = new AuxTCoilFelixGainPreAmpOutStep_11_0(10, "20dB");

        private AuxTCoilFelixGainPreAmpOutStep_11_0(int id, string name)
        : base(id, name)
        {
        }

        static AuxTCoilFelixGainPreAmpOutStep_11_0()
        {
            // Listed in ascending dB order, ids 0 to 10.
            Steps = new Steps<AuxTCoilFelixGainPreAmpOutStep_11_0>(UnknownStepValue, new AuxTCoilFelixGainPreAmpOutStep_11_0[]{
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
        }

        /// <summary>
        /// (AuxTCoilFelixGainPreAmpOutStep_11_0)4 gives _10_5dB.
        /// </summary>
        public static explicit operator AuxTCoilFelixGainPreAmpOutStep_11_0(int id){return Steps.GetStepByID(id);}

        public static explicit operator AuxTCoilFelixGainPreAmpOutStep_11_0(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<AuxTCoilFelixGainPreAmpOutStep_11_0> Steps;
    }

    #endregion

    #region Enum_BiquadSetConfigurationStep_11_0

    /// <summary>
    /// Four values, each with an id one less than the number in its label: set 1 is id 0 and set 4
    /// is id 3.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class BiquadSetConfigurationStep_11_0
    : Step
    {
        public static readonly BiquadSetConfigurationStep_11_0 UnknownStepValue = new BiquadSetConfigurationStep_11_0(-1, "UnknownStepValue - SignalRouting 11.0 - BiquadSetConfiguration");
        public static readonly BiquadSetConfigurationStep_11_0 Set_1 = new BiquadSetConfigurationStep_11_0(0, "set 1");
        public static readonly BiquadSetConfigurationStep_11_0 Set_2 = new BiquadSetConfigurationStep_11_0(1, "set 2");
        public static readonly BiquadSetConfigurationStep_11_0 Set_3 = new BiquadSetConfigurationStep_11_0(2, "set 3");
        public static readonly BiquadSetConfigurationStep_11_0 Set_4 = new BiquadSetConfigurationStep_11_0(3, "set 4");

        private BiquadSetConfigurationStep_11_0(int id, string name)
        : base(id, name)
        {
        }

        static BiquadSetConfigurationStep_11_0()
        {
            // Registered in id order.
            Steps = new Steps<BiquadSetConfigurationStep_11_0>(UnknownStepValue, new BiquadSetConfigurationStep_11_0[]{
                Set_1,
                Set_2,
                Set_3,
                Set_4
            });
        }

        /// <summary>
        /// (BiquadSetConfigurationStep_11_0)0 gives Set_1; there is no set numbered 0.
        /// </summary>
        public static explicit operator BiquadSetConfigurationStep_11_0(int id){return Steps.GetStepByID(id);}

        public static explicit operator BiquadSetConfigurationStep_11_0(string name){return Steps.GetStepByName(name);}


        public static readonly Steps<BiquadSetConfigurationStep_11_0> Steps;
    }

    #endregion

    #region Enum_FrontMicInputStep_11_0

    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed partial class FrontMicInputStep_11_0
    : Step
    {
        /// <summary>
        /// Static readonly with no initializer, so it holds null until a static constructor of this
        /// class assigns it, and nothing may assign it afterwards.
        /// </summary>
        public static readonly FrontMicInputStep_11_0 UnknownStepValue;
        /// <summary>
        /// Same rule for the five real values below: each is null until a static constructor of
        /// this class sets it.
        /// </summary>
        public static readonly FrontMicInputStep_11_0 None;
        public static readonly FrontMicInputStep_11_0 AudioIn1;
        public static readonly FrontMicInputStep_11_0 AudioIn2;
        public static readonly FrontMicInputStep_11_0 AudioIn3;
        public static readonly FrontMicInputStep_11_0 AudioIn4;

        /// <summary>
        /// Registry field, also without an initializer; the int cast below reads it, so it must be
        /// assigned before any cast runs.
        /// </summary>
        public static readonly Steps<FrontMicInputStep_11_0> Steps;

        /// <summary>
        /// Looks up the id through Steps, so a cast only works after Steps has been assigned.
        /// </summary>
        public static explicit operator FrontMicInputStep_11_0(int id){return Steps.GetStepByID(id);}
    }

    #endregion

}
