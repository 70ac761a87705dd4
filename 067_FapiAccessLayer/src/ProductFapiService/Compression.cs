/*
 * Describes the device service named "Compression", service number 6, for service versions 2.3,
 * 2.4, 2.5, 3.1, 3.2 and 4.0. Each version has three nested types. A Parameters table pairs each
 * name with a numeric ID (service number, parameter number, FapiParameterType). A Communication
 * class forwards typed reads and writes to an IFapiRequestBuilder and returns itself so calls
 * chain. A SettingViewer wraps a FapiRequest in one read-only accessor per parameter. Ratio
 * setters convert with 1/<value> - 1 and the viewers undo it with 1/(1+<value>), so the two
 * strings must change together.
 */
namespace FapiAccessLayer.ProductFapiService
{
	using System;
	using System.Collections.Generic;
	using FapiAccessLayer.ProductFapiConfiguration;
	using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
	
	public partial class Compression : FapiAccessLayer.ProductFapiConfiguration.Compression
	{
		/// <summary>
		/// The constructor does nothing beyond the implicit base call. This part of the partial
		/// class adds the Service field and the versioned nested types on top of the
		/// ProductFapiConfiguration.Compression base it derives from.
		/// </summary>
		public Compression()
		{}
		
		/// <summary>
		/// Identity of the service as a whole. The name "Compression" and number 6 match the Name
		/// and ID in every ImplementsService attribute in this file. Its version 4.0 matches the
		/// newest nested set, whose two attributes mark it IsReleased = false, while the 2.x and
		/// 3.x sets are marked released.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("Compression", (uint)6, new Version("4.0"));

		/// <summary>
		/// Static table for service version 2.3. Each field pairs the numeric ID that
		/// Communication_2_3 and SettingViewer_2_3 pass as service, parameter number and type with
		/// a named ID built from the service name and the field's name. Parameter numbers repeat
		/// across types, so an ID only means something with its FapiParameterType attached.
		/// </summary>
		public static class Parameters_2_3
		{
			/// <summary>
			/// Per-program scalar read and written by Get/SetAlmCompressionConfiguration with third
			/// argument 2. ClientOutput number 0 is UsedNumberOfLogicalCompressionChannels, so code
			/// that matches parameters by number must also compare the type or it will mix the two.
			/// </summary>
			public static readonly FapiParameter AlmCompressionConfiguration = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmCompressionConfiguration"));

			/// <summary>
			/// ClientInput number 7. ClientOutput number 7 is CompressionRatio1ByChannel, a
			/// different parameter with a different accessor type, which is why the type is part of
			/// every NumericFapiParameterID here.
			/// </summary>
			public static readonly FapiParameter AlmEnable = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmEnable"));

			/// <summary>
			/// A ClientInput value with no program dimension. Its getter and setter take no program
			/// argument, and the viewer reads it through a plain ReadOnlyStepParameterAccessor of
			/// YesNoStep rather than a program-dependent one.
			/// </summary>
			public static readonly FapiParameter CompressionAccessibleForUser = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionAccessibleForUser"));

			/// <summary>
			/// Per-program vector of kneepoint steps. Communication_2_3 addresses it as parameter
			/// 1, third argument 7, both for the whole vector and for single elements selected by
			/// vectorID.
			/// </summary>
			public static readonly FapiParameter CompressionKneepoint1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint1"));

			/// <summary>
			/// ClientOutput counterpart of CompressionKneepoint1. Communication_2_3 offers only
			/// getters for it, and the viewer reads it with its own step table,
			/// CompressionKneepoint1ByChannelStep_2_3, not the input kneepoint table.
			/// </summary>
			public static readonly FapiParameter CompressionKneepoint1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint1ByChannel"));

			/// <summary>
			/// Second kneepoint vector, ClientInput number 2. It is built like
			/// CompressionKneepoint1: same third argument 7, same 20 in the vector calls, and its
			/// own CompressionKneepoint2Step_2_3 table.
			/// </summary>
			public static readonly FapiParameter CompressionKneepoint2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint2"));

			/// <summary>
			/// Read-only per-program vector under ClientOutput 5. By-channel numbers do not follow
			/// the input numbers: kneepoint 2 is input 2 but output 5, and kneepoint 1 is input 1
			/// but output 6.
			/// </summary>
			public static readonly FapiParameter CompressionKneepoint2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint2ByChannel"));

			/// <summary>
			/// ClientOutput scalar with no program argument. The viewer maps its value to a
			/// CompressionKneepointOffsetStep_2_3 step rather than a number, and the getter uses
			/// third argument 7 like the kneepoint vectors.
			/// </summary>
			public static readonly FapiParameter CompressionKneepointOffset = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepointOffset"));

			/// <summary>
			/// Per-program vector of ratios, ClientInput 3. Double setters convert each ratio with
			/// 1/&lt;value&gt; - 1 under the fix&lt;9,8&gt; format before writing, and the viewer
			/// turns the stored value back into a ratio with 1/(1+&lt;value&gt;).
			/// </summary>
			public static readonly FapiParameter CompressionRatio1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio1"));

			/// <summary>
			/// Read-only ratio vector, ClientOutput 7. Unlike CompressionRatio1, the viewer gives
			/// it the fix&lt;9,8&gt; format but no formula, so its values are not passed through
			/// 1/(1+&lt;value&gt;) when read.
			/// </summary>
			public static readonly FapiParameter CompressionRatio1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio1ByChannel"));

			/// <summary>
			/// Ratio vector at ClientInput 4, handled exactly like CompressionRatio1. ClientOutput
			/// 4 is CompressionKneepointOffset, which shares the number but not the type.
			/// </summary>
			public static readonly FapiParameter CompressionRatio2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio2"));

			/// <summary>
			/// Read-only vector at ClientOutput 8. Like CompressionRatio1ByChannel, it is read with
			/// a format and no conversion formula.
			/// </summary>
			public static readonly FapiParameter CompressionRatio2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio2ByChannel"));

			/// <summary>
			/// Per-program vector of step values, read and written with third argument 1.
			/// ClientOutput 5 is CompressionKneepoint2ByChannel, so the same number again names two
			/// parameters.
			/// </summary>
			public static readonly FapiParameter CompressionType = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionType"));

			/// <summary>
			/// Read-only vector with no program argument, read with the ufix&lt;1,0&gt; format and
			/// no formula. ClientInput 3 is CompressionRatio1.
			/// </summary>
			public static readonly FapiParameter ConfiguredCompressionCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "ConfiguredCompressionCrossoverFrequencies"));

			/// <summary>
			/// The only ProductInput parameter in this table, a scalar with no program. It shares
			/// number 8 with the ClientOutput CompressionRatio2ByChannel and uses third argument 3.
			/// </summary>
			public static readonly FapiParameter MaxCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ProductInput), new NamedFapiParameterID("Compression", "MaxCompressionRatio"));

			/// <summary>
			/// Read-only scalar step value with third argument 3, the same third argument
			/// MaxCompressionRatio uses. The viewer reads it through the
			/// MaximumAllowedCompressionRatioStep_2_3 table.
			/// </summary>
			public static readonly FapiParameter MaximumAllowedCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "MaximumAllowedCompressionRatio"));

			/// <summary>
			/// The only ClientOutputStatus parameter in the 2.x tables. It is read as a scalar with
			/// third argument 24, and the viewer shows it through the fix&lt;24,16&gt; format and
			/// the formula &lt;value&gt; * 6.0206 + 120.
			/// </summary>
			public static readonly FapiParameter SmoothedBroadbandLevel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Compression", "SmoothedBroadbandLevel"));

			/// <summary>
			/// Read-only scalar with no program, read with third argument 5 and shown through the
			/// ufix&lt;5,0&gt; format. ClientInput 0 in this table is AlmCompressionConfiguration.
			/// </summary>
			public static readonly FapiParameter UsedNumberOfLogicalCompressionChannels = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "UsedNumberOfLogicalCompressionChannels"));
		}
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "2.3", IsReleased = true)]
		public partial class Communication_2_3 : FapiRequestGenerator
		{
			/// <summary>
			/// Hands the builder to FapiRequestGenerator, which exposes it as RequestBuilder. Each
			/// method here then calls RequestBuilder with service 6, a parameter number, a third
			/// argument and a FapiParameterType, plus a program where the parameter has one. Each
			/// method returns this, so several reads and writes can be chained on the same builder.
			/// </summary>
			public Communication_2_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{}
            
            /// <summary>
            /// Per-program scalar read of ClientInput 0 with third argument 2. The setter below
            /// passes the same three leading values, so a read after a write addresses the same
            /// parameter.
            /// </summary>
            public virtual Compression.Communication_2_3 GetAlmCompressionConfiguration(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)2, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes one value for one program. The parameter is typed
            /// AlmCompressionConfigurationStep_2_3, the same type whose Steps table
            /// SettingViewer_2_3 uses to read this parameter back.
            /// </summary>
            public virtual Compression.Communication_2_3 SetAlmCompressionConfiguration(FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_3 almCompressionConfiguration, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)0, (uint)2, FapiParameterType.ClientInput, program, almCompressionConfiguration);
				return this;
			}
            
            /// <summary>
            /// Per-program read of ClientInput 7 with third argument 1. The same third argument is
            /// used by the other single-step values here, CompressionAccessibleForUser and
            /// CompressionType.
            /// </summary>
            public virtual Compression.Communication_2_3 GetAlmEnable(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)7, (uint)1, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes an OnOffLowercaseStep for one program. This step type carries no version
            /// suffix, and the AlmEnable methods of every version in this file use it.
            /// </summary>
            public virtual Compression.Communication_2_3 SetAlmEnable(OnOffLowercaseStep almEnable, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)7, (uint)1, FapiParameterType.ClientInput, program, almEnable);
				return this;
			}
            
            /// <summary>
            /// Reads a ClientInput scalar through the ReadScalar overload without a program. This
            /// is one of two ClientInput parameters here without a program; MaxCompressionRatio,
            /// under ProductInput, is the other parameter read this way.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionAccessibleForUser()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput);
				return this;
			}
            
            /// <summary>
            /// Writes a YesNoStep through the WriteScalar overload without a program, matching the
            /// getter above and the non-program accessor the viewer uses.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionAccessibleForUser(YesNoStep compressionAccessibleForUser)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput, compressionAccessibleForUser);
				return this;
			}
            
            /// <summary>
            /// Reads the whole kneepoint vector for one program. The value 20 is passed here and
            /// again, after vectorID, in the element read and element write. The whole-vector write
            /// passes no such value.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)1, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Element form of the read above: vectorID comes before 20 in the argument list, as in
			/// every element call in this class. This method does not check vectorID against 20, so
			/// any range rule lies with the builder.
			/// </summary>
			public virtual Compression.Communication_2_3 GetCompressionKneepoint1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes the whole vector for one program from a sequence of steps. No length argument
            /// is passed, so what is written is exactly the sequence the caller supplies.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionKneepoint1(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_3> compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)1, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// Writes a single kneepoint at vectorID for one program, passing 20 after vectorID as
            /// the element read does. This changes one entry without sending the rest of the
            /// vector.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionKneepoint1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_3 compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// Reads the by-channel kneepoint vector for one program under ClientOutput 6. There is
            /// no setter for it in this class.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)6, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// Single-element form of GetCompressionKneepoint1ByChannel, with vectorID and 20 in
			/// the same order as for the input vectors.
			/// </summary>
			public virtual Compression.Communication_2_3 GetCompressionKneepoint1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)6, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Whole-vector read of kneepoint 2, ClientInput 2, otherwise identical in shape to
            /// GetCompressionKneepoint1.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)2, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Reads one kneepoint 2 entry for one program. The element is chosen by vectorID, and
			/// the program must be given as for the whole-vector read.
			/// </summary>
			public virtual Compression.Communication_2_3 GetCompressionKneepoint2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)2, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes all kneepoint 2 steps for one program. The sequence is passed straight to
            /// WriteVector, so an empty sequence reaches the builder as it is.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionKneepoint2(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_3> compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)2, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// Writes one kneepoint 2 step at vectorID for one program, using the same 20 as the
            /// element read.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionKneepoint2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_3 compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)2, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// By-channel kneepoint 2 read under ClientOutput 5. Under ClientInput that number is
            /// CompressionType, so the type argument is what makes this call address the by-channel
            /// vector.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionKneepoint2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of the by-channel kneepoint 2 vector for one program.
			/// </summary>
			public virtual Compression.Communication_2_3 GetCompressionKneepoint2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Scalar ClientOutput read with no program and third argument 7, the same third
            /// argument as the kneepoint vectors.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionKneepointOffset()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)4, (uint)7, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Whole-vector ratio read. The third argument 9 equals the first figure of the
            /// fix&lt;9,8&gt; format that the setters and the viewer use for this parameter.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionRatio1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of CompressionRatio1. The value read becomes a ratio only when viewed
			/// through SettingViewer_2_3, which applies 1/(1+&lt;value&gt;).
			/// </summary>
			public virtual Compression.Communication_2_3 GetCompressionRatio1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes ratios as doubles. Each value passes through the formula 1/&lt;value&gt; - 1
            /// and the fix&lt;9,8&gt; format before the write. For example, 2.0 becomes 1/2 - 1 =
            /// -0.5 and 1.0 becomes 0, and the viewer's 1/(1+&lt;value&gt;) turns -0.5 back into
            /// 2.0. The formula divides by the value, so it has no result for 0.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionRatio1(IEnumerable<double> compressionRatio1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Single-element form of the ratio write, with the same format and formula. For
            /// example, 4.0 at vectorID 3 is sent as 1/4 - 1 = -0.75 for that element only.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionRatio1(uint vectorID, double compressionRatio1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Writes uint values with neither format nor formula, so the caller supplies device
            /// values directly and the 1/&lt;value&gt; - 1 step of the double overload is skipped.
            /// Values written this way are still passed through 1/(1+&lt;value&gt;) when read
            /// through the viewer.
            /// </summary>
            public virtual Compression.Communication_2_3 SetRawCompressionRatio1(IEnumerable<uint> compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw single-element write: the uint goes to the builder as is. To land on the same
            /// ratio as SetCompressionRatio1, the caller must apply 1/&lt;value&gt; - 1 and the
            /// fix&lt;9,8&gt; format itself.
            /// </summary>
            public virtual Compression.Communication_2_3 SetRawCompressionRatio1(uint vectorID, uint compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Reads the by-channel ratio vector. The viewer reads it with fix&lt;9,8&gt; and no
            /// formula, so these values are not converted the way CompressionRatio1 values are.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionRatio1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)7, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of the by-channel ratio 1 vector under ClientOutput 7, for one program.
			/// </summary>
			public virtual Compression.Communication_2_3 GetCompressionRatio1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)7, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Whole-vector read of ratio 2 at ClientInput 4, with the same shape and third
            /// argument 9 as CompressionRatio1.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionRatio2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)4, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of CompressionRatio2 for one program.
			/// </summary>
			public virtual Compression.Communication_2_3 GetCompressionRatio2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Ratio 2 write with the same conversion as ratio 1. For example, 1.5 is sent as 1/1.5
            /// - 1 ≈ -0.333, which the viewer reads back as 1/(1-0.333) ≈ 1.5.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionRatio2(IEnumerable<double> compressionRatio2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)4, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Writes one converted ratio 2 entry. For example, 0.5 at vectorID 0 is sent as 1/0.5
            /// - 1 = 1.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionRatio2(uint vectorID, double compressionRatio2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 2 vector write that skips conversion, as SetRawCompressionRatio1 does for
            /// ratio 1.
            /// </summary>
            public virtual Compression.Communication_2_3 SetRawCompressionRatio2(IEnumerable<uint> compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)4, (uint)9, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw single-element ratio 2 write, with vectorID followed by 20 as in the other
            /// element calls.
            /// </summary>
            public virtual Compression.Communication_2_3 SetRawCompressionRatio2(uint vectorID, uint compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 2 read at ClientOutput 8. Under ProductInput that number is
            /// MaxCompressionRatio.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionRatio2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)8, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// Element form of the by-channel ratio 2 read for one program.
			/// </summary>
			public virtual Compression.Communication_2_3 GetCompressionRatio2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)8, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Although its values are steps, CompressionType is a per-program vector. This reads
            /// all of it with third argument 1 and the same 20 as the other vectors.
            /// </summary>
            public virtual Compression.Communication_2_3 GetCompressionType(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)1, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Reads one CompressionType entry chosen by vectorID.
			/// </summary>
			public virtual Compression.Communication_2_3 GetCompressionType(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes a sequence of CompressionTypeStep_2_3 values for one program, without a
            /// length argument.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionType(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_3> compressionType, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)5, (uint)1, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Writes one CompressionType step at vectorID for one program.
            /// </summary>
            public virtual Compression.Communication_2_3 SetCompressionType(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_3 compressionType, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)5, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Vector read through the ReadVector overload without a program. This matches the
            /// non-program ReadOnlyNumberVectorParameterAccessor the viewer builds for it.
            /// </summary>
            public virtual Compression.Communication_2_3 GetConfiguredCompressionCrossoverFrequencies()
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)1, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
			/// <summary>
			/// Element read of the crossover vector, also without a program.
			/// </summary>
			public virtual Compression.Communication_2_3 GetConfiguredCompressionCrossoverFrequencies(uint vectorID)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)1, vectorID, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Reads the ProductInput scalar with third argument 3. The type ProductInput, not the
            /// number 8, is what separates it from CompressionRatio2ByChannel.
            /// </summary>
            public virtual Compression.Communication_2_3 GetMaxCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)8, (uint)3, FapiParameterType.ProductInput);
				return this;
			}
            
            /// <summary>
            /// Writes a MaxCompressionRatioStep_2_3 under ProductInput, without a program. It is
            /// the only write in this class that targets a type other than ClientInput.
            /// </summary>
            public virtual Compression.Communication_2_3 SetMaxCompressionRatio(FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_3 maxCompressionRatio)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)8, (uint)3, FapiParameterType.ProductInput, maxCompressionRatio);
				return this;
			}
            
            /// <summary>
            /// Read-only ClientOutput scalar with third argument 3. The viewer maps its value
            /// through MaximumAllowedCompressionRatioStep_2_3.
            /// </summary>
            public virtual Compression.Communication_2_3 GetMaximumAllowedCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)1, (uint)3, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Reads the ClientOutputStatus scalar with third argument 24, which equals the first
            /// figure of the fix&lt;24,16&gt; format the viewer applies.
            /// </summary>
            public virtual Compression.Communication_2_3 GetSmoothedBroadbandLevel()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)2, (uint)24, FapiParameterType.ClientOutputStatus);
				return this;
			}
            
            /// <summary>
            /// Scalar ClientOutput read with third argument 5 and no program. The value 5 equals
            /// the first figure of the ufix&lt;5,0&gt; format in the viewer.
            /// </summary>
            public virtual Compression.Communication_2_3 GetUsedNumberOfLogicalCompressionChannels()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)5, FapiParameterType.ClientOutput);
				return this;
			}
        }
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "2.3", IsReleased = true)]
		public partial class SettingViewer_2_3 : FapiSettingViewer
		{
			/// <summary>
			/// Builds all accessors from one FapiRequest at construction. Each wraps a
			/// FapiRequestParameterAccessor keyed by the same numeric ID Communication_2_3 uses.
			/// Step parameters also get a Steps table and unknownStepCallback; number parameters
			/// get a format and, for some, a formula. The constructor takes the callback first but
			/// passes it second to the base.
			/// </summary>
			public SettingViewer_2_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Program-dependent scalar step accessor. Values are looked up in
				// AlmCompressionConfigurationStep_2_3.Steps, and the unknownStepCallback is handed
				// to it as to every step accessor in this constructor.
				AlmCompressionConfiguration = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_3.Steps), unknownStepCallback);

				// On/off value per program, keyed by ClientInput 7 and looked up in the
				// OnOffLowercaseStep.Steps table that every version in this file shares.
				AlmEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);

				// Uses the non-program step accessor, matching the getter that passes no program.
				CompressionAccessibleForUser = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);

				// Per-program vector of steps. The step-vector accessor type fits the ReadVector
				// calls Communication_2_3 makes for this parameter.
				CompressionKneepoint1 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_3.Steps), unknownStepCallback);

				// By-channel kneepoint 1 at ClientOutput 6, read through its own step table
				// CompressionKneepoint1ByChannelStep_2_3 rather than the input kneepoint table.
				CompressionKneepoint1ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_3.Steps), unknownStepCallback);

				// Kneepoint 2 input vector at ClientInput 2, read with its own step table.
				CompressionKneepoint2 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_3.Steps), unknownStepCallback);

				// By-channel kneepoint 2 at ClientOutput 5, a per-program step vector with its own
				// table.
				CompressionKneepoint2ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_3.Steps), unknownStepCallback);

				// Non-program scalar step accessor for the kneepoint offset at ClientOutput 4.
				CompressionKneepointOffset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_3.Steps), unknownStepCallback);

				// Converts the stored value back to a ratio with 1/(1+<value>) after the fix<9,8>
				// format. A stored -0.5 reads as 1/(1-0.5) = 2.0, and a stored 0 reads as 1.0.
				// This is the inverse of the setters' 1/<value> - 1. A stored -1 has no result
				// under this formula.
				CompressionRatio1 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				// Number accessor with a format only, so the by-channel value is read without the
				// 1/(1+<value>) step.
				CompressionRatio1ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				// Same conversion as CompressionRatio1, applied to ratio 2. For example, a stored
				// 1 reads as 1/(1+1) = 0.5.
				CompressionRatio2 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				// Format-only reader for by-channel ratio 2 at ClientOutput 8.
				CompressionRatio2ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				// Per-program step vector for CompressionType, using the CompressionTypeStep_2_3
				// table.
				CompressionType = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_3.Steps), unknownStepCallback);

				// Non-program number vector with the ufix<1,0> format and no formula.
				ConfiguredCompressionCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));

				// ProductInput scalar step accessor with no program dimension.
				MaxCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_3.Steps), unknownStepCallback);

				// Read-only scalar step value at ClientOutput 1, with no program dimension.
				MaximumAllowedCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_3.Steps), unknownStepCallback);

				// Applies <value> * 6.0206 + 120 after the fix<24,16> format. A stored 0 reads as
				// 120, a stored -5 as 120 - 30.103 = 89.897, and a stored -10 as 59.794.
				SmoothedBroadbandLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,16>"), new FormulaParameter("<value> * 6.0206 + 120")));

				// Plain number read with ufix<5,0> and no formula, so the value appears as the
				// format yields it.
				UsedNumberOfLogicalCompressionChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
			}
            
            /// <summary>
            /// Get-only, so it can only be assigned in the constructor above. It is virtual, so a
            /// subclass can replace it, as with every property in this viewer.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_3> AlmCompressionConfiguration { get; }
            
            /// <summary>
            /// Program-dependent on/off step accessor, keyed by ClientInput 7.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AlmEnable { get; }
            
            /// <summary>
            /// Non-program accessor type, which is why this value is read without a program.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CompressionAccessibleForUser { get; }
            
            /// <summary>
            /// Step-vector accessor whose entries are CompressionKneepoint1Step_2_3 values.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_3> CompressionKneepoint1 { get; }
            
            /// <summary>
            /// By-channel kneepoint 1, typed with its own step class rather than the input one.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_3> CompressionKneepoint1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_3> CompressionKneepoint2 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_3> CompressionKneepoint2ByChannel { get; }
            
            /// <summary>
            /// Non-program scalar step accessor; the offset has no per-program form in this viewer.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_3> CompressionKneepointOffset { get; }
            
            /// <summary>
            /// Built in the constructor with the 1/(1+&lt;value&gt;) formula, unlike the by-channel
            /// ratio accessors.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1 { get; }
            
            /// <summary>
            /// Built without a formula, unlike CompressionRatio1.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2 { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2ByChannel { get; }
            
            /// <summary>
            /// Program-dependent step vector, although CompressionType values are steps rather than
            /// numbers.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_3> CompressionType { get; }
            
            /// <summary>
            /// The only vector accessor in this viewer without a program dimension.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredCompressionCrossoverFrequencies { get; }
            
            /// <summary>
            /// ProductInput value, exposed as a non-program step accessor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_3> MaxCompressionRatio { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_3> MaximumAllowedCompressionRatio { get; }
            
            /// <summary>
            /// Scalar number accessor carrying the level formula, with no program.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmoothedBroadbandLevel { get; }
            
            /// <summary>
            /// Non-program number accessor using the ufix&lt;5,0&gt; format.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalCompressionChannels { get; }
		}
        
        /// <summary>
        /// Service version 2.4 table, identical in every numeric ID and name to Parameters_2_3.
        /// Each table creates its own FapiParameter instances, so a change here does not carry over
        /// to the other tables.
        /// </summary>
        public static class Parameters_2_4
		{
			/// <summary>
			/// ClientInput 0 still names AlmCompressionConfiguration in 2.4. In 3.1 and 3.2 no
			/// ClientInput parameter uses 0, and in 4.0 it is CompressionKneepoint1.
			/// </summary>
			public static readonly FapiParameter AlmCompressionConfiguration = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmCompressionConfiguration"));

			/// <summary>
			/// AlmEnable keeps ClientInput 7 through 3.2 and moves to 6 in 4.0.
			/// </summary>
			public static readonly FapiParameter AlmEnable = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmEnable"));

			/// <summary>
			/// Keeps ClientInput 6 through 3.2; 4.0 moves it to 5.
			/// </summary>
			public static readonly FapiParameter CompressionAccessibleForUser = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionAccessibleForUser"));

			public static readonly FapiParameter CompressionKneepoint1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint1"));

			/// <summary>
			/// ClientOutput numbers such as this 6 stay the same in every table in this file, 4.0
			/// included.
			/// </summary>
			public static readonly FapiParameter CompressionKneepoint1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint1ByChannel"));

			public static readonly FapiParameter CompressionKneepoint2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint2"));

			public static readonly FapiParameter CompressionKneepoint2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint2ByChannel"));

			public static readonly FapiParameter CompressionKneepointOffset = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepointOffset"));

			/// <summary>
			/// Ratio 1 is ClientInput 3 here and in every table up to 3.2; in 4.0 it becomes 2.
			/// </summary>
			public static readonly FapiParameter CompressionRatio1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio1"));

			public static readonly FapiParameter CompressionRatio1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio1ByChannel"));

			public static readonly FapiParameter CompressionRatio2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio2"));

			public static readonly FapiParameter CompressionRatio2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio2ByChannel"));

			/// <summary>
			/// CompressionType is ClientInput 5 through 3.2 and 4 in 4.0.
			/// </summary>
			public static readonly FapiParameter CompressionType = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionType"));

			public static readonly FapiParameter ConfiguredCompressionCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "ConfiguredCompressionCrossoverFrequencies"));

			/// <summary>
			/// ProductInput 8 in the 2.x tables; 3.1 moves it to ProductInput 0, and 4.0 has no
			/// such field.
			/// </summary>
			public static readonly FapiParameter MaxCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ProductInput), new NamedFapiParameterID("Compression", "MaxCompressionRatio"));

			public static readonly FapiParameter MaximumAllowedCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "MaximumAllowedCompressionRatio"));

			/// <summary>
			/// ClientOutputStatus 2 is unchanged in every table in this file.
			/// </summary>
			public static readonly FapiParameter SmoothedBroadbandLevel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Compression", "SmoothedBroadbandLevel"));

			public static readonly FapiParameter UsedNumberOfLogicalCompressionChannels = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "UsedNumberOfLogicalCompressionChannels"));
		}
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "2.4", IsReleased = true)]
		public partial class Communication_2_4 : FapiRequestGenerator
		{
			/// <summary>
			/// Built the same way as Communication_2_3. Its methods take the _2_4 step types and
			/// return Communication_2_4, so a chain of calls stays on this version's types.
			/// </summary>
			public Communication_2_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{}
            
            /// <summary>
            /// Per-program read of ClientInput 0 with third argument 2, as in 2.3.
            /// </summary>
            public virtual Compression.Communication_2_4 GetAlmCompressionConfiguration(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)2, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Takes an AlmCompressionConfigurationStep_2_4, the type whose Steps table
            /// SettingViewer_2_4 uses for the same ID.
            /// </summary>
            public virtual Compression.Communication_2_4 SetAlmCompressionConfiguration(FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_4 almCompressionConfiguration, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)0, (uint)2, FapiParameterType.ClientInput, program, almCompressionConfiguration);
				return this;
			}
            
            /// <summary>
            /// Per-program read of ClientInput 7 with third argument 1.
            /// </summary>
            public virtual Compression.Communication_2_4 GetAlmEnable(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)7, (uint)1, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes the same unversioned OnOffLowercaseStep type that 2.3 uses.
            /// </summary>
            public virtual Compression.Communication_2_4 SetAlmEnable(OnOffLowercaseStep almEnable, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)7, (uint)1, FapiParameterType.ClientInput, program, almEnable);
				return this;
			}
            
            /// <summary>
            /// Reads through the overload without a program; no program argument exists for this
            /// parameter.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionAccessibleForUser()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput);
				return this;
			}
            
            /// <summary>
            /// Non-program write of a YesNoStep to ClientInput 6.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionAccessibleForUser(YesNoStep compressionAccessibleForUser)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput, compressionAccessibleForUser);
				return this;
			}
            
            /// <summary>
            /// Whole kneepoint 1 vector for one program, with the same IDs, third argument 7 and 20
            /// as in 2.3.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)1, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Element read. This method does not check vectorID; the value is passed to the
			/// builder as given.
			/// </summary>
			public virtual Compression.Communication_2_4 GetCompressionKneepoint1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Whole-vector write of CompressionKneepoint1Step_2_4 values, with no length argument.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionKneepoint1(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_4> compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)1, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// Writes one _2_4 kneepoint step at vectorID, followed by 20 as in the element read.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionKneepoint1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_4 compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// By-channel read at ClientOutput 6; this class has no matching setter.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)6, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// Element form of the by-channel kneepoint 1 read.
			/// </summary>
			public virtual Compression.Communication_2_4 GetCompressionKneepoint1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)6, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 2 vector at ClientInput 2 for one program.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)2, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of kneepoint 2 chosen by vectorID.
			/// </summary>
			public virtual Compression.Communication_2_4 GetCompressionKneepoint2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)2, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes the kneepoint 2 vector from a sequence of _2_4 steps.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionKneepoint2(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_4> compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)2, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// Writes one kneepoint 2 element.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionKneepoint2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_4 compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)2, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// By-channel kneepoint 2 read at ClientOutput 5.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionKneepoint2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of by-channel kneepoint 2.
			/// </summary>
			public virtual Compression.Communication_2_4 GetCompressionKneepoint2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Non-program ClientOutput scalar with third argument 7.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionKneepointOffset()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)4, (uint)7, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Ratio 1 vector read at ClientInput 3 with third argument 9.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionRatio1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of ratio 1 for one program.
			/// </summary>
			public virtual Compression.Communication_2_4 GetCompressionRatio1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Converting write: 3.0 is sent as 1/3 - 1 ≈ -0.667, which SettingViewer_2_4 reads
            /// back as 1/(1-0.667) ≈ 3.0.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionRatio1(IEnumerable<double> compressionRatio1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Converting element write with the same formula; a ratio of 1 is sent as 0.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionRatio1(uint vectorID, double compressionRatio1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw write of uint values without format or formula; no conversion is applied.
            /// </summary>
            public virtual Compression.Communication_2_4 SetRawCompressionRatio1(IEnumerable<uint> compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw element write, passing vectorID and then 20.
            /// </summary>
            public virtual Compression.Communication_2_4 SetRawCompressionRatio1(uint vectorID, uint compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 1 read at ClientOutput 7.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionRatio1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)7, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of by-channel ratio 1.
			/// </summary>
			public virtual Compression.Communication_2_4 GetCompressionRatio1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)7, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Ratio 2 vector read at ClientInput 4.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionRatio2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)4, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of ratio 2.
			/// </summary>
			public virtual Compression.Communication_2_4 GetCompressionRatio2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 2 write: 2.5 is sent as 1/2.5 - 1 = -0.6.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionRatio2(IEnumerable<double> compressionRatio2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)4, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Converting single-element ratio 2 write.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionRatio2(uint vectorID, double compressionRatio2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 2 vector write without conversion.
            /// </summary>
            public virtual Compression.Communication_2_4 SetRawCompressionRatio2(IEnumerable<uint> compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)4, (uint)9, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw single-element ratio 2 write.
            /// </summary>
            public virtual Compression.Communication_2_4 SetRawCompressionRatio2(uint vectorID, uint compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 2 read at ClientOutput 8.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionRatio2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)8, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of by-channel ratio 2.
			/// </summary>
			public virtual Compression.Communication_2_4 GetCompressionRatio2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)8, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// CompressionType vector read with third argument 1.
            /// </summary>
            public virtual Compression.Communication_2_4 GetCompressionType(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)1, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Reads one CompressionType element.
			/// </summary>
			public virtual Compression.Communication_2_4 GetCompressionType(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes CompressionTypeStep_2_4 values for one program.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionType(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_4> compressionType, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)5, (uint)1, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Writes one CompressionType step at vectorID.
            /// </summary>
            public virtual Compression.Communication_2_4 SetCompressionType(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_4 compressionType, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)5, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Crossover vector read without a program.
            /// </summary>
            public virtual Compression.Communication_2_4 GetConfiguredCompressionCrossoverFrequencies()
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)1, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
			/// <summary>
			/// Element read of the crossover vector, also without a program.
			/// </summary>
			public virtual Compression.Communication_2_4 GetConfiguredCompressionCrossoverFrequencies(uint vectorID)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)1, vectorID, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// ProductInput 8 scalar read, third argument 3, no program.
            /// </summary>
            public virtual Compression.Communication_2_4 GetMaxCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)8, (uint)3, FapiParameterType.ProductInput);
				return this;
			}
            
            /// <summary>
            /// Writes a MaxCompressionRatioStep_2_4 under ProductInput.
            /// </summary>
            public virtual Compression.Communication_2_4 SetMaxCompressionRatio(FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_4 maxCompressionRatio)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)8, (uint)3, FapiParameterType.ProductInput, maxCompressionRatio);
				return this;
			}
            
            /// <summary>
            /// ClientOutput 1 scalar read with third argument 3.
            /// </summary>
            public virtual Compression.Communication_2_4 GetMaximumAllowedCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)1, (uint)3, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// ClientOutputStatus 2 scalar read with third argument 24.
            /// </summary>
            public virtual Compression.Communication_2_4 GetSmoothedBroadbandLevel()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)2, (uint)24, FapiParameterType.ClientOutputStatus);
				return this;
			}
            
            /// <summary>
            /// ClientOutput 0 scalar read with third argument 5.
            /// </summary>
            public virtual Compression.Communication_2_4 GetUsedNumberOfLogicalCompressionChannels()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)5, FapiParameterType.ClientOutput);
				return this;
			}
        }
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "2.4", IsReleased = true)]
		public partial class SettingViewer_2_4 : FapiSettingViewer
		{
			/// <summary>
			/// Same layout as SettingViewer_2_3 with the _2_4 step tables. Numeric IDs, formats and
			/// formulas are unchanged, so a 2.3 and a 2.4 viewer over the same request address the
			/// same parameters.
			/// </summary>
			public SettingViewer_2_4(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Looked up in AlmCompressionConfigurationStep_2_4.Steps rather than the 2.3
				// table.
				AlmCompressionConfiguration = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_4.Steps), unknownStepCallback);

				// The OnOffLowercaseStep table is shared with every other version.
				AlmEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);

				// Non-program step accessor for ClientInput 6.
				CompressionAccessibleForUser = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);

				// Kneepoint 1 vector read through the _2_4 step table.
				CompressionKneepoint1 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_4.Steps), unknownStepCallback);

				// By-channel kneepoint 1 with its own _2_4 table.
				CompressionKneepoint1ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_4.Steps), unknownStepCallback);

				// Kneepoint 2 vector with its _2_4 table.
				CompressionKneepoint2 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_4.Steps), unknownStepCallback);

				// By-channel kneepoint 2 at ClientOutput 5.
				CompressionKneepoint2ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_4.Steps), unknownStepCallback);

				// Non-program offset step accessor.
				CompressionKneepointOffset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_4.Steps), unknownStepCallback);

				// 1/(1+<value>) inversion as in 2.3: a stored -0.75 reads as 1/0.25 = 4.0.
				CompressionRatio1 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				// Format only, no inversion, for by-channel ratio 1.
				CompressionRatio1ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				// Same inversion for ratio 2: a stored -0.6 reads as 1/0.4 = 2.5.
				CompressionRatio2 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				// Format only, for by-channel ratio 2.
				CompressionRatio2ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				// CompressionType vector with the _2_4 table.
				CompressionType = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_4.Steps), unknownStepCallback);

				// Non-program vector read with ufix<1,0>.
				ConfiguredCompressionCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));

				// ProductInput 8 step accessor, read with the _2_4 table.
				MaxCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_4.Steps), unknownStepCallback);

				// Read-only step scalar at ClientOutput 1.
				MaximumAllowedCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_4.Steps), unknownStepCallback);

				// Level formula: a stored 1 reads as 126.0206.
				SmoothedBroadbandLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,16>"), new FormulaParameter("<value> * 6.0206 + 120")));

				// Format-only non-program read at ClientOutput 0.
				UsedNumberOfLogicalCompressionChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
			}
            
            /// <summary>
            /// Get-only virtual accessor, assigned once in the constructor above.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_4> AlmCompressionConfiguration { get; }
            
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AlmEnable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CompressionAccessibleForUser { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_4> CompressionKneepoint1 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_4> CompressionKneepoint1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_4> CompressionKneepoint2 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_4> CompressionKneepoint2ByChannel { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_4> CompressionKneepointOffset { get; }
            
            /// <summary>
            /// Yields values through the inversion formula set up in the constructor.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1 { get; }
            
            /// <summary>
            /// No formula, so values come through the format alone.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2 { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_4> CompressionType { get; }
            
            /// <summary>
            /// The single non-program vector in this viewer.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredCompressionCrossoverFrequencies { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_4> MaxCompressionRatio { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_4> MaximumAllowedCompressionRatio { get; }
            
            /// <summary>
            /// Scalar level accessor using the same formula as in 2.3.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SmoothedBroadbandLevel { get; }
            
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalCompressionChannels { get; }
		}
        
        /// <summary>
        /// Service version 2.5 table, again identical in numeric IDs and names to the 2.3 and 2.4
        /// tables.
        /// </summary>
        public static class Parameters_2_5
		{
			/// <summary>
			/// Last table to define AlmCompressionConfiguration; 3.1 has AgcCompressionConcept at
			/// ClientInput 8 instead.
			/// </summary>
			public static readonly FapiParameter AlmCompressionConfiguration = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmCompressionConfiguration"));

			public static readonly FapiParameter AlmEnable = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmEnable"));

			public static readonly FapiParameter CompressionAccessibleForUser = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionAccessibleForUser"));

			/// <summary>
			/// Kneepoint 1 at ClientInput 1, unchanged since 2.3.
			/// </summary>
			public static readonly FapiParameter CompressionKneepoint1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint1"));

			public static readonly FapiParameter CompressionKneepoint1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint1ByChannel"));

			public static readonly FapiParameter CompressionKneepoint2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint2"));

			public static readonly FapiParameter CompressionKneepoint2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint2ByChannel"));

			public static readonly FapiParameter CompressionKneepointOffset = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepointOffset"));

			/// <summary>
			/// Ratio 1 at ClientInput 3, unchanged since 2.3.
			/// </summary>
			public static readonly FapiParameter CompressionRatio1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio1"));

			public static readonly FapiParameter CompressionRatio1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio1ByChannel"));

			public static readonly FapiParameter CompressionRatio2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio2"));

			public static readonly FapiParameter CompressionRatio2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio2ByChannel"));

			public static readonly FapiParameter CompressionType = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionType"));

			/// <summary>
			/// Crossover frequencies at ClientOutput 3, the same number as CompressionRatio1 under
			/// ClientInput.
			/// </summary>
			public static readonly FapiParameter ConfiguredCompressionCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "ConfiguredCompressionCrossoverFrequencies"));

			/// <summary>
			/// Last table to place MaxCompressionRatio at ProductInput 8.
			/// </summary>
			public static readonly FapiParameter MaxCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ProductInput), new NamedFapiParameterID("Compression", "MaxCompressionRatio"));

			public static readonly FapiParameter MaximumAllowedCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "MaximumAllowedCompressionRatio"));

			public static readonly FapiParameter SmoothedBroadbandLevel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Compression", "SmoothedBroadbandLevel"));

			/// <summary>
			/// ClientOutput 0, unchanged across all tables.
			/// </summary>
			public static readonly FapiParameter UsedNumberOfLogicalCompressionChannels = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "UsedNumberOfLogicalCompressionChannels"));
		}
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "2.5", IsReleased = true)]
		public partial class Communication_2_5 : FapiRequestGenerator
		{
			/// <summary>
			/// Same construction as the earlier Communication classes. Its methods take the _2_5
			/// step types and return Communication_2_5.
			/// </summary>
			public Communication_2_5(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{}
            
            /// <summary>
            /// Per-program read of ClientInput 0 with third argument 2.
            /// </summary>
            public virtual Compression.Communication_2_5 GetAlmCompressionConfiguration(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)2, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes an AlmCompressionConfigurationStep_2_5, the type SettingViewer_2_5 reads
            /// back.
            /// </summary>
            public virtual Compression.Communication_2_5 SetAlmCompressionConfiguration(FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_5 almCompressionConfiguration, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)0, (uint)2, FapiParameterType.ClientInput, program, almCompressionConfiguration);
				return this;
			}
            
            /// <summary>
            /// Per-program on/off read at ClientInput 7.
            /// </summary>
            public virtual Compression.Communication_2_5 GetAlmEnable(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)7, (uint)1, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes the shared OnOffLowercaseStep for one program.
            /// </summary>
            public virtual Compression.Communication_2_5 SetAlmEnable(OnOffLowercaseStep almEnable, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)7, (uint)1, FapiParameterType.ClientInput, program, almEnable);
				return this;
			}
            
            /// <summary>
            /// Non-program read of ClientInput 6.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionAccessibleForUser()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput);
				return this;
			}
            
            /// <summary>
            /// Non-program write of a YesNoStep.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionAccessibleForUser(YesNoStep compressionAccessibleForUser)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput, compressionAccessibleForUser);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 1 vector read for one program.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionKneepoint1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)1, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Kneepoint 1 element read at vectorID.
			/// </summary>
			public virtual Compression.Communication_2_5 GetCompressionKneepoint1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes CompressionKneepoint1Step_2_5 values as one vector.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionKneepoint1(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_5> compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)1, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// Writes one kneepoint 1 element.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionKneepoint1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_5 compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// By-channel kneepoint 1 read; no setter exists for it.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionKneepoint1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)6, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of by-channel kneepoint 1.
			/// </summary>
			public virtual Compression.Communication_2_5 GetCompressionKneepoint1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)6, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 2 vector read.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionKneepoint2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)2, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Kneepoint 2 element read.
			/// </summary>
			public virtual Compression.Communication_2_5 GetCompressionKneepoint2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)2, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes the kneepoint 2 vector.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionKneepoint2(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_5> compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)2, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// Writes one kneepoint 2 element.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionKneepoint2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_5 compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)2, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// By-channel kneepoint 2 read at ClientOutput 5.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionKneepoint2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// Element read of by-channel kneepoint 2.
			/// </summary>
			public virtual Compression.Communication_2_5 GetCompressionKneepoint2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Offset scalar read without a program.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionKneepointOffset()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)4, (uint)7, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Ratio 1 vector read with third argument 9.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionRatio1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Ratio 1 element read.
			/// </summary>
			public virtual Compression.Communication_2_5 GetCompressionRatio1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Converting write: 5.0 is sent as 1/5 - 1 = -0.8.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionRatio1(IEnumerable<double> compressionRatio1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Converting element write; 0.25 is sent as 1/0.25 - 1 = 3.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionRatio1(uint vectorID, double compressionRatio1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 1 vector write without conversion.
            /// </summary>
            public virtual Compression.Communication_2_5 SetRawCompressionRatio1(IEnumerable<uint> compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 1 element write.
            /// </summary>
            public virtual Compression.Communication_2_5 SetRawCompressionRatio1(uint vectorID, uint compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 1 vector read.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionRatio1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)7, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel ratio 1 element read.
			/// </summary>
			public virtual Compression.Communication_2_5 GetCompressionRatio1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)7, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Ratio 2 vector read at ClientInput 4.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionRatio2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)4, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Ratio 2 element read.
			/// </summary>
			public virtual Compression.Communication_2_5 GetCompressionRatio2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 2 vector write with 1/&lt;value&gt; - 1.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionRatio2(IEnumerable<double> compressionRatio2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)4, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 2 element write.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionRatio2(uint vectorID, double compressionRatio2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 2 vector write.
            /// </summary>
            public virtual Compression.Communication_2_5 SetRawCompressionRatio2(IEnumerable<uint> compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)4, (uint)9, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 2 element write.
            /// </summary>
            public virtual Compression.Communication_2_5 SetRawCompressionRatio2(uint vectorID, uint compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 2 vector read at ClientOutput 8.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionRatio2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)8, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel ratio 2 element read.
			/// </summary>
			public virtual Compression.Communication_2_5 GetCompressionRatio2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)8, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// CompressionType vector read.
            /// </summary>
            public virtual Compression.Communication_2_5 GetCompressionType(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)1, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// CompressionType element read.
			/// </summary>
			public virtual Compression.Communication_2_5 GetCompressionType(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes CompressionTypeStep_2_5 values.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionType(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_5> compressionType, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)5, (uint)1, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Writes one CompressionType step.
            /// </summary>
            public virtual Compression.Communication_2_5 SetCompressionType(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_5 compressionType, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)5, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Crossover vector read with no program.
            /// </summary>
            public virtual Compression.Communication_2_5 GetConfiguredCompressionCrossoverFrequencies()
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)1, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
			/// <summary>
			/// Crossover element read with no program.
			/// </summary>
			public virtual Compression.Communication_2_5 GetConfiguredCompressionCrossoverFrequencies(uint vectorID)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)1, vectorID, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// ProductInput 8 read; this is the last service version using number 8 for it.
            /// </summary>
            public virtual Compression.Communication_2_5 GetMaxCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)8, (uint)3, FapiParameterType.ProductInput);
				return this;
			}
            
            /// <summary>
            /// Writes a MaxCompressionRatioStep_2_5 to ProductInput 8.
            /// </summary>
            public virtual Compression.Communication_2_5 SetMaxCompressionRatio(FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_5 maxCompressionRatio)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)8, (uint)3, FapiParameterType.ProductInput, maxCompressionRatio);
				return this;
			}
            
            /// <summary>
            /// Read-only ClientOutput 1 scalar.
            /// </summary>
            public virtual Compression.Communication_2_5 GetMaximumAllowedCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)1, (uint)3, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Level scalar read with third argument 24.
            /// </summary>
            public virtual Compression.Communication_2_5 GetSmoothedBroadbandLevel()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)2, (uint)24, FapiParameterType.ClientOutputStatus);
				return this;
			}
            
            /// <summary>
            /// ClientOutput 0 scalar read with third argument 5.
            /// </summary>
            public virtual Compression.Communication_2_5 GetUsedNumberOfLogicalCompressionChannels()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)5, FapiParameterType.ClientOutput);
				return this;
			}
        }
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "2.5", IsReleased = true)]
		public partial class SettingViewer_2_5 : FapiSettingViewer
		{
			/// <summary>
			/// Same accessor layout as the 2.3 and 2.4 viewers with the _2_5 step tables. The
			/// callback again arrives first and goes to the base second.
			/// </summary>
			public SettingViewer_2_5(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Step lookup through AlmCompressionConfigurationStep_2_5.Steps.
				AlmCompressionConfiguration = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_5.Steps), unknownStepCallback);

				AlmEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);

				// Non-program YesNoStep accessor.
				CompressionAccessibleForUser = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);

				// Kneepoint 1 vector with the _2_5 table.
				CompressionKneepoint1 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_5.Steps), unknownStepCallback);

				CompressionKneepoint1ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_5.Steps), unknownStepCallback);

				CompressionKneepoint2 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_5.Steps), unknownStepCallback);

				CompressionKneepoint2ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_5.Steps), unknownStepCallback);

				// Non-program offset step accessor with the _2_5 table.
				CompressionKneepointOffset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_5.Steps), unknownStepCallback);

				// Inversion with 1/(1+<value>): a stored -0.8 reads as 1/0.2 = 5.0.
				CompressionRatio1 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				// Format-only by-channel reader.
				CompressionRatio1ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				// Inversion for ratio 2: a stored 3 reads as 1/4 = 0.25.
				CompressionRatio2 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				CompressionRatio2ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				CompressionType = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_5.Steps), unknownStepCallback);

				// Non-program vector with ufix<1,0>.
				ConfiguredCompressionCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));

				// ProductInput 8 step accessor.
				MaxCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_5.Steps), unknownStepCallback);

				MaximumAllowedCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_5.Steps), unknownStepCallback);

				// Level formula: a stored -2 reads as 120 - 12.0412 = 107.9588.
				SmoothedBroadbandLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,16>"), new FormulaParameter("<value> * 6.0206 + 120")));

				// Format-only non-program scalar.
				UsedNumberOfLogicalCompressionChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
			}
            
            /// <summary>
            /// Get-only virtual accessor of the 2.5 configuration step.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AlmCompressionConfigurationStep_2_5> AlmCompressionConfiguration { get; }
            
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AlmEnable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CompressionAccessibleForUser { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_2_5> CompressionKneepoint1 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_2_5> CompressionKneepoint1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_2_5> CompressionKneepoint2 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_2_5> CompressionKneepoint2ByChannel { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_2_5> CompressionKneepointOffset { get; }
            
            /// <summary>
            /// Inverting accessor set up in the constructor.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1 { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2 { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_2_5> CompressionType { get; }
            
            /// <summary>
            /// Non-program vector accessor.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredCompressionCrossoverFrequencies { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_2_5> MaxCompressionRatio { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_2_5> MaximumAllowedCompressionRatio { get; }
            
            public virtual ReadOnlyNumberParameterAccessor SmoothedBroadbandLevel { get; }
            
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalCompressionChannels { get; }
		}
        
        /// <summary>
        /// Service version 3.1 table. AgcCompressionConcept takes ClientInput 8 and
        /// AlmCompressionConfiguration is gone. MaxCompressionRatio moves from ProductInput 8 to
        /// ProductInput 0. All other IDs match 2.5.
        /// </summary>
        public static class Parameters_3_1
		{
			/// <summary>
			/// New at ClientInput 8. ClientOutput 8 is still CompressionRatio2ByChannel, so the
			/// type keeps the two apart.
			/// </summary>
			public static readonly FapiParameter AgcCompressionConcept = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AgcCompressionConcept"));

			/// <summary>
			/// ClientInput 7, as in 2.x.
			/// </summary>
			public static readonly FapiParameter AlmEnable = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmEnable"));

			public static readonly FapiParameter CompressionAccessibleForUser = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionAccessibleForUser"));

			public static readonly FapiParameter CompressionKneepoint1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint1"));

			public static readonly FapiParameter CompressionKneepoint1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint1ByChannel"));

			public static readonly FapiParameter CompressionKneepoint2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint2"));

			public static readonly FapiParameter CompressionKneepoint2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint2ByChannel"));

			public static readonly FapiParameter CompressionKneepointOffset = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepointOffset"));

			/// <summary>
			/// Unchanged ratio 1 ID.
			/// </summary>
			public static readonly FapiParameter CompressionRatio1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio1"));

			public static readonly FapiParameter CompressionRatio1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio1ByChannel"));

			public static readonly FapiParameter CompressionRatio2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio2"));

			public static readonly FapiParameter CompressionRatio2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio2ByChannel"));

			public static readonly FapiParameter CompressionType = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionType"));

			public static readonly FapiParameter ConfiguredCompressionCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "ConfiguredCompressionCrossoverFrequencies"));

			/// <summary>
			/// ProductInput 0 here where 2.x used 8; Communication_3_1 and SettingViewer_3_1 use 0
			/// as well.
			/// </summary>
			public static readonly FapiParameter MaxCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ProductInput), new NamedFapiParameterID("Compression", "MaxCompressionRatio"));

			public static readonly FapiParameter MaximumAllowedCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "MaximumAllowedCompressionRatio"));

			public static readonly FapiParameter SmoothedBroadbandLevel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Compression", "SmoothedBroadbandLevel"));

			/// <summary>
			/// Number 0 now appears under ClientOutput here and under ProductInput for
			/// MaxCompressionRatio.
			/// </summary>
			public static readonly FapiParameter UsedNumberOfLogicalCompressionChannels = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "UsedNumberOfLogicalCompressionChannels"));
		}
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "3.1", IsReleased = true)]
		public partial class Communication_3_1 : FapiRequestGenerator
		{
			/// <summary>
			/// Same construction as the 2.x classes. Methods take _3_1 step types and return
			/// Communication_3_1.
			/// </summary>
			public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{}
            
            /// <summary>
            /// Per-program read at ClientInput 8 with third argument 2, the same third argument
            /// that AlmCompressionConfiguration used at number 0 in 2.x.
            /// </summary>
            public virtual Compression.Communication_3_1 GetAgcCompressionConcept(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)8, (uint)2, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes an AgcCompressionConceptStep_3_1 for one program, the type SettingViewer_3_1
            /// reads back.
            /// </summary>
            public virtual Compression.Communication_3_1 SetAgcCompressionConcept(FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_3_1 agcCompressionConcept, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)8, (uint)2, FapiParameterType.ClientInput, program, agcCompressionConcept);
				return this;
			}
            
            /// <summary>
            /// Per-program on/off read at ClientInput 7.
            /// </summary>
            public virtual Compression.Communication_3_1 GetAlmEnable(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)7, (uint)1, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes the shared OnOffLowercaseStep.
            /// </summary>
            public virtual Compression.Communication_3_1 SetAlmEnable(OnOffLowercaseStep almEnable, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)7, (uint)1, FapiParameterType.ClientInput, program, almEnable);
				return this;
			}
            
            /// <summary>
            /// Non-program read of ClientInput 6.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionAccessibleForUser()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput);
				return this;
			}
            
            /// <summary>
            /// Non-program YesNoStep write.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionAccessibleForUser(YesNoStep compressionAccessibleForUser)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput, compressionAccessibleForUser);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 1 vector read, IDs as in 2.x.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionKneepoint1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)1, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Kneepoint 1 element read.
			/// </summary>
			public virtual Compression.Communication_3_1 GetCompressionKneepoint1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes CompressionKneepoint1Step_3_1 values as a vector.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionKneepoint1(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_3_1> compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)1, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// Writes one kneepoint 1 element.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionKneepoint1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_3_1 compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// By-channel kneepoint 1 vector read.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionKneepoint1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)6, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel kneepoint 1 element read.
			/// </summary>
			public virtual Compression.Communication_3_1 GetCompressionKneepoint1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)6, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 2 vector read.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionKneepoint2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)2, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Kneepoint 2 element read.
			/// </summary>
			public virtual Compression.Communication_3_1 GetCompressionKneepoint2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)2, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes the kneepoint 2 vector.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionKneepoint2(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_3_1> compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)2, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// Writes one kneepoint 2 element.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionKneepoint2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_3_1 compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)2, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// By-channel kneepoint 2 vector read.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionKneepoint2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel kneepoint 2 element read.
			/// </summary>
			public virtual Compression.Communication_3_1 GetCompressionKneepoint2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Offset scalar read without a program.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionKneepointOffset()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)4, (uint)7, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Ratio 1 vector read at ClientInput 3.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionRatio1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Ratio 1 element read.
			/// </summary>
			public virtual Compression.Communication_3_1 GetCompressionRatio1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 1 write; 1.25 is sent as 1/1.25 - 1 = -0.2.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionRatio1(IEnumerable<double> compressionRatio1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 1 element write.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionRatio1(uint vectorID, double compressionRatio1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 1 vector write.
            /// </summary>
            public virtual Compression.Communication_3_1 SetRawCompressionRatio1(IEnumerable<uint> compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 1 element write.
            /// </summary>
            public virtual Compression.Communication_3_1 SetRawCompressionRatio1(uint vectorID, uint compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 1 vector read.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionRatio1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)7, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel ratio 1 element read.
			/// </summary>
			public virtual Compression.Communication_3_1 GetCompressionRatio1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)7, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Ratio 2 vector read.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionRatio2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)4, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Ratio 2 element read.
			/// </summary>
			public virtual Compression.Communication_3_1 GetCompressionRatio2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 2 vector write.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionRatio2(IEnumerable<double> compressionRatio2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)4, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 2 element write.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionRatio2(uint vectorID, double compressionRatio2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 2 vector write.
            /// </summary>
            public virtual Compression.Communication_3_1 SetRawCompressionRatio2(IEnumerable<uint> compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)4, (uint)9, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 2 element write.
            /// </summary>
            public virtual Compression.Communication_3_1 SetRawCompressionRatio2(uint vectorID, uint compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 2 vector read.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionRatio2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)8, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel ratio 2 element read.
			/// </summary>
			public virtual Compression.Communication_3_1 GetCompressionRatio2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)8, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// CompressionType vector read.
            /// </summary>
            public virtual Compression.Communication_3_1 GetCompressionType(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)1, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// CompressionType element read.
			/// </summary>
			public virtual Compression.Communication_3_1 GetCompressionType(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes CompressionTypeStep_3_1 values.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionType(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_3_1> compressionType, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)5, (uint)1, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Writes one CompressionType step.
            /// </summary>
            public virtual Compression.Communication_3_1 SetCompressionType(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_3_1 compressionType, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)5, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Crossover vector read without a program.
            /// </summary>
            public virtual Compression.Communication_3_1 GetConfiguredCompressionCrossoverFrequencies()
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)1, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
			/// <summary>
			/// Crossover element read without a program.
			/// </summary>
			public virtual Compression.Communication_3_1 GetConfiguredCompressionCrossoverFrequencies(uint vectorID)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)1, vectorID, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Reads ProductInput 0 rather than the 8 used in 2.x, matching Parameters_3_1.
            /// </summary>
            public virtual Compression.Communication_3_1 GetMaxCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)3, FapiParameterType.ProductInput);
				return this;
			}
            
            /// <summary>
            /// Writes MaxCompressionRatioStep_3_1 to ProductInput 0.
            /// </summary>
            public virtual Compression.Communication_3_1 SetMaxCompressionRatio(FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_3_1 maxCompressionRatio)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)0, (uint)3, FapiParameterType.ProductInput, maxCompressionRatio);
				return this;
			}
            
            /// <summary>
            /// Read-only ClientOutput 1 scalar.
            /// </summary>
            public virtual Compression.Communication_3_1 GetMaximumAllowedCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)1, (uint)3, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Level scalar read with third argument 24.
            /// </summary>
            public virtual Compression.Communication_3_1 GetSmoothedBroadbandLevel()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)2, (uint)24, FapiParameterType.ClientOutputStatus);
				return this;
			}
            
            /// <summary>
            /// ClientOutput 0 scalar read.
            /// </summary>
            public virtual Compression.Communication_3_1 GetUsedNumberOfLogicalCompressionChannels()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)5, FapiParameterType.ClientOutput);
				return this;
			}
        }
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "3.1", IsReleased = true)]
		public partial class SettingViewer_3_1 : FapiSettingViewer
		{
			/// <summary>
			/// Same pattern as the 2.x viewers. AgcCompressionConcept replaces
			/// AlmCompressionConfiguration, and MaxCompressionRatio is keyed by ProductInput 0.
			/// </summary>
			public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Program-dependent step accessor at ClientInput 8 using the
				// AgcCompressionConceptStep_3_1 table.
				AgcCompressionConcept = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_3_1.Steps), unknownStepCallback);

				// Shared on/off table at ClientInput 7.
				AlmEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);

				CompressionAccessibleForUser = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);

				// Kneepoint 1 vector with the _3_1 table.
				CompressionKneepoint1 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_3_1.Steps), unknownStepCallback);

				CompressionKneepoint1ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_3_1.Steps), unknownStepCallback);

				CompressionKneepoint2 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_3_1.Steps), unknownStepCallback);

				CompressionKneepoint2ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_3_1.Steps), unknownStepCallback);

				// Non-program offset step accessor.
				CompressionKneepointOffset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_3_1.Steps), unknownStepCallback);

				// Inversion with 1/(1+<value>): a stored -0.2 reads as 1/0.8 = 1.25.
				CompressionRatio1 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				// Format-only by-channel reader.
				CompressionRatio1ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				// Inversion for ratio 2, as for ratio 1.
				CompressionRatio2 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				CompressionRatio2ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				CompressionType = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_3_1.Steps), unknownStepCallback);

				// Non-program vector with ufix<1,0>.
				ConfiguredCompressionCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));

				// Keyed by ProductInput 0, matching Communication_3_1.
				MaxCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_3_1.Steps), unknownStepCallback);

				MaximumAllowedCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_3_1.Steps), unknownStepCallback);

				// Level formula, as in 2.x.
				SmoothedBroadbandLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,16>"), new FormulaParameter("<value> * 6.0206 + 120")));

				// Format-only scalar at ClientOutput 0.
				UsedNumberOfLogicalCompressionChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
			}
            
            /// <summary>
            /// Get-only accessor for the concept step introduced in 3.1.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_3_1> AgcCompressionConcept { get; }
            
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AlmEnable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CompressionAccessibleForUser { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_3_1> CompressionKneepoint1 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_3_1> CompressionKneepoint1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_3_1> CompressionKneepoint2 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_3_1> CompressionKneepoint2ByChannel { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_3_1> CompressionKneepointOffset { get; }
            
            /// <summary>
            /// Inverting ratio accessor.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1 { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2 { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_3_1> CompressionType { get; }
            
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredCompressionCrossoverFrequencies { get; }
            
            /// <summary>
            /// ProductInput step accessor, now at number 0.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_3_1> MaxCompressionRatio { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_3_1> MaximumAllowedCompressionRatio { get; }
            
            public virtual ReadOnlyNumberParameterAccessor SmoothedBroadbandLevel { get; }
            
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalCompressionChannels { get; }
		}
        
        /// <summary>
        /// Service version 3.2 table. It equals 3.1 plus SlowCompressionInputLevel at
        /// ClientOutputStatus 9.
        /// </summary>
        public static class Parameters_3_2
		{
			/// <summary>
			/// ClientInput 8, as in 3.1.
			/// </summary>
			public static readonly FapiParameter AgcCompressionConcept = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AgcCompressionConcept"));

			public static readonly FapiParameter AlmEnable = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmEnable"));

			public static readonly FapiParameter CompressionAccessibleForUser = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionAccessibleForUser"));

			public static readonly FapiParameter CompressionKneepoint1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint1"));

			public static readonly FapiParameter CompressionKneepoint1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint1ByChannel"));

			public static readonly FapiParameter CompressionKneepoint2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint2"));

			public static readonly FapiParameter CompressionKneepoint2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint2ByChannel"));

			public static readonly FapiParameter CompressionKneepointOffset = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepointOffset"));

			public static readonly FapiParameter CompressionRatio1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio1"));

			public static readonly FapiParameter CompressionRatio1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio1ByChannel"));

			public static readonly FapiParameter CompressionRatio2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio2"));

			public static readonly FapiParameter CompressionRatio2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio2ByChannel"));

			public static readonly FapiParameter CompressionType = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionType"));

			public static readonly FapiParameter ConfiguredCompressionCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "ConfiguredCompressionCrossoverFrequencies"));

			/// <summary>
			/// ProductInput 0, as in 3.1.
			/// </summary>
			public static readonly FapiParameter MaxCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ProductInput), new NamedFapiParameterID("Compression", "MaxCompressionRatio"));

			public static readonly FapiParameter MaximumAllowedCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "MaximumAllowedCompressionRatio"));

			/// <summary>
			/// New in 3.2: a ClientOutputStatus vector at number 9 with no program, the second
			/// status parameter after SmoothedBroadbandLevel.
			/// </summary>
			public static readonly FapiParameter SlowCompressionInputLevel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Compression", "SlowCompressionInputLevel"));

			/// <summary>
			/// ClientOutputStatus 2, unchanged.
			/// </summary>
			public static readonly FapiParameter SmoothedBroadbandLevel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Compression", "SmoothedBroadbandLevel"));

			public static readonly FapiParameter UsedNumberOfLogicalCompressionChannels = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "UsedNumberOfLogicalCompressionChannels"));
		}
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "3.2", IsReleased = true)]
		public partial class Communication_3_2 : FapiRequestGenerator
		{
			/// <summary>
			/// Same construction as 3.1. Methods take _3_2 step types and add the two
			/// SlowCompressionInputLevel getters.
			/// </summary>
			public Communication_3_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{}
            
            /// <summary>
            /// Per-program concept read at ClientInput 8.
            /// </summary>
            public virtual Compression.Communication_3_2 GetAgcCompressionConcept(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)8, (uint)2, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes an AgcCompressionConceptStep_3_2.
            /// </summary>
            public virtual Compression.Communication_3_2 SetAgcCompressionConcept(FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_3_2 agcCompressionConcept, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)8, (uint)2, FapiParameterType.ClientInput, program, agcCompressionConcept);
				return this;
			}
            
            /// <summary>
            /// Per-program on/off read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetAlmEnable(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)7, (uint)1, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// On/off write for one program.
            /// </summary>
            public virtual Compression.Communication_3_2 SetAlmEnable(OnOffLowercaseStep almEnable, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)7, (uint)1, FapiParameterType.ClientInput, program, almEnable);
				return this;
			}
            
            /// <summary>
            /// Non-program read of ClientInput 6.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionAccessibleForUser()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput);
				return this;
			}
            
            /// <summary>
            /// Non-program YesNoStep write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionAccessibleForUser(YesNoStep compressionAccessibleForUser)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput, compressionAccessibleForUser);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 1 vector read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionKneepoint1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)1, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Kneepoint 1 element read.
			/// </summary>
			public virtual Compression.Communication_3_2 GetCompressionKneepoint1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 1 vector write with _3_2 steps.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionKneepoint1(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_3_2> compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)1, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 1 element write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionKneepoint1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_3_2 compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// By-channel kneepoint 1 vector read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionKneepoint1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)6, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel kneepoint 1 element read.
			/// </summary>
			public virtual Compression.Communication_3_2 GetCompressionKneepoint1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)6, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 2 vector read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionKneepoint2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)2, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Kneepoint 2 element read.
			/// </summary>
			public virtual Compression.Communication_3_2 GetCompressionKneepoint2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)2, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 2 vector write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionKneepoint2(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_3_2> compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)2, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 2 element write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionKneepoint2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_3_2 compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)2, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// By-channel kneepoint 2 vector read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionKneepoint2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel kneepoint 2 element read.
			/// </summary>
			public virtual Compression.Communication_3_2 GetCompressionKneepoint2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Offset scalar read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionKneepointOffset()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)4, (uint)7, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Ratio 1 vector read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionRatio1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Ratio 1 element read.
			/// </summary>
			public virtual Compression.Communication_3_2 GetCompressionRatio1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 1 vector write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionRatio1(IEnumerable<double> compressionRatio1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 1 element write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionRatio1(uint vectorID, double compressionRatio1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 1 vector write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetRawCompressionRatio1(IEnumerable<uint> compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 1 element write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetRawCompressionRatio1(uint vectorID, uint compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 1 vector read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionRatio1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)7, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel ratio 1 element read.
			/// </summary>
			public virtual Compression.Communication_3_2 GetCompressionRatio1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)7, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Ratio 2 vector read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionRatio2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)4, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Ratio 2 element read.
			/// </summary>
			public virtual Compression.Communication_3_2 GetCompressionRatio2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 2 vector write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionRatio2(IEnumerable<double> compressionRatio2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)4, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 2 element write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionRatio2(uint vectorID, double compressionRatio2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 2 vector write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetRawCompressionRatio2(IEnumerable<uint> compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)4, (uint)9, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 2 element write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetRawCompressionRatio2(uint vectorID, uint compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)4, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 2 vector read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionRatio2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)8, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel ratio 2 element read.
			/// </summary>
			public virtual Compression.Communication_3_2 GetCompressionRatio2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)8, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// CompressionType vector read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetCompressionType(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)1, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// CompressionType element read.
			/// </summary>
			public virtual Compression.Communication_3_2 GetCompressionType(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// CompressionType vector write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionType(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_3_2> compressionType, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)5, (uint)1, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// CompressionType element write.
            /// </summary>
            public virtual Compression.Communication_3_2 SetCompressionType(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_3_2 compressionType, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)5, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Crossover vector read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetConfiguredCompressionCrossoverFrequencies()
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)1, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
			/// <summary>
			/// Crossover element read.
			/// </summary>
			public virtual Compression.Communication_3_2 GetConfiguredCompressionCrossoverFrequencies(uint vectorID)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)1, vectorID, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// ProductInput 0 read, as in 3.1.
            /// </summary>
            public virtual Compression.Communication_3_2 GetMaxCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)3, FapiParameterType.ProductInput);
				return this;
			}
            
            /// <summary>
            /// ProductInput 0 write of a MaxCompressionRatioStep_3_2.
            /// </summary>
            public virtual Compression.Communication_3_2 SetMaxCompressionRatio(FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_3_2 maxCompressionRatio)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)0, (uint)3, FapiParameterType.ProductInput, maxCompressionRatio);
				return this;
			}
            
            /// <summary>
            /// ClientOutput 1 scalar read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetMaximumAllowedCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)1, (uint)3, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Reads the whole status vector with third argument 24 and 20. Like
            /// SmoothedBroadbandLevel it has no program, but it is a vector rather than a scalar.
            /// </summary>
            public virtual Compression.Communication_3_2 GetSlowCompressionInputLevel()
			{
				RequestBuilder.ReadVector((uint)6, (uint)9, (uint)24, (uint)20, FapiParameterType.ClientOutputStatus);
				return this;
			}
            
			/// <summary>
			/// Element read of the status vector chosen by vectorID, with no program argument.
			/// </summary>
			public virtual Compression.Communication_3_2 GetSlowCompressionInputLevel(uint vectorID)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)9, (uint)24, vectorID, (uint)20, FapiParameterType.ClientOutputStatus);
				return this;
			}
            
            /// <summary>
            /// Level scalar read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetSmoothedBroadbandLevel()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)2, (uint)24, FapiParameterType.ClientOutputStatus);
				return this;
			}
            
            /// <summary>
            /// ClientOutput 0 scalar read.
            /// </summary>
            public virtual Compression.Communication_3_2 GetUsedNumberOfLogicalCompressionChannels()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)5, FapiParameterType.ClientOutput);
				return this;
			}
        }
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "3.2", IsReleased = true)]
		public partial class SettingViewer_3_2 : FapiSettingViewer
		{
			/// <summary>
			/// Same pattern as 3.1 with the _3_2 step tables, plus a number-vector accessor for
			/// SlowCompressionInputLevel.
			/// </summary>
			public SettingViewer_3_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Concept step accessor at ClientInput 8.
				AgcCompressionConcept = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_3_2.Steps), unknownStepCallback);

				AlmEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);

				CompressionAccessibleForUser = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);

				// Kneepoint 1 vector with the _3_2 table.
				CompressionKneepoint1 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_3_2.Steps), unknownStepCallback);

				CompressionKneepoint1ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_3_2.Steps), unknownStepCallback);

				CompressionKneepoint2 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_3_2.Steps), unknownStepCallback);

				CompressionKneepoint2ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_3_2.Steps), unknownStepCallback);

				// Non-program offset accessor.
				CompressionKneepointOffset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_3_2.Steps), unknownStepCallback);

				// Inversion with 1/(1+<value>), as in earlier versions.
				CompressionRatio1 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				// Format-only by-channel reader.
				CompressionRatio1ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				CompressionRatio2 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				CompressionRatio2ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				CompressionType = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_3_2.Steps), unknownStepCallback);

				ConfiguredCompressionCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));

				// ProductInput 0 step accessor.
				MaxCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_3_2.Steps), unknownStepCallback);

				MaximumAllowedCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_3_2.Steps), unknownStepCallback);

				// Vector counterpart of SmoothedBroadbandLevel, with the same fix<24,16> format
				// and formula. For example, a stored -20 reads as 120 - 120.412 = -0.412.
				SlowCompressionInputLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)9, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,16>"), new FormulaParameter("<value> * 6.0206 + 120")));

				// Scalar level accessor with the same formula as the new vector.
				SmoothedBroadbandLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,16>"), new FormulaParameter("<value> * 6.0206 + 120")));

				// Format-only non-program scalar.
				UsedNumberOfLogicalCompressionChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
			}
            
            /// <summary>
            /// Get-only concept accessor for 3.2.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_3_2> AgcCompressionConcept { get; }
            
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AlmEnable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CompressionAccessibleForUser { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_3_2> CompressionKneepoint1 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_3_2> CompressionKneepoint1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_3_2> CompressionKneepoint2 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_3_2> CompressionKneepoint2ByChannel { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_3_2> CompressionKneepointOffset { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1 { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2 { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_3_2> CompressionType { get; }
            
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredCompressionCrossoverFrequencies { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaxCompressionRatioStep_3_2> MaxCompressionRatio { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_3_2> MaximumAllowedCompressionRatio { get; }
            
            /// <summary>
            /// Non-program number vector holding the level formula.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor SlowCompressionInputLevel { get; }
            
            public virtual ReadOnlyNumberParameterAccessor SmoothedBroadbandLevel { get; }
            
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalCompressionChannels { get; }
		}
        
        /// <summary>
        /// Service version 4.0 table. ClientInput parameters are renumbered: kneepoints 0 and 1,
        /// ratios 2 and 3, type 4, user access 5, AlmEnable 6, AgcCompressionConcept 7.
        /// MaxCompressionRatio has no field. ClientOutput and ClientOutputStatus numbers stay as
        /// before.
        /// </summary>
        public static class Parameters_4_0
		{
			/// <summary>
			/// ClientInput 7 here, where 3.x used 8.
			/// </summary>
			public static readonly FapiParameter AgcCompressionConcept = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AgcCompressionConcept"));

			/// <summary>
			/// ClientInput 6 here; ClientOutput 6 is still CompressionKneepoint1ByChannel.
			/// </summary>
			public static readonly FapiParameter AlmEnable = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "AlmEnable"));

			/// <summary>
			/// ClientInput 5 here; ClientOutput 5 is CompressionKneepoint2ByChannel.
			/// </summary>
			public static readonly FapiParameter CompressionAccessibleForUser = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionAccessibleForUser"));

			/// <summary>
			/// ClientInput 0 here, a number no ClientInput parameter used in 3.x.
			/// </summary>
			public static readonly FapiParameter CompressionKneepoint1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint1"));

			public static readonly FapiParameter CompressionKneepoint1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint1ByChannel"));

			/// <summary>
			/// ClientInput 1 here instead of 2.
			/// </summary>
			public static readonly FapiParameter CompressionKneepoint2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionKneepoint2"));

			public static readonly FapiParameter CompressionKneepoint2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepoint2ByChannel"));

			public static readonly FapiParameter CompressionKneepointOffset = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionKneepointOffset"));

			/// <summary>
			/// ClientInput 2 here instead of 3.
			/// </summary>
			public static readonly FapiParameter CompressionRatio1 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio1"));

			public static readonly FapiParameter CompressionRatio1ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio1ByChannel"));

			/// <summary>
			/// ClientInput 3 here; ClientOutput 3 is the crossover vector.
			/// </summary>
			public static readonly FapiParameter CompressionRatio2 = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionRatio2"));

			public static readonly FapiParameter CompressionRatio2ByChannel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "CompressionRatio2ByChannel"));

			/// <summary>
			/// ClientInput 4 here; ClientOutput 4 is the kneepoint offset.
			/// </summary>
			public static readonly FapiParameter CompressionType = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), new NamedFapiParameterID("Compression", "CompressionType"));

			public static readonly FapiParameter ConfiguredCompressionCrossoverFrequencies = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "ConfiguredCompressionCrossoverFrequencies"));

			public static readonly FapiParameter MaximumAllowedCompressionRatio = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "MaximumAllowedCompressionRatio"));

			/// <summary>
			/// ClientOutputStatus 9, as in 3.2.
			/// </summary>
			public static readonly FapiParameter SlowCompressionInputLevel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)9, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Compression", "SlowCompressionInputLevel"));

			public static readonly FapiParameter SmoothedBroadbandLevel = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("Compression", "SmoothedBroadbandLevel"));

			public static readonly FapiParameter UsedNumberOfLogicalCompressionChannels = new FapiParameter(new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new NamedFapiParameterID("Compression", "UsedNumberOfLogicalCompressionChannels"));
		}
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "4.0", IsReleased = false)]
		public partial class Communication_4_0 : FapiRequestGenerator
		{
			/// <summary>
			/// Same construction as earlier versions, with _4_0 step types and the renumbered
			/// ClientInput IDs. There are no MaxCompressionRatio methods.
			/// </summary>
			public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{}
            
            /// <summary>
            /// Per-program concept read at ClientInput 7 with third argument 2.
            /// </summary>
            public virtual Compression.Communication_4_0 GetAgcCompressionConcept(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)7, (uint)2, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes an AgcCompressionConceptStep_4_0 to ClientInput 7.
            /// </summary>
            public virtual Compression.Communication_4_0 SetAgcCompressionConcept(FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_4_0 agcCompressionConcept, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)7, (uint)2, FapiParameterType.ClientInput, program, agcCompressionConcept);
				return this;
			}
            
            /// <summary>
            /// Per-program on/off read at ClientInput 6.
            /// </summary>
            public virtual Compression.Communication_4_0 GetAlmEnable(int program)
			{
				RequestBuilder.ReadScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// On/off write to ClientInput 6.
            /// </summary>
            public virtual Compression.Communication_4_0 SetAlmEnable(OnOffLowercaseStep almEnable, int program)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)6, (uint)1, FapiParameterType.ClientInput, program, almEnable);
				return this;
			}
            
            /// <summary>
            /// Non-program read of ClientInput 5.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionAccessibleForUser()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)5, (uint)1, FapiParameterType.ClientInput);
				return this;
			}
            
            /// <summary>
            /// Non-program YesNoStep write to ClientInput 5.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionAccessibleForUser(YesNoStep compressionAccessibleForUser)
			{
				RequestBuilder.WriteScalar((uint)6, (uint)5, (uint)1, FapiParameterType.ClientInput, compressionAccessibleForUser);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 1 vector read at ClientInput 0, third argument 7.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionKneepoint1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)0, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Kneepoint 1 element read at ClientInput 0.
			/// </summary>
			public virtual Compression.Communication_4_0 GetCompressionKneepoint1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)0, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 1 vector write at ClientInput 0.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionKneepoint1(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_4_0> compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)0, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 1 element write at ClientInput 0.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionKneepoint1(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_4_0 compressionKneepoint1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)0, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint1);
				return this;
			}
            
            /// <summary>
            /// By-channel kneepoint 1 vector read at ClientOutput 6, unchanged.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionKneepoint1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)6, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel kneepoint 1 element read.
			/// </summary>
			public virtual Compression.Communication_4_0 GetCompressionKneepoint1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)6, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 2 vector read at ClientInput 1.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionKneepoint2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)1, (uint)7, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Kneepoint 2 element read at ClientInput 1.
			/// </summary>
			public virtual Compression.Communication_4_0 GetCompressionKneepoint2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 2 vector write at ClientInput 1.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionKneepoint2(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_4_0> compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)1, (uint)7, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// Kneepoint 2 element write at ClientInput 1.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionKneepoint2(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_4_0 compressionKneepoint2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)1, (uint)7, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionKneepoint2);
				return this;
			}
            
            /// <summary>
            /// By-channel kneepoint 2 vector read at ClientOutput 5.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionKneepoint2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)5, (uint)7, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel kneepoint 2 element read.
			/// </summary>
			public virtual Compression.Communication_4_0 GetCompressionKneepoint2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)5, (uint)7, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Offset scalar read at ClientOutput 4.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionKneepointOffset()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)4, (uint)7, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Ratio 1 vector read at ClientInput 2, third argument 9.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionRatio1(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)2, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Ratio 1 element read at ClientInput 2.
			/// </summary>
			public virtual Compression.Communication_4_0 GetCompressionRatio1(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)2, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 1 vector write at ClientInput 2 with the unchanged 1/&lt;value&gt;
            /// - 1 formula.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionRatio1(IEnumerable<double> compressionRatio1, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)2, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 1 element write; 8.0 is sent as 1/8 - 1 = -0.875.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionRatio1(uint vectorID, double compressionRatio1, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)2, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 1 vector write at ClientInput 2.
            /// </summary>
            public virtual Compression.Communication_4_0 SetRawCompressionRatio1(IEnumerable<uint> compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)2, (uint)9, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 1 element write.
            /// </summary>
            public virtual Compression.Communication_4_0 SetRawCompressionRatio1(uint vectorID, uint compressionRatio1, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)2, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio1);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 1 vector read at ClientOutput 7.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionRatio1ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)7, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel ratio 1 element read.
			/// </summary>
			public virtual Compression.Communication_4_0 GetCompressionRatio1ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)7, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// Ratio 2 vector read at ClientInput 3.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionRatio2(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)9, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// Ratio 2 element read at ClientInput 3.
			/// </summary>
			public virtual Compression.Communication_4_0 GetCompressionRatio2(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 2 vector write at ClientInput 3.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionRatio2(IEnumerable<double> compressionRatio2, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Converting ratio 2 element write.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionRatio2(uint vectorID, double compressionRatio2, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, new FormatParameter("fix<9,8>"), new FormulaParameter("1/<value> - 1"), program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 2 vector write.
            /// </summary>
            public virtual Compression.Communication_4_0 SetRawCompressionRatio2(IEnumerable<uint> compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVector((uint)6, (uint)3, (uint)9, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// Raw ratio 2 element write.
            /// </summary>
            public virtual Compression.Communication_4_0 SetRawCompressionRatio2(uint vectorID, uint compressionRatio2, int program)
			{
				RequestBuilder.WriteRawVectorElement((uint)6, (uint)3, (uint)9, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionRatio2);
				return this;
			}
            
            /// <summary>
            /// By-channel ratio 2 vector read at ClientOutput 8.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionRatio2ByChannel(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)8, (uint)9, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
			/// <summary>
			/// By-channel ratio 2 element read.
			/// </summary>
			public virtual Compression.Communication_4_0 GetCompressionRatio2ByChannel(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)8, (uint)9, vectorID, (uint)20, FapiParameterType.ClientOutput, program);
				return this;
			}
            
            /// <summary>
            /// CompressionType vector read at ClientInput 4, third argument 1.
            /// </summary>
            public virtual Compression.Communication_4_0 GetCompressionType(int program)
			{
				RequestBuilder.ReadVector((uint)6, (uint)4, (uint)1, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
			/// <summary>
			/// CompressionType element read at ClientInput 4.
			/// </summary>
			public virtual Compression.Communication_4_0 GetCompressionType(uint vectorID, int program)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)4, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program);
				return this;
			}
            
            /// <summary>
            /// Writes CompressionTypeStep_4_0 values to ClientInput 4.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionType(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_4_0> compressionType, int program)
			{
				RequestBuilder.WriteVector((uint)6, (uint)4, (uint)1, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Writes one CompressionType step at ClientInput 4.
            /// </summary>
            public virtual Compression.Communication_4_0 SetCompressionType(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_4_0 compressionType, int program)
			{
				RequestBuilder.WriteVectorElement((uint)6, (uint)4, (uint)1, vectorID, (uint)20, FapiParameterType.ClientInput, program, compressionType);
				return this;
			}
            
            /// <summary>
            /// Crossover vector read at ClientOutput 3.
            /// </summary>
            public virtual Compression.Communication_4_0 GetConfiguredCompressionCrossoverFrequencies()
			{
				RequestBuilder.ReadVector((uint)6, (uint)3, (uint)1, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
			/// <summary>
			/// Crossover element read.
			/// </summary>
			public virtual Compression.Communication_4_0 GetConfiguredCompressionCrossoverFrequencies(uint vectorID)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)3, (uint)1, vectorID, (uint)20, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Read-only ClientOutput 1 scalar.
            /// </summary>
            public virtual Compression.Communication_4_0 GetMaximumAllowedCompressionRatio()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)1, (uint)3, FapiParameterType.ClientOutput);
				return this;
			}
            
            /// <summary>
            /// Status vector read at ClientOutputStatus 9, as in 3.2.
            /// </summary>
            public virtual Compression.Communication_4_0 GetSlowCompressionInputLevel()
			{
				RequestBuilder.ReadVector((uint)6, (uint)9, (uint)24, (uint)20, FapiParameterType.ClientOutputStatus);
				return this;
			}
            
			/// <summary>
			/// Status vector element read.
			/// </summary>
			public virtual Compression.Communication_4_0 GetSlowCompressionInputLevel(uint vectorID)
			{
				RequestBuilder.ReadVectorElement((uint)6, (uint)9, (uint)24, vectorID, (uint)20, FapiParameterType.ClientOutputStatus);
				return this;
			}
            
            /// <summary>
            /// Level scalar read at ClientOutputStatus 2.
            /// </summary>
            public virtual Compression.Communication_4_0 GetSmoothedBroadbandLevel()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)2, (uint)24, FapiParameterType.ClientOutputStatus);
				return this;
			}
            
            /// <summary>
            /// ClientOutput 0 scalar read.
            /// </summary>
            public virtual Compression.Communication_4_0 GetUsedNumberOfLogicalCompressionChannels()
			{
				RequestBuilder.ReadScalar((uint)6, (uint)0, (uint)5, FapiParameterType.ClientOutput);
				return this;
			}
        }
		
		[ImplementsService(Name = "Compression", ID = 6, Version = "4.0", IsReleased = false)]
		public partial class SettingViewer_4_0 : FapiSettingViewer
		{
			/// <summary>
			/// Viewer for 4.0, keyed by the renumbered ClientInput IDs, with the _4_0 step tables
			/// and no MaxCompressionRatio accessor.
			/// </summary>
			public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// Concept step accessor at ClientInput 7.
				AgcCompressionConcept = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_4_0.Steps), unknownStepCallback);

				// On/off accessor at ClientInput 6.
				AlmEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);

				// Non-program YesNoStep accessor at ClientInput 5.
				CompressionAccessibleForUser = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientInput), YesNoStep.Steps), unknownStepCallback);

				// Kneepoint 1 vector at ClientInput 0.
				CompressionKneepoint1 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_4_0.Steps), unknownStepCallback);

				CompressionKneepoint1ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)6, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_4_0.Steps), unknownStepCallback);

				// Kneepoint 2 vector at ClientInput 1.
				CompressionKneepoint2 = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_4_0.Steps), unknownStepCallback);

				CompressionKneepoint2ByChannel = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)5, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_4_0.Steps), unknownStepCallback);

				CompressionKneepointOffset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_4_0.Steps), unknownStepCallback);

				// Ratio 1 at ClientInput 2, inverted with 1/(1+<value>): a stored -0.875 reads as
				// 8.0.
				CompressionRatio1 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				CompressionRatio1ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)7, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				// Ratio 2 at ClientInput 3, with the same inversion.
				CompressionRatio2 = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientInput), new FormatParameter("fix<9,8>"), new FormulaParameter("1/(1+<value>)")));

				CompressionRatio2ByChannel = new ReadOnlyProgramDependentNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)8, FapiParameterType.ClientOutput), new FormatParameter("fix<9,8>")));

				// CompressionType vector at ClientInput 4.
				CompressionType = new ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)4, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_4_0.Steps), unknownStepCallback);

				ConfiguredCompressionCrossoverFrequencies = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)3, FapiParameterType.ClientOutput), new FormatParameter("ufix<1,0>")));

				MaximumAllowedCompressionRatio = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_4_0.Steps), unknownStepCallback);

				// Status vector with the level formula, as in 3.2.
				SlowCompressionInputLevel = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)9, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,16>"), new FormulaParameter("<value> * 6.0206 + 120")));

				// Scalar level accessor.
				SmoothedBroadbandLevel = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)2, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<24,16>"), new FormulaParameter("<value> * 6.0206 + 120")));

				// Format-only scalar at ClientOutput 0.
				UsedNumberOfLogicalCompressionChannels = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID((uint)6, (uint)0, FapiParameterType.ClientOutput), new FormatParameter("ufix<5,0>")));
			}
            
            /// <summary>
            /// Get-only concept accessor for 4.0.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.AgcCompressionConceptStep_4_0> AgcCompressionConcept { get; }
            
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> AlmEnable { get; }
            
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> CompressionAccessibleForUser { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1Step_4_0> CompressionKneepoint1 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint1ByChannelStep_4_0> CompressionKneepoint1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2Step_4_0> CompressionKneepoint2 { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepoint2ByChannelStep_4_0> CompressionKneepoint2ByChannel { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionKneepointOffsetStep_4_0> CompressionKneepointOffset { get; }
            
            /// <summary>
            /// Inverting ratio accessor keyed by ClientInput 2.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1 { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio1ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2 { get; }
            
            public virtual ReadOnlyProgramDependentNumberVectorParameterAccessor CompressionRatio2ByChannel { get; }
            
            public virtual ReadOnlyProgramDependentStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.CompressionTypeStep_4_0> CompressionType { get; }
            
            public virtual ReadOnlyNumberVectorParameterAccessor ConfiguredCompressionCrossoverFrequencies { get; }
            
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Compression.MaximumAllowedCompressionRatioStep_4_0> MaximumAllowedCompressionRatio { get; }
            
            /// <summary>
            /// Non-program number vector for the status levels.
            /// </summary>
            public virtual ReadOnlyNumberVectorParameterAccessor SlowCompressionInputLevel { get; }
            
            public virtual ReadOnlyNumberParameterAccessor SmoothedBroadbandLevel { get; }
            
            public virtual ReadOnlyNumberParameterAccessor UsedNumberOfLogicalCompressionChannels { get; }
		}
	}
}
