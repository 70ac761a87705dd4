/*
 * Defines, for version 7.1 of the MicMode settings, ten closed sets of named values, each a sealed
 * Step subclass with a private constructor. Each class builds all of its instances once during
 * static initialization and passes them to a Steps<T> collection, along with a separate
 * UnknownStepValue that has id -1. Each instance is also kept in a public static readonly field,
 * so callers can use the field directly. Nine of the classes also declare explicit operators that
 * turn an int id or a name string into an instance through the Steps lookup methods. Within each
 * class, ids run from 0 upward in array order.
 */
#nullable disable


using FapiAccessLayer;

namespace FapiAccessLayer.ProductFapiConfiguration
{
 public partial class MicMode
 {
  #region MicrophoneDistanceIndex

  public sealed partial class MicrophoneDistanceIndexStep_7_1
   : Step
  {
   #region Static

   /// <summary>
   /// An explicit static constructor runs once, before the first access to any static member of
   /// this type or the first instance, so by the time a caller reads Steps or a named distance
   /// field, all 64 defined steps and the unknown step exist.
   /// </summary>
   static MicrophoneDistanceIndexStep_7_1()
   {
    // Each element is created, stored in its named field by the assignment expression, and placed
    // in the array as that same object, so the field and the array entry are one instance. The id
    // is only an index and the name carries the distance: for example, id 6 is "4mm" and id 63 is
    // "42.2mm".
    Steps = new Steps<MicrophoneDistanceIndexStep_7_1>
   (
         UnknownStepValue = new MicrophoneDistanceIndexStep_7_1(-1, "UnknownStepValue - MicMode 7.1 - MicrophoneDistanceIndex")
      ,new[]  {
    _0_0mm = new MicrophoneDistanceIndexStep_7_1(
       0
      ,"0.0mm"),
    _0_7mm = new MicrophoneDistanceIndexStep_7_1(
       1
      ,"0.7mm"),
    _1_3mm = new MicrophoneDistanceIndexStep_7_1(
       2
      ,"1.3mm"),
    _2_0mm = new MicrophoneDistanceIndexStep_7_1(
       3
      ,"2.0mm"),
    _2_7mm = new MicrophoneDistanceIndexStep_7_1(
       4
      ,"2.7mm"),
    _3_3mm = new MicrophoneDistanceIndexStep_7_1(
       5
      ,"3.3mm"),
    _4mm = new MicrophoneDistanceIndexStep_7_1(
       6
      ,"4mm"),
    _4_7mm = new MicrophoneDistanceIndexStep_7_1(
       7
      ,"4.7mm"),
    _5_4mm = new MicrophoneDistanceIndexStep_7_1(
       8
      ,"5.4mm"),
    _6mm = new MicrophoneDistanceIndexStep_7_1(
       9
      ,"6mm"),
    _6_7mm = new MicrophoneDistanceIndexStep_7_1(
       10
      ,"6.7mm"),
    _7_4mm = new MicrophoneDistanceIndexStep_7_1(
       11
      ,"7.4mm"),
    _8mm = new MicrophoneDistanceIndexStep_7_1(
       12
      ,"8mm"),
    _8_7mm = new MicrophoneDistanceIndexStep_7_1(
       13
      ,"8.7mm"),
    _9_4mm = new MicrophoneDistanceIndexStep_7_1(
       14
      ,"9.4mm"),
    _10mm = new MicrophoneDistanceIndexStep_7_1(
       15
      ,"10mm"),
    _10_7mm = new MicrophoneDistanceIndexStep_7_1(
       16
      ,"10.7mm"),
    _11_4mm = new MicrophoneDistanceIndexStep_7_1(
       17
      ,"11.4mm"),
    _12_1mm = new MicrophoneDistanceIndexStep_7_1(
       18
      ,"12.1mm"),
    _12_7mm = new MicrophoneDistanceIndexStep_7_1(
       19
      ,"12.7mm"),
    _13_4mm = new MicrophoneDistanceIndexStep_7_1(
       20
      ,"13.4mm"),
    _14_1mm = new MicrophoneDistanceIndexStep_7_1(
       21
      ,"14.1mm"),
    _14_7mm = new MicrophoneDistanceIndexStep_7_1(
       22
      ,"14.7mm"),
    _15_4mm = new MicrophoneDistanceIndexStep_7_1(
       23
      ,"15.4mm"),
    _16_1mm = new MicrophoneDistanceIndexStep_7_1(
       24
      ,"16.1mm"),
    _16_7mm = new MicrophoneDistanceIndexStep_7_1(
       25
      ,"16.7mm"),
    _17_4mm = new MicrophoneDistanceIndexStep_7_1(
       26
      ,"17.4mm"),
    _18_1mm = new MicrophoneDistanceIndexStep_7_1(
       27
      ,"18.1mm"),
    _18_8mm = new MicrophoneDistanceIndexStep_7_1(
       28
      ,"18.8mm"),
    _19_4mm = new MicrophoneDistanceIndexStep_7_1(
       29
      ,"19.4mm"),
    _20_1mm = new MicrophoneDistanceIndexStep_7_1(
       30
      ,"20.1mm"),
    _20_8mm = new MicrophoneDistanceIndexStep_7_1(
       31
      ,"20.8mm"),
    _21_4mm = new MicrophoneDistanceIndexStep_7_1(
       32
      ,"21.4mm"),
    _22_1mm = new MicrophoneDistanceIndexStep_7_1(
       33
      ,"22.1mm"),
    _22_8mm = new MicrophoneDistanceIndexStep_7_1(
       34
      ,"22.8mm"),
    _23_4mm = new MicrophoneDistanceIndexStep_7_1(
       35
      ,"23.4mm"),
    _24_1mm = new MicrophoneDistanceIndexStep_7_1(
       36
      ,"24.1mm"),
    _24_8mm = new MicrophoneDistanceIndexStep_7_1(
       37
      ,"24.8mm"),
    _25_5mm = new MicrophoneDistanceIndexStep_7_1(
       38
      ,"25.5mm"),
    _26_1mm = new MicrophoneDistanceIndexStep_7_1(
       39
      ,"26.1mm"),
    _26_8mm = new MicrophoneDistanceIndexStep_7_1(
       40
      ,"26.8mm"),
    _27_5mm = new MicrophoneDistanceIndexStep_7_1(
       41
      ,"27.5mm"),
    _28_1mm = new MicrophoneDistanceIndexStep_7_1(
       42
      ,"28,1mm"),
    _28_8mm = new MicrophoneDistanceIndexStep_7_1(
       43
      ,"28.8mm"),
    _29_5mm = new MicrophoneDistanceIndexStep_7_1(
       44
      ,"29.5mm"),
    _30_1mm = new MicrophoneDistanceIndexStep_7_1(
       45
      ,"30.1mm"),
    _30_8mm = new MicrophoneDistanceIndexStep_7_1(
       46
      ,"30.8mm"),
    _31_5mm = new MicrophoneDistanceIndexStep_7_1(
       47
      ,"31.5mm"),
    _32_3mm = new MicrophoneDistanceIndexStep_7_1(
       48
      ,"32.3mm"),
    _32_8mm = new MicrophoneDistanceIndexStep_7_1(
       49
      ,"32.8mm"),
    _33_5mm = new MicrophoneDistanceIndexStep_7_1(
       50
      ,"33.5mm"),
    _34_2mm = new MicrophoneDistanceIndexStep_7_1(
       51
      ,"34.2mm"),
    _34_8mm = new MicrophoneDistanceIndexStep_7_1(
       52
      ,"34.8mm"),
    _35_5mm = new MicrophoneDistanceIndexStep_7_1(
       53
      ,"35.5mm"),
    _36_2mm = new MicrophoneDistanceIndexStep_7_1(
       54
      ,"36.2mm"),
    _36_8mm = new MicrophoneDistanceIndexStep_7_1(
       55
      ,"36.8mm"),
    _37_5mm = new MicrophoneDistanceIndexStep_7_1(
       56
      ,"37.5mm"),
    _38_2mm = new MicrophoneDistanceIndexStep_7_1(
       57
      ,"38.2mm"),
    _38_9mm = new MicrophoneDistanceIndexStep_7_1(
       58
      ,"38.9mm"),
    _39_5mm = new MicrophoneDistanceIndexStep_7_1(
       59
      ,"39.5mm"),
    _40_2mm = new MicrophoneDistanceIndexStep_7_1(
       60
      ,"40.2mm"),
    _40_9mm = new MicrophoneDistanceIndexStep_7_1(
       61
      ,"40.9mm"),
    _41_5mm = new MicrophoneDistanceIndexStep_7_1(
       62
      ,"41.5mm"),
    _42_2mm = new MicrophoneDistanceIndexStep_7_1(
       63
      ,"42.2mm"),
   }
   );
   }

   #endregion

   /// <summary>
   /// Private, so instances of the distance step come only from code inside this class, in practice
   /// the static constructor above.
   /// </summary>
   private MicrophoneDistanceIndexStep_7_1(int id, string name)
     : base(id, name)
   {
   }
  }

  #endregion

  #region NfcNotAvailable

  /// <summary>
  /// Two-valued availability flag whose ids read the opposite way from a yes/no switch: the value 1
  /// means the feature is not available.
  /// </summary>
  public sealed class NfcNotAvailableStep_7_1
   : Step
  {
   #region Static

   /// <summary>
   /// This is the first static initializer, and the assignment expressions inside it also fill
   /// UnknownStepValue, Feature_available and Feature_not_available. Those fields are declared
   /// below without initializers, so nothing later resets them. Adding an initializer such as =
   /// null to them would overwrite these values, because static initializers run in textual order.
   /// </summary>
   public static readonly Steps<NfcNotAvailableStep_7_1> Steps
      = new Steps<NfcNotAvailableStep_7_1>
   (
         UnknownStepValue = new NfcNotAvailableStep_7_1(-1, "UnknownStepValue - MicMode 7.1 - NfcNotAvailable")
      ,new[]  {
       Feature_available = new NfcNotAvailableStep_7_1(
       0
      ,"feature available"),
       Feature_not_available = new NfcNotAvailableStep_7_1(
       1
      ,"feature not available"),
   }
   );

   /// <summary>
   /// Unknown value.  Used as a trap by the API.
   /// </summary>
   public static readonly NfcNotAvailableStep_7_1 UnknownStepValue;
   /// <summary>
   /// Id 0 is "feature available" and id 1 is "feature not available".
   /// </summary>
   public static readonly NfcNotAvailableStep_7_1 Feature_available;
   public static readonly NfcNotAvailableStep_7_1 Feature_not_available;
   #endregion

   /// <summary>
   /// Looks the id up in Steps. For example, (NfcNotAvailableStep_7_1)1 asks for the step
   /// registered with id 1, which is Feature_not_available. The result for an id other than 0 or 1
   /// depends on what GetStepByID does.
   /// </summary>
   public static explicit operator NfcNotAvailableStep_7_1(int id)
   {
    return Steps.GetStepByID(id);
   }

   /// <summary>
   /// Matches against the name strings passed to the constructor, such as "feature available" in
   /// lower case with a space, not against the field name Feature_available.
   /// </summary>
   public static explicit operator NfcNotAvailableStep_7_1(string name)
   {
    return Steps.GetStepByName(name);
   }

   /// <summary>
   /// Private, so the only availability values are the two built in the initializer and the unknown
   /// one.
   /// </summary>
   private NfcNotAvailableStep_7_1(int id, string name)
     : base(id, name)
   {
   }
  }

  #endregion

  #region NumberOfActiveMicrophones

  /// <summary>
  /// Number of active microphones, limited to 0, 1 or 2.
  /// </summary>
  public sealed class NumberOfActiveMicrophonesStep_7_1
   : Step
  {
   #region Static

   /// <summary>
   /// Here the id and the number in the name coincide: id 2 has the name "2" and is stored in _2.
   /// </summary>
   public static readonly Steps<NumberOfActiveMicrophonesStep_7_1> Steps
      = new Steps<NumberOfActiveMicrophonesStep_7_1>
   (
         UnknownStepValue = new NumberOfActiveMicrophonesStep_7_1(-1, "UnknownStepValue - MicMode 7.1 - NumberOfActiveMicrophones")
      ,new[]  {
    _0 = new NumberOfActiveMicrophonesStep_7_1(
       0
      ,"0"),
    _1 = new NumberOfActiveMicrophonesStep_7_1(
       1
      ,"1"),
    _2 = new NumberOfActiveMicrophonesStep_7_1(
       2
      ,"2"),
   }
   );

   /// <summary>
   /// Unknown value.  Used as a trap by the API.
   /// </summary>
   public static readonly NumberOfActiveMicrophonesStep_7_1 UnknownStepValue;
   /// <summary>
   /// The field names start with an underscore because C# identifiers cannot begin with a digit,
   /// while the registered names stay "0", "1" and "2".
   /// </summary>
   public static readonly NumberOfActiveMicrophonesStep_7_1 _0;
   public static readonly NumberOfActiveMicrophonesStep_7_1 _1;
   public static readonly NumberOfActiveMicrophonesStep_7_1 _2;
   #endregion

   /// <summary>
   /// Because id and count coincide, (NumberOfActiveMicrophonesStep_7_1)2 asks Steps for the step
   /// with id 2, which is the one named "2".
   /// </summary>
   public static explicit operator NumberOfActiveMicrophonesStep_7_1(int id)
   {
    return Steps.GetStepByID(id);
   }

   /// <summary>
   /// A name lookup with "1" targets the step whose name is "1". That is the same instance that has
   /// id 1 and is stored in _1.
   /// </summary>
   public static explicit operator NumberOfActiveMicrophonesStep_7_1(string name)
   {
    return Steps.GetStepByName(name);
   }

   private NumberOfActiveMicrophonesStep_7_1(int id, string name)
     : base(id, name)
   {
   }
  }

  #endregion

  #region OmniModeForFitting

  /// <summary>
  /// Omni mode for fitting. It shares names and ids with the measurement set but adds a third
  /// value.
  /// </summary>
  public sealed class OmniModeForFittingStep_7_1
   : Step
  {
   #region Static

   /// <summary>
   /// SpatialOmni with id 2 exists only in this set. OmniSingle and OmniDual here are different
   /// objects of a different type from those in OmniModeForMeasurementStep_7_1, even though their
   /// ids and names match.
   /// </summary>
   public static readonly Steps<OmniModeForFittingStep_7_1> Steps
      = new Steps<OmniModeForFittingStep_7_1>
   (
         UnknownStepValue = new OmniModeForFittingStep_7_1(-1, "UnknownStepValue - MicMode 7.1 - OmniModeForFitting")
      ,new[]  {
       OmniSingle = new OmniModeForFittingStep_7_1(
       0
      ,"OmniSingle"),
       OmniDual = new OmniModeForFittingStep_7_1(
       1
      ,"OmniDual"),
       SpatialOmni = new OmniModeForFittingStep_7_1(
       2
      ,"SpatialOmni"),
   }
   );

   /// <summary>
   /// Unknown value.  Used as a trap by the API.
   /// </summary>
   public static readonly OmniModeForFittingStep_7_1 UnknownStepValue;
   public static readonly OmniModeForFittingStep_7_1 OmniSingle;
   public static readonly OmniModeForFittingStep_7_1 OmniDual;
   public static readonly OmniModeForFittingStep_7_1 SpatialOmni;
   #endregion

   /// <summary>
   /// Id 2 resolves to SpatialOmni here, but the same number has no defined step in
   /// OmniModeForMeasurementStep_7_1.
   /// </summary>
   public static explicit operator OmniModeForFittingStep_7_1(int id)
   {
    return Steps.GetStepByID(id);
   }

   public static explicit operator OmniModeForFittingStep_7_1(string name)
   {
    return Steps.GetStepByName(name);
   }

   private OmniModeForFittingStep_7_1(int id, string name)
     : base(id, name)
   {
   }
  }

  #endregion

  #region OmniModeForMeasurement

  /// <summary>
  /// Omni mode for measurement, restricted to the single and dual variants.
  /// </summary>
  public sealed class OmniModeForMeasurementStep_7_1
   : Step
  {
   #region Static

   /// <summary>
   /// Only ids 0 and 1 are defined, so a value copied from the fitting set as id 2 has no defined
   /// counterpart here.
   /// </summary>
   public static readonly Steps<OmniModeForMeasurementStep_7_1> Steps
      = new Steps<OmniModeForMeasurementStep_7_1>
   (
         UnknownStepValue = new OmniModeForMeasurementStep_7_1(-1, "UnknownStepValue - MicMode 7.1 - OmniModeForMeasurement")
      ,new[]  {
       OmniSingle = new OmniModeForMeasurementStep_7_1(
       0
      ,"OmniSingle"),
       OmniDual = new OmniModeForMeasurementStep_7_1(
       1
      ,"OmniDual"),
   }
   );

   /// <summary>
   /// Unknown value.  Used as a trap by the API.
   /// </summary>
   public static readonly OmniModeForMeasurementStep_7_1 UnknownStepValue;
   public static readonly OmniModeForMeasurementStep_7_1 OmniSingle;
   public static readonly OmniModeForMeasurementStep_7_1 OmniDual;
   #endregion

   public static explicit operator OmniModeForMeasurementStep_7_1(int id)
   {
    return Steps.GetStepByID(id);
   }

   /// <summary>
   /// The names are case-styled exactly like the fields, so "OmniDual" is the string that matches
   /// OmniDual.
   /// </summary>
   public static explicit operator OmniModeForMeasurementStep_7_1(string name)
   {
    return Steps.GetStepByName(name);
   }

   private OmniModeForMeasurementStep_7_1(int id, string name)
     : base(id, name)
   {
   }
  }

  #endregion

  #region RecommendedAcpBasedMicDelay

  /// <summary>
  /// Recommended microphone delay, chosen from two fixed millisecond values or an automatic mode.
  /// </summary>
  public sealed class RecommendedAcpBasedMicDelayStep_7_1
   : Step
  {
   #region Static

   /// <summary>
   /// The ids are positions, not milliseconds: _6ms is id 0, _8ms is id 1 and Automatic is id 2. So
   /// the delay in milliseconds must not be used as the id.
   /// </summary>
   public static readonly Steps<RecommendedAcpBasedMicDelayStep_7_1> Steps
      = new Steps<RecommendedAcpBasedMicDelayStep_7_1>
   (
         UnknownStepValue = new RecommendedAcpBasedMicDelayStep_7_1(-1, "UnknownStepValue - MicMode 7.1 - RecommendedAcpBasedMicDelay")
      ,new[]  {
    _6ms = new RecommendedAcpBasedMicDelayStep_7_1(
       0
      ,"6ms"),
    _8ms = new RecommendedAcpBasedMicDelayStep_7_1(
       1
      ,"8ms"),
       Automatic = new RecommendedAcpBasedMicDelayStep_7_1(
       2
      ,"automatic"),
   }
   );

   /// <summary>
   /// Unknown value.  Used as a trap by the API.
   /// </summary>
   public static readonly RecommendedAcpBasedMicDelayStep_7_1 UnknownStepValue;
   public static readonly RecommendedAcpBasedMicDelayStep_7_1 _6ms;
   public static readonly RecommendedAcpBasedMicDelayStep_7_1 _8ms;
   public static readonly RecommendedAcpBasedMicDelayStep_7_1 Automatic;
   #endregion

   /// <summary>
   /// For example, (RecommendedAcpBasedMicDelayStep_7_1)8 asks Steps for id 8, which is not defined
   /// here. The 8 ms step is reached with id 1.
   /// </summary>
   public static explicit operator RecommendedAcpBasedMicDelayStep_7_1(int id)
   {
    return Steps.GetStepByID(id);
   }

   /// <summary>
   /// The registered names are "6ms", "8ms" and lower-case "automatic", so "Automatic" spelled like
   /// the field differs from the stored name.
   /// </summary>
   public static explicit operator RecommendedAcpBasedMicDelayStep_7_1(string name)
   {
    return Steps.GetStepByName(name);
   }

   private RecommendedAcpBasedMicDelayStep_7_1(int id, string name)
     : base(id, name)
   {
   }
  }

  #endregion

  #region ServiceMicMode

  /// <summary>
  /// Service microphone modes, made up of twelve calibration and test settings plus plain Omni.
  /// </summary>
  public sealed class ServiceMicModeStep_7_1
   : Step
  {
   #region Static

   /// <summary>
   /// Ids 0 to 11 follow array order. Each name string is spelled exactly like its field, so a name
   /// lookup uses identifiers such as "CalDualOmni".
   /// </summary>
   public static readonly Steps<ServiceMicModeStep_7_1> Steps
      = new Steps<ServiceMicModeStep_7_1>
   (
         UnknownStepValue = new ServiceMicModeStep_7_1(-1, "UnknownStepValue - MicMode 7.1 - ServiceMicMode")
      ,new[]  {
       Omni = new ServiceMicModeStep_7_1(
       0
      ,"Omni"),
       CalOmniF = new ServiceMicModeStep_7_1(
       1
      ,"CalOmniF"),
       CalOmniR = new ServiceMicModeStep_7_1(
       2
      ,"CalOmniR"),
       CalDualOmni = new ServiceMicModeStep_7_1(
       3
      ,"CalDualOmni"),
       CalDir = new ServiceMicModeStep_7_1(
       4
      ,"CalDir"),
       TestDirHP = new ServiceMicModeStep_7_1(
       5
      ,"TestDirHP"),
       TestDirFlat = new ServiceMicModeStep_7_1(
       6
      ,"TestDirFlat"),
       TestAntiCard = new ServiceMicModeStep_7_1(
       7
      ,"TestAntiCard"),
       TestCrosTDmic = new ServiceMicModeStep_7_1(
       8
      ,"TestCrosTDmic"),
       TestBinEightDirStatic = new ServiceMicModeStep_7_1(
       9
      ,"TestBinEightDirStatic"),
       TestBinEightOmniSingle = new ServiceMicModeStep_7_1(
       10
      ,"TestBinEightOmniSingle"),
       TestWlaNoiser = new ServiceMicModeStep_7_1(
       11
      ,"TestWlaNoiser"),
   }
   );

   /// <summary>
   /// Unknown value.  Used as a trap by the API.
   /// </summary>
   public static readonly ServiceMicModeStep_7_1 UnknownStepValue;
   /// <summary>
   /// Omni, with id 0, is the only entry whose name starts with neither Cal nor Test.
   /// </summary>
   public static readonly ServiceMicModeStep_7_1 Omni;
   public static readonly ServiceMicModeStep_7_1 CalOmniF;
   public static readonly ServiceMicModeStep_7_1 CalOmniR;
   public static readonly ServiceMicModeStep_7_1 CalDualOmni;
   public static readonly ServiceMicModeStep_7_1 CalDir;
   public static readonly ServiceMicModeStep_7_1 TestDirHP;
   public static readonly ServiceMicModeStep_7_1 TestDirFlat;
   public static readonly ServiceMicModeStep_7_1 TestAntiCard;
   public static readonly ServiceMicModeStep_7_1 TestCrosTDmic;
   public static readonly ServiceMicModeStep_7_1 TestBinEightDirStatic;
   public static readonly ServiceMicModeStep_7_1 TestBinEightOmniSingle;
   public static readonly ServiceMicModeStep_7_1 TestWlaNoiser;
   #endregion

   /// <summary>
   /// For example, (ServiceMicModeStep_7_1)4 asks Steps for id 4, which is registered as CalDir.
   /// </summary>
   public static explicit operator ServiceMicModeStep_7_1(int id)
   {
    return Steps.GetStepByID(id);
   }

   public static explicit operator ServiceMicModeStep_7_1(string name)
   {
    return Steps.GetStepByName(name);
   }

   private ServiceMicModeStep_7_1(int id, string name)
     : base(id, name)
   {
   }
  }

  #endregion

  #region SignalSource

  /// <summary>
  /// Input signal source of the device setting.
  /// </summary>
  public sealed class SignalSourceStep_7_1
   : Step
  {
   #region Static

   /// <summary>
   /// NoSource, with id 0, is a real defined step, separate from UnknownStepValue with id -1. Code
   /// that means "no input selected" should use NoSource rather than the unknown value.
   /// </summary>
   public static readonly Steps<SignalSourceStep_7_1> Steps
      = new Steps<SignalSourceStep_7_1>
   (
         UnknownStepValue = new SignalSourceStep_7_1(-1, "UnknownStepValue - MicMode 7.1 - SignalSource")
      ,new[]  {
       NoSource = new SignalSourceStep_7_1(
       0
      ,"NoSource"),
       Mic = new SignalSourceStep_7_1(
       1
      ,"Mic"),
       TCoil = new SignalSourceStep_7_1(
       2
      ,"TCoil"),
       Dai = new SignalSourceStep_7_1(
       3
      ,"Dai"),
       Wla = new SignalSourceStep_7_1(
       4
      ,"Wla"),
   }
   );

   /// <summary>
   /// Unknown value.  Used as a trap by the API.
   /// </summary>
   public static readonly SignalSourceStep_7_1 UnknownStepValue;
   public static readonly SignalSourceStep_7_1 NoSource;
   public static readonly SignalSourceStep_7_1 Mic;
   public static readonly SignalSourceStep_7_1 TCoil;
   public static readonly SignalSourceStep_7_1 Dai;
   public static readonly SignalSourceStep_7_1 Wla;
   #endregion

   /// <summary>
   /// For example, (SignalSourceStep_7_1)3 asks Steps for id 3, which is registered as Dai.
   /// </summary>
   public static explicit operator SignalSourceStep_7_1(int id)
   {
    return Steps.GetStepByID(id);
   }

   public static explicit operator SignalSourceStep_7_1(string name)
   {
    return Steps.GetStepByName(name);
   }

   private SignalSourceStep_7_1(int id, string name)
     : base(id, name)
   {
   }
  }

  #endregion

  #region SlkNotAvailable

  /// <summary>
  /// Availability flag laid out the same way as NfcNotAvailableStep_7_1, with 0 meaning available
  /// and 1 meaning not available, but it is a separate type. Its instances are never the same
  /// objects as the Nfc ones.
  /// </summary>
  public sealed class SlkNotAvailableStep_7_1
   : Step
  {
   #region Static

   /// <summary>
   /// As in the other classes, this initializer also fills the fields declared below, which
   /// therefore must keep having no initializers of their own.
   /// </summary>
   public static readonly Steps<SlkNotAvailableStep_7_1> Steps
      = new Steps<SlkNotAvailableStep_7_1>
   (
         UnknownStepValue = new SlkNotAvailableStep_7_1(-1, "UnknownStepValue - MicMode 7.1 - SlkNotAvailable")
      ,new[]  {
       Feature_available = new SlkNotAvailableStep_7_1(
       0
      ,"feature available"),
       Feature_not_available = new SlkNotAvailableStep_7_1(
       1
      ,"feature not available"),
   }
   );

   /// <summary>
   /// Unknown value.  Used as a trap by the API.
   /// </summary>
   public static readonly SlkNotAvailableStep_7_1 UnknownStepValue;
   public static readonly SlkNotAvailableStep_7_1 Feature_available;
   public static readonly SlkNotAvailableStep_7_1 Feature_not_available;
   #endregion

   /// <summary>
   /// Id 1 resolves to Feature_not_available of this type only, even where the Nfc flag uses the
   /// same id.
   /// </summary>
   public static explicit operator SlkNotAvailableStep_7_1(int id)
   {
    return Steps.GetStepByID(id);
   }

   public static explicit operator SlkNotAvailableStep_7_1(string name)
   {
    return Steps.GetStepByName(name);
   }

   private SlkNotAvailableStep_7_1(int id, string name)
     : base(id, name)
   {
   }
  }

  #endregion

  #region SpatialOmniConfig

  /// <summary>
  /// Spatial omni configuration, either basic or full.
  /// </summary>
  public sealed class SpatialOmniConfigStep_7_1
   : Step
  {
   #region Static

   /// <summary>
   /// Basic is id 0 and Full is id 1, registered under the lower-case names "basic" and "full".
   /// </summary>
   public static readonly Steps<SpatialOmniConfigStep_7_1> Steps
      = new Steps<SpatialOmniConfigStep_7_1>
   (
         UnknownStepValue = new SpatialOmniConfigStep_7_1(-1, "UnknownStepValue - MicMode 7.1 - SpatialOmniConfig")
      ,new[]  {
       Basic = new SpatialOmniConfigStep_7_1(
       0
      ,"basic"),
       Full = new SpatialOmniConfigStep_7_1(
       1
      ,"full"),
   }
   );

   /// <summary>
   /// Unknown value.  Used as a trap by the API.
   /// </summary>
   public static readonly SpatialOmniConfigStep_7_1 UnknownStepValue;
   public static readonly SpatialOmniConfigStep_7_1 Basic;
   public static readonly SpatialOmniConfigStep_7_1 Full;
   #endregion

   public static explicit operator SpatialOmniConfigStep_7_1(int id)
   {
    return Steps.GetStepByID(id);
   }

   /// <summary>
   /// Name lookup uses the lower-case strings, so "basic" matches Basic while the field spelling
   /// "Basic" is a different string.
   /// </summary>
   public static explicit operator SpatialOmniConfigStep_7_1(string name)
   {
    return Steps.GetStepByName(name);
   }

   /// <summary>
   /// Private, so Basic, Full and the unknown value are the only instances this class creates.
   /// </summary>
   private SpatialOmniConfigStep_7_1(int id, string name)
     : base(id, name)
   {
   }
  }
  #endregion

 }
}
