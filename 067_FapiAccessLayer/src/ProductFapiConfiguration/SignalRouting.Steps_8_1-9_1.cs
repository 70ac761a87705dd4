
/*
 * Defines closed sets of named setting values for signal routing, grouped under the 8.1 and 9.1
 * step numbers in the type names. Each sealed class creates a fixed list of instances, each with
 * an integer id and a display name. It also creates a sentinel with id -1 and registers both in a
 * static Steps<T> registry. Explicit casts from int or string pass the value to that registry's
 * GetStepByID or GetStepByName, so callers turn raw ids or names into typed values without calling
 * a constructor. Private constructors keep each set closed, so values exist only as the static
 * fields declared in their class.
 */
using System.Numerics;
#pragma warning disable CS8981
namespace FapiAccessLayer.ProductFapiConfiguration
  {
    public partial class SignalRouting
    {
      public sealed partial class SbssSourceSelectedStep_8_1 : Step
      {
        /// <summary>
        /// The constructor is private, so only code inside SbssSourceSelectedStep_8_1 can create
        /// instances; it passes the id and name straight to the Step base.
        /// </summary>
        private SbssSourceSelectedStep_8_1(int id, string name) : base(id, name)
        {
        }
      }
  
      /// <summary>
      /// Holds four source choices with ids 0 to 3. It differs from
      /// CommandInput_SbssSourceStep_8_1, whose id 0 is "Auto" rather than "none". Because the two
      /// are separate sealed types, one cannot be passed where the other is expected, even though
      /// ids 1 to 3 carry the same names.
      /// </summary>
      public sealed class SignalRoutingSbssActiveStreamedSourceStep_8_1 : Step
        {
          /// <summary>
          /// A cast from a raw id delegates to Steps.GetStepByID, so the result is whatever the
          /// registry yields for that id. For example,
          /// (SignalRoutingSbssActiveStreamedSourceStep_8_1)2 asks the registry, in which id 2 is
          /// TV. Reading the static Steps field also makes the type's static fields initialize
          /// first.
          /// </summary>
          public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_8_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          /// <summary>
          /// A cast from text goes to Steps.GetStepByName. The text to pass is the constructor's
          /// name argument, such as "none" in lowercase, not the field name None.
          /// </summary>
          public static explicit operator SignalRoutingSbssActiveStreamedSourceStep_8_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          /// <summary>
          /// The sentinel's id -1 lies outside the 0-based range of the listed steps. Its name
          /// carries the section, step number and setting, so it can be told apart from the
          /// sentinels of other sets. It is given to the registry as a separate argument and is not
          /// in the array of listed steps.
          /// </summary>
          public static readonly SignalRoutingSbssActiveStreamedSourceStep_8_1 UnknownStepValue = new SignalRoutingSbssActiveStreamedSourceStep_8_1(-1, "UnknownStepValue - SignalRouting 8.1 - SignalRoutingSbssActiveStreamedSource");
          public static readonly SignalRoutingSbssActiveStreamedSourceStep_8_1 None = new SignalRoutingSbssActiveStreamedSourceStep_8_1(0, "none");
          public static readonly SignalRoutingSbssActiveStreamedSourceStep_8_1 Telephone = new SignalRoutingSbssActiveStreamedSourceStep_8_1(1, "Telephone");
          public static readonly SignalRoutingSbssActiveStreamedSourceStep_8_1 TV = new SignalRoutingSbssActiveStreamedSourceStep_8_1(2, "TV");
          public static readonly SignalRoutingSbssActiveStreamedSourceStep_8_1 Audio = new SignalRoutingSbssActiveStreamedSourceStep_8_1(3, "Audio");
          /// <summary>
          /// Static readonly fields initialize in declaration order, so this registry must stay
          /// below the step fields. If it were moved above them, it would receive null references
          /// for the sentinel and every listed step.
          /// </summary>
          public static readonly Steps<SignalRoutingSbssActiveStreamedSourceStep_8_1> Steps = new Steps<SignalRoutingSbssActiveStreamedSourceStep_8_1>(UnknownStepValue, new []{None, Telephone, TV, Audio});
      
          private SignalRoutingSbssActiveStreamedSourceStep_8_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// A two-valued setting with ids 0 and 1. The display names contain a space ("lo current",
      /// "hi current") where the field names use an underscore, so string casts must use the spaced
      /// form.
      /// </summary>
      public sealed class TcoilFelixCurrBoosterStep_8_1 : Step
        {
          /// <summary>
          /// Same delegation as the other id casts: (TcoilFelixCurrBoosterStep_8_1)1 asks
          /// Steps.GetStepByID(1), and among the registered steps id 1 is Hi_current.
          /// </summary>
          public static explicit operator TcoilFelixCurrBoosterStep_8_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator TcoilFelixCurrBoosterStep_8_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly TcoilFelixCurrBoosterStep_8_1 UnknownStepValue = new TcoilFelixCurrBoosterStep_8_1(-1, "UnknownStepValue - SignalRouting 8.1 - TcoilFelixCurrBooster");
          public static readonly TcoilFelixCurrBoosterStep_8_1 Lo_current = new TcoilFelixCurrBoosterStep_8_1(0, "lo current");
          public static readonly TcoilFelixCurrBoosterStep_8_1 Hi_current = new TcoilFelixCurrBoosterStep_8_1(1, "hi current");
          /// <summary>
          /// The array lists the steps in id order, 0 then 1, the same pattern every registry in
          /// this set follows.
          /// </summary>
          public static readonly Steps<TcoilFelixCurrBoosterStep_8_1> Steps = new Steps<TcoilFelixCurrBoosterStep_8_1>(UnknownStepValue, new []{Lo_current, Hi_current});
      
          private TcoilFelixCurrBoosterStep_8_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Four settings named "40k" to "132k" with ids 0 to 3. The id is the position in the list,
      /// not the number in the name, so code must not read 40000 or 132000 from the id.
      /// </summary>
      public sealed class TcoilFelixGainBoosterStep_8_1 : Step
        {
          /// <summary>
          /// For example, (TcoilFelixGainBoosterStep_8_1)2 consults the registry, in which id 2
          /// belongs to _90k.
          /// </summary>
          public static explicit operator TcoilFelixGainBoosterStep_8_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator TcoilFelixGainBoosterStep_8_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly TcoilFelixGainBoosterStep_8_1 UnknownStepValue = new TcoilFelixGainBoosterStep_8_1(-1, "UnknownStepValue - SignalRouting 8.1 - TcoilFelixGainBooster");
          /// <summary>
          /// The field names start with an underscore because a C# identifier cannot begin with a
          /// digit; the display name keeps the plain "40k".
          /// </summary>
          public static readonly TcoilFelixGainBoosterStep_8_1 _40k = new TcoilFelixGainBoosterStep_8_1(0, "40k");
          public static readonly TcoilFelixGainBoosterStep_8_1 _60k = new TcoilFelixGainBoosterStep_8_1(1, "60k");
          public static readonly TcoilFelixGainBoosterStep_8_1 _90k = new TcoilFelixGainBoosterStep_8_1(2, "90k");
          public static readonly TcoilFelixGainBoosterStep_8_1 _132k = new TcoilFelixGainBoosterStep_8_1(3, "132k");
          public static readonly Steps<TcoilFelixGainBoosterStep_8_1> Steps = new Steps<TcoilFelixGainBoosterStep_8_1>(UnknownStepValue, new []{_40k, _60k, _90k, _132k});
      
          private TcoilFelixGainBoosterStep_8_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Eight input gain levels, ids 0 to 7 in ascending dB order. Field names spell a minus sign
      /// as "Minus" and a decimal point as an underscore, so Minus14_8dB stands for "-14.8dB". The
      /// id is an index, not a dB value: id 7 is "1.5dB" and id 0 is "-14.8dB".
      /// </summary>
      public sealed class TCoilFelixGainPreAmpInStep_8_1 : Step
        {
          public static explicit operator TCoilFelixGainPreAmpInStep_8_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator TCoilFelixGainPreAmpInStep_8_1(string name)
          {
            // The name passed must match the display text exactly as written in the constructor,
            // for example "-0.9dB", not "Minus0_9dB".
            return Steps.GetStepByName(name);
          }
          public static readonly TCoilFelixGainPreAmpInStep_8_1 UnknownStepValue = new TCoilFelixGainPreAmpInStep_8_1(-1, "UnknownStepValue - SignalRouting 8.1 - TCoilFelixGainPreAmpIn");
          public static readonly TCoilFelixGainPreAmpInStep_8_1 Minus14_8dB = new TCoilFelixGainPreAmpInStep_8_1(0, "-14.8dB");
          public static readonly TCoilFelixGainPreAmpInStep_8_1 Minus12_4dB = new TCoilFelixGainPreAmpInStep_8_1(1, "-12.4dB");
          public static readonly TCoilFelixGainPreAmpInStep_8_1 Minus10dB = new TCoilFelixGainPreAmpInStep_8_1(2, "-10dB");
          public static readonly TCoilFelixGainPreAmpInStep_8_1 Minus7_6dB = new TCoilFelixGainPreAmpInStep_8_1(3, "-7.6dB");
          public static readonly TCoilFelixGainPreAmpInStep_8_1 Minus5_3dB = new TCoilFelixGainPreAmpInStep_8_1(4, "-5.3dB");
          public static readonly TCoilFelixGainPreAmpInStep_8_1 Minus3dB = new TCoilFelixGainPreAmpInStep_8_1(5, "-3dB");
          public static readonly TCoilFelixGainPreAmpInStep_8_1 Minus0_9dB = new TCoilFelixGainPreAmpInStep_8_1(6, "-0.9dB");
          public static readonly TCoilFelixGainPreAmpInStep_8_1 _1_5dB = new TCoilFelixGainPreAmpInStep_8_1(7, "1.5dB");
          /// <summary>
          /// The eight steps are registered in id order 0 to 7, so each step's array position
          /// equals its id.
          /// </summary>
          public static readonly Steps<TCoilFelixGainPreAmpInStep_8_1> Steps = new Steps<TCoilFelixGainPreAmpInStep_8_1>(UnknownStepValue, new []{Minus14_8dB, Minus12_4dB, Minus10dB, Minus7_6dB, Minus5_3dB, Minus3dB, Minus0_9dB, _1_5dB});
      
          private TCoilFelixGainPreAmpInStep_8_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// The two coil types, Passive with id 0 and Active with id 1; the display names match the
      /// field names.
      /// </summary>
      public sealed class TCoilTypeStep_8_1 : Step
        {
          public static explicit operator TCoilTypeStep_8_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator TCoilTypeStep_8_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly TCoilTypeStep_8_1 UnknownStepValue = new TCoilTypeStep_8_1(-1, "UnknownStepValue - SignalRouting 8.1 - TCoilType");
          public static readonly TCoilTypeStep_8_1 Passive = new TCoilTypeStep_8_1(0, "Passive");
          public static readonly TCoilTypeStep_8_1 Active = new TCoilTypeStep_8_1(1, "Active");
          public static readonly Steps<TCoilTypeStep_8_1> Steps = new Steps<TCoilTypeStep_8_1>(UnknownStepValue, new []{Passive, Active});
      
          private TCoilTypeStep_8_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Ids 0 and 1 stand for "900mV" and "916.5mV". The id is only a step index, so code must not
      /// treat it as the voltage.
      /// </summary>
      public sealed class VcoilVoltageStep_8_1 : Step
        {
          public static explicit operator VcoilVoltageStep_8_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator VcoilVoltageStep_8_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly VcoilVoltageStep_8_1 UnknownStepValue = new VcoilVoltageStep_8_1(-1, "UnknownStepValue - SignalRouting 8.1 - VcoilVoltage");
          public static readonly VcoilVoltageStep_8_1 _900mV = new VcoilVoltageStep_8_1(0, "900mV");
          /// <summary>
          /// The decimal point in "916.5mV" becomes an underscore in the field name _916_5mV.
          /// </summary>
          public static readonly VcoilVoltageStep_8_1 _916_5mV = new VcoilVoltageStep_8_1(1, "916.5mV");
          public static readonly Steps<VcoilVoltageStep_8_1> Steps = new Steps<VcoilVoltageStep_8_1>(UnknownStepValue, new []{_900mV, _916_5mV});
      
          private VcoilVoltageStep_8_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Ids 1 to 3 match SignalRoutingSbssActiveStreamedSourceStep_8_1 by name, but id 0 here is
      /// "Auto". The sentinel's text names the setting "SbssSource" without the CommandInput_
      /// prefix of the class name.
      /// </summary>
      public sealed class CommandInput_SbssSourceStep_8_1 : Step
        {
          public static explicit operator CommandInput_SbssSourceStep_8_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator CommandInput_SbssSourceStep_8_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly CommandInput_SbssSourceStep_8_1 UnknownStepValue = new CommandInput_SbssSourceStep_8_1(-1, "UnknownStepValue - SignalRouting 8.1 - SbssSource");
          public static readonly CommandInput_SbssSourceStep_8_1 Auto = new CommandInput_SbssSourceStep_8_1(0, "Auto");
          public static readonly CommandInput_SbssSourceStep_8_1 Telephone = new CommandInput_SbssSourceStep_8_1(1, "Telephone");
          public static readonly CommandInput_SbssSourceStep_8_1 TV = new CommandInput_SbssSourceStep_8_1(2, "TV");
          public static readonly CommandInput_SbssSourceStep_8_1 Audio = new CommandInput_SbssSourceStep_8_1(3, "Audio");
          /// <summary>
          /// Four steps are registered, ids 0 to 3, with Auto first.
          /// </summary>
          public static readonly Steps<CommandInput_SbssSourceStep_8_1> Steps = new Steps<CommandInput_SbssSourceStep_8_1>(UnknownStepValue, new []{Auto, Telephone, TV, Audio});
      
          private CommandInput_SbssSourceStep_8_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Eleven output gain levels, ids 0 to 10, from "0dB" to "20dB". The ids and names are the
      /// same as in AuxTCoilFelixGainPreAmpOutStep_9_1, but this is a separate type, so a value of
      /// one cannot stand in for the other. An edit to one list is not reflected in the other.
      /// </summary>
      public sealed class ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 : Step
        {
          public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(string name)
          {
            // For example, casting "9.7dB" goes through GetStepByName; in the list, that name
            // belongs to field _9_7dB with id 3.
            return Steps.GetStepByName(name);
          }
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 UnknownStepValue = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - ActiveAuxTCoilFelixGainPreAmpOut");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _0dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(0, "0dB");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _3_3dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(1, "3.3dB");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(2, "6dB");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _9_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(3, "9.7dB");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _10_5dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(4, "10.5dB");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _12_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(5, "12.6dB");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _14_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(6, "14.1dB");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _15_7dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(7, "15.7dB");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _17_1dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(8, "17.1dB");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _18_6dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(9, "18.6dB");
          public static readonly ActiveAuxTCoilFelixGainPreAmpOutStep_9_1 _20dB = new ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(10, "20dB");
          /// <summary>
          /// The steps are listed from id 0 to 10. The dB spacing between them is uneven (3.3, then
          /// 2.7, then 3.7 and so on), so the id cannot be turned into a gain by multiplying by a
          /// fixed step size.
          /// </summary>
          public static readonly Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_9_1> Steps = new Steps<ActiveAuxTCoilFelixGainPreAmpOutStep_9_1>(UnknownStepValue, new []{_0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB});
      
          private ActiveAuxTCoilFelixGainPreAmpOutStep_9_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Has the same eleven levels, ids and display names as
      /// ActiveAuxTCoilFelixGainPreAmpOutStep_9_1; only the type and the sentinel's text differ.
      /// </summary>
      public sealed class AuxTCoilFelixGainPreAmpOutStep_9_1 : Step
        {
          public static explicit operator AuxTCoilFelixGainPreAmpOutStep_9_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator AuxTCoilFelixGainPreAmpOutStep_9_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 UnknownStepValue = new AuxTCoilFelixGainPreAmpOutStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - AuxTCoilFelixGainPreAmpOut");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _0dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(0, "0dB");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _3_3dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(1, "3.3dB");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _6dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(2, "6dB");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _9_7dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(3, "9.7dB");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _10_5dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(4, "10.5dB");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _12_6dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(5, "12.6dB");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _14_1dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(6, "14.1dB");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _15_7dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(7, "15.7dB");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _17_1dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(8, "17.1dB");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _18_6dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(9, "18.6dB");
          public static readonly AuxTCoilFelixGainPreAmpOutStep_9_1 _20dB = new AuxTCoilFelixGainPreAmpOutStep_9_1(10, "20dB");
          /// <summary>
          /// Registration order matches the ids, 0 for "0dB" through 10 for "20dB".
          /// </summary>
          public static readonly Steps<AuxTCoilFelixGainPreAmpOutStep_9_1> Steps = new Steps<AuxTCoilFelixGainPreAmpOutStep_9_1>(UnknownStepValue, new []{_0dB, _3_3dB, _6dB, _9_7dB, _10_5dB, _12_6dB, _14_1dB, _15_7dB, _17_1dB, _18_6dB, _20dB});
      
          private AuxTCoilFelixGainPreAmpOutStep_9_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// The display names count from "set 1" to "set 4", but the ids count from 0, so set N has id
      /// N-1. For example, "set 3" has id 2 and field Set_3.
      /// </summary>
      public sealed class BiquadSetConfigurationStep_9_1 : Step
        {
          public static explicit operator BiquadSetConfigurationStep_9_1(int id)
          {
            // (BiquadSetConfigurationStep_9_1)0 asks the registry for id 0, which among the listed
            // steps is Set_1, not a "set 0".
            return Steps.GetStepByID(id);
          }
          public static explicit operator BiquadSetConfigurationStep_9_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly BiquadSetConfigurationStep_9_1 UnknownStepValue = new BiquadSetConfigurationStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - BiquadSetConfiguration");
          public static readonly BiquadSetConfigurationStep_9_1 Set_1 = new BiquadSetConfigurationStep_9_1(0, "set 1");
          public static readonly BiquadSetConfigurationStep_9_1 Set_2 = new BiquadSetConfigurationStep_9_1(1, "set 2");
          public static readonly BiquadSetConfigurationStep_9_1 Set_3 = new BiquadSetConfigurationStep_9_1(2, "set 3");
          public static readonly BiquadSetConfigurationStep_9_1 Set_4 = new BiquadSetConfigurationStep_9_1(3, "set 4");
          public static readonly Steps<BiquadSetConfigurationStep_9_1> Steps = new Steps<BiquadSetConfigurationStep_9_1>(UnknownStepValue, new []{Set_1, Set_2, Set_3, Set_4});
      
          private BiquadSetConfigurationStep_9_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Four microphone combinations: NoMic is 0, FrontOnly is 1, RearOnly is 2 and Both is 3. Ids
      /// 1 and 2 each name one microphone, and 3 names both.
      /// </summary>
      public sealed class MicConnectionStep_9_1 : Step
        {
          public static explicit operator MicConnectionStep_9_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator MicConnectionStep_9_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly MicConnectionStep_9_1 UnknownStepValue = new MicConnectionStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - MicConnection");
          public static readonly MicConnectionStep_9_1 NoMic = new MicConnectionStep_9_1(0, "NoMic");
          public static readonly MicConnectionStep_9_1 FrontOnly = new MicConnectionStep_9_1(1, "FrontOnly");
          public static readonly MicConnectionStep_9_1 RearOnly = new MicConnectionStep_9_1(2, "RearOnly");
          public static readonly MicConnectionStep_9_1 Both = new MicConnectionStep_9_1(3, "Both");
          /// <summary>
          /// The steps are registered in id order, NoMic first.
          /// </summary>
          public static readonly Steps<MicConnectionStep_9_1> Steps = new Steps<MicConnectionStep_9_1>(UnknownStepValue, new []{NoMic, FrontOnly, RearOnly, Both});
      
          private MicConnectionStep_9_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Uses the lowercase names "front" and "rear", while MicPrimaryStep_9_1 uses "Front" and
      /// "Rear" for the same ids 0 and 1. A string cast must use the casing of the target type.
      /// </summary>
      public sealed class MicPathSingleMicStep_9_1 : Step
        {
          public static explicit operator MicPathSingleMicStep_9_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator MicPathSingleMicStep_9_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly MicPathSingleMicStep_9_1 UnknownStepValue = new MicPathSingleMicStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - MicPathSingleMic");
          public static readonly MicPathSingleMicStep_9_1 Front = new MicPathSingleMicStep_9_1(0, "front");
          public static readonly MicPathSingleMicStep_9_1 Rear = new MicPathSingleMicStep_9_1(1, "rear");
          public static readonly Steps<MicPathSingleMicStep_9_1> Steps = new Steps<MicPathSingleMicStep_9_1>(UnknownStepValue, new []{Front, Rear});
      
          private MicPathSingleMicStep_9_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Front has id 0 and Rear has id 1, written with a capital letter; see
      /// MicPathSingleMicStep_9_1 for the lowercase variant.
      /// </summary>
      public sealed class MicPrimaryStep_9_1 : Step
        {
          public static explicit operator MicPrimaryStep_9_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator MicPrimaryStep_9_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly MicPrimaryStep_9_1 UnknownStepValue = new MicPrimaryStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - MicPrimary");
          public static readonly MicPrimaryStep_9_1 Front = new MicPrimaryStep_9_1(0, "Front");
          public static readonly MicPrimaryStep_9_1 Rear = new MicPrimaryStep_9_1(1, "Rear");
          public static readonly Steps<MicPrimaryStep_9_1> Steps = new Steps<MicPrimaryStep_9_1>(UnknownStepValue, new []{Front, Rear});
      
          private MicPrimaryStep_9_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Eleven steps in which the id equals the number of notches: id 0 is "no notch", id 1 is
      /// "first notch only", and id 10 is "all 10 notches".
      /// </summary>
      public sealed class NumberOfTcoilNotchesStep_9_1 : Step
        {
          public static explicit operator NumberOfTcoilNotchesStep_9_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator NumberOfTcoilNotchesStep_9_1(string name)
          {
            // The display names mix wording ("first notch only", "first 2 notches", "all 10
            // notches"), so the text for each count must be copied from the constructor call
            // rather than built from a pattern.
            return Steps.GetStepByName(name);
          }
          public static readonly NumberOfTcoilNotchesStep_9_1 UnknownStepValue = new NumberOfTcoilNotchesStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - NumberOfTcoilNotches");
          public static readonly NumberOfTcoilNotchesStep_9_1 No_notch = new NumberOfTcoilNotchesStep_9_1(0, "no notch");
          public static readonly NumberOfTcoilNotchesStep_9_1 First_notch_only = new NumberOfTcoilNotchesStep_9_1(1, "first notch only");
          public static readonly NumberOfTcoilNotchesStep_9_1 First_2_notches = new NumberOfTcoilNotchesStep_9_1(2, "first 2 notches");
          public static readonly NumberOfTcoilNotchesStep_9_1 First_3_notches = new NumberOfTcoilNotchesStep_9_1(3, "first 3 notches");
          public static readonly NumberOfTcoilNotchesStep_9_1 First_4_notches = new NumberOfTcoilNotchesStep_9_1(4, "first 4 notches");
          public static readonly NumberOfTcoilNotchesStep_9_1 First_5_notches = new NumberOfTcoilNotchesStep_9_1(5, "first 5 notches");
          public static readonly NumberOfTcoilNotchesStep_9_1 First_6_notches = new NumberOfTcoilNotchesStep_9_1(6, "first 6 notches");
          public static readonly NumberOfTcoilNotchesStep_9_1 First_7_notches = new NumberOfTcoilNotchesStep_9_1(7, "first 7 notches");
          public static readonly NumberOfTcoilNotchesStep_9_1 First_8_notches = new NumberOfTcoilNotchesStep_9_1(8, "first 8 notches");
          public static readonly NumberOfTcoilNotchesStep_9_1 First_9_notches = new NumberOfTcoilNotchesStep_9_1(9, "first 9 notches");
          public static readonly NumberOfTcoilNotchesStep_9_1 All_10_notches = new NumberOfTcoilNotchesStep_9_1(10, "all 10 notches");
          /// <summary>
          /// Registered from No_notch at id 0 to All_10_notches at id 10, so the array position,
          /// the id and the notch count coincide.
          /// </summary>
          public static readonly Steps<NumberOfTcoilNotchesStep_9_1> Steps = new Steps<NumberOfTcoilNotchesStep_9_1>(UnknownStepValue, new []{No_notch, First_notch_only, First_2_notches, First_3_notches, First_4_notches, First_5_notches, First_6_notches, First_7_notches, First_8_notches, First_9_notches, All_10_notches});
      
          private NumberOfTcoilNotchesStep_9_1(int id, string name) : base(id, name)
          {
          }
        }
  
      /// <summary>
      /// Two output modes: SecondOrder with id 0 and ThirdOrder with id 1. The display names match
      /// the field names exactly.
      /// </summary>
      public sealed class OutputModeSelectionStep_9_1 : Step
        {
          public static explicit operator OutputModeSelectionStep_9_1(int id)
          {
            return Steps.GetStepByID(id);
          }
          public static explicit operator OutputModeSelectionStep_9_1(string name)
          {
            return Steps.GetStepByName(name);
          }
          public static readonly OutputModeSelectionStep_9_1 UnknownStepValue = new OutputModeSelectionStep_9_1(-1, "UnknownStepValue - SignalRouting 9.1 - OutputModeSelection");
          public static readonly OutputModeSelectionStep_9_1 SecondOrder = new OutputModeSelectionStep_9_1(0, "SecondOrder");
          public static readonly OutputModeSelectionStep_9_1 ThirdOrder = new OutputModeSelectionStep_9_1(1, "ThirdOrder");
          /// <summary>
          /// The two modes are registered in id order, with the sentinel passed separately as the
          /// first argument.
          /// </summary>
          public static readonly Steps<OutputModeSelectionStep_9_1> Steps = new Steps<OutputModeSelectionStep_9_1>(UnknownStepValue, new []{SecondOrder, ThirdOrder});
      
          private OutputModeSelectionStep_9_1(int id, string name) : base(id, name)
          {
          }
        }
    }
  }
  #pragma warning restore CS8981
