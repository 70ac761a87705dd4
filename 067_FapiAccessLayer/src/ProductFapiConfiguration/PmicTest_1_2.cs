/// @cond doNotGenerateDoc


namespace FapiAccessLayer.ProductFapiConfiguration
{
  public partial class PmicTest
  {
    /// <summary>
    /// Configuration setting, start low temp charging above this threshold
    /// </summary>
    public sealed class PmicTempLowStep_1_2 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicTempLowStep_1_2 UnknownStepValue = new PmicTempLowStep_1_2(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.2 - PmicTempLow");

      /// <summary>
      /// Null degrees
      /// </summary>
      public static readonly PmicTempLowStep_1_2 High = new PmicTempLowStep_1_2(0, $"{nameof(High)}");
      /// <summary>
      /// 1 degree
      /// </summary>
      public static readonly PmicTempLowStep_1_2 Low = new PmicTempLowStep_1_2(1, $"{nameof(Low)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicTempLowStep_1_2> Steps = new Steps<PmicTempLowStep_1_2>(UnknownStepValue, 
        new[]
        {
          High,
          Low,
        });

      /// <summary>
      /// Forwards to a to PmicTempLowStep_1_2 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicTempLowStep_1_2(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicTempLowStep_1_2 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicTempLowStep_1_2(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so that the static fields above are the only instances of this type, and every
      /// value goes through the Steps table. C# runs static field initializers in textual order, so
      /// Steps must stay below High and Low. If it moved above them, it would be built from null
      /// entries. Ids run from 0 upward, and -1 is left to UnknownStepValue. New values need an
      /// unused id and must also be added to the Steps array.
      /// </summary>
      private PmicTempLowStep_1_2(int id, string name) : base(id, name) { }

    }
  }
}
