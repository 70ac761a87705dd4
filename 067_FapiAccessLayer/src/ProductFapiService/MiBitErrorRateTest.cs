/*
 * Describes service 212, MiBitErrorRateTest, in service versions 4.0, 4.1, 4.2, 4.4, 6.0 and 6.1,
 * each as four nested types. A Parameters class pairs each numeric ID (index plus parameter type)
 * with a name. A Commands class packs command arguments into an ID and argument tuple without
 * sending anything. A Communication class hands reads, writes and commands to an injected
 * IFapiRequestBuilder through chained calls, and a SettingViewer decodes an existing FapiRequest
 * through read-only accessors. Indexes differ between 4.x and 6.x, so the types of one version
 * must be used together.
 */
using System;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
	/// <summary>
	/// Extends the configuration-side type with the same simple name. The base is written with
	/// global:: and its full namespace because inside FapiAccessLayer.ProductFapiService the bare
	/// name MiBitErrorRateTest would resolve to this class itself, which would make it its own
	/// base. Every version-specific type below is nested here, so callers write names such as
	/// MiBitErrorRateTest.Communication_4_2.
	/// </summary>
	public class MiBitErrorRateTest: global::FapiAccessLayer.ProductFapiConfiguration.MiBitErrorRateTest
	{
		/// <summary>
		/// Identifies the service by name, numeric ID 212 and version 6.1, the highest version with
		/// nested types below. Every numeric ID built in this class repeats the literal 212 instead
		/// of reading it from this field, so changing the ID here alone leaves all those literals
		/// unchanged.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("MiBitErrorRateTest", 212, new System.Version(6, 1));
		
		/// <summary>
		/// Parameter identity table for service version 4.0. Each field joins a
		/// NumericFapiParameterID (service, index, parameter type) to a NamedFapiParameterID
		/// (service name, parameter name), so code can move between the index used on the wire and
		/// a readable name. An index alone is not unique: index 2 is AcceptableBerSlave as
		/// ProductInput and MiBerTestResult as ClientOutputStatus, so any lookup must compare the
		/// type too.
		/// </summary>
		public static class Parameters_4_0
		{
			/// <summary>
			/// AcceptableBerMaster sits at ProductInput index 9, the highest ProductInput index in
			/// 4.0. Communication_4_0 reaches it with the same 9, and SettingViewer_4_0 decodes it
			/// with ufix&lt;24,23&gt;, so this entry, the methods and the viewer must change
			/// together.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerMaster = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerMaster"));
			/// <summary>
			/// ProductInput index 2. The same index 2 also names MiBerTestResult under
			/// ClientOutputStatus further down; the two IDs stay distinct only because the
			/// parameter type is part of the ID.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerSlave = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerSlave"));
			/// <summary>
			/// ProductInput index 3. It is the one parameter that the Communication and
			/// SettingViewer classes handle with fix&lt;6,0&gt; rather than a ufix format.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter FelixWirelessFrTrimOffset = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "FelixWirelessFrTrimOffset"));
			/// <summary>
			/// One of the two ClientInput parameters of 4.0, at indexes 4 and 5. In every version
			/// of this class the ProductInput and ClientInput indexes do not overlap: here
			/// ProductInput uses 0 to 3 and 6 to 9, and ClientInput fills the gap.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter McuDummyLoadReduction = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "McuDummyLoadReduction"));
			/// <summary>
			/// ClientInput index 5. The Communication methods carry it as a 2-bit step, so at most
			/// four raw codes exist for it.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiBerTestDevice = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestDevice"));
			/// <summary>
			/// ClientOutputStatus entries, indexes 0 to 6, are values the device reports.
			/// Communication_4_0 offers only Get methods for them and no setters. Local BER is
			/// index 1 and remote BER, below, is index 0.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiBerTestLocalBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestLocalBer"));
			/// <summary>
			/// Index 0 under ClientOutputStatus. ResonanceCircuitQuality also uses index 0, under
			/// ProductInput, so the type again separates the two IDs.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiBerTestRemoteBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestRemoteBer"));
			/// <summary>
			/// Shares index 2 with AcceptableBerSlave and is told apart only by ClientOutputStatus.
			/// The Communication methods read it as a 2-bit step.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiBerTestResult = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestResult"));
			/// <summary>
			/// ClientOutputStatus index 3, read as a 1-bit step, so it can report only two raw
			/// codes.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimSuccess = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimSuccess"));
			/// <summary>
			/// TrimValueF0 is ClientOutputStatus index 6, yet it is listed before Fm (4) and Fp
			/// (5). Fields in these tables are ordered by name, not by index, so a field's position
			/// says nothing about its index.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueF0 = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueF0"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFm = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFm"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFp = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFp"));
			/// <summary>
			/// The receiver and transmitter filter coefficients are vector parameters at
			/// ProductInput indexes 8 and 7. The table holds only their identity. The element width
			/// of 8 bits and the counts of 32 and 15 elements appear only in the Communication
			/// methods.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiWlsReceiverFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsReceiverFilterCoeff"));
			public static readonly FapiAccessLayer.FapiParameter MiWlsTransmitterFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsTransmitterFilterCoeff"));
			/// <summary>
			/// ProductInput index 0, which MiBerTestRemoteBer also uses as ClientOutputStatus. This
			/// is another pair separated only by type.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter ResonanceCircuitQuality = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "ResonanceCircuitQuality"));
			/// <summary>
			/// ProductInput index 1. The 6.x tables do not list this parameter, so code that names
			/// it has to stay on a 4.x version.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter SyncPulseTreshold = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "SyncPulseTreshold"));
			/// <summary>
			/// ProductInput index 6, which MiBerTestTrimValueF0 also uses under ClientOutputStatus.
			/// The Communication methods write it as a 3-bit step, which gives up to eight raw
			/// codes.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter TinnitusGainShape = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "TinnitusGainShape"));
		}
		
		/// <summary>
		/// Command encoders for 4.0. They build a command ID and its packed arguments but send
		/// nothing, for callers that dispatch commands themselves.
		/// Communication_4_0.SendTriggerMiBerTestCommand packs the same argument inline, so the two
		/// must stay identical.
		/// </summary>
		public static class Commands_4_0
		{
			/// <summary>
			/// Packs the frame number into one 24-bit argument. The double goes through
			/// FormatParameter("ufix&lt;24,0&gt;").ConvertDoubleToRawValue, whose 24 matches the
			/// BinaryArgument width. A 24-bit field holds raw codes 0 to 16,777,215; how larger,
			/// negative or fractional inputs are treated is decided inside that conversion.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber)
			{
				// Command index 0 of service 212. SettingViewer_4_0 exposes the same command as
				// NumericFapiParameterID(212, 0, Command), so the two indexes must agree.
				var idBuilder = new NumericFapiCommandID(212, 0);
				
				// FapiCommandParameters takes the arguments in wire order. This command has
				// exactly one.
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
				);
				// Returns the ID and the arguments as a pair. No request builder is involved, so
				// nothing is queued or sent by this call.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
		}
		
		/// <summary>
		/// Ties the class to service MiBitErrorRateTest, ID 212, version 4.0, and marks it as
		/// released. The Name, ID and Version must match the literals in the method bodies and in
		/// SettingViewer_4_0, which carries the same attribute values.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "4.0", IsReleased = true)]
		public class Communication_4_0: FapiRequestGenerator
		{
			/// <summary>
			/// Passes the builder to the base FapiRequestGenerator. Every method below reaches it
			/// as RequestBuilder, so all calls chained on one instance go to that one builder.
			/// </summary>
			public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			/// <summary>
			/// Adds a read of AcceptableBerMaster: service 212, index 9, width 24, ProductInput.
			/// Like every method in this class it returns this, so calls chain, for example
			/// GetAcceptableBerMaster().GetAcceptableBerSlave(). The value itself is not returned
			/// here; it comes back through whatever RequestBuilder produces.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetAcceptableBerMaster()
			{
				RequestBuilder.ReadScalar(212, 9, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Writes AcceptableBerMaster from a double. ufix&lt;24,23&gt; turns it into a code of
			/// the same width, 24, that ReadScalar uses. SettingViewer_4_0 decodes with the same
			/// format, so a value written here is read back under the same scaling.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetAcceptableBerMaster(double acceptableBerMaster)
			{
				RequestBuilder.WriteScalar(212, 9, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
				
				return this;
			}
			/// <summary>
			/// Raw variant: the uint goes to WriteRawScalar unchanged and without a format, so the
			/// caller must already hold the encoded code. A 24-bit field has room for codes up to
			/// 16,777,215; what happens to a larger uint is up to WriteRawScalar.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetRawAcceptableBerMaster(uint acceptableBerMaster)
			{
				RequestBuilder.WriteRawScalar(212, 9, 24, FapiParameterType.ProductInput, acceptableBerMaster);
				
				return this;
			}
			/// <summary>
			/// Same width and format as the master value, at index 2 instead of 9, so the two
			/// getters differ only in that index.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetAcceptableBerSlave()
			{
				RequestBuilder.ReadScalar(212, 2, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Same scaling as SetAcceptableBerMaster. Because both thresholds share width and
			/// format, swapping indexes 2 and 9 would write the other threshold with nothing to
			/// flag it.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetAcceptableBerSlave(double acceptableBerSlave)
			{
				RequestBuilder.WriteScalar(212, 2, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
				
				return this;
			}
			/// <summary>
			/// Raw write for index 2. As with the master variant no conversion runs, so a double
			/// must be encoded by the caller before it is passed.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetRawAcceptableBerSlave(uint acceptableBerSlave)
			{
				RequestBuilder.WriteRawScalar(212, 2, 24, FapiParameterType.ProductInput, acceptableBerSlave);
				
				return this;
			}
			/// <summary>
			/// Reads the 6-bit ProductInput at index 3.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetFelixWirelessFrTrimOffset()
			{
				RequestBuilder.ReadScalar(212, 3, 6, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Uses fix&lt;6,0&gt;, the only format in this class without the u prefix. Keep that
			/// prefix and the width 6 in step with SettingViewer_4_0, which decodes this parameter
			/// with fix&lt;6,0&gt; as well.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
			{
				RequestBuilder.WriteScalar(212, 3, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
				
				return this;
			}
			/// <summary>
			/// A 6-bit field has 64 raw codes, 0 to 63. The uint passes through unchanged, so any
			/// encoding that fix&lt;6,0&gt; applies in the double setter must be done by the
			/// caller.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
			{
				RequestBuilder.WriteRawScalar(212, 3, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
				
				return this;
			}
			/// <summary>
			/// Reads the 4-bit ClientInput at index 4. The type argument differs from the
			/// ProductInput reads above, and changing it would address a different parameter.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMcuDummyLoadReduction()
			{
				RequestBuilder.ReadScalar(212, 4, 4, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// The step value goes straight to WriteScalar with no FormatParameter, so the step
			/// object supplies the raw code. Step parameters get no raw overload. A 4-bit field
			/// allows at most 16 codes.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetMcuDummyLoadReduction(McuDummyLoadReductionStep_4_0 mcuDummyLoadReduction)
			{
				RequestBuilder.WriteScalar(212, 4, 4, FapiParameterType.ClientInput, mcuDummyLoadReduction);
				
				return this;
			}
			/// <summary>
			/// Reads the 2-bit ClientInput at index 5.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiBerTestDevice()
			{
				RequestBuilder.ReadScalar(212, 5, 2, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// Accepts only MiBerTestDeviceStep_4_0. A step of another version's type does not
			/// compile here and has to be mapped by the caller.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetMiBerTestDevice(MiBerTestDeviceStep_4_0 miBerTestDevice)
			{
				RequestBuilder.WriteScalar(212, 5, 2, FapiParameterType.ClientInput, miBerTestDevice);
				
				return this;
			}
			/// <summary>
			/// Reads the 24-bit local BER at ClientOutputStatus index 1. There is no setter because
			/// status outputs are only read. The viewer decodes it with ufix&lt;24,23&gt;, the same
			/// format as the acceptable thresholds, so the measured and allowed values share one
			/// scale.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiBerTestLocalBer()
			{
				RequestBuilder.ReadScalar(212, 1, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// Remote BER is ClientOutputStatus index 0, next to local BER at 1, with the same
			/// width of 24.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiBerTestRemoteBer()
			{
				RequestBuilder.ReadScalar(212, 0, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// Reads the 2-bit result step at ClientOutputStatus index 2. The viewer decodes it
			/// through MiBerTestResultStep_4_0.Steps.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiBerTestResult()
			{
				RequestBuilder.ReadScalar(212, 2, 2, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// Reads the 1-bit trim success step at ClientOutputStatus index 3.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiBerTestTrimSuccess()
			{
				RequestBuilder.ReadScalar(212, 3, 1, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// F0 is 9 bits wide (codes 0 to 511), while Fm and Fp below are 6 bits wide (0 to 63).
			/// Each width must match the ufix&lt;9,0&gt; or ufix&lt;6,0&gt; format in
			/// SettingViewer_4_0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiBerTestTrimValueF0()
			{
				RequestBuilder.ReadScalar(212, 6, 9, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// Reads Fm: 6 bits at ClientOutputStatus index 4.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiBerTestTrimValueFm()
			{
				RequestBuilder.ReadScalar(212, 4, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// Reads Fp: 6 bits at ClientOutputStatus index 5.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiBerTestTrimValueFp()
			{
				RequestBuilder.ReadScalar(212, 5, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// Reads the whole receiver vector: index 8, 8 bits per element, 32 elements, 256 bits
			/// in total.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiWlsReceiverFilterCoeff()
			{
				RequestBuilder.ReadVector(212, 8, 8, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Reads one element, chosen by vectorID, of the 32-element vector. The count 32 is
			/// passed along as in the whole-vector read.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiWlsReceiverFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Writes the full vector from doubles, each converted with ufix&lt;8,0&gt;. Unlike the
			/// element overload, no count of 32 is passed, so nothing in this method checks the
			/// sequence length against it.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 8, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// Writes one element at vectorID with the same 8-bit format. The 32 here must equal
			/// the count used by the reads.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// Raw full-vector write. Each uint goes out unconverted, so each has to be an 8-bit
			/// code, 0 to 255, already.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetRawMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 8, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// Raw single-element write at vectorID, with the count 32 and no conversion.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// The transmitter vector is index 7 with 15 elements of 8 bits, 120 bits in all,
			/// against 32 elements for the receiver vector at index 8.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiWlsTransmitterFilterCoeff()
			{
				RequestBuilder.ReadVector(212, 7, 8, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Element read in the 15-element vector. A vectorID chosen for the 32-element receiver
			/// vector can lie beyond this one.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetMiWlsTransmitterFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Full transmitter write with ufix&lt;8,0&gt;. As with the receiver, no element count
			/// is passed.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 7, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// The count is 15 here, not 32. Copying a receiver method therefore means changing
			/// both the index from 8 to 7 and the count from 32 to 15.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// Raw full transmitter write at index 7.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetRawMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 7, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// Raw element write at index 7 with the count 15.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// Reads the 2-bit ResonanceCircuitQuality at ProductInput index 0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetResonanceCircuitQuality()
			{
				RequestBuilder.ReadScalar(212, 0, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Writes a ResonanceCircuitQualityStep_4_0 into a 2-bit field, so at most four codes
			/// exist.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_4_0 resonanceCircuitQuality)
			{
				RequestBuilder.WriteScalar(212, 0, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
				
				return this;
			}
			/// <summary>
			/// Reads SyncPulseTreshold: 2 bits at ProductInput index 1.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetSyncPulseTreshold()
			{
				RequestBuilder.ReadScalar(212, 1, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Step write for index 1. No 6.x Communication class has this method.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetSyncPulseTreshold(SyncPulseTresholdStep_4_0 syncPulseTreshold)
			{
				RequestBuilder.WriteScalar(212, 1, 2, FapiParameterType.ProductInput, syncPulseTreshold);
				
				return this;
			}
			/// <summary>
			/// Reads TinnitusGainShape: 3 bits at ProductInput index 6.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 GetTinnitusGainShape()
			{
				RequestBuilder.ReadScalar(212, 6, 3, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Writes a TinnitusGainShapeStep_4_0 into the 3-bit field, which has up to eight
			/// codes.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SetTinnitusGainShape(TinnitusGainShapeStep_4_0 tinnitusGainShape)
			{
				RequestBuilder.WriteScalar(212, 6, 3, FapiParameterType.ProductInput, tinnitusGainShape);
				
				return this;
			}
			/// <summary>
			/// Sends command 0 with the frame number packed as Commands_4_0.TriggerMiBerTestCommand
			/// packs it, through ufix&lt;24,0&gt; into a 24-bit BinaryArgument. Instead of
			/// returning the pair, it hands the command to RequestBuilder.SendCommand and returns
			/// this for chaining.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_0 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
			{
					// The argument is built inline. If its format or width changes, change the
					// static encoder as well, or the two paths will encode the same frame number
					// differently.
					RequestBuilder.SendCommand(212, 0, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
					));
				return this;
			}
		}		
		/// <summary>
		/// Read-only view over an existing FapiRequest for version 4.0, with the same attribute
		/// values as Communication_4_0. Each property decodes one parameter of that request with
		/// the index, type and format the writer side uses.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "4.0", IsReleased = true)]
		public class SettingViewer_4_0: FapiSettingViewer
		{
			/// <summary>
			/// Takes (callback, request) but passes them to the base as (request, callback). Every
			/// accessor is created here, once, and all of them read from the one fapiRequest given,
			/// so the viewer reflects only that request.
			/// </summary>
			public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Each number accessor wraps a FapiRequestParameterAccessor that holds the
				// request, the numeric ID and the FormatParameter used to decode the raw value.
				// ufix<24,23> here matches SetAcceptableBerMaster.
				AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
				// Step accessors are given the version's Steps table instead of a format. They
				// also receive unknownStepCallback, which number accessors do not.
				McuDummyLoadReduction = new ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientInput), McuDummyLoadReductionStep_4_0.Steps), unknownStepCallback);
				MiBerTestDevice = new ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientInput), MiBerTestDeviceStep_4_0.Steps), unknownStepCallback);
				// Status outputs use the same pattern with ClientOutputStatus. As read-only
				// accessors they mirror the Get-only methods of Communication_4_0.
				MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), MiBerTestResultStep_4_0.Steps), unknownStepCallback);
				MiBerTestTrimSuccess = new ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), MiBerTestTrimSuccessStep_4_0.Steps), unknownStepCallback);
				// Trim values decode with ufix<9,0> for F0 and ufix<6,0> for Fm and Fp, the widths
				// 9 and 6 used by the getters.
				MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
				MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				// Vector accessors get only the element format. The counts 32 and 15 from the
				// Communication methods do not appear here.
				MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_4_0.Steps), unknownStepCallback);
				SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), SyncPulseTresholdStep_4_0.Steps), unknownStepCallback);
				TinnitusGainShape = new ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), TinnitusGainShapeStep_4_0.Steps), unknownStepCallback);
				// Command accessor for Command index 0, the same index as
				// NumericFapiCommandID(212, 0) in Commands_4_0. It takes no format and no steps.
				TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.Command)));
			}
			/// <summary>
			/// The properties are get-only and are set once in the constructor. Being virtual, each
			/// can be overridden, for example by a test double.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
			public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
			public virtual ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_4_0> McuDummyLoadReduction { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_4_0> MiBerTestDevice { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_4_0> MiBerTestResult { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_4_0> MiBerTestTrimSuccess { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
			public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_4_0> ResonanceCircuitQuality { get; }
			public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_4_0> SyncPulseTreshold { get; }
			public virtual ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_4_0> TinnitusGainShape { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }
		}
		
		/// <summary>
		/// Version 4.1 table. Every entry has the same index and type as in Parameters_4_0, so
		/// numeric IDs carry over between the two versions. Only the step types in the 4.1
		/// Communication and viewer classes differ.
		/// </summary>
		public static class Parameters_4_1
		{
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerMaster = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerMaster"));
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerSlave = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerSlave"));
			public static readonly FapiAccessLayer.FapiParameter FelixWirelessFrTrimOffset = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "FelixWirelessFrTrimOffset"));
			/// <summary>
			/// ClientInput indexes 4 and 5 again, as in 4.0. ProductInput still skips 4 and 5.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter McuDummyLoadReduction = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "McuDummyLoadReduction"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestDevice = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestDevice"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestLocalBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestLocalBer"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestRemoteBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestRemoteBer"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestResult = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestResult"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimSuccess = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimSuccess"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueF0 = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueF0"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFm = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFm"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFp = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFp"));
			/// <summary>
			/// The vector indexes 8 and 7 are unchanged from 4.0.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiWlsReceiverFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsReceiverFilterCoeff"));
			public static readonly FapiAccessLayer.FapiParameter MiWlsTransmitterFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsTransmitterFilterCoeff"));
			public static readonly FapiAccessLayer.FapiParameter ResonanceCircuitQuality = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "ResonanceCircuitQuality"));
			/// <summary>
			/// SyncPulseTreshold still has ProductInput index 1 in 4.1.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter SyncPulseTreshold = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "SyncPulseTreshold"));
			public static readonly FapiAccessLayer.FapiParameter TinnitusGainShape = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "TinnitusGainShape"));
		}
		
		/// <summary>
		/// Encoder for 4.1, with only the trigger command and the same packing as Commands_4_0. The
		/// delayed trigger first appears in 4.2.
		/// </summary>
		public static class Commands_4_1
		{
			/// <summary>
			/// Same 24-bit frame-number packing as in 4.0. Frame numbers from 0 to 16,777,215 fit
			/// the field.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber)
			{
				// Command index 0, matching TriggerMiBerTest in SettingViewer_4_1.
				var idBuilder = new NumericFapiCommandID(212, 0);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
				);
				// Builds the tuple only; sending is left to the caller.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
		}
		
		/// <summary>
		/// Released 4.1 implementation. The method bodies use the same indexes, widths and formats
		/// as Communication_4_0; the step setters take the _4_1 step types instead.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "4.1", IsReleased = true)]
		public class Communication_4_1: FapiRequestGenerator
		{
			/// <summary>
			/// Same builder handling as the other Communication classes: every chained call goes to
			/// this one builder.
			/// </summary>
			public Communication_4_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetAcceptableBerMaster()
			{
				RequestBuilder.ReadScalar(212, 9, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// ufix&lt;24,23&gt; at index 9, unchanged from 4.0, so values written under either
			/// version share one encoding.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetAcceptableBerMaster(double acceptableBerMaster)
			{
				RequestBuilder.WriteScalar(212, 9, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
				
				return this;
			}
			/// <summary>
			/// The raw path skips ufix&lt;24,23&gt; entirely, so the caller supplies the 24-bit
			/// code.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetRawAcceptableBerMaster(uint acceptableBerMaster)
			{
				RequestBuilder.WriteRawScalar(212, 9, 24, FapiParameterType.ProductInput, acceptableBerMaster);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetAcceptableBerSlave()
			{
				RequestBuilder.ReadScalar(212, 2, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Index 2 with the same format as the master threshold, so only the index tells them
			/// apart.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetAcceptableBerSlave(double acceptableBerSlave)
			{
				RequestBuilder.WriteScalar(212, 2, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetRawAcceptableBerSlave(uint acceptableBerSlave)
			{
				RequestBuilder.WriteRawScalar(212, 2, 24, FapiParameterType.ProductInput, acceptableBerSlave);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetFelixWirelessFrTrimOffset()
			{
				RequestBuilder.ReadScalar(212, 3, 6, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// fix&lt;6,0&gt; again, and SettingViewer_4_1 decodes with the same format.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
			{
				RequestBuilder.WriteScalar(212, 3, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
			{
				RequestBuilder.WriteRawScalar(212, 3, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMcuDummyLoadReduction()
			{
				RequestBuilder.ReadScalar(212, 4, 4, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// The setter's type is now McuDummyLoadReductionStep_4_1, while the ID (ClientInput 4,
			/// 4 bits) is unchanged.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetMcuDummyLoadReduction(McuDummyLoadReductionStep_4_1 mcuDummyLoadReduction)
			{
				RequestBuilder.WriteScalar(212, 4, 4, FapiParameterType.ClientInput, mcuDummyLoadReduction);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiBerTestDevice()
			{
				RequestBuilder.ReadScalar(212, 5, 2, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// MiBerTestDeviceStep_4_1 into the 2-bit ClientInput at index 5.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetMiBerTestDevice(MiBerTestDeviceStep_4_1 miBerTestDevice)
			{
				RequestBuilder.WriteScalar(212, 5, 2, FapiParameterType.ClientInput, miBerTestDevice);
				
				return this;
			}
			/// <summary>
			/// Local BER stays a read-only 24-bit status at index 1.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiBerTestLocalBer()
			{
				RequestBuilder.ReadScalar(212, 1, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiBerTestRemoteBer()
			{
				RequestBuilder.ReadScalar(212, 0, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiBerTestResult()
			{
				RequestBuilder.ReadScalar(212, 2, 2, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// A 1-bit read, so only two raw codes come back.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiBerTestTrimSuccess()
			{
				RequestBuilder.ReadScalar(212, 3, 1, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// 9-bit F0 at index 6, as in 4.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiBerTestTrimValueF0()
			{
				RequestBuilder.ReadScalar(212, 6, 9, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiBerTestTrimValueFm()
			{
				RequestBuilder.ReadScalar(212, 4, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiBerTestTrimValueFp()
			{
				RequestBuilder.ReadScalar(212, 5, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// Receiver vector read: index 8, 8-bit elements, 32 of them.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiWlsReceiverFilterCoeff()
			{
				RequestBuilder.ReadVector(212, 8, 8, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// vectorID picks one of the 32 receiver elements.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiWlsReceiverFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// Whole-vector write with no count argument, as in 4.0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 8, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// Element write with the count 32, matching the reads.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetRawMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 8, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// Transmitter vector read: index 7, 15 elements.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiWlsTransmitterFilterCoeff()
			{
				RequestBuilder.ReadVector(212, 7, 8, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetMiWlsTransmitterFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 7, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// Element write with the count 15 for the transmitter.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetRawMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 7, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetResonanceCircuitQuality()
			{
				RequestBuilder.ReadScalar(212, 0, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// ResonanceCircuitQualityStep_4_1 into the 2-bit ProductInput index 0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_4_1 resonanceCircuitQuality)
			{
				RequestBuilder.WriteScalar(212, 0, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetSyncPulseTreshold()
			{
				RequestBuilder.ReadScalar(212, 1, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// SyncPulseTresholdStep_4_1 into ProductInput index 1, 2 bits.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetSyncPulseTreshold(SyncPulseTresholdStep_4_1 syncPulseTreshold)
			{
				RequestBuilder.WriteScalar(212, 1, 2, FapiParameterType.ProductInput, syncPulseTreshold);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 GetTinnitusGainShape()
			{
				RequestBuilder.ReadScalar(212, 6, 3, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// TinnitusGainShapeStep_4_1 into the 3-bit ProductInput index 6.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SetTinnitusGainShape(TinnitusGainShapeStep_4_1 tinnitusGainShape)
			{
				RequestBuilder.WriteScalar(212, 6, 3, FapiParameterType.ProductInput, tinnitusGainShape);
				
				return this;
			}
			/// <summary>
			/// Same command 0 and packing as Commands_4_1; keep both in step.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_1 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
			{
					RequestBuilder.SendCommand(212, 0, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
					));
				return this;
			}
		}		
		/// <summary>
		/// Read-only 4.1 view with the same IDs and formats as SettingViewer_4_0; each step
		/// accessor uses a _4_1 Steps table.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "4.1", IsReleased = true)]
		public class SettingViewer_4_1: FapiSettingViewer
		{
			/// <summary>
			/// The base again receives (request, callback), the reverse of this constructor's
			/// parameter order.
			/// </summary>
			public SettingViewer_4_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Decodes index 9 with ufix<24,23>, the format SetAcceptableBerMaster in
				// Communication_4_1 writes with.
				AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
				// Uses McuDummyLoadReductionStep_4_1.Steps, so codes are interpreted by the 4.1
				// table, not the 4.0 one.
				McuDummyLoadReduction = new ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientInput), McuDummyLoadReductionStep_4_1.Steps), unknownStepCallback);
				MiBerTestDevice = new ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientInput), MiBerTestDeviceStep_4_1.Steps), unknownStepCallback);
				MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), MiBerTestResultStep_4_1.Steps), unknownStepCallback);
				MiBerTestTrimSuccess = new ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), MiBerTestTrimSuccessStep_4_1.Steps), unknownStepCallback);
				MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
				MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_4_1.Steps), unknownStepCallback);
				SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), SyncPulseTresholdStep_4_1.Steps), unknownStepCallback);
				TinnitusGainShape = new ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), TinnitusGainShapeStep_4_1.Steps), unknownStepCallback);
				// Command accessor for index 0, the only command in 4.1.
				TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.Command)));
			}
			/// <summary>
			/// Get-only virtual properties, filled once by the constructor.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
			public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
			public virtual ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_4_1> McuDummyLoadReduction { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_4_1> MiBerTestDevice { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_4_1> MiBerTestResult { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_4_1> MiBerTestTrimSuccess { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
			public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_4_1> ResonanceCircuitQuality { get; }
			public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_4_1> SyncPulseTreshold { get; }
			public virtual ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_4_1> TinnitusGainShape { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }
		}
		
		/// <summary>
		/// Version 4.2 table, identical in every index and type to 4.1. The new member of 4.2 is a
		/// command, not a parameter.
		/// </summary>
		public static class Parameters_4_2
		{
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerMaster = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerMaster"));
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerSlave = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerSlave"));
			public static readonly FapiAccessLayer.FapiParameter FelixWirelessFrTrimOffset = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "FelixWirelessFrTrimOffset"));
			public static readonly FapiAccessLayer.FapiParameter McuDummyLoadReduction = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "McuDummyLoadReduction"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestDevice = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestDevice"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestLocalBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestLocalBer"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestRemoteBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestRemoteBer"));
			/// <summary>
			/// MiBerTestResult still shares index 2 with AcceptableBerSlave, separated by type.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiBerTestResult = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestResult"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimSuccess = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimSuccess"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueF0 = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueF0"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFm = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFm"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFp = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFp"));
			public static readonly FapiAccessLayer.FapiParameter MiWlsReceiverFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsReceiverFilterCoeff"));
			public static readonly FapiAccessLayer.FapiParameter MiWlsTransmitterFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsTransmitterFilterCoeff"));
			public static readonly FapiAccessLayer.FapiParameter ResonanceCircuitQuality = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "ResonanceCircuitQuality"));
			public static readonly FapiAccessLayer.FapiParameter SyncPulseTreshold = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "SyncPulseTreshold"));
			public static readonly FapiAccessLayer.FapiParameter TinnitusGainShape = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "TinnitusGainShape"));
		}
		
		/// <summary>
		/// Encoders for 4.2: command 0 as before, plus command 1, the delayed trigger.
		/// </summary>
		public static class Commands_4_2
		{
			/// <summary>
			/// Same single 24-bit argument as in 4.0 and 4.1.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber)
			{
				var idBuilder = new NumericFapiCommandID(212, 0);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
				);
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
			/// <summary>
			/// Command 1 takes two arguments in this order: startDelay as ufix&lt;10,0&gt; in 10
			/// bits (raw 0 to 1023), then frameNumber as ufix&lt;14,0&gt; in 14 bits (0 to 16,383).
			/// Together they use 10 + 14 = 24 bits, the same total as command 0's single argument,
			/// but the frame-number range drops from 16,777,215 to 16,383.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestDelayedCommand(double startDelay, double frameNumber)
			{
				// Command index 1 means this delayed trigger only in 4.2 and 4.4; in the 6.x
				// classes command 1 is the shield-box test, so this encoder cannot serve 6.x.
				var idBuilder = new NumericFapiCommandID(212, 1);
				
				// The order of the arguments matters: the delay is first and the frame number
				// second. Swapping them would give each value the other's width.
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue((double)startDelay), 10), 
					new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue((double)frameNumber), 14)
				);
				// Returns the pair without sending it.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
		}
		
		/// <summary>
		/// Released 4.2 implementation. It matches Communication_4_1 except for the _4_2 step types
		/// and the added delayed-trigger sender.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "4.2", IsReleased = true)]
		public class Communication_4_2: FapiRequestGenerator
		{
			/// <summary>
			/// Every chained call goes to the builder given here.
			/// </summary>
			public Communication_4_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetAcceptableBerMaster()
			{
				RequestBuilder.ReadScalar(212, 9, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// The 24-bit master threshold at index 9, encoded with ufix&lt;24,23&gt;.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetAcceptableBerMaster(double acceptableBerMaster)
			{
				RequestBuilder.WriteScalar(212, 9, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
				
				return this;
			}
			/// <summary>
			/// Raw 24-bit write at index 9, with no conversion.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetRawAcceptableBerMaster(uint acceptableBerMaster)
			{
				RequestBuilder.WriteRawScalar(212, 9, 24, FapiParameterType.ProductInput, acceptableBerMaster);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetAcceptableBerSlave()
			{
				RequestBuilder.ReadScalar(212, 2, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetAcceptableBerSlave(double acceptableBerSlave)
			{
				RequestBuilder.WriteScalar(212, 2, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetRawAcceptableBerSlave(uint acceptableBerSlave)
			{
				RequestBuilder.WriteRawScalar(212, 2, 24, FapiParameterType.ProductInput, acceptableBerSlave);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetFelixWirelessFrTrimOffset()
			{
				RequestBuilder.ReadScalar(212, 3, 6, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// fix&lt;6,0&gt; at index 3, as in the earlier versions.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
			{
				RequestBuilder.WriteScalar(212, 3, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
			{
				RequestBuilder.WriteRawScalar(212, 3, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMcuDummyLoadReduction()
			{
				RequestBuilder.ReadScalar(212, 4, 4, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// McuDummyLoadReductionStep_4_2 into the 4-bit ClientInput at index 4.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetMcuDummyLoadReduction(McuDummyLoadReductionStep_4_2 mcuDummyLoadReduction)
			{
				RequestBuilder.WriteScalar(212, 4, 4, FapiParameterType.ClientInput, mcuDummyLoadReduction);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiBerTestDevice()
			{
				RequestBuilder.ReadScalar(212, 5, 2, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// MiBerTestDeviceStep_4_2 into the 2-bit ClientInput at index 5.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetMiBerTestDevice(MiBerTestDeviceStep_4_2 miBerTestDevice)
			{
				RequestBuilder.WriteScalar(212, 5, 2, FapiParameterType.ClientInput, miBerTestDevice);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiBerTestLocalBer()
			{
				RequestBuilder.ReadScalar(212, 1, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiBerTestRemoteBer()
			{
				RequestBuilder.ReadScalar(212, 0, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// 2-bit result status at index 2.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiBerTestResult()
			{
				RequestBuilder.ReadScalar(212, 2, 2, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiBerTestTrimSuccess()
			{
				RequestBuilder.ReadScalar(212, 3, 1, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiBerTestTrimValueF0()
			{
				RequestBuilder.ReadScalar(212, 6, 9, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiBerTestTrimValueFm()
			{
				RequestBuilder.ReadScalar(212, 4, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiBerTestTrimValueFp()
			{
				RequestBuilder.ReadScalar(212, 5, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// Receiver vector: index 8, 8 bits each, 32 elements.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiWlsReceiverFilterCoeff()
			{
				RequestBuilder.ReadVector(212, 8, 8, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiWlsReceiverFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 8, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetRawMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 8, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			/// <summary>
			/// Transmitter vector: index 7, 8 bits each, 15 elements.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiWlsTransmitterFilterCoeff()
			{
				RequestBuilder.ReadVector(212, 7, 8, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetMiWlsTransmitterFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 7, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetRawMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 7, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetResonanceCircuitQuality()
			{
				RequestBuilder.ReadScalar(212, 0, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// ResonanceCircuitQualityStep_4_2 at ProductInput index 0.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_4_2 resonanceCircuitQuality)
			{
				RequestBuilder.WriteScalar(212, 0, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetSyncPulseTreshold()
			{
				RequestBuilder.ReadScalar(212, 1, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// SyncPulseTresholdStep_4_2 at ProductInput index 1; 4.2 still has this parameter.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetSyncPulseTreshold(SyncPulseTresholdStep_4_2 syncPulseTreshold)
			{
				RequestBuilder.WriteScalar(212, 1, 2, FapiParameterType.ProductInput, syncPulseTreshold);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 GetTinnitusGainShape()
			{
				RequestBuilder.ReadScalar(212, 6, 3, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// TinnitusGainShapeStep_4_2 into 3 bits at index 6.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SetTinnitusGainShape(TinnitusGainShapeStep_4_2 tinnitusGainShape)
			{
				RequestBuilder.WriteScalar(212, 6, 3, FapiParameterType.ProductInput, tinnitusGainShape);
				
				return this;
			}
			/// <summary>
			/// Command 0 with the 24-bit frame number, the same packing as
			/// Commands_4_2.TriggerMiBerTestCommand.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
			{
					RequestBuilder.SendCommand(212, 0, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
					));
				return this;
			}
			/// <summary>
			/// Sends command 1 with the delay and the frame number packed as in
			/// Commands_4_2.TriggerMiBerTestDelayedCommand. With a startDelay of 5 and a
			/// frameNumber of 1000, both fit, since 5 is at most 1023 and 1000 is at most 16,383.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_2 SendTriggerMiBerTestDelayedCommand(double startDelay, double frameNumber)
			{
					// The two BinaryArgument widths, 10 and 14, must keep matching the widths in
					// the format strings and in the static encoder.
					RequestBuilder.SendCommand(212, 1, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue((double)startDelay), 10), 
						new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue((double)frameNumber), 14)
					));
				return this;
			}
		}		
		/// <summary>
		/// Read-only 4.2 view. It adds a second command accessor for the delayed trigger.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "4.2", IsReleased = true)]
		public class SettingViewer_4_2: FapiSettingViewer
		{
			/// <summary>
			/// Takes (callback, request) and passes (request, callback) to the base.
			/// </summary>
			public SettingViewer_4_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// ufix<24,23> for the master threshold, matching the writer.
				AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
				// Step accessors get the _4_2 Steps tables and the callback.
				McuDummyLoadReduction = new ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_4_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientInput), McuDummyLoadReductionStep_4_2.Steps), unknownStepCallback);
				MiBerTestDevice = new ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_4_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientInput), MiBerTestDeviceStep_4_2.Steps), unknownStepCallback);
				MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_4_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), MiBerTestResultStep_4_2.Steps), unknownStepCallback);
				MiBerTestTrimSuccess = new ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_4_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), MiBerTestTrimSuccessStep_4_2.Steps), unknownStepCallback);
				MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
				MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_4_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_4_2.Steps), unknownStepCallback);
				SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_4_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), SyncPulseTresholdStep_4_2.Steps), unknownStepCallback);
				TinnitusGainShape = new ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_4_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), TinnitusGainShapeStep_4_2.Steps), unknownStepCallback);
				// Command index 0: the plain trigger.
				TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.Command)));
				// Command index 1, the delayed trigger, matching NumericFapiCommandID(212, 1) in
				// Commands_4_2.
				TriggerMiBerTestDelayed = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.Command)));
			}
			/// <summary>
			/// Get-only virtual properties, set once in the constructor.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
			public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
			public virtual ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_4_2> McuDummyLoadReduction { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_4_2> MiBerTestDevice { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_4_2> MiBerTestResult { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_4_2> MiBerTestTrimSuccess { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
			public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_4_2> ResonanceCircuitQuality { get; }
			public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_4_2> SyncPulseTreshold { get; }
			public virtual ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_4_2> TinnitusGainShape { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTestDelayed { get; }
		}
		
		/// <summary>
		/// Version 4.4 table, marked Obsolete. It keeps every 4.2 entry at the same index and adds
		/// two ClientInput parameters: MiTxPowerTestResult at 10 and MiTransmitterDisabled at 11.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Parameters_4_4
		{
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerMaster = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 9, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerMaster"));
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerSlave = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerSlave"));
			public static readonly FapiAccessLayer.FapiParameter FelixWirelessFrTrimOffset = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "FelixWirelessFrTrimOffset"));
			public static readonly FapiAccessLayer.FapiParameter McuDummyLoadReduction = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "McuDummyLoadReduction"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestDevice = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestDevice"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestLocalBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestLocalBer"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestRemoteBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestRemoteBer"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestResult = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestResult"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimSuccess = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimSuccess"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueF0 = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueF0"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFm = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFm"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFp = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFp"));
			/// <summary>
			/// ClientInput index 11, the highest input index in 4.4. In Parameters_6_1 this
			/// parameter moves to index 10.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiTransmitterDisabled = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiTransmitterDisabled"));
			/// <summary>
			/// ClientInput index 10. It is an input the client writes, even though its name says
			/// result; in 6.x it moves to index 9.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiTxPowerTestResult = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiTxPowerTestResult"));
			public static readonly FapiAccessLayer.FapiParameter MiWlsReceiverFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 8, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsReceiverFilterCoeff"));
			public static readonly FapiAccessLayer.FapiParameter MiWlsTransmitterFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 7, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsTransmitterFilterCoeff"));
			public static readonly FapiAccessLayer.FapiParameter ResonanceCircuitQuality = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "ResonanceCircuitQuality"));
			/// <summary>
			/// SyncPulseTreshold is still listed at index 1 in 4.4; the 6.x tables drop it.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter SyncPulseTreshold = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "SyncPulseTreshold"));
			public static readonly FapiAccessLayer.FapiParameter TinnitusGainShape = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "TinnitusGainShape"));
		}
		
		/// <summary>
		/// Obsolete encoders for 4.4, with four commands at indexes 0 to 3. Only this version has
		/// both the delayed trigger and the shield-box and power tests.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Commands_4_4
		{
			/// <summary>
			/// Command 0 with one 24-bit frame number, as in the earlier versions.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber)
			{
				var idBuilder = new NumericFapiCommandID(212, 0);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
				);
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
			/// <summary>
			/// Command 1: a 10-bit delay followed by a 14-bit frame number, the same packing as
			/// 4.2.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestDelayedCommand(double startDelay, double frameNumber)
			{
				var idBuilder = new NumericFapiCommandID(212, 1);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue((double)startDelay), 10), 
					new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue((double)frameNumber), 14)
				);
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
			/// <summary>
			/// Command index 2 in 4.4 but index 1 in 6.x. It packs its frame number as command 0
			/// does: ufix&lt;24,0&gt;, 24 bits, raw 0 to 16,777,215.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiShieldBoxBerTestCommand(double miShieldBoxBerTestFramenumber)
			{
				var idBuilder = new NumericFapiCommandID(212, 2);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miShieldBoxBerTestFramenumber), 24)
				);
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
			/// <summary>
			/// Command index 3 in 4.4 but index 2 in 6.x. The transmission time takes a full 32-bit
			/// argument via ufix&lt;32,0&gt;, so raw values 0 to 4,294,967,295 fit, the widest
			/// field in this class.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiTxPowerTestCommand(double miTxPowerTestTransmissionTime)
			{
				var idBuilder = new NumericFapiCommandID(212, 3);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue((double)miTxPowerTestTransmissionTime), 32)
				);
				// Returns the ID and arguments without sending.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
		}
		
		/// <summary>
		/// Marked unreleased (IsReleased = false) and Obsolete, like SettingViewer_4_4. The added
		/// methods use the 4.4 indexes 10 and 11 and commands 2 and 3, which differ from 6.x.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "4.4", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class Communication_4_4: FapiRequestGenerator
		{
			/// <summary>
			/// All chained calls go to the one builder passed here.
			/// </summary>
			public Communication_4_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetAcceptableBerMaster()
			{
				RequestBuilder.ReadScalar(212, 9, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetAcceptableBerMaster(double acceptableBerMaster)
			{
				// The 24-bit ufix<24,23> master threshold at index 9; 4.4 keeps the 4.x index.
				RequestBuilder.WriteScalar(212, 9, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetRawAcceptableBerMaster(uint acceptableBerMaster)
			{
				RequestBuilder.WriteRawScalar(212, 9, 24, FapiParameterType.ProductInput, acceptableBerMaster);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetAcceptableBerSlave()
			{
				RequestBuilder.ReadScalar(212, 2, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetAcceptableBerSlave(double acceptableBerSlave)
			{
				RequestBuilder.WriteScalar(212, 2, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetRawAcceptableBerSlave(uint acceptableBerSlave)
			{
				RequestBuilder.WriteRawScalar(212, 2, 24, FapiParameterType.ProductInput, acceptableBerSlave);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetFelixWirelessFrTrimOffset()
			{
				RequestBuilder.ReadScalar(212, 3, 6, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
			{
				// fix<6,0> at index 3, unchanged.
				RequestBuilder.WriteScalar(212, 3, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
			{
				RequestBuilder.WriteRawScalar(212, 3, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMcuDummyLoadReduction()
			{
				RequestBuilder.ReadScalar(212, 4, 4, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// McuDummyLoadReductionStep_4_4 into ClientInput index 4. Index 4 still holds this
			/// parameter in 4.4, while 6.x moves it to 7.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetMcuDummyLoadReduction(McuDummyLoadReductionStep_4_4 mcuDummyLoadReduction)
			{
				RequestBuilder.WriteScalar(212, 4, 4, FapiParameterType.ClientInput, mcuDummyLoadReduction);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiBerTestDevice()
			{
				RequestBuilder.ReadScalar(212, 5, 2, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// MiBerTestDeviceStep_4_4 into ClientInput index 5; 6.x moves it to 8.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetMiBerTestDevice(MiBerTestDeviceStep_4_4 miBerTestDevice)
			{
				RequestBuilder.WriteScalar(212, 5, 2, FapiParameterType.ClientInput, miBerTestDevice);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiBerTestLocalBer()
			{
				RequestBuilder.ReadScalar(212, 1, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiBerTestRemoteBer()
			{
				RequestBuilder.ReadScalar(212, 0, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiBerTestResult()
			{
				// 2-bit result status at ClientOutputStatus index 2. The status indexes are the
				// same in every version here.
				RequestBuilder.ReadScalar(212, 2, 2, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiBerTestTrimSuccess()
			{
				RequestBuilder.ReadScalar(212, 3, 1, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiBerTestTrimValueF0()
			{
				RequestBuilder.ReadScalar(212, 6, 9, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiBerTestTrimValueFm()
			{
				RequestBuilder.ReadScalar(212, 4, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiBerTestTrimValueFp()
			{
				RequestBuilder.ReadScalar(212, 5, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// Reads the 1-bit MiTransmitterDisabled at ClientInput index 11, so only two codes
			/// exist.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiTransmitterDisabled()
			{
				RequestBuilder.ReadScalar(212, 11, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// Writes the step into that single bit. As with the other step parameters, there is no
			/// raw overload.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetMiTransmitterDisabled(MiTransmitterDisabledStep_4_4 miTransmitterDisabled)
			{
				RequestBuilder.WriteScalar(212, 11, 1, FapiParameterType.ClientInput, miTransmitterDisabled);
				
				return this;
			}
			/// <summary>
			/// Reads MiTxPowerTestResult: 16 bits at ClientInput index 10, raw 0 to 65,535.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiTxPowerTestResult()
			{
				RequestBuilder.ReadScalar(212, 10, 16, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// Encodes with ufix&lt;16,9&gt;, whose 16 matches the field width. SettingViewer_4_4
			/// decodes with the same format.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetMiTxPowerTestResult(double miTxPowerTestResult)
			{
				RequestBuilder.WriteScalar(212, 10, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,9>"), miTxPowerTestResult);
				
				return this;
			}
			/// <summary>
			/// Raw 16-bit write. The caller supplies the already-encoded code, and nothing here
			/// passes through ufix&lt;16,9&gt;.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetRawMiTxPowerTestResult(uint miTxPowerTestResult)
			{
				RequestBuilder.WriteRawScalar(212, 10, 16, FapiParameterType.ClientInput, miTxPowerTestResult);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiWlsReceiverFilterCoeff()
			{
				// Receiver vector at index 8 with 32 8-bit elements; 6.x moves it to index 5.
				RequestBuilder.ReadVector(212, 8, 8, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiWlsReceiverFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 8, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetRawMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 8, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 8, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiWlsTransmitterFilterCoeff()
			{
				// Transmitter vector at index 7 with 15 elements; 6.x moves it to index 4.
				RequestBuilder.ReadVector(212, 7, 8, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetMiWlsTransmitterFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 7, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetRawMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 7, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 7, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetResonanceCircuitQuality()
			{
				RequestBuilder.ReadScalar(212, 0, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_4_4 resonanceCircuitQuality)
			{
				RequestBuilder.WriteScalar(212, 0, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetSyncPulseTreshold()
			{
				RequestBuilder.ReadScalar(212, 1, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			/// <summary>
			/// SyncPulseTreshold step write, present up to 4.4.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetSyncPulseTreshold(SyncPulseTresholdStep_4_4 syncPulseTreshold)
			{
				RequestBuilder.WriteScalar(212, 1, 2, FapiParameterType.ProductInput, syncPulseTreshold);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 GetTinnitusGainShape()
			{
				RequestBuilder.ReadScalar(212, 6, 3, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SetTinnitusGainShape(TinnitusGainShapeStep_4_4 tinnitusGainShape)
			{
				RequestBuilder.WriteScalar(212, 6, 3, FapiParameterType.ProductInput, tinnitusGainShape);
				
				return this;
			}
			/// <summary>
			/// Command 0 with the 24-bit frame number.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
			{
					RequestBuilder.SendCommand(212, 0, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
					));
				return this;
			}
			/// <summary>
			/// Command 1, the delayed trigger, packed as in Commands_4_4.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SendTriggerMiBerTestDelayedCommand(double startDelay, double frameNumber)
			{
					RequestBuilder.SendCommand(212, 1, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<10,0>").ConvertDoubleToRawValue((double)startDelay), 10), 
						new BinaryArgument(new FormatParameter("ufix<14,0>").ConvertDoubleToRawValue((double)frameNumber), 14)
					));
				return this;
			}
			/// <summary>
			/// Command 2 in 4.4. The same method in Communication_6_0 and Communication_6_1 sends
			/// index 1, so the index depends on which class is used.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SendTriggerMiShieldBoxBerTestCommand(double miShieldBoxBerTestFramenumber)
			{
					// One 24-bit argument from ufix<24,0>, matching
					// Commands_4_4.TriggerMiShieldBoxBerTestCommand.
					RequestBuilder.SendCommand(212, 2, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miShieldBoxBerTestFramenumber), 24)
					));
				return this;
			}
			/// <summary>
			/// Command 3 in 4.4 with a 32-bit transmission time. The same method in the 6.x classes
			/// sends index 2.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_4_4 SendTriggerMiTxPowerTestCommand(double miTxPowerTestTransmissionTime)
			{
					// Width 32 and ufix<32,0> must agree, as in the static encoder.
					RequestBuilder.SendCommand(212, 3, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue((double)miTxPowerTestTransmissionTime), 32)
					));
				return this;
			}
		}		
		/// <summary>
		/// Unreleased, Obsolete 4.4 view. It adds accessors for the two new ClientInput parameters
		/// and for four commands.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "4.4", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class SettingViewer_4_4: FapiSettingViewer
		{
			/// <summary>
			/// Base arguments are passed as (request, callback).
			/// </summary>
			public SettingViewer_4_4(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
				McuDummyLoadReduction = new ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_4_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientInput), McuDummyLoadReductionStep_4_4.Steps), unknownStepCallback);
				MiBerTestDevice = new ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_4_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientInput), MiBerTestDeviceStep_4_4.Steps), unknownStepCallback);
				MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_4_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), MiBerTestResultStep_4_4.Steps), unknownStepCallback);
				MiBerTestTrimSuccess = new ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_4_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), MiBerTestTrimSuccessStep_4_4.Steps), unknownStepCallback);
				MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
				MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				// A step accessor for the 1-bit ClientInput at index 11, using
				// MiTransmitterDisabledStep_4_4.Steps.
				MiTransmitterDisabled = new ReadOnlyStepParameterAccessor<MiTransmitterDisabledStep_4_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 11, FapiParameterType.ClientInput), MiTransmitterDisabledStep_4_4.Steps), unknownStepCallback);
				// A number accessor for ClientInput index 10 with ufix<16,9>, the format the
				// writer uses.
				MiTxPowerTestResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 10, FapiParameterType.ClientInput), new FormatParameter("ufix<16,9>")));
				MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_4_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_4_4.Steps), unknownStepCallback);
				SyncPulseTreshold = new ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_4_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), SyncPulseTresholdStep_4_4.Steps), unknownStepCallback);
				TinnitusGainShape = new ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_4_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), TinnitusGainShapeStep_4_4.Steps), unknownStepCallback);
				// Command accessors at indexes 0 to 3 follow, matching Commands_4_4 one to one.
				TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.Command)));
				TriggerMiBerTestDelayed = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.Command)));
				// Index 2, the shield-box command in 4.4.
				TriggerMiShieldBoxBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.Command)));
				// Index 3, the power test command in 4.4.
				TriggerMiTxPowerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.Command)));
			}
			/// <summary>
			/// Get-only virtual properties, set once in the constructor.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
			public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
			public virtual ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_4_4> McuDummyLoadReduction { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_4_4> MiBerTestDevice { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_4_4> MiBerTestResult { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_4_4> MiBerTestTrimSuccess { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }
			public virtual ReadOnlyStepParameterAccessor<MiTransmitterDisabledStep_4_4> MiTransmitterDisabled { get; }
			public virtual ReadOnlyNumberParameterAccessor MiTxPowerTestResult { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
			public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_4_4> ResonanceCircuitQuality { get; }
			public virtual ReadOnlyStepParameterAccessor<SyncPulseTresholdStep_4_4> SyncPulseTreshold { get; }
			public virtual ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_4_4> TinnitusGainShape { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTestDelayed { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiShieldBoxBerTest { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiTxPowerTest { get; }
		}
		
		/// <summary>
		/// Version 6.0 table, marked Obsolete and renumbered against 4.x. ProductInput now runs 0
		/// to 6: master threshold 9 to 2, slave 2 to 1, transmitter vector 7 to 4, receiver vector
		/// 8 to 5. ClientInput runs 7 to 9: McuDummyLoadReduction 4 to 7, MiBerTestDevice 5 to 8,
		/// MiTxPowerTestResult 10 to 9. SyncPulseTreshold and MiTransmitterDisabled are absent, and
		/// status indexes are unchanged.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Parameters_6_0
		{
			/// <summary>
			/// Index 2 in 6.x, where 4.x put AcceptableBerSlave; reusing a 4.x ID on 6.x silently
			/// targets the other threshold.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerMaster = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerMaster"));
			/// <summary>
			/// Index 1 in 6.x, the index SyncPulseTreshold had in 4.x.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerSlave = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerSlave"));
			public static readonly FapiAccessLayer.FapiParameter FelixWirelessFrTrimOffset = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "FelixWirelessFrTrimOffset"));
			/// <summary>
			/// ClientInput index 7, where 4.x used 4.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter McuDummyLoadReduction = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "McuDummyLoadReduction"));
			/// <summary>
			/// ClientInput index 8, where 4.x used 5.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiBerTestDevice = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestDevice"));
			/// <summary>
			/// Index 1 now appears twice: as ProductInput for AcceptableBerSlave and as
			/// ClientOutputStatus for local BER.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiBerTestLocalBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestLocalBer"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestRemoteBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestRemoteBer"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestResult = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestResult"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimSuccess = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimSuccess"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueF0 = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueF0"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFm = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFm"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFp = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFp"));
			/// <summary>
			/// ClientInput index 9, the highest input index in 6.0.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiTxPowerTestResult = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiTxPowerTestResult"));
			/// <summary>
			/// Receiver vector at ProductInput index 5, where 4.x used 8.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiWlsReceiverFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsReceiverFilterCoeff"));
			/// <summary>
			/// Transmitter vector at ProductInput index 4, where 4.x used 7.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiWlsTransmitterFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsTransmitterFilterCoeff"));
			public static readonly FapiAccessLayer.FapiParameter ResonanceCircuitQuality = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "ResonanceCircuitQuality"));
			/// <summary>
			/// TinnitusGainShape keeps index 6 in every version.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter TinnitusGainShape = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "TinnitusGainShape"));
		}
		
		/// <summary>
		/// Obsolete 6.0 encoders with three commands at indexes 0 to 2. There is no delayed
		/// trigger, so the shield-box and power tests each sit one index lower than in 4.4.
		/// </summary>
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public static class Commands_6_0
		{
			/// <summary>
			/// Command 0 with one 24-bit frame number, unchanged.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber)
			{
				var idBuilder = new NumericFapiCommandID(212, 0);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
				);
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
			/// <summary>
			/// Command index 1 with a 24-bit frame number, the index used for the delayed trigger
			/// in 4.2 and 4.4.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiShieldBoxBerTestCommand(double miShieldBoxBerTestFramenumber)
			{
				var idBuilder = new NumericFapiCommandID(212, 1);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miShieldBoxBerTestFramenumber), 24)
				);
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
			/// <summary>
			/// Command index 2 with a 32-bit transmission time, raw 0 to 4,294,967,295.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiTxPowerTestCommand(double miTxPowerTestTransmissionTime)
			{
				var idBuilder = new NumericFapiCommandID(212, 2);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue((double)miTxPowerTestTransmissionTime), 32)
				);
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
		}
		
		/// <summary>
		/// Unreleased and Obsolete 6.0 implementation. Every index in its bodies follows
		/// Parameters_6_0, not 4.x.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "6.0", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class Communication_6_0: FapiRequestGenerator
		{
			/// <summary>
			/// Each chained call goes to this one builder.
			/// </summary>
			public Communication_6_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetAcceptableBerMaster()
			{
				// Reads the master threshold at ProductInput index 2, with the width 24 unchanged.
				RequestBuilder.ReadScalar(212, 2, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetAcceptableBerMaster(double acceptableBerMaster)
			{
				// ufix<24,23> at index 2. The encoding is as in 4.x; only the index moved.
				RequestBuilder.WriteScalar(212, 2, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetRawAcceptableBerMaster(uint acceptableBerMaster)
			{
				RequestBuilder.WriteRawScalar(212, 2, 24, FapiParameterType.ProductInput, acceptableBerMaster);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetAcceptableBerSlave()
			{
				// The slave threshold is now ProductInput index 1.
				RequestBuilder.ReadScalar(212, 1, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetAcceptableBerSlave(double acceptableBerSlave)
			{
				RequestBuilder.WriteScalar(212, 1, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetRawAcceptableBerSlave(uint acceptableBerSlave)
			{
				RequestBuilder.WriteRawScalar(212, 1, 24, FapiParameterType.ProductInput, acceptableBerSlave);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetFelixWirelessFrTrimOffset()
			{
				RequestBuilder.ReadScalar(212, 3, 6, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
			{
				// FelixWirelessFrTrimOffset keeps index 3 and fix<6,0>.
				RequestBuilder.WriteScalar(212, 3, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
			{
				RequestBuilder.WriteRawScalar(212, 3, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMcuDummyLoadReduction()
			{
				// The 4-bit step now sits at ClientInput index 7.
				RequestBuilder.ReadScalar(212, 7, 4, FapiParameterType.ClientInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetMcuDummyLoadReduction(McuDummyLoadReductionStep_6_0 mcuDummyLoadReduction)
			{
				RequestBuilder.WriteScalar(212, 7, 4, FapiParameterType.ClientInput, mcuDummyLoadReduction);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiBerTestDevice()
			{
				// The 2-bit device step now sits at ClientInput index 8.
				RequestBuilder.ReadScalar(212, 8, 2, FapiParameterType.ClientInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetMiBerTestDevice(MiBerTestDeviceStep_6_0 miBerTestDevice)
			{
				RequestBuilder.WriteScalar(212, 8, 2, FapiParameterType.ClientInput, miBerTestDevice);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiBerTestLocalBer()
			{
				RequestBuilder.ReadScalar(212, 1, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiBerTestRemoteBer()
			{
				RequestBuilder.ReadScalar(212, 0, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiBerTestResult()
			{
				// The status indexes 0 to 6 and their widths are the same as in 4.x.
				RequestBuilder.ReadScalar(212, 2, 2, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiBerTestTrimSuccess()
			{
				RequestBuilder.ReadScalar(212, 3, 1, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiBerTestTrimValueF0()
			{
				RequestBuilder.ReadScalar(212, 6, 9, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiBerTestTrimValueFm()
			{
				RequestBuilder.ReadScalar(212, 4, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiBerTestTrimValueFp()
			{
				RequestBuilder.ReadScalar(212, 5, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiTxPowerTestResult()
			{
				// The 16-bit MiTxPowerTestResult at ClientInput index 9.
				RequestBuilder.ReadScalar(212, 9, 16, FapiParameterType.ClientInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetMiTxPowerTestResult(double miTxPowerTestResult)
			{
				// ufix<16,9> with width 16, the same encoding as 4.4 at the new index.
				RequestBuilder.WriteScalar(212, 9, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,9>"), miTxPowerTestResult);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetRawMiTxPowerTestResult(uint miTxPowerTestResult)
			{
				RequestBuilder.WriteRawScalar(212, 9, 16, FapiParameterType.ClientInput, miTxPowerTestResult);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiWlsReceiverFilterCoeff()
			{
				// Receiver vector at index 5 with 32 8-bit elements.
				RequestBuilder.ReadVector(212, 5, 8, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiWlsReceiverFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 5, 8, vectorID, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 5, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
			{
				// Element write at index 5 with the count 32.
				RequestBuilder.WriteVectorElement(212, 5, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetRawMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 5, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 5, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiWlsTransmitterFilterCoeff()
			{
				// Transmitter vector at index 4 with 15 8-bit elements.
				RequestBuilder.ReadVector(212, 4, 8, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetMiWlsTransmitterFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 4, 8, vectorID, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 4, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
			{
				// Element write at index 4 with the count 15.
				RequestBuilder.WriteVectorElement(212, 4, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetRawMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 4, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 4, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetResonanceCircuitQuality()
			{
				RequestBuilder.ReadScalar(212, 0, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_6_0 resonanceCircuitQuality)
			{
				// ResonanceCircuitQuality keeps ProductInput index 0 and 2 bits.
				RequestBuilder.WriteScalar(212, 0, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 GetTinnitusGainShape()
			{
				RequestBuilder.ReadScalar(212, 6, 3, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SetTinnitusGainShape(TinnitusGainShapeStep_6_0 tinnitusGainShape)
			{
				RequestBuilder.WriteScalar(212, 6, 3, FapiParameterType.ProductInput, tinnitusGainShape);
				
				return this;
			}
			/// <summary>
			/// Command 0 with the 24-bit frame number.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
			{
					RequestBuilder.SendCommand(212, 0, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
					));
				return this;
			}
			/// <summary>
			/// Sends index 1 here, where Communication_4_4 sends index 2 for the same method.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SendTriggerMiShieldBoxBerTestCommand(double miShieldBoxBerTestFramenumber)
			{
					RequestBuilder.SendCommand(212, 1, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miShieldBoxBerTestFramenumber), 24)
					));
				return this;
			}
			/// <summary>
			/// Sends index 2 with 32 bits, where 4.4 sends index 3.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_0 SendTriggerMiTxPowerTestCommand(double miTxPowerTestTransmissionTime)
			{
					RequestBuilder.SendCommand(212, 2, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue((double)miTxPowerTestTransmissionTime), 32)
					));
				return this;
			}
		}		
		/// <summary>
		/// Unreleased, Obsolete 6.0 view. It uses the 6.0 indexes and has three command accessors.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "6.0", IsReleased = false)]
		[Obsolete("This is not the most recent FAPI service version, please update your feature implementation!")]
		public class SettingViewer_6_0: FapiSettingViewer
		{
			/// <summary>
			/// The base gets (request, callback), reversing the parameter order.
			/// </summary>
			public SettingViewer_6_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// ProductInput index 2 with ufix<24,23>.
				AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
				// A step accessor on ClientInput index 7 with the 6.0 Steps table.
				McuDummyLoadReduction = new ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 7, FapiParameterType.ClientInput), McuDummyLoadReductionStep_6_0.Steps), unknownStepCallback);
				MiBerTestDevice = new ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 8, FapiParameterType.ClientInput), MiBerTestDeviceStep_6_0.Steps), unknownStepCallback);
				MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), MiBerTestResultStep_6_0.Steps), unknownStepCallback);
				MiBerTestTrimSuccess = new ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), MiBerTestTrimSuccessStep_6_0.Steps), unknownStepCallback);
				MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
				MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				// ClientInput index 9 with ufix<16,9>.
				MiTxPowerTestResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 9, FapiParameterType.ClientInput), new FormatParameter("ufix<16,9>")));
				MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_6_0.Steps), unknownStepCallback);
				TinnitusGainShape = new ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), TinnitusGainShapeStep_6_0.Steps), unknownStepCallback);
				// Command accessors at indexes 0, 1 and 2, matching Commands_6_0.
				TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.Command)));
				TriggerMiShieldBoxBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.Command)));
				TriggerMiTxPowerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.Command)));
			}
			/// <summary>
			/// Get-only virtual properties, set once in the constructor.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
			public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
			public virtual ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_6_0> McuDummyLoadReduction { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_6_0> MiBerTestDevice { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_6_0> MiBerTestResult { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_6_0> MiBerTestTrimSuccess { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }
			public virtual ReadOnlyNumberParameterAccessor MiTxPowerTestResult { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
			public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_6_0> ResonanceCircuitQuality { get; }
			public virtual ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_6_0> TinnitusGainShape { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiShieldBoxBerTest { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiTxPowerTest { get; }
		}
		
		/// <summary>
		/// Version 6.1 table, not marked Obsolete. It has every 6.0 entry at the same index and
		/// adds MiTransmitterDisabled as ClientInput index 10. In 4.4 that parameter was index 11,
		/// and index 10 there held MiTxPowerTestResult, which is index 9 here.
		/// </summary>
		public static class Parameters_6_1
		{
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerMaster = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerMaster"));
			public static readonly FapiAccessLayer.FapiParameter AcceptableBerSlave = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "AcceptableBerSlave"));
			public static readonly FapiAccessLayer.FapiParameter FelixWirelessFrTrimOffset = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "FelixWirelessFrTrimOffset"));
			public static readonly FapiAccessLayer.FapiParameter McuDummyLoadReduction = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "McuDummyLoadReduction"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestDevice = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestDevice"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestLocalBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestLocalBer"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestRemoteBer = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestRemoteBer"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestResult = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestResult"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimSuccess = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimSuccess"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueF0 = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueF0"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFm = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFm"));
			public static readonly FapiAccessLayer.FapiParameter MiBerTestTrimValueFp = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("MiBitErrorRateTest", "MiBerTestTrimValueFp"));
			/// <summary>
			/// ClientInput index 10, the highest input index in 6.1. A 4.4 ID for this parameter,
			/// index 11, has no match here.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiTransmitterDisabled = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiTransmitterDisabled"));
			/// <summary>
			/// ClientInput index 9, as in 6.0.
			/// </summary>
			public static readonly FapiAccessLayer.FapiParameter MiTxPowerTestResult = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiTxPowerTestResult"));
			public static readonly FapiAccessLayer.FapiParameter MiWlsReceiverFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsReceiverFilterCoeff"));
			public static readonly FapiAccessLayer.FapiParameter MiWlsTransmitterFilterCoeff = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "MiWlsTransmitterFilterCoeff"));
			public static readonly FapiAccessLayer.FapiParameter ResonanceCircuitQuality = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "ResonanceCircuitQuality"));
			public static readonly FapiAccessLayer.FapiParameter TinnitusGainShape = new FapiAccessLayer.FapiParameter(new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("MiBitErrorRateTest", "TinnitusGainShape"));
		}
		
		/// <summary>
		/// Encoders for 6.1, the same three commands at the same indexes as 6.0.
		/// </summary>
		public static class Commands_6_1
		{
			/// <summary>
			/// Command 0 with a 24-bit frame number.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiBerTestCommand(double miBerTestFramenumber)
			{
				var idBuilder = new NumericFapiCommandID(212, 0);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
				);
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
			/// <summary>
			/// Command 1 with a 24-bit frame number.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiShieldBoxBerTestCommand(double miShieldBoxBerTestFramenumber)
			{
				var idBuilder = new NumericFapiCommandID(212, 1);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miShieldBoxBerTestFramenumber), 24)
				);
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
			/// <summary>
			/// Command 2 with a 32-bit transmission time.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> TriggerMiTxPowerTestCommand(double miTxPowerTestTransmissionTime)
			{
				var idBuilder = new NumericFapiCommandID(212, 2);
				
				var commandArguments = new FapiCommandParameters(
					new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue((double)miTxPowerTestTransmissionTime), 32)
				);
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(idBuilder, commandArguments);
			}
		}
		
		/// <summary>
		/// Unreleased 6.1 implementation, not marked Obsolete, matching the version in the Service
		/// field. It is Communication_6_0 plus the MiTransmitterDisabled methods at ClientInput
		/// index 10.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "6.1", IsReleased = false)]
		public class Communication_6_1: FapiRequestGenerator
		{
			/// <summary>
			/// Each chained call goes to this one builder.
			/// </summary>
			public Communication_6_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetAcceptableBerMaster()
			{
				// Master threshold at ProductInput index 2, 24 bits.
				RequestBuilder.ReadScalar(212, 2, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetAcceptableBerMaster(double acceptableBerMaster)
			{
				// ufix<24,23> as in every version here.
				RequestBuilder.WriteScalar(212, 2, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerMaster);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetRawAcceptableBerMaster(uint acceptableBerMaster)
			{
				RequestBuilder.WriteRawScalar(212, 2, 24, FapiParameterType.ProductInput, acceptableBerMaster);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetAcceptableBerSlave()
			{
				RequestBuilder.ReadScalar(212, 1, 24, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetAcceptableBerSlave(double acceptableBerSlave)
			{
				// Slave threshold at index 1 with ufix<24,23>.
				RequestBuilder.WriteScalar(212, 1, 24, FapiParameterType.ProductInput, new FormatParameter("ufix<24,23>"), acceptableBerSlave);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetRawAcceptableBerSlave(uint acceptableBerSlave)
			{
				RequestBuilder.WriteRawScalar(212, 1, 24, FapiParameterType.ProductInput, acceptableBerSlave);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetFelixWirelessFrTrimOffset()
			{
				RequestBuilder.ReadScalar(212, 3, 6, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetFelixWirelessFrTrimOffset(double felixWirelessFrTrimOffset)
			{
				// fix<6,0> at index 3.
				RequestBuilder.WriteScalar(212, 3, 6, FapiParameterType.ProductInput, new FormatParameter("fix<6,0>"), felixWirelessFrTrimOffset);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetRawFelixWirelessFrTrimOffset(uint felixWirelessFrTrimOffset)
			{
				RequestBuilder.WriteRawScalar(212, 3, 6, FapiParameterType.ProductInput, felixWirelessFrTrimOffset);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMcuDummyLoadReduction()
			{
				RequestBuilder.ReadScalar(212, 7, 4, FapiParameterType.ClientInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetMcuDummyLoadReduction(McuDummyLoadReductionStep_6_1 mcuDummyLoadReduction)
			{
				// McuDummyLoadReductionStep_6_1 into the 4-bit ClientInput at index 7.
				RequestBuilder.WriteScalar(212, 7, 4, FapiParameterType.ClientInput, mcuDummyLoadReduction);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiBerTestDevice()
			{
				RequestBuilder.ReadScalar(212, 8, 2, FapiParameterType.ClientInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetMiBerTestDevice(MiBerTestDeviceStep_6_1 miBerTestDevice)
			{
				// MiBerTestDeviceStep_6_1 into the 2-bit ClientInput at index 8.
				RequestBuilder.WriteScalar(212, 8, 2, FapiParameterType.ClientInput, miBerTestDevice);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiBerTestLocalBer()
			{
				RequestBuilder.ReadScalar(212, 1, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiBerTestRemoteBer()
			{
				RequestBuilder.ReadScalar(212, 0, 24, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiBerTestResult()
			{
				RequestBuilder.ReadScalar(212, 2, 2, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiBerTestTrimSuccess()
			{
				RequestBuilder.ReadScalar(212, 3, 1, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiBerTestTrimValueF0()
			{
				RequestBuilder.ReadScalar(212, 6, 9, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiBerTestTrimValueFm()
			{
				RequestBuilder.ReadScalar(212, 4, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiBerTestTrimValueFp()
			{
				RequestBuilder.ReadScalar(212, 5, 6, FapiParameterType.ClientOutputStatus);
				
				return this;
			}
			/// <summary>
			/// Reads the 1-bit MiTransmitterDisabled at ClientInput index 10, not the 11 used in
			/// 4.4.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiTransmitterDisabled()
			{
				RequestBuilder.ReadScalar(212, 10, 1, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// Writes the 1-bit step at index 10, with no raw overload.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetMiTransmitterDisabled(MiTransmitterDisabledStep_6_1 miTransmitterDisabled)
			{
				RequestBuilder.WriteScalar(212, 10, 1, FapiParameterType.ClientInput, miTransmitterDisabled);
				
				return this;
			}
			/// <summary>
			/// The 16-bit MiTxPowerTestResult at ClientInput index 9.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiTxPowerTestResult()
			{
				RequestBuilder.ReadScalar(212, 9, 16, FapiParameterType.ClientInput);
				
				return this;
			}
			/// <summary>
			/// ufix&lt;16,9&gt;, matching SettingViewer_6_1.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetMiTxPowerTestResult(double miTxPowerTestResult)
			{
				RequestBuilder.WriteScalar(212, 9, 16, FapiParameterType.ClientInput, new FormatParameter("ufix<16,9>"), miTxPowerTestResult);
				
				return this;
			}
			/// <summary>
			/// Raw 16-bit write, 0 to 65,535, with no conversion.
			/// </summary>
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetRawMiTxPowerTestResult(uint miTxPowerTestResult)
			{
				RequestBuilder.WriteRawScalar(212, 9, 16, FapiParameterType.ClientInput, miTxPowerTestResult);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiWlsReceiverFilterCoeff()
			{
				// Receiver vector at index 5 with 32 elements of 8 bits.
				RequestBuilder.ReadVector(212, 5, 8, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiWlsReceiverFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 5, 8, vectorID, 32, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsReceiverFilterCoeff)
			{
				// Full write with ufix<8,0> and no count argument.
				RequestBuilder.WriteVector(212, 5, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetMiWlsReceiverFilterCoeff(uint vectorID, double miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteVectorElement(212, 5, 8, vectorID, 32, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetRawMiWlsReceiverFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 5, 8, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetRawMiWlsReceiverFilterCoeff(uint vectorID, uint miWlsReceiverFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 5, 8, vectorID, 32, FapiParameterType.ProductInput, miWlsReceiverFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiWlsTransmitterFilterCoeff()
			{
				// Transmitter vector at index 4 with 15 elements of 8 bits.
				RequestBuilder.ReadVector(212, 4, 8, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetMiWlsTransmitterFilterCoeff(uint vectorID)
			{
				RequestBuilder.ReadVectorElement(212, 4, 8, vectorID, 15, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<double> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteVector(212, 4, 8, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetMiWlsTransmitterFilterCoeff(uint vectorID, double miWlsTransmitterFilterCoeff)
			{
				// Element write with the count 15 at index 4.
				RequestBuilder.WriteVectorElement(212, 4, 8, vectorID, 15, FapiParameterType.ProductInput, new FormatParameter("ufix<8,0>"), miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetRawMiWlsTransmitterFilterCoeff(System.Collections.Generic.IEnumerable<uint> miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVector(212, 4, 8, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetRawMiWlsTransmitterFilterCoeff(uint vectorID, uint miWlsTransmitterFilterCoeff)
			{
				RequestBuilder.WriteRawVectorElement(212, 4, 8, vectorID, 15, FapiParameterType.ProductInput, miWlsTransmitterFilterCoeff);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetResonanceCircuitQuality()
			{
				RequestBuilder.ReadScalar(212, 0, 2, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetResonanceCircuitQuality(ResonanceCircuitQualityStep_6_1 resonanceCircuitQuality)
			{
				// ResonanceCircuitQualityStep_6_1 at ProductInput index 0.
				RequestBuilder.WriteScalar(212, 0, 2, FapiParameterType.ProductInput, resonanceCircuitQuality);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 GetTinnitusGainShape()
			{
				RequestBuilder.ReadScalar(212, 6, 3, FapiParameterType.ProductInput);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SetTinnitusGainShape(TinnitusGainShapeStep_6_1 tinnitusGainShape)
			{
				// TinnitusGainShapeStep_6_1 into 3 bits at index 6.
				RequestBuilder.WriteScalar(212, 6, 3, FapiParameterType.ProductInput, tinnitusGainShape);
				
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SendTriggerMiBerTestCommand(double miBerTestFramenumber)
			{
					// Command 0 with the 24-bit frame number, matching Commands_6_1.
					RequestBuilder.SendCommand(212, 0, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miBerTestFramenumber), 24)
					));
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SendTriggerMiShieldBoxBerTestCommand(double miShieldBoxBerTestFramenumber)
			{
					// Command 1, the shield-box test in 6.x, with 24 bits.
					RequestBuilder.SendCommand(212, 1, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue((double)miShieldBoxBerTestFramenumber), 24)
					));
				return this;
			}
			public virtual FapiAccessLayer.ProductFapiService.MiBitErrorRateTest.Communication_6_1 SendTriggerMiTxPowerTestCommand(double miTxPowerTestTransmissionTime)
			{
					// Command 2, the power test in 6.x, with 32 bits.
					RequestBuilder.SendCommand(212, 2, new FapiCommandParameters(
						new BinaryArgument(new FormatParameter("ufix<32,0>").ConvertDoubleToRawValue((double)miTxPowerTestTransmissionTime), 32)
					));
				return this;
			}
		}		
		/// <summary>
		/// Unreleased 6.1 view. Alongside the 6.0 accessors it decodes MiTransmitterDisabled at
		/// ClientInput index 10.
		/// </summary>
		[ImplementsService(Name = "MiBitErrorRateTest", ID = 212, Version = "6.1", IsReleased = false)]
		public class SettingViewer_6_1: FapiSettingViewer
		{
			/// <summary>
			/// The base gets (request, callback), the reverse of this constructor's order.
			/// </summary>
			public SettingViewer_6_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// ProductInput index 2 with ufix<24,23>, matching the writer.
				AcceptableBerMaster = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				AcceptableBerSlave = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ProductInput), new FormatParameter("ufix<24,23>")));
				FelixWirelessFrTrimOffset = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ProductInput), new FormatParameter("fix<6,0>")));
				McuDummyLoadReduction = new ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 7, FapiParameterType.ClientInput), McuDummyLoadReductionStep_6_1.Steps), unknownStepCallback);
				MiBerTestDevice = new ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 8, FapiParameterType.ClientInput), MiBerTestDeviceStep_6_1.Steps), unknownStepCallback);
				MiBerTestLocalBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestRemoteBer = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,23>")));
				MiBerTestResult = new ReadOnlyStepParameterAccessor<MiBerTestResultStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.ClientOutputStatus), MiBerTestResultStep_6_1.Steps), unknownStepCallback);
				MiBerTestTrimSuccess = new ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 3, FapiParameterType.ClientOutputStatus), MiBerTestTrimSuccessStep_6_1.Steps), unknownStepCallback);
				MiBerTestTrimValueF0 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<9,0>")));
				MiBerTestTrimValueFm = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				MiBerTestTrimValueFp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<6,0>")));
				// A step accessor on ClientInput index 10 using
				// MiTransmitterDisabledStep_6_1.Steps.
				MiTransmitterDisabled = new ReadOnlyStepParameterAccessor<MiTransmitterDisabledStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 10, FapiParameterType.ClientInput), MiTransmitterDisabledStep_6_1.Steps), unknownStepCallback);
				// ClientInput index 9 with ufix<16,9>.
				MiTxPowerTestResult = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 9, FapiParameterType.ClientInput), new FormatParameter("ufix<16,9>")));
				MiWlsReceiverFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 5, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				MiWlsTransmitterFilterCoeff = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 4, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
				ResonanceCircuitQuality = new ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.ProductInput), ResonanceCircuitQualityStep_6_1.Steps), unknownStepCallback);
				TinnitusGainShape = new ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_6_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 6, FapiParameterType.ProductInput), TinnitusGainShapeStep_6_1.Steps), unknownStepCallback);
				// Command accessors at indexes 0 to 2 follow, matching Commands_6_1.
				TriggerMiBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 0, FapiParameterType.Command)));
				TriggerMiShieldBoxBerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 1, FapiParameterType.Command)));
				TriggerMiTxPowerTest = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(212, 2, FapiParameterType.Command)));
			}
			/// <summary>
			/// Get-only virtual properties, each set once by the constructor.
			/// </summary>
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerMaster { get; }
			public virtual ReadOnlyNumberParameterAccessor AcceptableBerSlave { get; }
			public virtual ReadOnlyNumberParameterAccessor FelixWirelessFrTrimOffset { get; }
			public virtual ReadOnlyStepParameterAccessor<McuDummyLoadReductionStep_6_1> McuDummyLoadReduction { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestDeviceStep_6_1> MiBerTestDevice { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestLocalBer { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestRemoteBer { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestResultStep_6_1> MiBerTestResult { get; }
			public virtual ReadOnlyStepParameterAccessor<MiBerTestTrimSuccessStep_6_1> MiBerTestTrimSuccess { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueF0 { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFm { get; }
			public virtual ReadOnlyNumberParameterAccessor MiBerTestTrimValueFp { get; }
			public virtual ReadOnlyStepParameterAccessor<MiTransmitterDisabledStep_6_1> MiTransmitterDisabled { get; }
			public virtual ReadOnlyNumberParameterAccessor MiTxPowerTestResult { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsReceiverFilterCoeff { get; }
			public virtual ReadOnlyNumberVectorParameterAccessor MiWlsTransmitterFilterCoeff { get; }
			public virtual ReadOnlyStepParameterAccessor<ResonanceCircuitQualityStep_6_1> ResonanceCircuitQuality { get; }
			public virtual ReadOnlyStepParameterAccessor<TinnitusGainShapeStep_6_1> TinnitusGainShape { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiBerTest { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiShieldBoxBerTest { get; }
			public virtual ReadOnlyNumberCommandParameterAccessor TriggerMiTxPowerTest { get; }
		}
	}
}
