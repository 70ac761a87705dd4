/*
 * Describes the TvStreamer service (ID 59, version 1.0) in three forms that share the same numeric
 * parameter IDs: static parameter descriptors, a request generator that queues reads and writes on
 * an IFapiRequestBuilder, and a viewer that decodes values out of a FapiRequest. A caller chains
 * Communication_1_0 calls to build a request, then hands the resulting FapiRequest to
 * SettingViewer_1_0, whose accessors pick each value out by service, index and parameter type.
 * Index 0 is used twice, so the parameter type is part of every ID.
 */
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
	public class TvStreamer : FapiAccessLayer.ProductFapiConfiguration.TvStreamer
	{
		public TvStreamer() : base()
		{
		}
		
		public static class Service
		{
			public const string Name = "TvStreamer";
			/// <summary>
			/// The same 59 is written as a literal in every numeric ID, request call and
			/// ImplementsService attribute below, so a change here must be repeated in all of them.
			/// </summary>
			public const uint Id = 59;
			public static readonly Version Version = new Version("1.0");
		}
		
		public static class Parameters_1_0
		{
			public static readonly FapiParameter TvStreamerFirmwareVersionBuild;  //1.0 ClientOutputStatus
			public static readonly FapiParameter TvStreamerFirmwareVersionMajor;  //1.0 ClientOutputStatus
			public static readonly FapiParameter TvStreamerFirmwareVersionMinor;  //1.0 ClientOutputStatus
			public static readonly FapiParameter TvStreamerPairingThreshold;  //1.0 ClientInput
			
			static Parameters_1_0()
			{
				TvStreamerFirmwareVersionBuild = new FapiParameter(new NumericFapiParameterID(59,2,FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("TvStreamer","TvStreamerFirmwareVersionBuild"));
				TvStreamerFirmwareVersionMajor = new FapiParameter(new NumericFapiParameterID(59,0,FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("TvStreamer","TvStreamerFirmwareVersionMajor"));
				TvStreamerFirmwareVersionMinor = new FapiParameter(new NumericFapiParameterID(59,1,FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("TvStreamer","TvStreamerFirmwareVersionMinor"));
				// Index 0 is also used by TvStreamerFirmwareVersionMajor; only the ClientInput
				// type keeps this ID apart from that ClientOutputStatus one.
				TvStreamerPairingThreshold = new FapiParameter(new NumericFapiParameterID(59,0,FapiParameterType.ClientInput), new NamedFapiParameterID("TvStreamer","TvStreamerPairingThreshold"));
			}
		}
		
		/// <summary>
		/// The attribute values are literals, not read from Service, and must be kept in step with
		/// it by hand.
		/// </summary>
		[ImplementsService(Name = "TvStreamer", ID = 59, Version = "1.0", IsReleased = true)]
		public class Communication_1_0 : FapiRequestGenerator
		{
			public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
			{
			}
			
			public virtual Communication_1_0 GetTvStreamerFirmwareVersionBuild()
			{
				// The third argument, 12, matches the 12 in the viewer's ufix<12,0> format for
				// this same ID, while the other reads use 8 to match their <8,0> formats;
				// returning this lets several calls be chained onto one request.
				RequestBuilder.ReadScalar(59,2,12,FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			public virtual Communication_1_0 GetTvStreamerFirmwareVersionMajor()
			{
				RequestBuilder.ReadScalar(59,0,8,FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			public virtual Communication_1_0 GetTvStreamerFirmwareVersionMinor()
			{
				RequestBuilder.ReadScalar(59,1,8,FapiParameterType.ClientOutputStatus);
				return this;
			}
			
			public virtual Communication_1_0 GetTvStreamerPairingThreshold()
			{
				// Reads index 0 as ClientInput; the firmware major version at index 0 is a
				// different value because it is ClientOutputStatus.
				RequestBuilder.ReadScalar(59,0,8,FapiParameterType.ClientInput);
				return this;
			}
			
			public virtual Communication_1_0 SetTvStreamerPairingThreshold(double tvStreamerPairingThreshold)
			{
				// The builder gets the same fix<8,0> format that SettingViewer_1_0 uses to decode
				// this ID, so a value written here is read back through the same format.
				RequestBuilder.WriteScalar(59,0,8,FapiParameterType.ClientInput,new FormatParameter("fix<8,0>"),tvStreamerPairingThreshold);
				return this;
			}
			public virtual Communication_1_0 SetRawTvStreamerPairingThreshold(uint tvStreamerPairingThreshold)
			{
				// Goes through WriteRawScalar with no format, so the uint is handed over as given,
				// for callers that already hold the stored value.
				RequestBuilder.WriteRawScalar(59,0,8,FapiParameterType.ClientInput,tvStreamerPairingThreshold);
				return this;
			}
		}
		
		[ImplementsService(Name = "TvStreamer", ID = 59, Version = "1.0", IsReleased = true)]
		public class SettingViewer_1_0 : FapiSettingViewer
		{
			/// <summary>
			/// Each accessor wraps the same fapiRequest with one numeric ID and the format used to
			/// decode it. The base constructor takes (fapiRequest, callback), the reverse of this
			/// constructor's order.
			/// </summary>
			public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
			{
				TvStreamerFirmwareVersionBuild = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(59,2,FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<12,0>")));
				TvStreamerFirmwareVersionMajor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(59,0,FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
				TvStreamerFirmwareVersionMinor = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(59,1,FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
				TvStreamerPairingThreshold = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(59,0,FapiParameterType.ClientInput), new FormatParameter("fix<8,0>")));
			}
			
			public virtual ReadOnlyNumberParameterAccessor TvStreamerFirmwareVersionBuild
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor TvStreamerFirmwareVersionMajor
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor TvStreamerFirmwareVersionMinor
			{
				get;
			}
			
			public virtual ReadOnlyNumberParameterAccessor TvStreamerPairingThreshold
			{
				get;
			}
		}
	}
}
