/*
 * Declares closed value types for Wireless 5.13 that are built on Step the same way as the 5.12
 * types. Each has a private constructor, static readonly instances with consecutive ids from 0,
 * and an UnknownStepValue at id -1 passed first to a Steps<T> registry. Explicit int and string
 * casts look values up in that registry. Every class carries the Obsolete attribute, so naming one
 * of them gives a warning when building, not an error. Static field initializers run top to
 * bottom, so each registry field sits below the values it lists, and the last type's fields have
 * no initializers and must be set by a static constructor.
 */
using System;

using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiConfiguration
{
  public partial class Wireless
  {
    /// <summary>
    /// The attribute only warns when building; the type and its casts keep working at run time.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class MiBerTestResultStep_5_13 : Step
    {
      /// <summary>
      /// Private, so the five instances below are the only ones that can exist.
      /// </summary>
      private MiBerTestResultStep_5_13(int id, string name)
      : base(id, name)
      {
      }
      
      /// <summary>
      /// Id -1 is kept apart from the ordinary range 0 to 3.
      /// </summary>
      public static readonly MiBerTestResultStep_5_13 UnknownStepValue = new MiBerTestResultStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - MiBerTestResult");
      /// <summary>
      /// The ids encode two things: 0 and 1 are the audio-lo results and 2 and 3 the audio-hi ones.
      /// Within each pair the even id is pass and the odd id is fail, so id 3 corresponds to
      /// Audio_hi_fail.
      /// </summary>
      public static readonly MiBerTestResultStep_5_13 Audio_lo_pass = new MiBerTestResultStep_5_13(0, "audio-lo pass");
      public static readonly MiBerTestResultStep_5_13 Audio_lo_fail = new MiBerTestResultStep_5_13(1, "audio-lo fail");
      public static readonly MiBerTestResultStep_5_13 Audio_hi_pass = new MiBerTestResultStep_5_13(2, "audio-hi pass");
      public static readonly MiBerTestResultStep_5_13 Audio_hi_fail = new MiBerTestResultStep_5_13(3, "audio-hi fail");
      
      /// <summary>
      /// A new value must be declared above this field and added to this argument list. The field
      /// order matters because the initializers run in sequence.
      /// </summary>
      public static readonly Steps<MiBerTestResultStep_5_13> Steps = new Steps<MiBerTestResultStep_5_13>(UnknownStepValue,
                                                                                Audio_lo_pass, Audio_lo_fail, Audio_hi_pass, Audio_hi_fail);
      
      /// <summary>
      /// The int cast hands the id to GetStepByID and the string cast hands the name to
      /// GetStepByName. Names here use hyphens and spaces, e.g. "audio-lo pass".
      /// </summary>
      public static explicit operator MiBerTestResultStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator MiBerTestResultStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
    
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class PhoneClipBondedStep_5_13 : Step
    {
      private PhoneClipBondedStep_5_13(int id, string name)
      : base(id, name)
      {
      }
      
      /// <summary>
      /// Names are lower case with a space, "not bonded" at 0 and "bonded" at 1.
      /// </summary>
      public static readonly PhoneClipBondedStep_5_13 UnknownStepValue = new PhoneClipBondedStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - PhoneClipBonded");
      public static readonly PhoneClipBondedStep_5_13 Not_bonded = new PhoneClipBondedStep_5_13(0, "not bonded");
      public static readonly PhoneClipBondedStep_5_13 Bonded = new PhoneClipBondedStep_5_13(1, "bonded");
      
      public static readonly Steps<PhoneClipBondedStep_5_13> Steps = new Steps<PhoneClipBondedStep_5_13>(UnknownStepValue,
                                                                                Not_bonded, Bonded);
      
      public static explicit operator PhoneClipBondedStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator PhoneClipBondedStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
    
    /// <summary>
    /// The names hold resistance values that fall as the id rises: "infinity" at 0, then 136kOhm,
    /// 68kOhm and 45kOhm at 1, 2 and 3.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class ResonanceCircuitQualityStep_5_13 : Step
    {
      private ResonanceCircuitQualityStep_5_13(int id, string name)
      : base(id, name)
      {
      }
      
      public static readonly ResonanceCircuitQualityStep_5_13 UnknownStepValue = new ResonanceCircuitQualityStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - ResonanceCircuitQuality");
      public static readonly ResonanceCircuitQualityStep_5_13 Infinity = new ResonanceCircuitQualityStep_5_13(0, "infinity");
      /// <summary>
      /// These fields take a leading underscore because their names begin with a digit; string
      /// casts use the name without it, e.g. "136kOhm".
      /// </summary>
      public static readonly ResonanceCircuitQualityStep_5_13 _136kOhm = new ResonanceCircuitQualityStep_5_13(1, "136kOhm");
      public static readonly ResonanceCircuitQualityStep_5_13 _68kOhm = new ResonanceCircuitQualityStep_5_13(2, "68kOhm");
      public static readonly ResonanceCircuitQualityStep_5_13 _45kOhm = new ResonanceCircuitQualityStep_5_13(3, "45kOhm");
      
      public static readonly Steps<ResonanceCircuitQualityStep_5_13> Steps = new Steps<ResonanceCircuitQualityStep_5_13>(UnknownStepValue,
                                                                                Infinity, _136kOhm, _68kOhm, _45kOhm);
      
      public static explicit operator ResonanceCircuitQualityStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator ResonanceCircuitQualityStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
    
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RfAvailableStep_5_13 : Step
    {
      private RfAvailableStep_5_13(int id, string name)
      : base(id, name)
      {
      }
      
      public static readonly RfAvailableStep_5_13 UnknownStepValue = new RfAvailableStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - RfAvailable");
      /// <summary>
      /// These names carry no spaces, so each equals its field identifier and can be used directly
      /// in a string cast.
      /// </summary>
      public static readonly RfAvailableStep_5_13 NoAdditionalHW = new RfAvailableStep_5_13(0, "NoAdditionalHW");
      public static readonly RfAvailableStep_5_13 RFAvailable = new RfAvailableStep_5_13(1, "RFAvailable");
      
      public static readonly Steps<RfAvailableStep_5_13> Steps = new Steps<RfAvailableStep_5_13>(UnknownStepValue,
                                                                                NoAdditionalHW, RFAvailable);
      
      public static explicit operator RfAvailableStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator RfAvailableStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
    
    /// <summary>
    /// Eight ordinary values with ids 0 through 7.
    /// </summary>
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RfBootStateStep_5_13 : Step
    {
      private RfBootStateStep_5_13(int id, string name)
      : base(id, name)
      {
      }
      
      public static readonly RfBootStateStep_5_13 UnknownStepValue = new RfBootStateStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - RfBootState");
      public static readonly RfBootStateStep_5_13 Init = new RfBootStateStep_5_13(0, "Init");
      public static readonly RfBootStateStep_5_13 Headercheck = new RfBootStateStep_5_13(1, "Headercheck");
      public static readonly RfBootStateStep_5_13 Uploading = new RfBootStateStep_5_13(2, "Uploading");
      public static readonly RfBootStateStep_5_13 Ready = new RfBootStateStep_5_13(3, "Ready");
      public static readonly RfBootStateStep_5_13 ImageCorrupt = new RfBootStateStep_5_13(4, "ImageCorrupt");
      /// <summary>
      /// Reserved1 keeps id 5 registered, so a raw 5 still has an entry. Removing it would not
      /// shift BootFailed and ErrorInConfig from 6 and 7, because each id is written out, but it
      /// would leave 5 without a matching value.
      /// </summary>
      public static readonly RfBootStateStep_5_13 Reserved1 = new RfBootStateStep_5_13(5, "Reserved1");
      public static readonly RfBootStateStep_5_13 BootFailed = new RfBootStateStep_5_13(6, "BootFailed");
      public static readonly RfBootStateStep_5_13 ErrorInConfig = new RfBootStateStep_5_13(7, "ErrorInConfig");
      
      /// <summary>
      /// The arguments follow ascending ids, with Reserved1 in its place between ImageCorrupt and
      /// BootFailed.
      /// </summary>
      public static readonly Steps<RfBootStateStep_5_13> Steps = new Steps<RfBootStateStep_5_13>(UnknownStepValue,
                                                                                Init, Headercheck, Uploading, Ready, ImageCorrupt, Reserved1, BootFailed, ErrorInConfig);
      
      public static explicit operator RfBootStateStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator RfBootStateStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
    
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RfLeMellaViolowedStep_5_13 : Step
    {
      private RfLeMellaViolowedStep_5_13(int id, string name)
      : base(id, name)
      {
      }
      
      public static readonly RfLeMellaViolowedStep_5_13 UnknownStepValue = new RfLeMellaViolowedStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - RfLeMellaViolowed");
      /// <summary>
      /// String casts must use "LE Audio Disabled" (id 0) and "LE Audio Enabled" (id 1), with
      /// spaces, rather than the field identifiers.
      /// </summary>
      public static readonly RfLeMellaViolowedStep_5_13 LE_Audio_Disabled = new RfLeMellaViolowedStep_5_13(0, "LE Audio Disabled");
      public static readonly RfLeMellaViolowedStep_5_13 LE_Audio_Enabled = new RfLeMellaViolowedStep_5_13(1, "LE Audio Enabled");
      
      public static readonly Steps<RfLeMellaViolowedStep_5_13> Steps = new Steps<RfLeMellaViolowedStep_5_13>(UnknownStepValue,
                                                                                LE_Audio_Disabled, LE_Audio_Enabled);
      
      public static explicit operator RfLeMellaViolowedStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator RfLeMellaViolowedStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
    
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RfMulticonAllowedStep_5_13 : Step
    {
      private RfMulticonAllowedStep_5_13(int id, string name)
      : base(id, name)
      {
      }
      
      /// <summary>
      /// Names pair the word "Multiconnection" with "disallowed" at 0 and "allowed" at 1.
      /// </summary>
      public static readonly RfMulticonAllowedStep_5_13 UnknownStepValue = new RfMulticonAllowedStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - RfMulticonAllowed");
      public static readonly RfMulticonAllowedStep_5_13 Multiconnection_disallowed = new RfMulticonAllowedStep_5_13(0, "Multiconnection disallowed");
      public static readonly RfMulticonAllowedStep_5_13 Multiconnection_allowed = new RfMulticonAllowedStep_5_13(1, "Multiconnection allowed");
      
      public static readonly Steps<RfMulticonAllowedStep_5_13> Steps = new Steps<RfMulticonAllowedStep_5_13>(UnknownStepValue,
                                                                                Multiconnection_disallowed, Multiconnection_allowed);
      
      public static explicit operator RfMulticonAllowedStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator RfMulticonAllowedStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
    
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RfOperatingModeStep_5_13 : Step
    {
      private RfOperatingModeStep_5_13(int id, string name)
      : base(id, name)
      {
      }
      
      /// <summary>
      /// Extends the 5.12 RfOpMode list. Ids 0 to 3 keep their order, but a name like "Stand by"
      /// from 5.12 does not equal "standby" here, and id 4 "disabled" is new.
      /// </summary>
      public static readonly RfOperatingModeStep_5_13 UnknownStepValue = new RfOperatingModeStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - RfOperatingMode");
      public static readonly RfOperatingModeStep_5_13 RF_off = new RfOperatingModeStep_5_13(0, "RF off");
      public static readonly RfOperatingModeStep_5_13 RF_on = new RfOperatingModeStep_5_13(1, "RF on");
      public static readonly RfOperatingModeStep_5_13 Low_power = new RfOperatingModeStep_5_13(2, "low power");
      public static readonly RfOperatingModeStep_5_13 Standby = new RfOperatingModeStep_5_13(3, "standby");
      public static readonly RfOperatingModeStep_5_13 Disabled = new RfOperatingModeStep_5_13(4, "disabled");
      
      public static readonly Steps<RfOperatingModeStep_5_13> Steps = new Steps<RfOperatingModeStep_5_13>(UnknownStepValue,
                                                                                RF_off, RF_on, Low_power, Standby, Disabled);
      
      public static explicit operator RfOperatingModeStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator RfOperatingModeStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
    
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class RfProductionTestStatusStep_5_13 : Step
    {
      private RfProductionTestStatusStep_5_13(int id, string name)
      : base(id, name)
      {
      }
      
      /// <summary>
      /// Reserved takes id 4, after the idle, busy, error and success states at 0 to 3.
      /// </summary>
      public static readonly RfProductionTestStatusStep_5_13 UnknownStepValue = new RfProductionTestStatusStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - RfProductionTestStatus");
      public static readonly RfProductionTestStatusStep_5_13 Idle = new RfProductionTestStatusStep_5_13(0, "idle");
      public static readonly RfProductionTestStatusStep_5_13 Busy = new RfProductionTestStatusStep_5_13(1, "busy");
      public static readonly RfProductionTestStatusStep_5_13 Error = new RfProductionTestStatusStep_5_13(2, "error");
      public static readonly RfProductionTestStatusStep_5_13 Success = new RfProductionTestStatusStep_5_13(3, "success");
      public static readonly RfProductionTestStatusStep_5_13 Reserved = new RfProductionTestStatusStep_5_13(4, "reserved");
      
      /// <summary>
      /// Lists all five values in id order after UnknownStepValue.
      /// </summary>
      public static readonly Steps<RfProductionTestStatusStep_5_13> Steps = new Steps<RfProductionTestStatusStep_5_13>(UnknownStepValue,
                                                                                Idle, Busy, Error, Success, Reserved);
      
      public static explicit operator RfProductionTestStatusStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator RfProductionTestStatusStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
    
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed class SyncPulseTresholdStep_5_13 : Step
    {
      private SyncPulseTresholdStep_5_13(int id, string name)
      : base(id, name)
      {
      }
      
      /// <summary>
      /// The names fall from 320 to 120 values as the id goes from 0 to 3: 320, 240, 160, 120.
      /// </summary>
      public static readonly SyncPulseTresholdStep_5_13 UnknownStepValue = new SyncPulseTresholdStep_5_13(-1, "UnknownStepValue - Wireless 5.13 - SyncPulseTreshold");
      /// <summary>
      /// The leading underscore is needed because identifiers cannot start with a digit; the string
      /// cast expects "320values".
      /// </summary>
      public static readonly SyncPulseTresholdStep_5_13 _320values = new SyncPulseTresholdStep_5_13(0, "320values");
      public static readonly SyncPulseTresholdStep_5_13 _240values = new SyncPulseTresholdStep_5_13(1, "240values");
      public static readonly SyncPulseTresholdStep_5_13 _160values = new SyncPulseTresholdStep_5_13(2, "160values");
      public static readonly SyncPulseTresholdStep_5_13 _120values = new SyncPulseTresholdStep_5_13(3, "120values");
      
      public static readonly Steps<SyncPulseTresholdStep_5_13> Steps = new Steps<SyncPulseTresholdStep_5_13>(UnknownStepValue,
                                                                                _320values, _240values, _160values, _120values);
      
      public static explicit operator SyncPulseTresholdStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator SyncPulseTresholdStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
    
    [Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
    public sealed partial class WirelessMiHalcLinkStateStep_5_13 : Step
    {
      /// <summary>
      /// These static readonly fields have no initializers, so they can be assigned only within
      /// this class's static initialization, as WirelessMiModalityRxStep_5_12 does in its static
      /// constructor; until then each is null.
      /// </summary>
      public static readonly WirelessMiHalcLinkStateStep_5_13 UnknownStepValue;
      public static readonly WirelessMiHalcLinkStateStep_5_13 Off;
      public static readonly WirelessMiHalcLinkStateStep_5_13 Ready;
      public static readonly WirelessMiHalcLinkStateStep_5_13 Disturbed;
      public static readonly WirelessMiHalcLinkStateStep_5_13 Penalty;
      
      /// <summary>
      /// Must be assigned after the five values, for the same reason as the Steps field in
      /// WirelessMiModalityRxStep_5_12.
      /// </summary>
      public static readonly Steps<WirelessMiHalcLinkStateStep_5_13> Steps;
      
      /// <summary>
      /// Both casts read Steps, so they depend on the class's static initialization, which C# runs
      /// before the first static member is used.
      /// </summary>
      public static explicit operator WirelessMiHalcLinkStateStep_5_13(int id) { return Steps.GetStepByID(id); }
      public static explicit operator WirelessMiHalcLinkStateStep_5_13(string name) { return Steps.GetStepByName(name); }
    }
  }
}
