using System;


namespace FapiAccessLayer.ProductFapiConfiguration
{
  public partial class PmicTest
  {
    /// <summary>
    /// Configuration setting, start low temp charging above this threshold
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class PmicTempLowStep_1_8 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicTempLowStep_1_8 UnknownStepValue = new PmicTempLowStep_1_8(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.8 - PmicTempLow");

      /// <summary>
      /// Null degrees
      /// </summary>
      public static readonly PmicTempLowStep_1_8 High = new PmicTempLowStep_1_8(0, $"{nameof(High)}");
      /// <summary>
      /// 1 degree
      /// </summary>
      public static readonly PmicTempLowStep_1_8 Low = new PmicTempLowStep_1_8(1, $"{nameof(Low)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicTempLowStep_1_8> Steps = new Steps<PmicTempLowStep_1_8>(UnknownStepValue, 
        new[]
        {
          High,
          Low,
        });

      /// <summary>
      /// Forwards to a to PmicTempLowStep_1_8 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicTempLowStep_1_8(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicTempLowStep_1_8 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicTempLowStep_1_8(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so that UnknownStepValue, High and Low are the only instances. The class is marked
      /// Obsolete, so the compiler warns at every use of this type, including the casts. Steps must
      /// stay below High and Low: C# initializes static fields in textual order, and an earlier
      /// Steps would contain nulls. Ids start at 0, while -1 is reserved for UnknownStepValue, and
      /// the two ids shown must stay distinct.
      /// </summary>
      private PmicTempLowStep_1_8(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// Charging type
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ChargingTypeStep_1_8 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly ChargingTypeStep_1_8 UnknownStepValue = new ChargingTypeStep_1_8(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.8 - ChargingType");

      /// <summary>
      /// No information
      /// </summary>
      public static readonly ChargingTypeStep_1_8 None = new ChargingTypeStep_1_8(0, $"{nameof(None)}");
      /// <summary>
      /// Wired charging (e.g. via USB-C)
      /// </summary>
      public static readonly ChargingTypeStep_1_8 Galvanic = new ChargingTypeStep_1_8(1, $"{nameof(Galvanic)}");
      /// <summary>
      /// Wireless charging (Induction)
      /// </summary>
      public static readonly ChargingTypeStep_1_8 Inductive = new ChargingTypeStep_1_8(2, $"{nameof(Inductive)}");
      /// <summary>
      /// Wireless charging (Magnetic Resonance)
      /// </summary>
      public static readonly ChargingTypeStep_1_8 Magnetic_Resonance = new ChargingTypeStep_1_8(3, "Magnetic Resonance");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<ChargingTypeStep_1_8> Steps = new Steps<ChargingTypeStep_1_8>(UnknownStepValue, 
        new[]
        {
          None,
          Galvanic,
          Inductive,
          Magnetic_Resonance,
        });

      /// <summary>
      /// Forwards to a to ChargingTypeStep_1_8 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator ChargingTypeStep_1_8(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to ChargingTypeStep_1_8 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator ChargingTypeStep_1_8(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so None, Galvanic, Inductive and Magnetic_Resonance, with UnknownStepValue, are
      /// the complete version 1.8 set. The Obsolete attribute makes every use of this type raise a
      /// compiler warning. Magnetic_Resonance is named "Magnetic Resonance" with a space, so a name
      /// lookup must use that text and not the identifier spelling. Steps must stay after the
      /// fields because static initializers run top to bottom.
      /// </summary>
      private ChargingTypeStep_1_8(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// Status information, are we charing or discharing
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class PmicDischargingStatusStep_1_8 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_8 UnknownStepValue = new PmicDischargingStatusStep_1_8(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.8 - PmicDischargingStatus");

      /// <summary>
      /// Supply charging the Battery
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_8 Charging = new PmicDischargingStatusStep_1_8(0, $"{nameof(Charging)}");
      /// <summary>
      /// Battery is discharing to supply DUT
      /// </summary>
      public static readonly PmicDischargingStatusStep_1_8 Discharging = new PmicDischargingStatusStep_1_8(1, $"{nameof(Discharging)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicDischargingStatusStep_1_8> Steps = new Steps<PmicDischargingStatusStep_1_8>(UnknownStepValue, 
        new[]
        {
          Charging,
          Discharging,
        });

      /// <summary>
      /// Forwards to a to PmicDischargingStatusStep_1_8 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicDischargingStatusStep_1_8(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicDischargingStatusStep_1_8 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicDischargingStatusStep_1_8(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so only Charging (id 0), Discharging (id 1) and UnknownStepValue (id -1) exist.
      /// Because the class is Obsolete, code that uses it compiles with a warning. The warning does
      /// not stop the build unless warnings are treated as errors. Steps is declared after the
      /// value fields because C# initializes statics in textual order; declared earlier, it would
      /// hold nulls instead of these instances.
      /// </summary>
      private PmicDischargingStatusStep_1_8(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// flag for enabling readonly values in flash
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class PmicFlashWriteEnableStep_1_8 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_1_8 UnknownStepValue = new PmicFlashWriteEnableStep_1_8(-1, $"{nameof(UnknownStepValue)} - PmicTest 1.8 - PmicFlashWriteEnable");

      /// <summary>
      /// Writing of onyl writeable values is disabled
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_1_8 DisableWriting = new PmicFlashWriteEnableStep_1_8(0, $"{nameof(DisableWriting)}");
      /// <summary>
      /// Writing of all readonly/writeable values is
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_1_8 EnableWriting = new PmicFlashWriteEnableStep_1_8(1, $"{nameof(EnableWriting)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicFlashWriteEnableStep_1_8> Steps = new Steps<PmicFlashWriteEnableStep_1_8>(UnknownStepValue, 
        new[]
        {
          DisableWriting,
          EnableWriting,
        });

      /// <summary>
      /// Forwards to a to PmicFlashWriteEnableStep_1_8 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicFlashWriteEnableStep_1_8(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicFlashWriteEnableStep_1_8 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicFlashWriteEnableStep_1_8(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so DisableWriting (id 0) and EnableWriting (id 1), plus UnknownStepValue (id -1),
      /// are the only flash write settings for version 1.8. The Obsolete attribute causes a
      /// compiler warning at each use of this type. Steps has to stay last among the static fields,
      /// since initializers run in declaration order and an earlier Steps would capture nulls. Keep
      /// ids unique for GetStepByID.
      /// </summary>
      private PmicFlashWriteEnableStep_1_8(int id, string name) : base(id, name) { }

    }

  }
}
