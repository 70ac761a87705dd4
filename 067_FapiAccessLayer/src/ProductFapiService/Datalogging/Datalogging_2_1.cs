// Generated-style FAPI access for Datalogging 2.1 (service 7), written from the reads of 064 (wellbeing) and 066 (UPID):
// only the members they call. Parameter numbers, widths and formats are those of the 2.1 and 13.x tables in this folder's
// siblings (Datalogging.cs, Datalogging.SettingViewer_13_0.cs, Datalogging_Communication_13_0.cs), which agree for every parameter here.
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging
    {
        /// <summary>The fit packet, mobility class and reset time stamp reads and the fit packet update of 2.1 (numbers as in Parameters_2_1).</summary>
        public partial class Communication_2_1
        {
            /// <summary>
            /// Every read below passes service 7 first, then the parameter number, then the bit
            /// width that SettingViewer_2_1 decodes with. Here parameter 1 is a 32-bit ClientInput
            /// scalar, which matches its ufix&lt;32,0&gt; format. Returning this lets a caller
            /// chain several reads onto one request builder.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetDataLoggingResetTimestamp()
            {
                RequestBuilder.ReadScalar(7, 1, 32, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Parameter 35 is read as a vector of 24-bit elements. The fourth argument is 6 here,
            /// while every fit packet vector below passes 15.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetDataLoggingMobilityClass()
            {
                RequestBuilder.ReadVector(7, 35, 24, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// This uses the same 24-bit element width as parameter 35, but with 15 as the fourth
            /// argument.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetFitPacketClasses()
            {
                RequestBuilder.ReadVector(7, 18, 24, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The elements are 3 bits wide, matching ufix&lt;3,0&gt;, so each entry lies in 0 to
            /// 7.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetFitPacketHp()
            {
                RequestBuilder.ReadVector(7, 14, 3, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The elements are 16 bits wide, so each holds 0 to 65,535 under the ufix&lt;16,0&gt;
            /// format that SettingViewer_2_1 uses for parameter 19.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetFitPacketLevels()
            {
                RequestBuilder.ReadVector(7, 19, 16, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameter 15 has the same 3-bit width as parameter 14, giving 0 to 7 per element.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetFitPacketMobilityClass()
            {
                RequestBuilder.ReadVector(7, 15, 3, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// This is the only fit packet scalar: 8 bits wide, so the value read lies in 0 to 255.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetFitPacketNumber()
            {
                RequestBuilder.ReadScalar(7, 13, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Parameters 17 and 16 are both 4-bit vectors (0 to 15 per element). Only the
            /// parameter number tells them apart, so swapping 16 and 17 would read the other data
            /// with no width mismatch to show it.
            /// </summary>
            public virtual Datalogging.Communication_2_1 GetFitPacketOwnVoice()
            {
                RequestBuilder.ReadVector(7, 17, 4, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_2_1 GetFitPacketWindActivity()
            {
                RequestBuilder.ReadVector(7, 16, 4, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// The double goes through the ufix&lt;24,0&gt; format before it is wrapped with an
            /// explicit width of 24, so the format width and the literal are kept equal. With zero
            /// fraction bits the range is 0 to 16,777,215, and an offset of 3 is sent as the raw
            /// integer 3.
            /// </summary>
            public virtual Datalogging.Communication_2_1 SendUpdateFitPacketCommand(double packetNumberOffset)
            {
                // Command 2 carries the packet number offset as a 24-bit unsigned argument.
                RequestBuilder.SendCommand(7, 2, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)));
                return this;
            }
        }

        /// <summary>
        /// The attribute registers this viewer as Datalogging, ID 7, version 2.1, released. Each
        /// property wraps the given FapiRequest with one parameter ID and a decode format.
        /// </summary>
        [ImplementsService(Name = "Datalogging", ID = 7, Version = "2.1", IsReleased = true)]
        public class SettingViewer_2_1 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first but hands the request to base first. Each
            /// NumericFapiParameterID includes the parameter type, so ClientInput or
            /// ClientOutputStatus here must match the type used by the corresponding read.
            /// </summary>
            public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Parameter 0 is the only step-typed accessor: it is decoded against
                // OnOffLowercaseStep.Steps instead of a FormatParameter, and it alone also
                // receives unknownStepCallback.
                DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
                DataLoggingMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FitPacketClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FitPacketHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                FitPacketLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                FitPacketMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                FitPacketNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FitPacketOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                FitPacketWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                // The command accessor gets an ID of type Command and no format, unlike every
                // numeric accessor above.
                UpdateFitPacket = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.Command)));
            }

            /// <summary>
            /// All properties are get-only and set once in the constructor, and virtual lets a
            /// subclass supply its own accessor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable { get; }

            public virtual ReadOnlyNumberParameterAccessor DataLoggingResetTimestamp { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor DataLoggingMobilityClass { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketClasses { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketHp { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketLevels { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketMobilityClass { get; }

            public virtual ReadOnlyNumberParameterAccessor FitPacketNumber { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketOwnVoice { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor FitPacketWindActivity { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor UpdateFitPacket { get; }
        }
    }
}
