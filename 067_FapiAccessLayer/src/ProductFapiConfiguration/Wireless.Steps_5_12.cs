/*
 * Defines closed value types for Wireless 5.12 settings and states inside the Wireless partial
 * class, each derived from Step with a fixed list of id/name pairs. Every type keeps its
 * constructor private, creates its values once as static members, and passes them to a Steps<T>
 * registry. The registry's first argument is an UnknownStepValue with id -1, and the other values
 * carry consecutive ids from 0. Explicit casts from int and string look values up in that
 * registry, so callers turn a raw id or a name into the shared instance instead of constructing
 * one. The registry must be built after the values it lists.
 */
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiConfiguration
{
  public partial class Wireless
  {
    public sealed partial class WirelessMiModalityRxStep_5_12 : Step
    {
      /// <summary>
      /// Private, so the values assigned in the static constructor are the only instances; outside
      /// code reaches them through the static members or the two casts.
      /// </summary>
      private WirelessMiModalityRxStep_5_12(int id, string name)
      : base(id, name)
      {
      }
      
      /// <summary>
      /// An explicit static constructor runs once, before the first use of any static member. Steps
      /// is built last because it receives the references as they are at that moment, and building
      /// it earlier would hand it unassigned (null) values.
      /// </summary>
      static WirelessMiModalityRxStep_5_12()
      {
        // The id -1 lies outside the 0-to-4 range of the ordinary values, and its name records the
        // service version and setting it belongs to.
        UnknownStepValue = new WirelessMiModalityRxStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - WirelessMiModalityRx");
        Unknown = new WirelessMiModalityRxStep_5_12(0, "unknown");
        E2e_audio_hi = new WirelessMiModalityRxStep_5_12(1, "e2e_audio_hi");
        E2e_audio_lo = new WirelessMiModalityRxStep_5_12(2, "e2e_audio_lo");
        E2e_data = new WirelessMiModalityRxStep_5_12(3, "e2e_data");
        E2e_async = new WirelessMiModalityRxStep_5_12(4, "e2e_async");
        
        // UnknownStepValue goes in its own first argument; the remaining five are the ordinary
        // values with ids 0 to 4, listed in ascending order.
        Steps = new Steps<WirelessMiModalityRxStep_5_12>(UnknownStepValue,
                                                         Unknown, E2e_audio_hi, E2e_audio_lo, E2e_data, E2e_async);
      }
      
      /// <summary>
      /// Both casts delegate the lookup to Steps; for example (WirelessMiModalityRxStep_5_12)3
      /// looks up id 3, which was registered as E2e_data with the name "e2e_data".
      /// </summary>
      public static explicit operator WirelessMiModalityRxStep_5_12(int id) { return Steps.GetStepByID(id); }
      /// <summary>
      /// The string cast works on the name given to the constructor, such as "e2e_audio_hi", not on
      /// the field identifier E2e_audio_hi.
      /// </summary>
      public static explicit operator WirelessMiModalityRxStep_5_12(string name) { return Steps.GetStepByName(name); }
    }
    
    /// <summary>
    /// Uses field initializers instead of a static constructor. C# runs static field initializers
    /// in the order they appear in the class, and every remaining type in this file relies on that
    /// order.
    /// </summary>
    public sealed class WirelessMiSyncStateStep_5_12 : Step
    {
      private WirelessMiSyncStateStep_5_12(int id, string name)
      : base(id, name)
      {
      }
      
      /// <summary>
      /// Declared first so it already exists when Steps, further down, is initialized.
      /// </summary>
      public static readonly WirelessMiSyncStateStep_5_12 UnknownStepValue = new WirelessMiSyncStateStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - WirelessMiSyncState");
      public static readonly WirelessMiSyncStateStep_5_12 Not_synchronized = new WirelessMiSyncStateStep_5_12(0, "not synchronized");
      public static readonly WirelessMiSyncStateStep_5_12 Synchronized = new WirelessMiSyncStateStep_5_12(1, "synchronized");
      
      /// <summary>
      /// Must stay below every value it lists. Moving this field above them would make its
      /// initializer run first and pass nulls to the registry.
      /// </summary>
      public static readonly Steps<WirelessMiSyncStateStep_5_12> Steps = new Steps<WirelessMiSyncStateStep_5_12>(UnknownStepValue,
                                                                                Not_synchronized, Synchronized);
      
      /// <summary>
      /// (WirelessMiSyncStateStep_5_12)1 goes to the registry with id 1, registered as
      /// Synchronized. A string cast must use "not synchronized", with a space, to reach
      /// Not_synchronized.
      /// </summary>
      public static explicit operator WirelessMiSyncStateStep_5_12(int id) { return Steps.GetStepByID(id); }
      public static explicit operator WirelessMiSyncStateStep_5_12(string name) { return Steps.GetStepByName(name); }
    }
    
    public sealed class WirelessMiTrimSuccessStep_5_12 : Step
    {
      private WirelessMiTrimSuccessStep_5_12(int id, string name)
      : base(id, name)
      {
      }
      
      public static readonly WirelessMiTrimSuccessStep_5_12 UnknownStepValue = new WirelessMiTrimSuccessStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - WirelessMiTrimSuccess");
      public static readonly WirelessMiTrimSuccessStep_5_12 Unsuccessful = new WirelessMiTrimSuccessStep_5_12(0, "Unsuccessful");
      public static readonly WirelessMiTrimSuccessStep_5_12 Successful = new WirelessMiTrimSuccessStep_5_12(1, "Successful");
      
      public static readonly Steps<WirelessMiTrimSuccessStep_5_12> Steps = new Steps<WirelessMiTrimSuccessStep_5_12>(UnknownStepValue,
                                                                                Unsuccessful, Successful);
      
      public static explicit operator WirelessMiTrimSuccessStep_5_12(int id) { return Steps.GetStepByID(id); }
      public static explicit operator WirelessMiTrimSuccessStep_5_12(string name) { return Steps.GetStepByName(name); }
    }
    
    /// <summary>
    /// Off takes id 0, then Slave and Master follow at 1 and 2 in that order, so a raw id 2
    /// corresponds to Master.
    /// </summary>
    public sealed class WlsMasterSlaveConfigOverrideStep_5_12 : Step
    {
      private WlsMasterSlaveConfigOverrideStep_5_12(int id, string name)
      : base(id, name)
      {
      }
      
      public static readonly WlsMasterSlaveConfigOverrideStep_5_12 UnknownStepValue = new WlsMasterSlaveConfigOverrideStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - WlsMasterSlaveConfigOverride");
      public static readonly WlsMasterSlaveConfigOverrideStep_5_12 Off = new WlsMasterSlaveConfigOverrideStep_5_12(0, "Off");
      public static readonly WlsMasterSlaveConfigOverrideStep_5_12 Slave = new WlsMasterSlaveConfigOverrideStep_5_12(1, "Slave");
      public static readonly WlsMasterSlaveConfigOverrideStep_5_12 Master = new WlsMasterSlaveConfigOverrideStep_5_12(2, "Master");
      
      public static readonly Steps<WlsMasterSlaveConfigOverrideStep_5_12> Steps = new Steps<WlsMasterSlaveConfigOverrideStep_5_12>(UnknownStepValue,
                                                                                Off, Slave, Master);
      
      public static explicit operator WlsMasterSlaveConfigOverrideStep_5_12(int id) { return Steps.GetStepByID(id); }
      public static explicit operator WlsMasterSlaveConfigOverrideStep_5_12(string name) { return Steps.GetStepByName(name); }
    }
    
    public sealed class WlsTestModeStep_5_12 : Step
    {
      private WlsTestModeStep_5_12(int id, string name)
      : base(id, name)
      {
      }
      
      public static readonly WlsTestModeStep_5_12 UnknownStepValue = new WlsTestModeStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - WlsTestMode");
      public static readonly WlsTestModeStep_5_12 Off = new WlsTestModeStep_5_12(0, "Off");
      /// <summary>
      /// Names here are lower case with spaces, e.g. "audio low" for Audio_low and "shield box
      /// test" for id 3, and string casts must use that spelling.
      /// </summary>
      public static readonly WlsTestModeStep_5_12 Audio_low = new WlsTestModeStep_5_12(1, "audio low");
      public static readonly WlsTestModeStep_5_12 Audio_high = new WlsTestModeStep_5_12(2, "audio high");
      public static readonly WlsTestModeStep_5_12 Shield_box_test = new WlsTestModeStep_5_12(3, "shield box test");
      
      public static readonly Steps<WlsTestModeStep_5_12> Steps = new Steps<WlsTestModeStep_5_12>(UnknownStepValue,
                                                                                Off, Audio_low, Audio_high, Shield_box_test);
      
      public static explicit operator WlsTestModeStep_5_12(int id) { return Steps.GetStepByID(id); }
      public static explicit operator WlsTestModeStep_5_12(string name) { return Steps.GetStepByName(name); }
    }
    
    /// <summary>
    /// Sixteen ordinary values: id 0 is KeepAliveOff, and each id n from 1 to 15 carries the name n
    /// × 30 seconds.
    /// </summary>
    public sealed class CommandInput_KeepAliveSendIntervalStep_5_12 : Step
    {
      private CommandInput_KeepAliveSendIntervalStep_5_12(int id, string name)
      : base(id, name)
      {
      }
      
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 UnknownStepValue = new CommandInput_KeepAliveSendIntervalStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - KeepAliveSendInterval");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 KeepAliveOff = new CommandInput_KeepAliveSendIntervalStep_5_12(0, "KeepAliveOff");
      /// <summary>
      /// Worked example: id 1 gives "30sec", id 10 gives 10 × 30 = 300 to match _300sec, and id 15
      /// gives 450, the largest interval listed. The fields start with an underscore because C#
      /// identifiers cannot begin with a digit.
      /// </summary>
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _30sec = new CommandInput_KeepAliveSendIntervalStep_5_12(1, "30sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _60sec = new CommandInput_KeepAliveSendIntervalStep_5_12(2, "60sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _90sec = new CommandInput_KeepAliveSendIntervalStep_5_12(3, "90sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _120sec = new CommandInput_KeepAliveSendIntervalStep_5_12(4, "120sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _150sec = new CommandInput_KeepAliveSendIntervalStep_5_12(5, "150sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _180sec = new CommandInput_KeepAliveSendIntervalStep_5_12(6, "180sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _210sec = new CommandInput_KeepAliveSendIntervalStep_5_12(7, "210sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _240sec = new CommandInput_KeepAliveSendIntervalStep_5_12(8, "240sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _270sec = new CommandInput_KeepAliveSendIntervalStep_5_12(9, "270sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _300sec = new CommandInput_KeepAliveSendIntervalStep_5_12(10, "300sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _330sec = new CommandInput_KeepAliveSendIntervalStep_5_12(11, "330sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _360sec = new CommandInput_KeepAliveSendIntervalStep_5_12(12, "360sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _390sec = new CommandInput_KeepAliveSendIntervalStep_5_12(13, "390sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _420sec = new CommandInput_KeepAliveSendIntervalStep_5_12(14, "420sec");
      public static readonly CommandInput_KeepAliveSendIntervalStep_5_12 _450sec = new CommandInput_KeepAliveSendIntervalStep_5_12(15, "450sec");
      
      /// <summary>
      /// Lists all sixteen values in id order after UnknownStepValue. A new interval must be added
      /// both as a field above and to this list, or it never reaches the registry the casts
      /// consult.
      /// </summary>
      public static readonly Steps<CommandInput_KeepAliveSendIntervalStep_5_12> Steps = new Steps<CommandInput_KeepAliveSendIntervalStep_5_12>(UnknownStepValue,
                                                                                KeepAliveOff, _30sec, _60sec, _90sec, _120sec, _150sec, _180sec, _210sec, _240sec, _270sec, _300sec, _330sec, _360sec, _390sec, _420sec, _450sec);
      
      /// <summary>
      /// (CommandInput_KeepAliveSendIntervalStep_5_12)2 passes id 2 to the registry, where it was
      /// registered as _60sec.
      /// </summary>
      public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_12(int id) { return Steps.GetStepByID(id); }
      public static explicit operator CommandInput_KeepAliveSendIntervalStep_5_12(string name) { return Steps.GetStepByName(name); }
    }
    
    /// <summary>
    /// Compare RfOperatingModeStep_5_13. Ids 0 to 3 match in meaning, but the names here are "Low
    /// Power" and "Stand by" while the 5.13 type uses "low power" and "standby" and adds id 4.
    /// </summary>
    public sealed class CommandInput_RfOpModeStep_5_12 : Step
    {
      private CommandInput_RfOpModeStep_5_12(int id, string name)
      : base(id, name)
      {
      }
      
      /// <summary>
      /// Same -1 convention as the other types, labelled with this type's setting.
      /// </summary>
      public static readonly CommandInput_RfOpModeStep_5_12 UnknownStepValue = new CommandInput_RfOpModeStep_5_12(-1, "UnknownStepValue - Wireless 5.12 - RfOpMode");
      public static readonly CommandInput_RfOpModeStep_5_12 RF_off = new CommandInput_RfOpModeStep_5_12(0, "RF off");
      public static readonly CommandInput_RfOpModeStep_5_12 RF_on = new CommandInput_RfOpModeStep_5_12(1, "RF on");
      public static readonly CommandInput_RfOpModeStep_5_12 Low_Power = new CommandInput_RfOpModeStep_5_12(2, "Low Power");
      public static readonly CommandInput_RfOpModeStep_5_12 Stand_by = new CommandInput_RfOpModeStep_5_12(3, "Stand by");
      
      public static readonly Steps<CommandInput_RfOpModeStep_5_12> Steps = new Steps<CommandInput_RfOpModeStep_5_12>(UnknownStepValue,
                                                                                RF_off, RF_on, Low_Power, Stand_by);
      
      public static explicit operator CommandInput_RfOpModeStep_5_12(int id) { return Steps.GetStepByID(id); }
      public static explicit operator CommandInput_RfOpModeStep_5_12(string name) { return Steps.GetStepByName(name); }
    }
  }
}
