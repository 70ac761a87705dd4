
namespace FapiAccessLayer.ProductFapiConfiguration
{
  public partial class PmicTest
  {
    /// <summary>
    /// Configuration setting, start low temp charging above this threshold
    /// </summary>
    public sealed class PmicTempLowStep_1_7 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicTempLowStep_1_7 UnknownStepValue = new PmicTempLowStep_1_7(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.7 - PmicTempLow");

      /// <summary>
      /// Null degrees
      /// </summary>
      public static readonly PmicTempLowStep_1_7 High = new PmicTempLowStep_1_7(0, $"{nameof(High)}");
      /// <summary>
      /// 1 degree
      /// </summary>
      public static readonly PmicTempLowStep_1_7 Low = new PmicTempLowStep_1_7(1, $"{nameof(Low)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicTempLowStep_1_7> Steps = new Steps<PmicTempLowStep_1_7>(UnknownStepValue, 
        new[]
        {
          High,
          Low,
        });

      /// <summary>
      /// Forwards to a to PmicTempLowStep_1_7 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicTempLowStep_1_7(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicTempLowStep_1_7 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicTempLowStep_1_7(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so that UnknownStepValue, High and Low are the only instances of the version 1.7
      /// threshold type. Both explicit casts resolve through Steps, which has to stay after these
      /// fields. C# runs static initializers top to bottom, and an earlier Steps would be filled
      /// with nulls. Ids start at 0, with -1 reserved for UnknownStepValue. A new value needs an
      /// unused id and an entry in the Steps array.
      /// </summary>
      private PmicTempLowStep_1_7(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// Charging type
    /// </summary>
    public sealed class ChargingTypeStep_1_7 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly ChargingTypeStep_1_7 UnknownStepValue = new ChargingTypeStep_1_7(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.7 - ChargingType");

      /// <summary>
      /// No information
      /// </summary>
      public static readonly ChargingTypeStep_1_7 None = new ChargingTypeStep_1_7(0, $"{nameof(None)}");
      /// <summary>
      /// Wired charging (e.g. via USB-C)
      /// </summary>
      public static readonly ChargingTypeStep_1_7 Galvanic = new ChargingTypeStep_1_7(1, $"{nameof(Galvanic)}");
      /// <summary>
      /// Wireless charging (Induction)
      /// </summary>
      public static readonly ChargingTypeStep_1_7 Inductive = new ChargingTypeStep_1_7(2, $"{nameof(Inductive)}");
      /// <summary>
      /// Wireless charging (Magnetic Resonance)
      /// </summary>
      public static readonly ChargingTypeStep_1_7 Magnetic_Resonance = new ChargingTypeStep_1_7(3, "Magnetic Resonance");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<ChargingTypeStep_1_7> Steps = new Steps<ChargingTypeStep_1_7>(UnknownStepValue, 
        new[]
        {
          None,
          Galvanic,
          Inductive,
          Magnetic_Resonance,
        });

      /// <summary>
      /// Forwards to a to ChargingTypeStep_1_7 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator ChargingTypeStep_1_7(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to ChargingTypeStep_1_7 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator ChargingTypeStep_1_7(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so the version 1.7 charging types are fixed to the fields above. Ids 0 to 3 are in
      /// declaration order, and -1 belongs to UnknownStepValue. Magnetic_Resonance is named with
      /// the literal "Magnetic Resonance", including a space, rather than nameof. A lookup by name
      /// must therefore pass that spaced text. Steps stays below the fields because static
      /// initializers run in textual order.
      /// </summary>
      private ChargingTypeStep_1_7(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// Status information, are we charing or discharing
    /// </summary>
    public sealed class PmicDischargingStatusStep_1_7 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_7 UnknownStepValue = new PmicDischargingStatusStep_1_7(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.7 - PmicDischargingStatus");

      /// <summary>
      /// Supply charging the Battery
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_7 Charging = new PmicDischargingStatusStep_1_7(0, $"{nameof(Charging)}");
      /// <summary>
      /// Battery is discharing to supply DUT
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_7 Discharging = new PmicDischargingStatusStep_1_7(1, $"{nameof(Discharging)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicDischargingStatusStep_1_7> Steps = new Steps<PmicDischargingStatusStep_1_7>(UnknownStepValue, 
        new[]
        {
          Charging,
          Discharging,
        });

      /// <summary>
      /// Forwards to a to PmicDischargingStatusStep_1_7 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicDischargingStatusStep_1_7(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicDischargingStatusStep_1_7 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicDischargingStatusStep_1_7(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so Charging (id 0) and Discharging (id 1) are the only status values, with
      /// UnknownStepValue at -1. The name of UnknownStepValue embeds "PmicTest 1.7 -
      /// PmicDischargingStatus", which keeps it distinct from the unknown values of other versions.
      /// Steps must be declared after all value fields, because C# initializes statics in order and
      /// a forward reference would store nulls.
      /// </summary>
      private PmicDischargingStatusStep_1_7(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// flag for enabling readonly values in flash
    /// </summary>
    public sealed class PmicFlashWriteEnableStep_1_7 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_1_7 UnknownStepValue = new PmicFlashWriteEnableStep_1_7(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.7 - PmicFlashWriteEnable");

      /// <summary>
      /// Writing of onyl writeable values is disabled
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_1_7 DisableWriting = new PmicFlashWriteEnableStep_1_7(0, $"{nameof(DisableWriting)}");
      /// <summary>
      /// Writing of all readonly/writeable values is
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_1_7 EnableWriting = new PmicFlashWriteEnableStep_1_7(1, $"{nameof(EnableWriting)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicFlashWriteEnableStep_1_7> Steps = new Steps<PmicFlashWriteEnableStep_1_7>(UnknownStepValue, 
        new[]
        {
          DisableWriting,
          EnableWriting,
        });

      /// <summary>
      /// Forwards to a to PmicFlashWriteEnableStep_1_7 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicFlashWriteEnableStep_1_7(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicFlashWriteEnableStep_1_7 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicFlashWriteEnableStep_1_7(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so that only DisableWriting, EnableWriting and UnknownStepValue exist for version
      /// 1.7, and values come only from these fields or the casts. Static field initializers run in
      /// textual order, so Steps has to remain last or its array would hold nulls. Keep ids unique
      /// and leave -1 to UnknownStepValue. A new setting needs an unused id and an entry in the
      /// Steps array.
      /// </summary>
      private PmicFlashWriteEnableStep_1_7(int id, string name) : base(id, name) { }

    }

  }
}
