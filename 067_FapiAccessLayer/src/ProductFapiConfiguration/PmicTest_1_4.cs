
namespace FapiAccessLayer.ProductFapiConfiguration
{
  public partial class PmicTest
  {
    /// <summary>
    /// Configuration setting, start low temp charging above this threshold
    /// </summary>
    public sealed class PmicTempLowStep_1_4 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicTempLowStep_1_4 UnknownStepValue = new PmicTempLowStep_1_4(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.4 - PmicTempLow");

      /// <summary>
      /// Null degrees
      /// </summary>
      public static readonly PmicTempLowStep_1_4 High = new PmicTempLowStep_1_4(0, $"{nameof(High)}");
      /// <summary>
      /// 1 degree
      /// </summary>
      public static readonly PmicTempLowStep_1_4 Low = new PmicTempLowStep_1_4(1, $"{nameof(Low)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicTempLowStep_1_4> Steps = new Steps<PmicTempLowStep_1_4>(UnknownStepValue, 
        new[]
        {
          High,
          Low,
        });

      /// <summary>
      /// Forwards to a to PmicTempLowStep_1_4 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicTempLowStep_1_4(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicTempLowStep_1_4 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicTempLowStep_1_4(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so that UnknownStepValue, High and Low are the only instances, and both cast
      /// operators resolve through Steps. Static initializers run top to bottom, so Steps has to
      /// stay after the fields it lists or it would hold nulls. This type is separate from the
      /// same-named values of other service versions. Ids of different versions never convert into
      /// each other implicitly; the caller always casts into the wanted version explicitly.
      /// </summary>
      private PmicTempLowStep_1_4(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// Charging type
    /// </summary>
    public sealed class ChargingTypeStep_1_4 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly ChargingTypeStep_1_4 UnknownStepValue = new ChargingTypeStep_1_4(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.4 - ChargingType");

      /// <summary>
      /// No information
      /// </summary>
      public static readonly ChargingTypeStep_1_4 None = new ChargingTypeStep_1_4(0, $"{nameof(None)}");
      /// <summary>
      /// Wired charging (e.g. via USB-C)
      /// </summary>
      public static readonly ChargingTypeStep_1_4 Galvanic = new ChargingTypeStep_1_4(1, $"{nameof(Galvanic)}");
      /// <summary>
      /// Wireless charging (Induction)
      /// </summary>
      public static readonly ChargingTypeStep_1_4 Inductive = new ChargingTypeStep_1_4(2, $"{nameof(Inductive)}");
      /// <summary>
      /// Wireless charging (Magnetic Resonance)
      /// </summary>
      public static readonly ChargingTypeStep_1_4 Magnetic_Resonance = new ChargingTypeStep_1_4(3, "Magnetic Resonance");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<ChargingTypeStep_1_4> Steps = new Steps<ChargingTypeStep_1_4>(UnknownStepValue, 
        new[]
        {
          None,
          Galvanic,
          Inductive,
          Magnetic_Resonance,
        });

      /// <summary>
      /// Forwards to a to ChargingTypeStep_1_4 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator ChargingTypeStep_1_4(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to ChargingTypeStep_1_4 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator ChargingTypeStep_1_4(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so the five fields above are the complete value set. Steps is declared after them
      /// because C# initializes static fields in textual order; moving it up would fill the array
      /// with nulls. The name of Magnetic_Resonance is the literal "Magnetic Resonance", with a
      /// space, not nameof. A lookup by name must pass that spaced text, and the identifier
      /// spelling is a different string from it.
      /// </summary>
      private ChargingTypeStep_1_4(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// Status information, are we charing or discharing
    /// </summary>
    public sealed class PmicDischargingStatusStep_1_4 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_4 UnknownStepValue = new PmicDischargingStatusStep_1_4(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.4 - PmicDischargingStatus");

      /// <summary>
      /// Supply charging the Battery
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_4 Charging = new PmicDischargingStatusStep_1_4(0, $"{nameof(Charging)}");
      /// <summary>
      /// Battery is discharing to supply DUT
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_4 Discharging = new PmicDischargingStatusStep_1_4(1, $"{nameof(Discharging)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicDischargingStatusStep_1_4> Steps = new Steps<PmicDischargingStatusStep_1_4>(UnknownStepValue, 
        new[]
        {
          Charging,
          Discharging,
        });

      /// <summary>
      /// Forwards to a to PmicDischargingStatusStep_1_4 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicDischargingStatusStep_1_4(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicDischargingStatusStep_1_4 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicDischargingStatusStep_1_4(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so Charging and Discharging, plus UnknownStepValue, are the only values. Charging
      /// is id 0 and Discharging id 1, while -1 is reserved for UnknownStepValue. Keep every id
      /// unique within this class, because the int cast resolves through GetStepByID. Steps must
      /// stay after the value fields since static initializers run in declaration order. Any new
      /// value needs an unused id and an entry in the Steps array.
      /// </summary>
      private PmicDischargingStatusStep_1_4(int id, string name) : base(id, name) { }

    }

  }
}
