/*
 * Describes the TwinPhone service (ID 34, version 1.0) through static parameter descriptors, a
 * request generator that queues reads and writes on an IFapiRequestBuilder, and a viewer that
 * reads results from a FapiRequest. Both parameters are ClientInput step values: the remote mic
 * level uses a step type from the configuration base class and is addressed per program, while the
 * sender uses YesNoLowercaseStep and has no program. The service identity is held in one
 * FapiServiceVersion instance.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Serializer;
using FapiAccessLayer.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
	public class TwinPhone : FapiAccessLayer.ProductFapiConfiguration.TwinPhone
	{
		public TwinPhone() : base()
		{
		}
		
		/// <summary>
		/// The 34 here is repeated as a literal in every numeric ID, request call and attribute
		/// below; all of them must change together.
		/// </summary>
		public static readonly FapiServiceVersion Service = new FapiServiceVersion("TwinPhone", 34, new Version("1.0"));
		
		public static class Parameters_1_0
		{
			public static readonly FapiParameter TwinPhoneRemoteMicLevel;  //1.0 ClientInput
			public static readonly FapiParameter TwinPhoneSender;  //1.0 ClientInput
			
			static Parameters_1_0()
			{
				TwinPhoneRemoteMicLevel = new FapiParameter(new NumericFapiParameterID(34,1,FapiParameterType.ClientInput), new NamedFapiParameterID("TwinPhone","TwinPhoneRemoteMicLevel"));
				TwinPhoneSender = new FapiParameter(new NumericFapiParameterID(34,0,FapiParameterType.ClientInput), new NamedFapiParameterID("TwinPhone","TwinPhoneSender"));
			}
		}
		
		[ImplementsService(Name = "TwinPhone", ID = 34, Version = "1.0", IsReleased = true)]
		public class Communication_1_0 : FapiRequestGenerator
		{
			public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}
			
			public virtual Communication_1_0 GetTwinPhoneRemoteMicLevel(int program)
			{
				// The extra program argument selects which program's value is read; the third
				// argument, 3, is the same one SetTwinPhoneRemoteMicLevel uses for index 1.
				RequestBuilder.ReadScalar(34,1,3,FapiParameterType.ClientInput,program);
				return this;
			}
			
			public virtual Communication_1_0 SetTwinPhoneRemoteMicLevel(FapiAccessLayer.ProductFapiConfiguration.TwinPhone.TwinPhoneRemoteMicLevelStep_1_0 twinPhoneRemoteMicLevel, int program)
			{
				// The builder receives program before the step value, the reverse of this method's
				// own parameter order.
				RequestBuilder.WriteScalar(34,1,3,FapiParameterType.ClientInput,program,twinPhoneRemoteMicLevel);
				return this;
			}
			
			public virtual Communication_1_0 GetTwinPhoneSender()
			{
				// No program is passed, matching the viewer's non-program accessor for
				// TwinPhoneSender.
				RequestBuilder.ReadScalar(34,0,1,FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_1_0 SetTwinPhoneSender(YesNoLowercaseStep twinPhoneSender)
			{
				RequestBuilder.WriteScalar(34,0,1,FapiParameterType.ClientInput,twinPhoneSender);
				return this;
			}
		}
		
		[ImplementsService(Name = "TwinPhone", ID = 34, Version = "1.0", IsReleased = true)]
		public class SettingViewer_1_0 : FapiSettingViewer
		{
			public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				// The cast to Steps gives the accessor the set of steps to decode against, and
				// unknownStepCallback is handed to each accessor as well as to the base class.
				TwinPhoneRemoteMicLevel = new ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.TwinPhone.TwinPhoneRemoteMicLevelStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(34,1,FapiParameterType.ClientInput), (Steps)FapiAccessLayer.ProductFapiConfiguration.TwinPhone.TwinPhoneRemoteMicLevelStep_1_0.Steps), unknownStepCallback);
				TwinPhoneSender = new ReadOnlyStepParameterAccessor<YesNoLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(34,0,FapiParameterType.ClientInput), (Steps)YesNoLowercaseStep.Steps), unknownStepCallback);
			}
			
			public virtual ReadOnlyProgramDependentStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.TwinPhone.TwinPhoneRemoteMicLevelStep_1_0> TwinPhoneRemoteMicLevel
			{
				get;
			}
			
			public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> TwinPhoneSender
			{
				get;
			}
		}
	}
}
