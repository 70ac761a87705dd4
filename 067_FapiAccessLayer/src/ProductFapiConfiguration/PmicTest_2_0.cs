
namespace FapiAccessLayer.ProductFapiConfiguration
{
  public partial class PmicTest
  {
    /// <summary>
    /// Charging type
    /// </summary>
    public sealed class ChargingTypeStep_2_0 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly ChargingTypeStep_2_0 UnknownStepValue = new ChargingTypeStep_2_0(-1, $"{nameof(UnknownStepValue)} - PmicTest 2.0 - ChargingType");

      /// <summary>
      /// No information
      /// </summary>
      public static readonly ChargingTypeStep_2_0 None = new ChargingTypeStep_2_0(0, $"{nameof(None)}");
      /// <summary>
      /// Wired charging (e.g. via USB-C)
      /// </summary>
      public static readonly ChargingTypeStep_2_0 Galvanic = new ChargingTypeStep_2_0(1, $"{nameof(Galvanic)}");
      /// <summary>
      /// Wireless charging (Induction)
      /// </summary>
      public static readonly ChargingTypeStep_2_0 Inductive = new ChargingTypeStep_2_0(2, $"{nameof(Inductive)}");
      /// <summary>
      /// Wireless charging (Magnetic Resonance)
      /// </summary>
      public static readonly ChargingTypeStep_2_0 Magnetic_Resonance = new ChargingTypeStep_2_0(3, "Magnetic Resonance");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<ChargingTypeStep_2_0> Steps = new Steps<ChargingTypeStep_2_0>(UnknownStepValue, 
        new[]
        {
          None,
          Galvanic,
          Inductive,
          Magnetic_Resonance,
        });

      /// <summary>
      /// Forwards to a to ChargingTypeStep_2_0 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator ChargingTypeStep_2_0(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to ChargingTypeStep_2_0 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator ChargingTypeStep_2_0(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so the version 2.0 charging types are exactly the fields above. This class carries
      /// no Obsolete attribute, unlike the 1.8 classes. Ids 0 to 3 follow declaration order, and -1
      /// is reserved for UnknownStepValue. Magnetic_Resonance uses the literal name "Magnetic
      /// Resonance" with a space, so a name lookup needs that text. Steps stays below the fields
      /// because static initializers run in textual order.
      /// </summary>
      private ChargingTypeStep_2_0(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// Status information, are we charing or discharing
    /// </summary>
    public sealed class PmicDischargingStatusStep_2_0 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicDischargingStatusStep_2_0 UnknownStepValue = new PmicDischargingStatusStep_2_0(-1, $"{nameof(UnknownStepValue)} - PmicTest 2.0 - PmicDischargingStatus");

      /// <summary>
      /// Supply charging the Battery
      /// </summary>
      public static readonly PmicDischargingStatusStep_2_0 Charging = new PmicDischargingStatusStep_2_0(0, $"{nameof(Charging)}");
      /// <summary>
      /// Battery is discharing to supply DUT
      /// </summary>
      public static readonly PmicDischargingStatusStep_2_0 Discharging = new PmicDischargingStatusStep_2_0(1, $"{nameof(Discharging)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicDischargingStatusStep_2_0> Steps = new Steps<PmicDischargingStatusStep_2_0>(UnknownStepValue, 
        new[]
        {
          Charging,
          Discharging,
        });

      /// <summary>
      /// Forwards to a to PmicDischargingStatusStep_2_0 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicDischargingStatusStep_2_0(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicDischargingStatusStep_2_0 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicDischargingStatusStep_2_0(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so that Charging (id 0), Discharging (id 1) and UnknownStepValue (id -1) are the
      /// only instances, reachable through the fields or the two casts. Steps must stay after these
      /// fields. C# initializes statics top to bottom, and a Steps declared first would hold nulls.
      /// The version 2.0 type is separate from earlier versions, so converting between versions
      /// requires an explicit cast by id or name.
      /// </summary>
      private PmicDischargingStatusStep_2_0(int id, string name) : base(id, name) { }

    }

    /// <summary>
    /// flag for enabling readonly values in flash
    /// </summary>
    public sealed class PmicFlashWriteEnableStep_2_0 : Step
    {
      /// <summary>
      /// UnknownStepValue: for handling servicelayer unknown states
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_2_0 UnknownStepValue = new PmicFlashWriteEnableStep_2_0(-1, $"{nameof(UnknownStepValue)} - PmicTest 2.0 - PmicFlashWriteEnable");

      /// <summary>
      /// Writing of onyl writeable values is disabled
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_2_0 DisableWriting = new PmicFlashWriteEnableStep_2_0(0, $"{nameof(DisableWriting)}");
      /// <summary>
      /// Writing of all readonly/writeable values is
      /// </summary>
      public static readonly PmicFlashWriteEnableStep_2_0 EnableWriting = new PmicFlashWriteEnableStep_2_0(1, $"{nameof(EnableWriting)}");

      /// <summary>
      /// All available steps for this test or parameter
      /// </summary>
      public static readonly Steps<PmicFlashWriteEnableStep_2_0> Steps = new Steps<PmicFlashWriteEnableStep_2_0>(UnknownStepValue, 
        new[]
        {
          DisableWriting,
          EnableWriting,
        });

      /// <summary>
      /// Forwards to a to PmicFlashWriteEnableStep_2_0 enum. Use it to get the enum vlaue via the int value
      /// </summary>
      /// <param name="id">id of the enum</param>
      public static explicit operator PmicFlashWriteEnableStep_2_0(int id) => Steps.GetStepByID(id);
      /// <summary>
      /// Forwards to a to PmicFlashWriteEnableStep_2_0 enum. Use it to get the enum vlaue via the string name
      /// </summary>
      /// <param name="name">name of the enum</param>
      public static explicit operator PmicFlashWriteEnableStep_2_0(string name) => Steps.GetStepByName(name);
      /// <summary>
      /// Private so that DisableWriting (id 0) and EnableWriting (id 1), together with
      /// UnknownStepValue (id -1), are the only version 2.0 flash write settings. Steps has to be
      /// declared after these fields, because static initializers run in declaration order and
      /// would otherwise store nulls. New settings need an unused id and an entry in the Steps
      /// array. Without that entry, neither cast can find them.
      /// </summary>
      private PmicFlashWriteEnableStep_2_0(int id, string name) : base(id, name) { }

    }

  }
}
