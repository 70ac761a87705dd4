/*
 * Declares, for each numbered service version, a closed set of values for an auxiliary maximum
 * attenuation setting and a timing behavior setting. Each value is a singleton Step with an
 * integer id and a display name. Every nested type keeps its values in public static readonly
 * fields and gathers them into a Steps collection. Explicit casts from int or string hand the
 * lookup to that collection. The same setting under two versions is two unrelated types, so a
 * value moves between versions only by going back through its id or name.
 */
namespace FapiAccessLayer.ProductFapiConfiguration;

/// <summary>
/// Only holds the nested step types; it declares no members of its own.
/// </summary>
public class SensorNoiseReduction
{
  
  public sealed class AuxInrMaxAttStep_1_0 : Step
  {
    /// <summary>
    /// The private constructor means the fields below are the only instances of this type, so
    /// callers obtain a value by naming a field or by casting.
    /// </summary>
    private AuxInrMaxAttStep_1_0(int id, string name) : base(id, name) { }

    /// <summary>
    /// The unknown marker takes id -1, outside the 0-based range of real steps. Its name carries
    /// the version and setting so it can be told apart from the other types' markers.
    /// </summary>
    public static readonly AuxInrMaxAttStep_1_0 UnknownStepValue = new AuxInrMaxAttStep_1_0(-1, "UnknownStepValue - SensorNoiseReduction 1.0 - AuxInrMaxAtt");
    /// <summary>
    /// Ids follow the rule name = 2 × id dB, so id 5 is "10 dB" and id 7, the last, is "14 dB".
    /// </summary>
    public static readonly AuxInrMaxAttStep_1_0 _0_dB = new AuxInrMaxAttStep_1_0(0, "0 dB");
    public static readonly AuxInrMaxAttStep_1_0 _2_dB = new AuxInrMaxAttStep_1_0(1, "2 dB");
    public static readonly AuxInrMaxAttStep_1_0 _4_dB = new AuxInrMaxAttStep_1_0(2, "4 dB");
    public static readonly AuxInrMaxAttStep_1_0 _6_dB = new AuxInrMaxAttStep_1_0(3, "6 dB");
    public static readonly AuxInrMaxAttStep_1_0 _8_dB = new AuxInrMaxAttStep_1_0(4, "8 dB");
    public static readonly AuxInrMaxAttStep_1_0 _10_dB = new AuxInrMaxAttStep_1_0(5, "10 dB");
    public static readonly AuxInrMaxAttStep_1_0 _12_dB = new AuxInrMaxAttStep_1_0(6, "12 dB");
    public static readonly AuxInrMaxAttStep_1_0 _14_dB = new AuxInrMaxAttStep_1_0(7, "14 dB");
    /// <summary>
    /// Static readonly fields initialize in textual order, so this set must stay below every step
    /// it lists, or it would be built from null references. A new step needs a field and an entry
    /// here.
    /// </summary>
    public static readonly Steps<AuxInrMaxAttStep_1_0> Steps = new Steps<AuxInrMaxAttStep_1_0>(UnknownStepValue, _0_dB, _2_dB, _4_dB, _6_dB, _8_dB, _10_dB, _12_dB, _14_dB);

    /// <summary>
    /// For example, (AuxInrMaxAttStep_1_0)3 asks Steps for id 3, which is _6_dB. What comes back
    /// for an id not in the set is up to Steps.GetStepByID.
    /// </summary>
    public static explicit operator AuxInrMaxAttStep_1_0(int id)
    {
      return Steps.GetStepByID(id);
    }
    /// <summary>
    /// The name matched is the display string such as "8 dB", not the field name _8_dB.
    /// </summary>
    public static explicit operator AuxInrMaxAttStep_1_0(string name)
    {
      return Steps.GetStepByName(name);
    }
  }
  public sealed class MnrTimingBehaviorStep_1_0 : Step
  {
    private MnrTimingBehaviorStep_1_0(int id, string name) : base(id, name) { }

    public static readonly MnrTimingBehaviorStep_1_0 UnknownStepValue = new MnrTimingBehaviorStep_1_0(-1, "UnknownStepValue - SensorNoiseReduction 1.0 - MnrTimingBehavior");
    /// <summary>
    /// Display names are lowercase "slow" and "fast", so name casts look up those strings rather
    /// than the field names Slow and Fast.
    /// </summary>
    public static readonly MnrTimingBehaviorStep_1_0 Slow = new MnrTimingBehaviorStep_1_0(0, "slow");
    public static readonly MnrTimingBehaviorStep_1_0 Fast = new MnrTimingBehaviorStep_1_0(1, "fast");
    public static readonly Steps<MnrTimingBehaviorStep_1_0> Steps = new Steps<MnrTimingBehaviorStep_1_0>(UnknownStepValue, Slow, Fast);

    /// <summary>
    /// For example, (MnrTimingBehaviorStep_1_0)1 asks Steps for id 1, which is Fast.
    /// </summary>
    public static explicit operator MnrTimingBehaviorStep_1_0(int id)
    {
      return Steps.GetStepByID(id);
    }
    public static explicit operator MnrTimingBehaviorStep_1_0(string name)
    {
      return Steps.GetStepByName(name);
    }
  }
  /// <summary>
  /// Has the same ids and names as the 1.0 type but is a separate type, and neither type converts
  /// to the other.
  /// </summary>
  public sealed class AuxInrMaxAttStep_2_0 : Step
  {
    private AuxInrMaxAttStep_2_0(int id, string name) : base(id, name) { }

    public static readonly AuxInrMaxAttStep_2_0 UnknownStepValue = new AuxInrMaxAttStep_2_0(-1, "UnknownStepValue - SensorNoiseReduction 2.0 - AuxInrMaxAtt");
    public static readonly AuxInrMaxAttStep_2_0 _0_dB = new AuxInrMaxAttStep_2_0(0, "0 dB");
    public static readonly AuxInrMaxAttStep_2_0 _2_dB = new AuxInrMaxAttStep_2_0(1, "2 dB");
    public static readonly AuxInrMaxAttStep_2_0 _4_dB = new AuxInrMaxAttStep_2_0(2, "4 dB");
    public static readonly AuxInrMaxAttStep_2_0 _6_dB = new AuxInrMaxAttStep_2_0(3, "6 dB");
    public static readonly AuxInrMaxAttStep_2_0 _8_dB = new AuxInrMaxAttStep_2_0(4, "8 dB");
    public static readonly AuxInrMaxAttStep_2_0 _10_dB = new AuxInrMaxAttStep_2_0(5, "10 dB");
    public static readonly AuxInrMaxAttStep_2_0 _12_dB = new AuxInrMaxAttStep_2_0(6, "12 dB");
    public static readonly AuxInrMaxAttStep_2_0 _14_dB = new AuxInrMaxAttStep_2_0(7, "14 dB");
    /// <summary>
    /// Like the 1.0 set, this must stay after the fields it lists.
    /// </summary>
    public static readonly Steps<AuxInrMaxAttStep_2_0> Steps = new Steps<AuxInrMaxAttStep_2_0>(UnknownStepValue, _0_dB, _2_dB, _4_dB, _6_dB, _8_dB, _10_dB, _12_dB, _14_dB);

    public static explicit operator AuxInrMaxAttStep_2_0(int id)
    {
      return Steps.GetStepByID(id);
    }
    public static explicit operator AuxInrMaxAttStep_2_0(string name)
    {
      return Steps.GetStepByName(name);
    }
  }
  /// <summary>
  /// Uses the same two ids as 1.0, with 0 for slow and 1 for fast.
  /// </summary>
  public sealed class MnrTimingBehaviorStep_2_0 : Step
  {
    private MnrTimingBehaviorStep_2_0(int id, string name) : base(id, name) { }

    public static readonly MnrTimingBehaviorStep_2_0 UnknownStepValue = new MnrTimingBehaviorStep_2_0(-1, "UnknownStepValue - SensorNoiseReduction 2.0 - MnrTimingBehavior");
    public static readonly MnrTimingBehaviorStep_2_0 Slow = new MnrTimingBehaviorStep_2_0(0, "slow");
    public static readonly MnrTimingBehaviorStep_2_0 Fast = new MnrTimingBehaviorStep_2_0(1, "fast");
    public static readonly Steps<MnrTimingBehaviorStep_2_0> Steps = new Steps<MnrTimingBehaviorStep_2_0>(UnknownStepValue, Slow, Fast);

    public static explicit operator MnrTimingBehaviorStep_2_0(int id)
    {
      return Steps.GetStepByID(id);
    }
    public static explicit operator MnrTimingBehaviorStep_2_0(string name)
    {
      return Steps.GetStepByName(name);
    }
  }
  /// <summary>
  /// The MnrTimingBehavior types for versions 3.0 to 5.0 have no matching AuxInrMaxAtt type in this
  /// class.
  /// </summary>
  public sealed class MnrTimingBehaviorStep_3_0 : Step
  {
    private MnrTimingBehaviorStep_3_0(int id, string name) : base(id, name) { }

    public static readonly MnrTimingBehaviorStep_3_0 UnknownStepValue = new MnrTimingBehaviorStep_3_0(-1, "UnknownStepValue - SensorNoiseReduction 3.0 - MnrTimingBehavior");
    public static readonly MnrTimingBehaviorStep_3_0 Slow = new MnrTimingBehaviorStep_3_0(0, "slow");
    public static readonly MnrTimingBehaviorStep_3_0 Fast = new MnrTimingBehaviorStep_3_0(1, "fast");
    public static readonly Steps<MnrTimingBehaviorStep_3_0> Steps = new Steps<MnrTimingBehaviorStep_3_0>(UnknownStepValue, Slow, Fast);

    public static explicit operator MnrTimingBehaviorStep_3_0(int id)
    {
      return Steps.GetStepByID(id);
    }
    public static explicit operator MnrTimingBehaviorStep_3_0(string name)
    {
      return Steps.GetStepByName(name);
    }
  }
  /// <summary>
  /// Any reference to this type makes the compiler warn with the given message. The 5.0 type below
  /// carries no such attribute.
  /// </summary>
  [System.Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
  public sealed class MnrTimingBehaviorStep_4_0 : Step
  {
    private MnrTimingBehaviorStep_4_0(int id, string name) : base(id, name) { }

    public static readonly MnrTimingBehaviorStep_4_0 UnknownStepValue = new MnrTimingBehaviorStep_4_0(-1, "UnknownStepValue - SensorNoiseReduction 4.0 - MnrTimingBehavior");
    public static readonly MnrTimingBehaviorStep_4_0 Slow = new MnrTimingBehaviorStep_4_0(0, "slow");
    public static readonly MnrTimingBehaviorStep_4_0 Fast = new MnrTimingBehaviorStep_4_0(1, "fast");
    public static readonly Steps<MnrTimingBehaviorStep_4_0> Steps = new Steps<MnrTimingBehaviorStep_4_0>(UnknownStepValue, Slow, Fast);

    public static explicit operator MnrTimingBehaviorStep_4_0(int id)
    {
      return Steps.GetStepByID(id);
    }
    public static explicit operator MnrTimingBehaviorStep_4_0(string name)
    {
      return Steps.GetStepByName(name);
    }
  }
  /// <summary>
  /// Its values match the earlier MnrTimingBehavior versions, with id 0 for slow and id 1 for fast.
  /// </summary>
  public sealed class MnrTimingBehaviorStep_5_0 : Step
  {
    private MnrTimingBehaviorStep_5_0(int id, string name) : base(id, name) { }

    public static readonly MnrTimingBehaviorStep_5_0 UnknownStepValue = new MnrTimingBehaviorStep_5_0(-1, "UnknownStepValue - SensorNoiseReduction 5.0 - MnrTimingBehavior");
    public static readonly MnrTimingBehaviorStep_5_0 Slow = new MnrTimingBehaviorStep_5_0(0, "slow");
    public static readonly MnrTimingBehaviorStep_5_0 Fast = new MnrTimingBehaviorStep_5_0(1, "fast");
    /// <summary>
    /// Must stay after UnknownStepValue, Slow and Fast, or those entries would be null when the set
    /// is built.
    /// </summary>
    public static readonly Steps<MnrTimingBehaviorStep_5_0> Steps = new Steps<MnrTimingBehaviorStep_5_0>(UnknownStepValue, Slow, Fast);

    public static explicit operator MnrTimingBehaviorStep_5_0(int id)
    {
      return Steps.GetStepByID(id);
    }
    /// <summary>
    /// Only the strings given to the constructor can match here, such as "fast" or the full
    /// unknown-marker name.
    /// </summary>
    public static explicit operator MnrTimingBehaviorStep_5_0(string name)
    {
      return Steps.GetStepByName(name);
    }
  }
}
