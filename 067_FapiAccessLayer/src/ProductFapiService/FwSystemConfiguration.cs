/*
 * Describes service 15, FwSystemConfiguration, in three versions (4.0, 4.1 and 5.0), each as a
 * parallel set of nested types. For each version, Parameters_* pairs each parameter's numeric ID
 * with its named ID, and Commands_* builds tuples of command ID and arguments. Communication_*
 * forwards reads, writes and commands to an IFapiRequestBuilder and returns itself so calls chain.
 * SettingViewer_* wraps a FapiRequest in typed read-only accessors. A parameter is identified by
 * service 15, an index and a FapiParameterType together, so one index can name different
 * parameters under different types.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// The nested types extend the configuration base class of the same name. The viewers and the
    /// unlock command take their per-version step tables from it, for example
    /// ActiveFapiRulesetStep_4_0 and CommandInput_LowLevelAccessUnlockModeStep_5_0.
    /// </summary>
    public class FwSystemConfiguration : FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration
    {
		/// <summary>
		/// Empty constructor. The nested types are static or constructed on their own, so this adds
		/// no state of its own.
		/// </summary>
		public FwSystemConfiguration()
		{
			
		}

		/// <summary>
		/// Service descriptor with name, ID 15 and version 5.0. The number 15 is the service number
		/// passed as the first argument to every parameter and command ID below. Version 5.0
		/// matches the newest nested set.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("FwSystemConfiguration", 15, Version.Parse("5.0"));

		/// <summary>
		/// Parameter descriptors for version 4.0. The static constructor fills the fields, and the
		/// runtime runs it once before any of them is first read, so callers never see them unset.
		/// </summary>
		public static class Parameters_4_0
		{
			public static readonly FapiParameter ActiveFapiRuleset;

			public static readonly FapiParameter BrandIdentifier;

			public static readonly FapiParameter FapiTransactionCounter;

			public static readonly FapiParameter LoadCfgSectionOk;

			public static readonly FapiParameter LoadHpSectionOk;

			public static readonly FapiParameter LoadTrimSectionOk;

			public static readonly FapiParameter SystemOperationTime;

			/// <summary>
			/// Creates all seven descriptors together, so reading any one field creates the whole
			/// set.
			/// </summary>
			static Parameters_4_0()
			{
				// Each descriptor joins a numeric ID (service, index, type) with a named ID
				// (service name, parameter name), so both forms refer to the same parameter.
				ActiveFapiRuleset = new FapiParameter(new NumericFapiParameterID(15, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "ActiveFapiRuleset"));
				BrandIdentifier = new FapiParameter(new NumericFapiParameterID(15, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("FwSystemConfiguration", "BrandIdentifier"));
				FapiTransactionCounter = new FapiParameter(new NumericFapiParameterID(15, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "FapiTransactionCounter"));
				LoadCfgSectionOk = new FapiParameter(new NumericFapiParameterID(15, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadCfgSectionOk"));
				LoadHpSectionOk = new FapiParameter(new NumericFapiParameterID(15, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadHpSectionOk"));
				LoadTrimSectionOk = new FapiParameter(new NumericFapiParameterID(15, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadTrimSectionOk"));
				// Index 0 also belongs to BrandIdentifier, but that one is ClientInput and this
				// one is ClientOutputStatus. The type is part of the ID, so the two do not
				// collide. Index 1 is shared the same way by FapiTransactionCounter and a command.
				SystemOperationTime = new FapiParameter(new NumericFapiParameterID(15, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "SystemOperationTime"));
			}
		}

		/// <summary>
		/// Static command factories for version 4.0. Command numbers pair with parameter type
		/// Command in the viewers, so command 0 is distinct from index 0 of the other types.
		/// </summary>
		public static class Commands_4_0
		{
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> FapiRulesetApplyAllCommand()
			{
				// An empty BinaryArgument array marks a command that takes no arguments. Each call
				// creates a new array and tuple, so a returned value is never shared with another
				// caller.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 0), new FapiCommandParameters(new BinaryArgument[0]));
			}

			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ResetSystemOperationTimeCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 1), new FapiCommandParameters(new BinaryArgument[0]));
			}

			/// <summary>
			/// Command 2. The numbers 0 to 2 are the same ones the Communication_* classes send and
			/// the viewers' command accessors look up.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ErrorLogResetCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 2), new FapiCommandParameters(new BinaryArgument[0]));
			}
		}

		/// <summary>
		/// Request generator for version 4.0, registered through ImplementsService as released.
		/// Each method passes one operation to RequestBuilder and returns this, so calls chain on
		/// the same builder, for example GetBrandIdentifier().GetSystemOperationTime().
		/// </summary>
		[ImplementsService(Name="FwSystemConfiguration", ID=15, Version="4.0", IsReleased=true)]
		public class Communication_4_0 : FapiRequestGenerator
		{
			/// <summary>
			/// The builder is handed to the base class and reached through RequestBuilder. Every
			/// method here works on that one builder.
			/// </summary>
			public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			public virtual FwSystemConfiguration.Communication_4_0 GetActiveFapiRuleset()
			{
				// The arguments are service 15, index 2, a width of 2 and the type. The pair (2,
				// ClientOutputStatus) is the same one Parameters_4_0.ActiveFapiRuleset and the
				// viewer use.
				RequestBuilder.ReadScalar(15, 2, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_0 GetBrandIdentifier()
			{
				// BrandIdentifier is the only ClientInput parameter in the file and the only one
				// with setters in the 4.x sets. Width 6 equals the 6 in the viewer's ufix<6,0>
				// format.
				RequestBuilder.ReadScalar(15, 0, 6, FapiParameterType.ClientInput);
				return this;
			}

			/// <summary>
			/// Writes a brand value given as a double. It is passed with the ufix&lt;6,0&gt;
			/// format, the same format the viewer reads BrandIdentifier with, so writes and reads
			/// share one encoding.
			/// </summary>
			public virtual FwSystemConfiguration.Communication_4_0 SetBrandIdentifier(double brandIdentifier)
			{
				RequestBuilder.WriteScalar(15, 0, 6, FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), brandIdentifier);
				return this;
			}

			/// <summary>
			/// Raw variant: the uint goes to WriteRawScalar with the same index, width and type but
			/// no format. The caller therefore supplies the field value directly, not a number to
			/// be formatted.
			/// </summary>
			public virtual FwSystemConfiguration.Communication_4_0 SetRawBrandIdentifier(uint brandIdentifier)
			{
				RequestBuilder.WriteRawScalar(15, 0, 6, FapiParameterType.ClientInput, brandIdentifier);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_0 GetFapiTransactionCounter()
			{
				// Width 16 equals the 16 in the viewer's ufix<16,0> format for
				// FapiTransactionCounter.
				RequestBuilder.ReadScalar(15, 1, 16, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// The three Load flags at indexes 3, 4 and 5 are each read with width 1, and the
			/// viewer decodes each through the YesNoStep table.
			/// </summary>
			public virtual FwSystemConfiguration.Communication_4_0 GetLoadCfgSectionOk()
			{
				RequestBuilder.ReadScalar(15, 3, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_0 GetLoadHpSectionOk()
			{
				RequestBuilder.ReadScalar(15, 4, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_0 GetLoadTrimSectionOk()
			{
				RequestBuilder.ReadScalar(15, 5, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_0 GetSystemOperationTime()
			{
				// Reads the width-32 count as stored. The viewer's accessor, not this call,
				// applies the <value> * 15 formula.
				RequestBuilder.ReadScalar(15, 0, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Sends command 0 with no arguments. Commands go through SendCommand rather than
			/// ReadScalar and are numbered separately from parameter indexes.
			/// </summary>
			public virtual FwSystemConfiguration.Communication_4_0 SendFapiRulesetApplyAllCommand()
			{
				// A new empty argument array is made on each call, matching the tuple built by
				// Commands_4_0.FapiRulesetApplyAllCommand.
				RequestBuilder.SendCommand(15, 0, new FapiCommandParameters(new BinaryArgument[0]));
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_0 SendResetSystemOperationTimeCommand()
			{
				RequestBuilder.SendCommand(15, 1, new FapiCommandParameters(new BinaryArgument[0]));
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_0 SendErrorLogResetCommand()
			{
				RequestBuilder.SendCommand(15, 2, new FapiCommandParameters(new BinaryArgument[0]));
				return this;
			}
		}

		/// <summary>
		/// Read-only view of version 4.0 values held in a FapiRequest. The constructor builds one
		/// accessor per parameter and per command, each bound to that request and to the ID
		/// Communication_4_0 uses.
		/// </summary>
		[ImplementsService(Name="FwSystemConfiguration", ID=15, Version="4.0", IsReleased=true)]
		public class SettingViewer_4_0 : FapiSettingViewer
		{
			/// <summary>
			/// Step accessors receive the version's step table and the constructor's unknown-step
			/// callback. Number accessors receive a format and, for SystemOperationTime, also a
			/// formula.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_4_0> ActiveFapiRuleset { get; }

			public virtual ReadOnlyNumberParameterAccessor BrandIdentifier { get; }

			public virtual ReadOnlyNumberParameterAccessor FapiTransactionCounter { get; }

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadCfgSectionOk { get; }

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadHpSectionOk { get; }

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadTrimSectionOk { get; }

			public virtual ReadOnlyNumberParameterAccessor SystemOperationTime { get; }

			/// <summary>
			/// Command accessors take only an ID of type Command, with no format or step table.
			/// </summary>
			public virtual ReadOnlyNumberCommandParameterAccessor ErrorLogReset { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor FapiRulesetApplyAll { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor ResetSystemOperationTime { get; }

			/// <summary>
			/// The constructor takes the callback first, while the base class receives the request
			/// first. The properties are get-only, so they are set once here and cannot be replaced
			/// afterwards.
			/// </summary>
			public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// If the step table is not a Steps instance, the as cast yields null rather than
				// throwing, and the accessor then receives a null table.
				this.ActiveFapiRuleset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 2, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_4_0.Steps as Steps), unknownStepCallback);
				// Uses the same ufix<6,0> format that SetBrandIdentifier writes with.
				this.BrandIdentifier = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
				this.FapiTransactionCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
				this.LoadCfgSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 3, FapiParameterType.ClientOutputStatus), YesNoStep.Steps as Steps), unknownStepCallback);
				this.LoadHpSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 4, FapiParameterType.ClientOutputStatus), YesNoStep.Steps as Steps), unknownStepCallback);
				this.LoadTrimSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 5, FapiParameterType.ClientOutputStatus), YesNoStep.Steps as Steps), unknownStepCallback);
				// The stored ufix<32,0> count is scaled by the formula: a stored 4 reads as 4 * 15
				// = 60.
				this.SystemOperationTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>"), new FormulaParameter("<value> * 15")));
				// Command accessors reuse command numbers 2, 0 and 1 with type Command, so they do
				// not clash with parameters at the same indexes.
				this.ErrorLogReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 2, FapiParameterType.Command)));
				this.FapiRulesetApplyAll = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 0, FapiParameterType.Command)));
				this.ResetSystemOperationTime = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 1, FapiParameterType.Command)));
			}
		}

		/// <summary>
		/// Version 4.1 descriptors: the 4.0 set plus GlobalFwState. Every shared parameter keeps
		/// the same index and type.
		/// </summary>
		public static class Parameters_4_1
		{
			public static readonly FapiParameter ActiveFapiRuleset;

			public static readonly FapiParameter BrandIdentifier;

			public static readonly FapiParameter FapiTransactionCounter;

			public static readonly FapiParameter GlobalFwState;

			public static readonly FapiParameter LoadCfgSectionOk;

			public static readonly FapiParameter LoadHpSectionOk;

			public static readonly FapiParameter LoadTrimSectionOk;

			public static readonly FapiParameter SystemOperationTime;

			static Parameters_4_1()
			{
				ActiveFapiRuleset = new FapiParameter(new NumericFapiParameterID(15, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "ActiveFapiRuleset"));
				BrandIdentifier = new FapiParameter(new NumericFapiParameterID(15, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("FwSystemConfiguration", "BrandIdentifier"));
				FapiTransactionCounter = new FapiParameter(new NumericFapiParameterID(15, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "FapiTransactionCounter"));
				// GlobalFwState takes index 6, the next ClientOutputStatus index after the 0 to 5
				// already used.
				GlobalFwState = new FapiParameter(new NumericFapiParameterID(15, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "GlobalFwState"));
				LoadCfgSectionOk = new FapiParameter(new NumericFapiParameterID(15, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadCfgSectionOk"));
				LoadHpSectionOk = new FapiParameter(new NumericFapiParameterID(15, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadHpSectionOk"));
				LoadTrimSectionOk = new FapiParameter(new NumericFapiParameterID(15, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadTrimSectionOk"));
				SystemOperationTime = new FapiParameter(new NumericFapiParameterID(15, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "SystemOperationTime"));
			}
		}

		/// <summary>
		/// Same three commands and numbers as Commands_4_0; version 4.1 adds no command.
		/// </summary>
		public static class Commands_4_1
		{
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> FapiRulesetApplyAllCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 0), new FapiCommandParameters(new BinaryArgument[0]));
			}

			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ResetSystemOperationTimeCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 1), new FapiCommandParameters(new BinaryArgument[0]));
			}

			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ErrorLogResetCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 2), new FapiCommandParameters(new BinaryArgument[0]));
			}
		}

		/// <summary>
		/// Released 4.1 generator, matching Communication_4_0 except for GetGlobalFwState. Each
		/// method returns the concrete 4.1 type, so a chain stays typed for this version.
		/// </summary>
		[ImplementsService(Name="FwSystemConfiguration", ID=15, Version="4.1", IsReleased=true)]
		public class Communication_4_1 : FapiRequestGenerator
		{
			public Communication_4_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			public virtual FwSystemConfiguration.Communication_4_1 GetActiveFapiRuleset()
			{
				RequestBuilder.ReadScalar(15, 2, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 GetBrandIdentifier()
			{
				RequestBuilder.ReadScalar(15, 0, 6, FapiParameterType.ClientInput);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 SetBrandIdentifier(double brandIdentifier)
			{
				RequestBuilder.WriteScalar(15, 0, 6, FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), brandIdentifier);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 SetRawBrandIdentifier(uint brandIdentifier)
			{
				RequestBuilder.WriteRawScalar(15, 0, 6, FapiParameterType.ClientInput, brandIdentifier);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 GetFapiTransactionCounter()
			{
				RequestBuilder.ReadScalar(15, 1, 16, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 GetGlobalFwState()
			{
				// Reads GlobalFwState with width 3; the viewer decodes the value through the
				// GlobalFwStateStep_4_1 table.
				RequestBuilder.ReadScalar(15, 6, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 GetLoadCfgSectionOk()
			{
				RequestBuilder.ReadScalar(15, 3, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 GetLoadHpSectionOk()
			{
				RequestBuilder.ReadScalar(15, 4, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 GetLoadTrimSectionOk()
			{
				RequestBuilder.ReadScalar(15, 5, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 GetSystemOperationTime()
			{
				RequestBuilder.ReadScalar(15, 0, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 SendFapiRulesetApplyAllCommand()
			{
				RequestBuilder.SendCommand(15, 0, new FapiCommandParameters(new BinaryArgument[0]));
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 SendResetSystemOperationTimeCommand()
			{
				RequestBuilder.SendCommand(15, 1, new FapiCommandParameters(new BinaryArgument[0]));
				return this;
			}

			public virtual FwSystemConfiguration.Communication_4_1 SendErrorLogResetCommand()
			{
				RequestBuilder.SendCommand(15, 2, new FapiCommandParameters(new BinaryArgument[0]));
				return this;
			}
		}

		/// <summary>
		/// Read-only view for 4.1. It has the same accessors as 4.0, bound to the _4_1 step tables,
		/// plus GlobalFwState.
		/// </summary>
		[ImplementsService(Name="FwSystemConfiguration", ID=15, Version="4.1", IsReleased=true)]
		public class SettingViewer_4_1 : FapiSettingViewer
		{
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_4_1> ActiveFapiRuleset { get; }

			public virtual ReadOnlyNumberParameterAccessor BrandIdentifier { get; }

			public virtual ReadOnlyNumberParameterAccessor FapiTransactionCounter { get; }

			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.GlobalFwStateStep_4_1> GlobalFwState { get; }

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadCfgSectionOk { get; }

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadHpSectionOk { get; }

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadTrimSectionOk { get; }

			public virtual ReadOnlyNumberParameterAccessor SystemOperationTime { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor ErrorLogReset { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor FapiRulesetApplyAll { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor ResetSystemOperationTime { get; }

			public SettingViewer_4_1(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				this.ActiveFapiRuleset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 2, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_4_1.Steps as Steps), unknownStepCallback);
				this.BrandIdentifier = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
				this.FapiTransactionCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
				// Bound to (6, ClientOutputStatus), the same ID that GetGlobalFwState reads.
				this.GlobalFwState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.GlobalFwStateStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 6, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.GlobalFwStateStep_4_1.Steps as Steps), unknownStepCallback);
				this.LoadCfgSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 3, FapiParameterType.ClientOutputStatus), YesNoStep.Steps as Steps), unknownStepCallback);
				this.LoadHpSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 4, FapiParameterType.ClientOutputStatus), YesNoStep.Steps as Steps), unknownStepCallback);
				this.LoadTrimSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 5, FapiParameterType.ClientOutputStatus), YesNoStep.Steps as Steps), unknownStepCallback);
				// Scaling is the same as in 4.0: a stored 100 reads as 1500.
				this.SystemOperationTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>"), new FormulaParameter("<value> * 15")));
				this.ErrorLogReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 2, FapiParameterType.Command)));
				this.FapiRulesetApplyAll = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 0, FapiParameterType.Command)));
				this.ResetSystemOperationTime = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 1, FapiParameterType.Command)));
			}
		}

		/// <summary>
		/// Version 5.0 descriptors: the 4.1 set plus LowLevelAccessRequireAuth, the only
		/// ProductInput parameter in the file.
		/// </summary>
		public static class Parameters_5_0
		{
			public static readonly FapiParameter ActiveFapiRuleset;

			public static readonly FapiParameter BrandIdentifier;

			public static readonly FapiParameter FapiTransactionCounter;

			public static readonly FapiParameter GlobalFwState;

			public static readonly FapiParameter LoadCfgSectionOk;

			public static readonly FapiParameter LoadHpSectionOk;

			public static readonly FapiParameter LoadTrimSectionOk;

			public static readonly FapiParameter LowLevelAccessRequireAuth;

			public static readonly FapiParameter SystemOperationTime;

			static Parameters_5_0()
			{
				ActiveFapiRuleset = new FapiParameter(new NumericFapiParameterID(15, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "ActiveFapiRuleset"));
				BrandIdentifier = new FapiParameter(new NumericFapiParameterID(15, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("FwSystemConfiguration", "BrandIdentifier"));
				FapiTransactionCounter = new FapiParameter(new NumericFapiParameterID(15, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "FapiTransactionCounter"));
				GlobalFwState = new FapiParameter(new NumericFapiParameterID(15, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "GlobalFwState"));
				LoadCfgSectionOk = new FapiParameter(new NumericFapiParameterID(15, 3, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadCfgSectionOk"));
				LoadHpSectionOk = new FapiParameter(new NumericFapiParameterID(15, 4, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadHpSectionOk"));
				LoadTrimSectionOk = new FapiParameter(new NumericFapiParameterID(15, 5, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "LoadTrimSectionOk"));
				// Index 1 is also used by FapiTransactionCounter and by command 1. Only the
				// ProductInput type keeps this ID distinct.
				LowLevelAccessRequireAuth = new FapiParameter(new NumericFapiParameterID(15, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("FwSystemConfiguration", "LowLevelAccessRequireAuth"));
				SystemOperationTime = new FapiParameter(new NumericFapiParameterID(15, 0, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("FwSystemConfiguration", "SystemOperationTime"));
			}
		}

		/// <summary>
		/// Version 5.0 commands: the three earlier ones plus LowLevelAccessUnlock, the only command
		/// here that carries an argument.
		/// </summary>
		public static class Commands_5_0
		{
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> FapiRulesetApplyAllCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 0), new FapiCommandParameters(new BinaryArgument[0]));
			}

			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ResetSystemOperationTimeCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 1), new FapiCommandParameters(new BinaryArgument[0]));
			}

			public static Tuple<NumericFapiCommandID, FapiCommandParameters> ErrorLogResetCommand()
			{
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 2), new FapiCommandParameters(new BinaryArgument[0]));
			}

			/// <summary>
			/// Builds command 3 with one argument taken from the unlock-mode step. A null step
			/// throws a NullReferenceException when ID is read, before any tuple is created.
			/// </summary>
			public static Tuple<NumericFapiCommandID, FapiCommandParameters> LowLevelAccessUnlockCommand(FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.CommandInput_LowLevelAccessUnlockModeStep_5_0 lowLevelAccessUnlockMode)
			{
				// The argument carries the step's ID, with 1U as its second value.
				// SendLowLevelAccessUnlockCommand builds the same pair, so both paths encode the
				// mode the same way.
				return new Tuple<NumericFapiCommandID, FapiCommandParameters>(new NumericFapiCommandID(15, 3), new FapiCommandParameters(new BinaryArgument[]
				{
					new BinaryArgument(lowLevelAccessUnlockMode.ID, 1U)
				}));
			}
		}

		/// <summary>
		/// 5.0 generator, registered with IsReleased=false, unlike the 4.x generators.
		/// </summary>
		[ImplementsService(Name="FwSystemConfiguration", ID=15, Version="5.0", IsReleased=false)]
		public class Communication_5_0 : FapiRequestGenerator
		{
			public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}

			public virtual FwSystemConfiguration.Communication_5_0 GetActiveFapiRuleset()
			{
				RequestBuilder.ReadScalar(15, 2, 2, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 GetBrandIdentifier()
			{
				RequestBuilder.ReadScalar(15, 0, 6, FapiParameterType.ClientInput);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 SetBrandIdentifier(double brandIdentifier)
			{
				RequestBuilder.WriteScalar(15, 0, 6, FapiParameterType.ClientInput, new FormatParameter("ufix<6,0>"), brandIdentifier);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 SetRawBrandIdentifier(uint brandIdentifier)
			{
				RequestBuilder.WriteRawScalar(15, 0, 6, FapiParameterType.ClientInput, brandIdentifier);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 GetFapiTransactionCounter()
			{
				RequestBuilder.ReadScalar(15, 1, 16, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 GetGlobalFwState()
			{
				RequestBuilder.ReadScalar(15, 6, 3, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 GetLoadCfgSectionOk()
			{
				RequestBuilder.ReadScalar(15, 3, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 GetLoadHpSectionOk()
			{
				RequestBuilder.ReadScalar(15, 4, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 GetLoadTrimSectionOk()
			{
				RequestBuilder.ReadScalar(15, 5, 1, FapiParameterType.ClientOutputStatus);
				return this;
			}

			/// <summary>
			/// Reads the flag with width 1 and type ProductInput rather than ClientOutputStatus.
			/// </summary>
			public virtual FwSystemConfiguration.Communication_5_0 GetLowLevelAccessRequireAuth()
			{
				RequestBuilder.ReadScalar(15, 1, 1, FapiParameterType.ProductInput);
				return this;
			}

			/// <summary>
			/// Writes the flag by passing the YesNoStep itself, with no FormatParameter, unlike
			/// SetBrandIdentifier. This parameter has no raw setter.
			/// </summary>
			public virtual FwSystemConfiguration.Communication_5_0 SetLowLevelAccessRequireAuth(YesNoStep lowLevelAccessRequireAuth)
			{
				RequestBuilder.WriteScalar(15, 1, 1, FapiParameterType.ProductInput, lowLevelAccessRequireAuth);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 GetSystemOperationTime()
			{
				RequestBuilder.ReadScalar(15, 0, 32, FapiParameterType.ClientOutputStatus);
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 SendFapiRulesetApplyAllCommand()
			{
				RequestBuilder.SendCommand(15, 0, new FapiCommandParameters(new BinaryArgument[0]));
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 SendResetSystemOperationTimeCommand()
			{
				RequestBuilder.SendCommand(15, 1, new FapiCommandParameters(new BinaryArgument[0]));
				return this;
			}

			public virtual FwSystemConfiguration.Communication_5_0 SendErrorLogResetCommand()
			{
				RequestBuilder.SendCommand(15, 2, new FapiCommandParameters(new BinaryArgument[0]));
				return this;
			}

			/// <summary>
			/// Sends command 3 with the unlock mode as its single argument. A null mode throws when
			/// ID is read, before SendCommand is called.
			/// </summary>
			public virtual FwSystemConfiguration.Communication_5_0 SendLowLevelAccessUnlockCommand(FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.CommandInput_LowLevelAccessUnlockModeStep_5_0 lowLevelAccessUnlockMode)
			{
				RequestBuilder.SendCommand(15, 3, new FapiCommandParameters(new BinaryArgument[]
				{
					new BinaryArgument(lowLevelAccessUnlockMode.ID, 1U)
				}));
				// Returns this like the other methods, so an unlock chains with reads, for example
				// SendLowLevelAccessUnlockCommand(mode).GetLowLevelAccessRequireAuth().
				return this;
			}
		}

		/// <summary>
		/// 5.0 viewer, also registered as unreleased. It adds the LowLevelAccessRequireAuth and
		/// LowLevelAccessUnlock accessors.
		/// </summary>
		[ImplementsService(Name="FwSystemConfiguration", ID=15, Version="5.0", IsReleased=false)]
		public class SettingViewer_5_0 : FapiSettingViewer
		{
			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_5_0> ActiveFapiRuleset { get; }

			public virtual ReadOnlyNumberParameterAccessor BrandIdentifier { get; }

			public virtual ReadOnlyNumberParameterAccessor FapiTransactionCounter { get; }

			public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.GlobalFwStateStep_5_0> GlobalFwState { get; }

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadCfgSectionOk { get; }

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadHpSectionOk { get; }

			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LoadTrimSectionOk { get; }

			/// <summary>
			/// Read through YesNoStep like the three Load flags, even though it is a ProductInput
			/// parameter.
			/// </summary>
			public virtual ReadOnlyStepParameterAccessor<YesNoStep> LowLevelAccessRequireAuth { get; }

			public virtual ReadOnlyNumberParameterAccessor SystemOperationTime { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor ErrorLogReset { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor FapiRulesetApplyAll { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor LowLevelAccessUnlock { get; }

			public virtual ReadOnlyNumberCommandParameterAccessor ResetSystemOperationTime { get; }

			public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				this.ActiveFapiRuleset = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 2, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.ActiveFapiRulesetStep_5_0.Steps as Steps), unknownStepCallback);
				this.BrandIdentifier = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 0, FapiParameterType.ClientInput), new FormatParameter("ufix<6,0>")));
				this.FapiTransactionCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 1, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
				this.GlobalFwState = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.GlobalFwStateStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 6, FapiParameterType.ClientOutputStatus), FapiAccessLayer.ProductFapiConfiguration.FwSystemConfiguration.GlobalFwStateStep_5_0.Steps as Steps), unknownStepCallback);
				this.LoadCfgSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 3, FapiParameterType.ClientOutputStatus), YesNoStep.Steps as Steps), unknownStepCallback);
				this.LoadHpSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 4, FapiParameterType.ClientOutputStatus), YesNoStep.Steps as Steps), unknownStepCallback);
				this.LoadTrimSectionOk = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 5, FapiParameterType.ClientOutputStatus), YesNoStep.Steps as Steps), unknownStepCallback);
				// Bound to (1, ProductInput), the same ID that GetLowLevelAccessRequireAuth and
				// SetLowLevelAccessRequireAuth use.
				this.LowLevelAccessRequireAuth = new ReadOnlyStepParameterAccessor<YesNoStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 1, FapiParameterType.ProductInput), YesNoStep.Steps as Steps), unknownStepCallback);
				// Scaling is unchanged in 5.0, so a stored 10 reads as 150 in each of the three
				// versions.
				this.SystemOperationTime = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<32,0>"), new FormulaParameter("<value> * 15")));
				this.ErrorLogReset = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 2, FapiParameterType.Command)));
				this.FapiRulesetApplyAll = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 0, FapiParameterType.Command)));
				// Accessor for command 3. Like the other command accessors, it gets no step table
				// for the unlock-mode argument.
				this.LowLevelAccessUnlock = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 3, FapiParameterType.Command)));
				this.ResetSystemOperationTime = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(15, 1, FapiParameterType.Command)));
			}
		}
	}
}
