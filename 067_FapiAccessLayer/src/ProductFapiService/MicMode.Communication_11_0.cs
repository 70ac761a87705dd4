/*
 * Builds MicMode version 11.0 service requests through a fluent interface. Each method passes one
 * read or write description to the inherited RequestBuilder and returns the same instance, so
 * several calls can be chained on one object. Every call starts with 20, the ID given in the
 * ImplementsService attribute, then a parameter index, a width and a FapiParameterType. Scalars
 * use ReadScalar and WriteScalar. Vectors add single-element forms, and some setters also have a
 * raw uint form beside a formatted double form. No ProductInput method takes a program number, and
 * the ClientOutput parameters here have getters only.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Numerics;
using FapiAccessLayer.ProductFapiConfiguration;
using FapiAccessLayer.ProductFapiService;

namespace FapiAccessLayer.ProductFapiService {
	/// <summary>
	/// This class contains the MicMode fapi services.
	/// </summary>
	public partial class MicMode : FapiAccessLayer.ProductFapiConfiguration.MicMode {
		/// <summary>
		/// Fapi service version 11.0 class.
		/// </summary>
		[ImplementsService(Name = "MicMode", ID = 20, Version = "11.0", IsReleased = false)]
		public partial class Communication_11_0 : FapiRequestGenerator {
			/// <summary>
			/// This is the only method here that uses ClientOutputStatus, and it reads just one
			/// element: no whole-vector getter or any setter exists for this parameter in this
			/// class. The 48 after vectorID is the same number the other 48-element vector calls
			/// pass in that position.
			/// </summary>
			public virtual Communication_11_0 GetEffectiveAParameter(uint vectorID) {
				RequestBuilder.ReadVectorElement(20, 24, 24, vectorID, 48, FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			/// <summary>
			/// Index 5 does not identify a parameter on its own. FmmMismatchFactor also uses index
			/// 5, but as ProductInput with width 8. A request is told apart only by index, width
			/// and FapiParameterType together, so editing one of the three can silently point at a
			/// different parameter.
			/// </summary>
			public virtual Communication_11_0 GetFeedbackPathMicMode(int program) {
				RequestBuilder.ReadScalar(20, 5, 2, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <summary>
			/// The getter and SetFittingMicMode must pass the same index 4, width 3 and
			/// ClientInput, or a write would land somewhere other than the read. Index 4 with width
			/// 3 appears again in GetInputModeCurveMapping, but under ClientOutput.
			/// </summary>
			public virtual Communication_11_0 GetFittingMicMode(int program) {
				RequestBuilder.ReadScalar(20, 4, 3, FapiParameterType.ClientInput, program);
				return this;
			}
			
			/// <summary>
			/// The value is a Step-typed argument and no FormatParameter is supplied. The encoding
			/// comes from the argument itself, unlike the double setters in this class, which carry
			/// an explicit format string.
			/// </summary>
			public virtual Communication_11_0 SetFittingMicMode(FittingMicModeStep_11_0 fittingMicMode, int program) {
				RequestBuilder.WriteScalar(20, 4, 3, FapiParameterType.ClientInput, program, fittingMicMode);
				return this;
			}
			
			/// <summary>
			/// Lower and upper limits sit at neighbouring indices, 28 here and 27 for the upper
			/// one. Both use width 3 as ProductInput and take no program number.
			/// </summary>
			public virtual Communication_11_0 GetFmmLimitLower() {
				RequestBuilder.ReadScalar(20, 28, 3, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 SetFmmLimitLower(FmmLimitLowerStep_11_0 fmmLimitLower) {
				RequestBuilder.WriteScalar(20, 28, 3, FapiParameterType.ProductInput, fmmLimitLower);
				return this;
			}
			
			public virtual Communication_11_0 GetFmmLimitUpper() {
				RequestBuilder.ReadScalar(20, 27, 3, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 SetFmmLimitUpper(FmmLimitUpperStep_11_0 fmmLimitUpper) {
				RequestBuilder.WriteScalar(20, 27, 3, FapiParameterType.ProductInput, fmmLimitUpper);
				return this;
			}
			
			/// <summary>
			/// The whole-vector read passes 48 after the width. The element overloads pass vectorID
			/// first and then the same 48. The whole-vector writes below pass no such count.
			/// </summary>
			public virtual Communication_11_0 GetFmmMismatchFactor() {
				RequestBuilder.ReadVector(20, 5, 8, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 GetFmmMismatchFactor(uint vectorID) {
				RequestBuilder.ReadVectorElement(20, 5, 8, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// In every formatted call in this class, the width argument equals the first number in
			/// the format string. Here that is 8 with "ufix&lt;8,7&gt;". The same holds for 5 with
			/// "fix&lt;5,0&gt;" in the gain bands and for 5 with "ufix&lt;5,0&gt;" in
			/// SetMicNfcMaxchannel.
			/// </summary>
			public virtual Communication_11_0 SetFmmMismatchFactor(IEnumerable<double> fmmMismatchFactor) {
				RequestBuilder.WriteVector(20, 5, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,7>"), fmmMismatchFactor);
				return this;
			}
			
			/// <summary>
			/// The element write repeats the whole-vector address and format and adds vectorID and
			/// the count 48. Those are the same two values GetFmmMismatchFactor(uint) passes.
			/// </summary>
			public virtual Communication_11_0 SetFmmMismatchFactor(uint vectorID, double fmmMismatchFactor) {
				RequestBuilder.WriteVectorElement(20, 5, 8, vectorID, 48, FapiParameterType.ProductInput, new FormatParameter("ufix<8,7>"), fmmMismatchFactor);
				return this;
			}
			
			/// <summary>
			/// The raw overloads take uint values and pass no FormatParameter. Whatever encoding
			/// the device expects must already be applied by the caller, while the double overloads
			/// hand the format string to RequestBuilder instead.
			/// </summary>
			public virtual Communication_11_0 SetRawFmmMismatchFactor(IEnumerable<uint> fmmMismatchFactor) {
				RequestBuilder.WriteRawVector(20, 5, 8, FapiParameterType.ProductInput, fmmMismatchFactor);
				return this;
			}
			
			public virtual Communication_11_0 SetRawFmmMismatchFactor(uint vectorID, uint fmmMismatchFactor) {
				RequestBuilder.WriteRawVectorElement(20, 5, 8, vectorID, 48, FapiParameterType.ProductInput, fmmMismatchFactor);
				return this;
			}
			
			public virtual Communication_11_0 GetFogFrequencyShapingIndex(int program) {
				RequestBuilder.ReadScalar(20, 2, 2, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <summary>
			/// The dual and single gain band vectors share width 5, count 16 and format
			/// "fix&lt;5,0&gt;". They differ only in index: 20 here and 19 for the single variant.
			/// </summary>
			public virtual Communication_11_0 GetGainBandsMicModeDual() {
				RequestBuilder.ReadVector(20, 20, 5, 16, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 GetGainBandsMicModeDual(uint vectorID) {
				RequestBuilder.ReadVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// This uses the same formatted pattern as SetFmmMismatchFactor, with "fix&lt;5,0&gt;"
			/// in place of "ufix&lt;8,7&gt;", matching this parameter's width of 5.
			/// </summary>
			public virtual Communication_11_0 SetGainBandsMicModeDual(IEnumerable<double> gainBandsMicModeDual) {
				RequestBuilder.WriteVector(20, 20, 5, FapiParameterType.ProductInput, new FormatParameter("fix<5,0>"), gainBandsMicModeDual);
				return this;
			}
			
			public virtual Communication_11_0 SetGainBandsMicModeDual(uint vectorID, double gainBandsMicModeDual) {
				RequestBuilder.WriteVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput, new FormatParameter("fix<5,0>"), gainBandsMicModeDual);
				return this;
			}
			
			public virtual Communication_11_0 SetRawGainBandsMicModeDual(IEnumerable<uint> gainBandsMicModeDual) {
				RequestBuilder.WriteRawVector(20, 20, 5, FapiParameterType.ProductInput, gainBandsMicModeDual);
				return this;
			}
			
			/// <summary>
			/// This is the raw single-element write, so the uint is passed unconverted, at vectorID
			/// within the 16-element vector.
			/// </summary>
			public virtual Communication_11_0 SetRawGainBandsMicModeDual(uint vectorID, uint gainBandsMicModeDual) {
				RequestBuilder.WriteRawVectorElement(20, 20, 5, vectorID, 16, FapiParameterType.ProductInput, gainBandsMicModeDual);
				return this;
			}
			
			/// <summary>
			/// This mirrors GetGainBandsMicModeDual at index 19. Mixing up 19 and 20 would read or
			/// write the other gain band set with no error, because both have the same shape.
			/// </summary>
			public virtual Communication_11_0 GetGainBandsMicModeSingle() {
				RequestBuilder.ReadVector(20, 19, 5, 16, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 GetGainBandsMicModeSingle(uint vectorID) {
				RequestBuilder.ReadVectorElement(20, 19, 5, vectorID, 16, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 SetGainBandsMicModeSingle(IEnumerable<double> gainBandsMicModeSingle) {
				RequestBuilder.WriteVector(20, 19, 5, FapiParameterType.ProductInput, new FormatParameter("fix<5,0>"), gainBandsMicModeSingle);
				return this;
			}
			
			public virtual Communication_11_0 SetGainBandsMicModeSingle(uint vectorID, double gainBandsMicModeSingle) {
				RequestBuilder.WriteVectorElement(20, 19, 5, vectorID, 16, FapiParameterType.ProductInput, new FormatParameter("fix<5,0>"), gainBandsMicModeSingle);
				return this;
			}
			
			public virtual Communication_11_0 SetRawGainBandsMicModeSingle(IEnumerable<uint> gainBandsMicModeSingle) {
				RequestBuilder.WriteRawVector(20, 19, 5, FapiParameterType.ProductInput, gainBandsMicModeSingle);
				return this;
			}
			
			public virtual Communication_11_0 SetRawGainBandsMicModeSingle(uint vectorID, uint gainBandsMicModeSingle) {
				RequestBuilder.WriteRawVectorElement(20, 19, 5, vectorID, 16, FapiParameterType.ProductInput, gainBandsMicModeSingle);
				return this;
			}
			
			/// <summary>
			/// This has the same index and width as FittingMicMode but reads it as ClientOutput,
			/// and there is no setter.
			/// </summary>
			public virtual Communication_11_0 GetInputModeCurveMapping(int program) {
				RequestBuilder.ReadScalar(20, 4, 3, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			public virtual Communication_11_0 GetMatchingRefFrequency() {
				RequestBuilder.ReadScalar(20, 31, 2, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// MatchingRefFrequency is a ProductInput scalar with width 2 and no program number.
			/// The value is a Step type, so no format is passed.
			/// </summary>
			public virtual Communication_11_0 SetMatchingRefFrequency(MatchingRefFrequencyStep_11_0 matchingRefFrequency) {
				RequestBuilder.WriteScalar(20, 31, 2, FapiParameterType.ProductInput, matchingRefFrequency);
				return this;
			}
			
			public virtual Communication_11_0 GetMicDelayMode(int program) {
				RequestBuilder.ReadScalar(20, 32, 2, FapiParameterType.ClientInput, program);
				return this;
			}
			
			/// <summary>
			/// MicDelayMode is a per-program ClientInput scalar at index 32 with width 2. The
			/// program number comes after the FapiParameterType and before the value, the same
			/// order used by every program-taking setter here.
			/// </summary>
			public virtual Communication_11_0 SetMicDelayMode(MicDelayModeStep_11_0 micDelayMode, int program) {
				RequestBuilder.WriteScalar(20, 32, 2, FapiParameterType.ClientInput, program, micDelayMode);
				return this;
			}
			
			public virtual Communication_11_0 GetMicEnable(int program) {
				RequestBuilder.ReadScalar(20, 2, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			/// <summary>
			/// OnOffLowercaseStep is shared by every width-1 on/off setter here that takes a
			/// program number, for example MicMeasurement and MicModeEnforceFlat. Index 2 is also
			/// used by GetFogFrequencyShapingIndex, under ClientOutput.
			/// </summary>
			public virtual Communication_11_0 SetMicEnable(OnOffLowercaseStep micEnable, int program) {
				RequestBuilder.WriteScalar(20, 2, 1, FapiParameterType.ClientInput, program, micEnable);
				return this;
			}
			
			public virtual Communication_11_0 GetMicFrequencyCompensationOffset() {
				RequestBuilder.ReadScalar(20, 30, 2, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 SetMicFrequencyCompensationOffset(MicFrequencyCompensationOffsetStep_11_0 micFrequencyCompensationOffset) {
				RequestBuilder.WriteScalar(20, 30, 2, FapiParameterType.ProductInput, micFrequencyCompensationOffset);
				return this;
			}
			
			/// <summary>
			/// MicGain is a 16-element ClientOutput vector read per program. In the element
			/// overload, vectorID comes before the count and the program number goes last. Index 21
			/// is also SlkNotAvailable under ProductInput.
			/// </summary>
			public virtual Communication_11_0 GetMicGain(int program) {
				RequestBuilder.ReadVector(20, 21, 5, 16, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			public virtual Communication_11_0 GetMicGain(uint vectorID, int program) {
				RequestBuilder.ReadVectorElement(20, 21, 5, vectorID, 16, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			public virtual Communication_11_0 GetMicMeasurement(int program) {
				RequestBuilder.ReadScalar(20, 7, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual Communication_11_0 SetMicMeasurement(OnOffLowercaseStep micMeasurement, int program) {
				RequestBuilder.WriteScalar(20, 7, 1, FapiParameterType.ClientInput, program, micMeasurement);
				return this;
			}
			
			/// <summary>
			/// MicMode is a ClientOutput scalar at index 0 with width 5. SpatialOmniConfig also
			/// uses index 0, as a width-1 ProductInput.
			/// </summary>
			public virtual Communication_11_0 GetMicMode(int program) {
				RequestBuilder.ReadScalar(20, 0, 5, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			public virtual Communication_11_0 GetMicModeAdaptive(int program) {
				RequestBuilder.ReadScalar(20, 9, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual Communication_11_0 SetMicModeAdaptive(OnOffLowercaseStep micModeAdaptive, int program) {
				RequestBuilder.WriteScalar(20, 9, 1, FapiParameterType.ClientInput, program, micModeAdaptive);
				return this;
			}
			
			public virtual Communication_11_0 GetMicModeAutomatic(int program) {
				RequestBuilder.ReadScalar(20, 8, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual Communication_11_0 SetMicModeAutomatic(OnOffLowercaseStep micModeAutomatic, int program) {
				RequestBuilder.WriteScalar(20, 8, 1, FapiParameterType.ClientInput, program, micModeAutomatic);
				return this;
			}
			
			public virtual Communication_11_0 GetMicModeEnforceFlat(int program) {
				RequestBuilder.ReadScalar(20, 10, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual Communication_11_0 SetMicModeEnforceFlat(OnOffLowercaseStep micModeEnforceFlat, int program) {
				RequestBuilder.WriteScalar(20, 10, 1, FapiParameterType.ClientInput, program, micModeEnforceFlat);
				return this;
			}
			
			/// <summary>
			/// Index 1 with width 5 is ProductInput. Index 1 as ClientOutput with width 2 is
			/// NumberOfActiveMicrophones.
			/// </summary>
			public virtual Communication_11_0 GetMicNfcMaxchannel() {
				RequestBuilder.ReadScalar(20, 1, 5, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Besides the format, this write carries the formula "&lt;value&gt;-1", applied to the
			/// value given. Example: passing 16 yields 15 for storage in the 5-bit field.
			/// </summary>
			public virtual Communication_11_0 SetMicNfcMaxchannel(double micNfcMaxchannel) {
				RequestBuilder.WriteScalar(20, 1, 5, FapiParameterType.ProductInput, new FormatParameter("ufix<5,0>"), new FormulaParameter("<value>-1"), micNfcMaxchannel);
				return this;
			}
			
			/// <summary>
			/// The raw form passes no format and no formula. Passing 16 here sends 16, not 15, so
			/// the two setters are not interchangeable for the same intended value.
			/// </summary>
			public virtual Communication_11_0 SetRawMicNfcMaxchannel(uint micNfcMaxchannel) {
				RequestBuilder.WriteRawScalar(20, 1, 5, FapiParameterType.ProductInput, micNfcMaxchannel);
				return this;
			}
			
			/// <summary>
			/// MicrophoneDistanceIndex is a 48-element ProductInput vector with width 6.
			/// </summary>
			public virtual Communication_11_0 GetMicrophoneDistanceIndex() {
				RequestBuilder.ReadVector(20, 29, 6, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 GetMicrophoneDistanceIndex(uint vectorID) {
				RequestBuilder.ReadVectorElement(20, 29, 6, vectorID, 48, FapiParameterType.ProductInput);
				return this;
			}
			
			/// <summary>
			/// Elements are Step-typed values, so unlike the other vector setters there is no
			/// FormatParameter and no raw uint variant.
			/// </summary>
			public virtual Communication_11_0 SetMicrophoneDistanceIndex(IEnumerable<MicrophoneDistanceIndexStep_11_0> microphoneDistanceIndex) {
				RequestBuilder.WriteVector(20, 29, 6, FapiParameterType.ProductInput, microphoneDistanceIndex);
				return this;
			}
			
			public virtual Communication_11_0 SetMicrophoneDistanceIndex(uint vectorID, MicrophoneDistanceIndexStep_11_0 microphoneDistanceIndex) {
				RequestBuilder.WriteVectorElement(20, 29, 6, vectorID, 48, FapiParameterType.ProductInput, microphoneDistanceIndex);
				return this;
			}
			
			/// <summary>
			/// NarrowFocus, SpeechFocus and SideLook checkbox states sit at consecutive indices 16,
			/// 17 and 18. Each is a width-1 per-program ClientInput set through OnOffLowercaseStep.
			/// </summary>
			public virtual Communication_11_0 GetNarrowFocusCheckboxState(int program) {
				RequestBuilder.ReadScalar(20, 16, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual Communication_11_0 SetNarrowFocusCheckboxState(OnOffLowercaseStep narrowFocusCheckboxState, int program) {
				RequestBuilder.WriteScalar(20, 16, 1, FapiParameterType.ClientInput, program, narrowFocusCheckboxState);
				return this;
			}
			
			/// <summary>
			/// Index 22 as ProductInput is this flag. The same index as ClientOutput is read by
			/// GetReplaceOmniByCard.
			/// </summary>
			public virtual Communication_11_0 GetNfcNotAvailable() {
				RequestBuilder.ReadScalar(20, 22, 1, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 SetNfcNotAvailable(NfcNotAvailableStep_11_0 nfcNotAvailable) {
				RequestBuilder.WriteScalar(20, 22, 1, FapiParameterType.ProductInput, nfcNotAvailable);
				return this;
			}
			
			/// <summary>
			/// NumberOfActiveMicrophones is read-only: a ClientOutput scalar with width 2, read per
			/// program.
			/// </summary>
			public virtual Communication_11_0 GetNumberOfActiveMicrophones(int program) {
				RequestBuilder.ReadScalar(20, 1, 2, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <summary>
			/// The two omni mode settings differ in width: 2 here at index 11, and 1 for
			/// OmniModeForMeasurement at index 14.
			/// </summary>
			public virtual Communication_11_0 GetOmniModeForFitting() {
				RequestBuilder.ReadScalar(20, 11, 2, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 SetOmniModeForFitting(OmniModeForFittingStep_11_0 omniModeForFitting) {
				RequestBuilder.WriteScalar(20, 11, 2, FapiParameterType.ProductInput, omniModeForFitting);
				return this;
			}
			
			public virtual Communication_11_0 GetOmniModeForMeasurement() {
				RequestBuilder.ReadScalar(20, 14, 1, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 SetOmniModeForMeasurement(OmniModeForMeasurementStep_11_0 omniModeForMeasurement) {
				RequestBuilder.WriteScalar(20, 14, 1, FapiParameterType.ProductInput, omniModeForMeasurement);
				return this;
			}
			
			/// <summary>
			/// OpenOptimizerEnable is a width-1 per-program ClientInput flag at index 6, written
			/// through OnOffLowercaseStep like the other on/off settings.
			/// </summary>
			public virtual Communication_11_0 GetOpenOptimizerEnable(int program) {
				RequestBuilder.ReadScalar(20, 6, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual Communication_11_0 SetOpenOptimizerEnable(OnOffLowercaseStep openOptimizerEnable, int program) {
				RequestBuilder.WriteScalar(20, 6, 1, FapiParameterType.ClientInput, program, openOptimizerEnable);
				return this;
			}
			
			/// <summary>
			/// Unlike the other ClientOutput getters, this one takes no program number.
			/// </summary>
			public virtual Communication_11_0 GetRecommendedAcpBasedMicDelay() {
				RequestBuilder.ReadScalar(20, 25, 2, FapiParameterType.ClientOutput);
				return this;
			}
			
			public virtual Communication_11_0 GetReplaceOmniByCard(int program) {
				RequestBuilder.ReadScalar(20, 22, 1, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <summary>
			/// ServiceMicMode is the only ClientInput scalar here with width 4. Its setter takes
			/// ServiceMicModeStep_11_0 and a program number.
			/// </summary>
			public virtual Communication_11_0 GetServiceMicMode(int program) {
				RequestBuilder.ReadScalar(20, 13, 4, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual Communication_11_0 SetServiceMicMode(ServiceMicModeStep_11_0 serviceMicMode, int program) {
				RequestBuilder.WriteScalar(20, 13, 4, FapiParameterType.ClientInput, program, serviceMicMode);
				return this;
			}
			
			public virtual Communication_11_0 GetSideLookCheckboxState(int program) {
				RequestBuilder.ReadScalar(20, 18, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual Communication_11_0 SetSideLookCheckboxState(OnOffLowercaseStep sideLookCheckboxState, int program) {
				RequestBuilder.WriteScalar(20, 18, 1, FapiParameterType.ClientInput, program, sideLookCheckboxState);
				return this;
			}
			
			/// <summary>
			/// SignalSource is a width-2 ClientOutput read per program. Index 3 is also used by
			/// SingleBinDirAvailable as a width-1 ClientInput.
			/// </summary>
			public virtual Communication_11_0 GetSignalSource(int program) {
				RequestBuilder.ReadScalar(20, 3, 2, FapiParameterType.ClientOutput, program);
				return this;
			}
			
			/// <summary>
			/// This ClientInput scalar takes no program number, unlike the other ClientInput
			/// methods here, and its setter uses YesNoLowercaseStep rather than OnOffLowercaseStep.
			/// </summary>
			public virtual Communication_11_0 GetSingleBinDirAvailable() {
				RequestBuilder.ReadScalar(20, 3, 1, FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_11_0 SetSingleBinDirAvailable(YesNoLowercaseStep singleBinDirAvailable) {
				RequestBuilder.WriteScalar(20, 3, 1, FapiParameterType.ClientInput, singleBinDirAvailable);
				return this;
			}
			
			/// <summary>
			/// SlkNotAvailable is a width-1 ProductInput flag at index 21, alongside
			/// NfcNotAvailable at index 22.
			/// </summary>
			public virtual Communication_11_0 GetSlkNotAvailable() {
				RequestBuilder.ReadScalar(20, 21, 1, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 SetSlkNotAvailable(SlkNotAvailableStep_11_0 slkNotAvailable) {
				RequestBuilder.WriteScalar(20, 21, 1, FapiParameterType.ProductInput, slkNotAvailable);
				return this;
			}
			
			/// <summary>
			/// SpatialOmniConfig is the ProductInput scalar at index 0 with width 1, written with
			/// SpatialOmniConfigStep_11_0.
			/// </summary>
			public virtual Communication_11_0 GetSpatialOmniConfig() {
				RequestBuilder.ReadScalar(20, 0, 1, FapiParameterType.ProductInput);
				return this;
			}
			
			public virtual Communication_11_0 SetSpatialOmniConfig(SpatialOmniConfigStep_11_0 spatialOmniConfig) {
				RequestBuilder.WriteScalar(20, 0, 1, FapiParameterType.ProductInput, spatialOmniConfig);
				return this;
			}
			
			public virtual Communication_11_0 GetSpeechFocusCheckboxState(int program) {
				RequestBuilder.ReadScalar(20, 17, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual Communication_11_0 SetSpeechFocusCheckboxState(OnOffLowercaseStep speechFocusCheckboxState, int program) {
				RequestBuilder.WriteScalar(20, 17, 1, FapiParameterType.ClientInput, program, speechFocusCheckboxState);
				return this;
			}
			
			/// <summary>
			/// SuppressSpatialOmni is a per-program ClientInput flag at index 12. Like
			/// SingleBinDirAvailable it uses YesNoLowercaseStep, but here a program number is
			/// required.
			/// </summary>
			public virtual Communication_11_0 GetSuppressSpatialOmni(int program) {
				RequestBuilder.ReadScalar(20, 12, 1, FapiParameterType.ClientInput, program);
				return this;
			}
			
			public virtual Communication_11_0 SetSuppressSpatialOmni(YesNoLowercaseStep suppressSpatialOmni, int program) {
				RequestBuilder.WriteScalar(20, 12, 1, FapiParameterType.ClientInput, program, suppressSpatialOmni);
				return this;
			}
		}
	}
}
