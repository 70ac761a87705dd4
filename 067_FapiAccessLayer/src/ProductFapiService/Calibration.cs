using System;

namespace FapiAccessLayer.ProductFapiService
{  
  /// <summary> 
  /// <p 
  /// id="Description">The Calibration service configures gain and phase values for gain/phase matching and general gain calibration.</p>
  /// </summary>
  public class Calibration : ProductFapiConfiguration.Calibration
  {
    /// <summary>
    /// Has no setup of its own; all behaviour comes from the nested version classes and the base
    /// class.
    /// </summary>
    public Calibration()
    {
    }
    /// <summary>
    /// The service definition for the Calibration service
    /// </summary>
    public static readonly FapiServiceVersion Service = 
    	new FapiServiceVersion("Calibration", 0x0033, new Version("1.1"));
    /// <summary>
    /// Lists all the parameters of the Calibration service version v1.0.
    /// </summary>
    public static class Parameters_1_0
    {
      /// <summary>
      /// Fields are assigned once in the static constructor, so they are set before any of them is
      /// first read.
      /// </summary>
      public static readonly FapiParameter OutputGainCalibration;
      public static readonly FapiParameter SmxGainCalibrationMicF;
      public static readonly FapiParameter SmxGainCalibrationMicR;
      public static readonly FapiParameter SmxGainCalibrationTcoil;
      public static readonly FapiParameter SmxMauMicR;
      /// <summary>
      /// Each parameter is bound to both a numeric ID and a name under "Calibration". The name
      /// string must equal the field name for lookups by name to find it.
      /// </summary>
      static Parameters_1_0()
      {
        // 0x0000 to 0x0004 are the five v1.0 parameters, all of type ClientInput.
        OutputGainCalibration         = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0000, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "OutputGainCalibration"));
        SmxGainCalibrationMicF        = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0001, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxGainCalibrationMicF"));
        SmxGainCalibrationMicR        = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0002, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxGainCalibrationMicR"));
        SmxGainCalibrationTcoil       = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0003, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxGainCalibrationTcoil"));
        SmxMauMicR                    = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0004, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxMauMicR"));
      }
    }
    /// <summary>
    /// Provides access to the parameters of Calibration service v1.0. Read/write requests need to be sent to write/read new values.
    /// </summary>
    [ImplementsService(Name = "Calibration", ID = 0x0033, Version = "1.0", IsReleased = true)]
    public class Communication_1_0 : FapiRequestGenerator
    {
      /// <summary>
      /// Constructs <c>Communication_1_0</c> instance.
      /// </summary>
      /// <param name="fapiRequestBuilder">The request builder doing the actual communication</param>
      public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
      {
      }
      /// <summary>
      /// Triggers a read request on the Output gain calibration factor
      /// </summary>
      public virtual Communication_1_0 GetOutputGainCalibration()
      {
      	// The third argument is the width used for this parameter. It equals the first number of
      	// the format used by the setter and by the viewer ("fix<6,0>").
      	RequestBuilder.ReadScalar(0x0033, 0x0000, 6, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the Output gain calibration factor
      /// </summary>
      public virtual Communication_1_0 SetOutputGainCalibration(double outputGainCalibration)
      {
        // Without a formula, the double is encoded by the format alone. The width here must match
        // the read request above.
        RequestBuilder.WriteScalar(0x0033, 0x0000, 6, FapiParameterType.ClientInput, new FormatParameter("fix<6,0>"), outputGainCalibration);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the Output gain calibration factor
      /// </summary>
      public virtual Communication_1_0 SetRawOutputGainCalibration(uint outputGainCalibration)
      {
        // A raw write sends the uint unscaled, with no format applied. The caller is responsible
        // for fitting it into the 6-wide field.
        RequestBuilder.WriteRawScalar(0x0033, 0x0000, 6, FapiParameterType.ClientInput, outputGainCalibration);
        return this;
      }
      /// <summary>
      /// Triggers a read request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 GetSmxGainCalibrationMicF()
      {
      	// Width 4 here, matching "fix<4,0>" in the setter and viewer. All three Smx gain factors
      	// on IDs 0x0001 to 0x0003 share this width.
      	RequestBuilder.ReadScalar(0x0033, 0x0001, 4, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 SetSmxGainCalibrationMicF(double smxGainCalibrationMicF)
      {
        // The double is converted by "fix<4,0>" alone. The same call shape is used for MicR and
        // Tcoil, with only the ID changing.
        RequestBuilder.WriteScalar(0x0033, 0x0001, 4, FapiParameterType.ClientInput, new FormatParameter("fix<4,0>"), smxGainCalibrationMicF);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 SetRawSmxGainCalibrationMicF(uint smxGainCalibrationMicF)
      {
        // The unscaled value is passed as is. It must already fit the width of 4 used for this
        // parameter.
        RequestBuilder.WriteRawScalar(0x0033, 0x0001, 4, FapiParameterType.ClientInput, smxGainCalibrationMicF);
        return this;
      }
      /// <summary>
      /// Triggers a read request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 GetSmxGainCalibrationMicR()
      {
      	// Uses ID 0x0002, one above MicF. The getter, setter and raw setter for this factor all
      	// share it.
      	RequestBuilder.ReadScalar(0x0033, 0x0002, 4, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 SetSmxGainCalibrationMicR(double smxGainCalibrationMicR)
      {
        RequestBuilder.WriteScalar(0x0033, 0x0002, 4, FapiParameterType.ClientInput, new FormatParameter("fix<4,0>"), smxGainCalibrationMicR);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 SetRawSmxGainCalibrationMicR(uint smxGainCalibrationMicR)
      {
        RequestBuilder.WriteRawScalar(0x0033, 0x0002, 4, FapiParameterType.ClientInput, smxGainCalibrationMicR);
        return this;
      }
      /// <summary>
      /// Triggers a read request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 GetSmxGainCalibrationTcoil()
      {
      	// ID 0x0003 is the telecoil factor, with the same width of 4 as the microphone factors.
      	RequestBuilder.ReadScalar(0x0033, 0x0003, 4, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 SetSmxGainCalibrationTcoil(double smxGainCalibrationTcoil)
      {
        RequestBuilder.WriteScalar(0x0033, 0x0003, 4, FapiParameterType.ClientInput, new FormatParameter("fix<4,0>"), smxGainCalibrationTcoil);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 SetRawSmxGainCalibrationTcoil(uint smxGainCalibrationTcoil)
      {
        RequestBuilder.WriteRawScalar(0x0033, 0x0003, 4, FapiParameterType.ClientInput, smxGainCalibrationTcoil);
        return this;
      }
      /// <summary>
      /// Triggers a read request on the 2nd stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 GetSmxMauMicR()
      {
      	// Width 7 matches "fix<7,6>". This differs from the width-4 gain factors on the
      	// neighbouring IDs.
      	RequestBuilder.ReadScalar(0x0033, 0x0004, 7, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the 2nd stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 SetSmxMauMicR(double smxMauMicR)
      {
        // The write formula turns a level in dB into the stored fraction 1-10^(value/20), and the
        // read formula in the setting viewer, 20*log10(1 - value), undoes it. The two must stay
        // exact inverses or a read-back will not match what was written. For example, -6 dB gives
        // 10^(-0.3) ≈ 0.501, so 1 - 0.501 ≈ 0.499 is stored; reading 0.499 back gives
        // 20*log10(0.501) ≈ -6.0 dB. 0 dB stores 0.
        RequestBuilder.WriteScalar(0x0033, 0x0004, 7, FapiParameterType.ClientInput, new FormatParameter("fix<7,6>"), new FormulaParameter("1-10^(<value> / 20)"), smxMauMicR);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the 2nd stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_0 SetRawSmxMauMicR(uint smxMauMicR)
      {
        // Raw writes skip both the format and the formula. The caller must pass the already
        // encoded fraction, not a level in dB.
        RequestBuilder.WriteRawScalar(0x0033, 0x0004, 7, FapiParameterType.ClientInput, smxMauMicR);
        return this;
      }
    }
    /// <summary>
    /// The <c>SettingViewer_1_0</c> class provides read-only access to the values of the Calibration service v1.0.
    /// </summary>
    [ImplementsService(Name = "Calibration", ID = 0x0033, Version = "1.0", IsReleased = true)]
    public class SettingViewer_1_0 : FapiSettingViewer
    {
      /// <summary>
      /// The constructor takes the callback first and the request second, but passes them to the
      /// base in the opposite order. Callers must follow this constructor's order.
      /// </summary>
      public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
      {
        // Each accessor reads from the same fapiRequest, so all properties reflect one request's
        // data. IDs and formats must match the Communication_1_0 methods.
        OutputGainCalibration         = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0000, FapiParameterType.ClientInput), new FormatParameter("fix<6,0>")));
        SmxGainCalibrationMicF        = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0001, FapiParameterType.ClientInput), new FormatParameter("fix<4,0>")));
        SmxGainCalibrationMicR        = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0002, FapiParameterType.ClientInput), new FormatParameter("fix<4,0>")));
        SmxGainCalibrationTcoil       = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0003, FapiParameterType.ClientInput), new FormatParameter("fix<4,0>")));
        // This formula is the inverse of the one used by SetSmxMauMicR. It yields a finite dB
        // value only while the stored fraction is below 1. A stored 0 reads back as 0 dB and 0.499
        // reads back as about -6 dB. This is the only parameter of v1.0 with a formula and a
        // non-zero second number in its format.
        SmxMauMicR                    = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0004, FapiParameterType.ClientInput), new FormatParameter("fix<7,6>"), new FormulaParameter("20*log10(1 - <value>)")));
      }
      /// <summary>
      /// Accesses the Output gain calibration factor
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor OutputGainCalibration {get;}
      /// <summary>
      /// Accesses the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor SmxGainCalibrationMicF {get;}
      /// <summary>
      /// Accesses the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor SmxGainCalibrationMicR {get;}
      /// <summary>
      /// Accesses the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor SmxGainCalibrationTcoil {get;}
      /// <summary>
      /// Accesses the 2nd stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor SmxMauMicR {get;}
    }
    /// <summary>
    /// Lists all the parameters of the Calibration service version v1.1.
    /// </summary>
    public static class Parameters_1_1
    {
      /// <summary>
      /// The first five fields are identical to Parameters_1_0. Version 1.1 keeps their IDs and
      /// adds two more.
      /// </summary>
      public static readonly FapiParameter OutputGainCalibration;
      public static readonly FapiParameter SmxGainCalibrationMicF;
      public static readonly FapiParameter SmxGainCalibrationMicR;
      public static readonly FapiParameter SmxGainCalibrationTcoil;
      public static readonly FapiParameter SmxMauMicR;
      /// <summary>
      /// These two exist only from v1.1 on, so v1.0 devices have no matching entries.
      /// </summary>
      public static readonly FapiParameter TrimPhaseMatchingAmp;
      public static readonly FapiParameter TrimPhaseMatchingMic;
      /// <summary>
      /// Runs once before the first field access, like the v1.0 static constructor.
      /// </summary>
      static Parameters_1_1()
      {
        OutputGainCalibration         = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0000, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "OutputGainCalibration"));
        SmxGainCalibrationMicF        = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0001, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxGainCalibrationMicF"));
        SmxGainCalibrationMicR        = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0002, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxGainCalibrationMicR"));
        SmxGainCalibrationTcoil       = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0003, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxGainCalibrationTcoil"));
        SmxMauMicR                    = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0004, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "SmxMauMicR"));
        // The IDs are not in declaration order: TrimPhaseMatchingAmp is 0x0006 and
        // TrimPhaseMatchingMic is 0x0005. Keep each ID with its name when reordering lines.
        TrimPhaseMatchingAmp          = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0006, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "TrimPhaseMatchingAmp"));
        // 0x0005 belongs to the microphone correction, not to the amplifier one declared above it.
        TrimPhaseMatchingMic          = new FapiParameter(new NumericFapiParameterID(0x0033, 0x0005, FapiParameterType.ClientInput), new NamedFapiParameterID("Calibration", "TrimPhaseMatchingMic"));
      }
    }
    /// <summary>
    /// Provides access to the parameters of Calibration service v1.1. Read/write requests need to be sent to write/read new values.
    /// </summary>
    [ImplementsService(Name = "Calibration", ID = 0x0033, Version = "1.1", IsReleased = true)]
    public class Communication_1_1 : FapiRequestGenerator
    {
      /// <summary>
      /// Constructs <c>Communication_1_1</c> instance.
      /// </summary>
      /// <param name="fapiRequestBuilder">The request builder doing the actual communication</param>
      public Communication_1_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
      {
      }
      /// <summary>
      /// Triggers a read request on the Output gain calibration factor
      /// </summary>
      public virtual Communication_1_1 GetOutputGainCalibration()
      {
      	// Same ID, width and type as the v1.0 request. Both versions address the same stored
      	// value.
      	RequestBuilder.ReadScalar(0x0033, 0x0000, 6, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the Output gain calibration factor
      /// </summary>
      public virtual Communication_1_1 SetOutputGainCalibration(double outputGainCalibration)
      {
        // Identical encoding to v1.0, so a value written through either version reads back the
        // same.
        RequestBuilder.WriteScalar(0x0033, 0x0000, 6, FapiParameterType.ClientInput, new FormatParameter("fix<6,0>"), outputGainCalibration);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the Output gain calibration factor
      /// </summary>
      public virtual Communication_1_1 SetRawOutputGainCalibration(uint outputGainCalibration)
      {
        // Unscaled write with width 6, as in v1.0.
        RequestBuilder.WriteRawScalar(0x0033, 0x0000, 6, FapiParameterType.ClientInput, outputGainCalibration);
        return this;
      }
      /// <summary>
      /// Triggers a read request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 GetSmxGainCalibrationMicF()
      {
      	// Same request as the v1.0 getter. Only the returned type differs, to allow chaining
      	// within v1.1.
      	RequestBuilder.ReadScalar(0x0033, 0x0001, 4, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 SetSmxGainCalibrationMicF(double smxGainCalibrationMicF)
      {
        RequestBuilder.WriteScalar(0x0033, 0x0001, 4, FapiParameterType.ClientInput, new FormatParameter("fix<4,0>"), smxGainCalibrationMicF);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 SetRawSmxGainCalibrationMicF(uint smxGainCalibrationMicF)
      {
        RequestBuilder.WriteRawScalar(0x0033, 0x0001, 4, FapiParameterType.ClientInput, smxGainCalibrationMicF);
        return this;
      }
      /// <summary>
      /// Triggers a read request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 GetSmxGainCalibrationMicR()
      {
      	RequestBuilder.ReadScalar(0x0033, 0x0002, 4, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 SetSmxGainCalibrationMicR(double smxGainCalibrationMicR)
      {
        RequestBuilder.WriteScalar(0x0033, 0x0002, 4, FapiParameterType.ClientInput, new FormatParameter("fix<4,0>"), smxGainCalibrationMicR);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 SetRawSmxGainCalibrationMicR(uint smxGainCalibrationMicR)
      {
        RequestBuilder.WriteRawScalar(0x0033, 0x0002, 4, FapiParameterType.ClientInput, smxGainCalibrationMicR);
        return this;
      }
      /// <summary>
      /// Triggers a read request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 GetSmxGainCalibrationTcoil()
      {
      	RequestBuilder.ReadScalar(0x0033, 0x0003, 4, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 SetSmxGainCalibrationTcoil(double smxGainCalibrationTcoil)
      {
        RequestBuilder.WriteScalar(0x0033, 0x0003, 4, FapiParameterType.ClientInput, new FormatParameter("fix<4,0>"), smxGainCalibrationTcoil);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 SetRawSmxGainCalibrationTcoil(uint smxGainCalibrationTcoil)
      {
        RequestBuilder.WriteRawScalar(0x0033, 0x0003, 4, FapiParameterType.ClientInput, smxGainCalibrationTcoil);
        return this;
      }
      /// <summary>
      /// Triggers a read request on the 2nd stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 GetSmxMauMicR()
      {
      	// Width 7 must match "fix<7,6>" in the setter below and in SettingViewer_1_1.
      	RequestBuilder.ReadScalar(0x0033, 0x0004, 7, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the 2nd stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 SetSmxMauMicR(double smxMauMicR)
      {
        // Same dB-to-fraction formula as v1.0. Positive dB inputs make 1-10^(value/20) negative;
        // for example, +6 dB gives about -1.0. The read side then takes the log of a value above
        // 1.
        RequestBuilder.WriteScalar(0x0033, 0x0004, 7, FapiParameterType.ClientInput, new FormatParameter("fix<7,6>"), new FormulaParameter("1-10^(<value> / 20)"), smxMauMicR);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the 2nd stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual Communication_1_1 SetRawSmxMauMicR(uint smxMauMicR)
      {
        // Takes the encoded value directly, like the v1.0 raw setter. No dB conversion is applied
        // here.
        RequestBuilder.WriteRawScalar(0x0033, 0x0004, 7, FapiParameterType.ClientInput, smxMauMicR);
        return this;
      }
      /// <summary>
      /// Triggers a read request on the Amplifier: Phase matching correction in relation to the front microphone for resonator (off/on/signed value in degrees) when gain matching is on.
      /// </summary>
      public virtual Communication_1_1 GetTrimPhaseMatchingAmp()
      {
      	// The amplifier phase correction lives at 0x0006. Its getter, setter and raw setter all
      	// have to use this ID, not the next number in sequence.
      	RequestBuilder.ReadScalar(0x0033, 0x0006, 7, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the Amplifier: Phase matching correction in relation to the front microphone for resonator (off/on/signed value in degrees) when gain matching is on.
      /// </summary>
      public virtual Communication_1_1 SetTrimPhaseMatchingAmp(double trimPhaseMatchingAmp)
      {
        // The width argument 7 matches the first number of "fix<7,0>". The two must be changed
        // together for every parameter, in reads, writes and viewers alike.
        RequestBuilder.WriteScalar(0x0033, 0x0006, 7, FapiParameterType.ClientInput, new FormatParameter("fix<7,0>"), trimPhaseMatchingAmp);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the Amplifier: Phase matching correction in relation to the front microphone for resonator (off/on/signed value in degrees) when gain matching is on.
      /// </summary>
      public virtual Communication_1_1 SetRawTrimPhaseMatchingAmp(uint trimPhaseMatchingAmp)
      {
        // The raw value is sent without the fix<7,0> format. The caller must encode any sign into
        // the 7-wide field itself.
        RequestBuilder.WriteRawScalar(0x0033, 0x0006, 7, FapiParameterType.ClientInput, trimPhaseMatchingAmp);
        return this;
      }
      /// <summary>
      /// Triggers a read request on the Microphone: Phase matching correction in relation to the front microphone for switched microphone (off/on/signed value in degrees) when gain matching is on.
      /// </summary>
      public virtual Communication_1_1 GetTrimPhaseMatchingMic()
      {
      	// The microphone phase correction lives at 0x0005, one below the amplifier correction,
      	// although it is listed second.
      	RequestBuilder.ReadScalar(0x0033, 0x0005, 7, FapiParameterType.ClientInput);
      	return this;
      }
      /// <summary>
      /// Triggers a write request on the Microphone: Phase matching correction in relation to the front microphone for switched microphone (off/on/signed value in degrees) when gain matching is on.
      /// </summary>
      public virtual Communication_1_1 SetTrimPhaseMatchingMic(double trimPhaseMatchingMic)
      {
        // Same fix<7,0> encoding as the amplifier correction. There is no formula, so the value is
        // passed straight to the format.
        RequestBuilder.WriteScalar(0x0033, 0x0005, 7, FapiParameterType.ClientInput, new FormatParameter("fix<7,0>"), trimPhaseMatchingMic);
        return this;
      }
      /// <summary>
      /// Triggers a write request (unscaled) on the Microphone: Phase matching correction in relation to the front microphone for switched microphone (off/on/signed value in degrees) when gain matching is on.
      /// </summary>
      public virtual Communication_1_1 SetRawTrimPhaseMatchingMic(uint trimPhaseMatchingMic)
      {
        // Same raw handling as the amplifier correction, applied to ID 0x0005.
        RequestBuilder.WriteRawScalar(0x0033, 0x0005, 7, FapiParameterType.ClientInput, trimPhaseMatchingMic);
        return this;
      }
    }
    /// <summary>
    /// The <c>SettingViewer_1_1</c> class provides read-only access to the values of the Calibration service v1.1.
    /// </summary>
    [ImplementsService(Name = "Calibration", ID = 0x0033, Version = "1.1", IsReleased = true)]
    public class SettingViewer_1_1 : FapiSettingViewer
    {
      /// <summary>
      /// Same swapped argument order as SettingViewer_1_0: the callback comes first here and the
      /// request comes first in the base call.
      /// </summary>
      public SettingViewer_1_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
      {
        // These five accessors repeat those of SettingViewer_1_0 unchanged. Version 1.1 only adds
        // the two phase-matching corrections.
        OutputGainCalibration         = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0000, FapiParameterType.ClientInput), new FormatParameter("fix<6,0>")));
        SmxGainCalibrationMicF        = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0001, FapiParameterType.ClientInput), new FormatParameter("fix<4,0>")));
        SmxGainCalibrationMicR        = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0002, FapiParameterType.ClientInput), new FormatParameter("fix<4,0>")));
        SmxGainCalibrationTcoil       = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0003, FapiParameterType.ClientInput), new FormatParameter("fix<4,0>")));
        // Same inverse formula as in SettingViewer_1_0. It has to mirror the write formula in
        // Communication_1_1.SetSmxMauMicR, or values will not round-trip.
        SmxMauMicR                    = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0004, FapiParameterType.ClientInput), new FormatParameter("fix<7,6>"), new FormulaParameter("20*log10(1 - <value>)")));
        // Uses ID 0x0006 to match Parameters_1_1.TrimPhaseMatchingAmp and Communication_1_1.
        TrimPhaseMatchingAmp          = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0006, FapiParameterType.ClientInput), new FormatParameter("fix<7,0>")));
        // Uses ID 0x0005 to match Parameters_1_1.TrimPhaseMatchingMic and Communication_1_1.
        TrimPhaseMatchingMic          = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(0x0033, 0x0005, FapiParameterType.ClientInput), new FormatParameter("fix<7,0>")));
      }
      /// <summary>
      /// Accesses the Output gain calibration factor
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor OutputGainCalibration {get;}
      /// <summary>
      /// Accesses the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor SmxGainCalibrationMicF {get;}
      /// <summary>
      /// Accesses the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor SmxGainCalibrationMicR {get;}
      /// <summary>
      /// Accesses the 1st stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor SmxGainCalibrationTcoil {get;}
      /// <summary>
      /// Accesses the 2nd stage sensor-switching-microphone gain calibration factor
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor SmxMauMicR {get;}
      /// <summary>
      /// Accesses the Amplifier: Phase matching correction in relation to the front microphone for resonator (off/on/signed value in degrees) when gain matching is on.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingAmp {get;}
      /// <summary>
      /// Accesses the Microphone: Phase matching correction in relation to the front microphone for switched microphone (off/on/signed value in degrees) when gain matching is on.
      /// </summary>
      public virtual ReadOnlyNumberParameterAccessor TrimPhaseMatchingMic {get;}
    }
  }
} /** Namespace end */
