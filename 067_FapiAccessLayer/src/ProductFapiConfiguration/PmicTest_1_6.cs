
namespace FapiAccessLayer.ProductFapiConfiguration
{
  public partial class PmicTest
  {

    /// <summary>
    /// Configuration setting, start low temp charging above this threshold
    /// </summary>
    public sealed class PmicTempLowStep_1_6 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicTempLowStep_1_6 UnknownStepValue = new PmicTempLowStep_1_6(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.6 - PmicTempLow");

      /// <summary>
      /// Null degrees
      /// </summary>
      public static readonly PmicTempLowStep_1_6 High = new PmicTempLowStep_1_6(0, $"{nameof(High)}");
      /// <summary>
      /// 1 degree
      /// </summary>
      public static readonly PmicTempLowStep_1_6 Low = new PmicTempLowStep_1_6(1, $"{nameof(Low)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicTempLowStep_1_6> Steps = new Steps<PmicTempLowStep_1_6>(UnknownStepValue, 
        new[]
        {
          High,
          Low,
        });

      /// <summary>
      /// Forwards to a to PmicTempLowStep_1_6 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicTempLowStep_1_6(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicTempLowStep_1_6 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicTempLowStep_1_6(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so that only the fields declared above exist as instances, and callers reach
      /// values through the fields or the two explicit casts. Steps must stay below High and Low:
      /// static field initializers run in textual order, and an earlier Steps would capture nulls.
      /// The name of UnknownStepValue carries the version and parameter ("PmicTest 1.6 -
      /// PmicTempLow"), which tells it apart from the same field of other versions.
      /// </summary>
      private PmicTempLowStep_1_6(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// Charging type
    /// </summary>
    public sealed class ChargingTypeStep_1_6 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly ChargingTypeStep_1_6 UnknownStepValue = new ChargingTypeStep_1_6(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.6 - ChargingType");

      /// <summary>
      /// No information
      /// </summary>
      public static readonly ChargingTypeStep_1_6 None = new ChargingTypeStep_1_6(0, $"{nameof(None)}");
      /// <summary>
      /// Wired charging (e.g. via USB-C)
      /// </summary>
      public static readonly ChargingTypeStep_1_6 Galvanic = new ChargingTypeStep_1_6(1, $"{nameof(Galvanic)}");
      /// <summary>
      /// Wireless charging (Induction)
      /// </summary>
      public static readonly ChargingTypeStep_1_6 Inductive = new ChargingTypeStep_1_6(2, $"{nameof(Inductive)}");
      /// <summary>
      /// Wireless charging (Magnetic Resonance)
      /// </summary>
      public static readonly ChargingTypeStep_1_6 Magnetic_Resonance = new ChargingTypeStep_1_6(3, "Magnetic Resonance");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<ChargingTypeStep_1_6> Steps = new Steps<ChargingTypeStep_1_6>(UnknownStepValue, 
        new[]
        {
          None,
          Galvanic,
          Inductive,
          Magnetic_Resonance,
        });

      /// <summary>
      /// Forwards to a to ChargingTypeStep_1_6 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator ChargingTypeStep_1_6(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to ChargingTypeStep_1_6 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator ChargingTypeStep_1_6(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so None, Galvanic, Inductive and Magnetic_Resonance, with UnknownStepValue, form
      /// the closed set for version 1.6. Ids 0 to 3 follow declaration order, and -1 is kept for
      /// UnknownStepValue. The display name of Magnetic_Resonance is "Magnetic Resonance" with a
      /// space, so a name lookup must use that text. Steps has to remain after these fields because
      /// static initializers run top to bottom.
      /// </summary>
      private ChargingTypeStep_1_6(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// Status information, are we charing or discharing
    /// </summary>
    public sealed class PmicDischargingStatusStep_1_6 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_6 UnknownStepValue = new PmicDischargingStatusStep_1_6(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.6 - PmicDischargingStatus");

      /// <summary>
      /// Supply charging the Battery
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_6 Charging = new PmicDischargingStatusStep_1_6(0, $"{nameof(Charging)}");
      /// <summary>
      /// Battery is discharing to supply DUT
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_6 Discharging = new PmicDischargingStatusStep_1_6(1, $"{nameof(Discharging)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicDischargingStatusStep_1_6> Steps = new Steps<PmicDischargingStatusStep_1_6>(UnknownStepValue, 
        new[]
        {
          Charging,
          Discharging,
        });

      /// <summary>
      /// Forwards to a to PmicDischargingStatusStep_1_6 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicDischargingStatusStep_1_6(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicDischargingStatusStep_1_6 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicDischargingStatusStep_1_6(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so that the only instances are the static fields. Comparing against Charging or
      /// Discharging therefore meets one of these objects or a value returned from Steps. Id 0
      /// means charging and id 1 discharging, while -1 stays with UnknownStepValue. Steps is
      /// declared last on purpose: C# initializes static fields in textual order, and referencing
      /// the values before they exist would store nulls in the table.
      /// </summary>
      private PmicDischargingStatusStep_1_6(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// flag for enabling readonly values in flash
    /// </summary>
    public sealed class PmicFlashWriteEnableStep_1_6 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_1_6 UnknownStepValue = new PmicFlashWriteEnableStep_1_6(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.6 - PmicFlashWriteEnable");

      /// <summary>
      /// Writing of onyl writeable values is disabled
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_1_6 DisableWriting = new PmicFlashWriteEnableStep_1_6(0, $"{nameof(DisableWriting)}");
      /// <summary>
      /// Writing of all readonly/writeable values is
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_1_6 EnableWriting = new PmicFlashWriteEnableStep_1_6(1, $"{nameof(EnableWriting)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicFlashWriteEnableStep_1_6> Steps = new Steps<PmicFlashWriteEnableStep_1_6>(UnknownStepValue, 
        new[]
        {
          DisableWriting,
          EnableWriting,
        });

      /// <summary>
      /// Forwards to a to PmicFlashWriteEnableStep_1_6 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicFlashWriteEnableStep_1_6(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicFlashWriteEnableStep_1_6 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicFlashWriteEnableStep_1_6(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so that DisableWriting (id 0) and EnableWriting (id 1) are the only settings
      /// besides UnknownStepValue (id -1). Callers can pick a setting only from these fields or
      /// through the two casts, never by constructing one. Steps must stay below the value fields,
      /// since static initializers run in declaration order and an earlier Steps would hold nulls.
      /// Keep the ids unique, because the int cast resolves through GetStepByID.
      /// </summary>
      private PmicFlashWriteEnableStep_1_6(int id, string name) : base(id, name) { }

    }

  }
}
