// Generated-style FAPI access for Datalogging 9.9 (service 7), written from the reads of 064 (wellbeing) and 066 (UPID):
// only the members they call. Parameter numbers, widths and formats are those of the 2.1 and 13.x tables in this folder's
// siblings (Datalogging.cs, Datalogging.SettingViewer_13_0.cs, Datalogging_Communication_13_0.cs), which agree for every parameter here.
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class Datalogging
    {
        /// <summary>
        /// Same name and service ID 7 as the other Datalogging classes, with version "9.9". Every
        /// call below uses 7 as its service number.
        /// </summary>
        [ImplementsService(Name = "Datalogging", ID = 7, Version = "9.9", IsReleased = true)]
        public class Communication_9_9 : FapiRequestGenerator
        {
            /// <summary>
            /// Hands the builder to FapiRequestGenerator. The methods write to it via
            /// RequestBuilder and keep no other state.
            /// </summary>
            public Communication_9_9(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Datalogging.Communication_9_9 GetDataLoggingEnable()
            {
                // Reads 1 ClientInput bit at parameter 0 and returns this, so further reads can
                // follow in the same call chain.
                RequestBuilder.ReadScalar(7, 0, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetDataLoggingResetTimestamp()
            {
                // A 32-bit scalar of parameter 1, decoded with ufix<32,0>.
                RequestBuilder.ReadScalar(7, 1, 32, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetDataLoggingMobilityClass()
            {
                // ReadVector with width 24 and count 6: 144 bits of parameter 35.
                RequestBuilder.ReadVector(7, 35, 24, 6, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetFitPacketClasses()
            {
                // Fifteen 24-bit elements of parameter 18.
                RequestBuilder.ReadVector(7, 18, 24, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetFitPacketHp()
            {
                // Fifteen 3-bit elements, 45 bits, each 0 to 7.
                RequestBuilder.ReadVector(7, 14, 3, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetFitPacketLevels()
            {
                // Fifteen 16-bit elements, 240 bits.
                RequestBuilder.ReadVector(7, 19, 16, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetFitPacketMobilityClass()
            {
                // Parameter 15, with the same 3-bit by 15 shape as parameter 14.
                RequestBuilder.ReadVector(7, 15, 3, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetFitPacketNumber()
            {
                // Parameter 13 as one 8-bit value.
                RequestBuilder.ReadScalar(7, 13, 8, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetFitPacketOwnVoice()
            {
                // Parameter 17: fifteen 4-bit elements.
                RequestBuilder.ReadVector(7, 17, 4, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetFitPacketWindActivity()
            {
                // Parameter 16: fifteen 4-bit elements.
                RequestBuilder.ReadVector(7, 16, 4, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetDataLoggingLatestFitMinute()
            {
                // Parameter 74: a 4-bit scalar.
                RequestBuilder.ReadScalar(7, 74, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetFitPacketStepCounter()
            {
                // Parameter 76: fifteen 24-bit elements.
                RequestBuilder.ReadVector(7, 76, 24, 15, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetSnapshotStepCounter()
            {
                // Parameter 86: one 24-bit value.
                RequestBuilder.ReadScalar(7, 86, 24, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual Datalogging.Communication_9_9 GetUniquePatientId()
            {
                // Unlike the other vectors here, parameter 5 is ClientInput. It holds sixteen
                // 8-bit elements, 128 bits in all. The viewer decodes each element with ufix<8,0>,
                // so each is 0 to 255, and the read yields 16 values rather than one number.
                RequestBuilder.ReadVector(7, 5, 8, 16, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// ufix&lt;24,0&gt; turns the double into a raw value, wrapped as a 24-bit argument of
            /// command 2. With no fraction bits, 7.0 becomes raw 7, and only 0 to 16,777,215 fits.
            /// </summary>
            public virtual Datalogging.Communication_9_9 SendUpdateFitPacketCommand(double packetNumberOffset)
            {
                // Command 2 carries the packet number offset as a 24-bit unsigned argument.
                RequestBuilder.SendCommand(7, 2, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<24,0>").ConvertDoubleToRawValue(packetNumberOffset), 24)));
                return this;
            }
        }

        /// <summary>The constructor of the 9.9 viewer (its accessors are declared in SettingViewer_9_9.cs) and the one accessor that file lacks.</summary>
        public partial class SettingViewer_9_9
        {
            /// <summary>
            /// Builds every accessor over the one fapiRequest. The base call passes fapiRequest
            /// before the callback, the opposite of this constructor's parameter order.
            /// </summary>
            public SettingViewer_9_9(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The step accessor takes OnOffLowercaseStep.Steps and also unknownStepCallback,
                // unlike every numeric accessor below.
                DataLoggingEnable = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // ufix<32,0> matches the 32-bit read of parameter 1.
                DataLoggingResetTimestamp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<32,0>")));
                // Gives the per-element format only. The six-element count is in
                // GetDataLoggingMobilityClass.
                DataLoggingMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 35, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FitPacketClasses = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 18, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                FitPacketHp = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 14, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                FitPacketLevels = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 19, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<16,0>")));
                FitPacketMobilityClass = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 15, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<3,0>")));
                // 8 bits here and in GetFitPacketNumber, 0 to 255.
                FitPacketNumber = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 13, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<8,0>")));
                FitPacketOwnVoice = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 17, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                FitPacketWindActivity = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 16, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                DataLoggingLatestFitMinute = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 74, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<4,0>")));
                FitPacketStepCounter = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 76, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // A scalar accessor, matching the ReadScalar of parameter 86.
                SnapshotStepCounter = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 86, FapiParameterType.ClientOutputStatus), new FormatParameter("ufix<24,0>")));
                // ID 7/5 with type ClientInput, as in GetUniquePatientId. The type is part of the
                // ID, so it must match the one used in the read. Each of the sixteen elements is
                // decoded as an 8-bit value.
                UniquePatientId = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // Command 2 again needs no format, only its ID with type Command.
                UpdateFitPacket = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(7, 2, FapiParameterType.Command)));
            }

            /// <summary>
            /// Get-only and set in the constructor above, so it stays tied to the request passed
            /// there. Being virtual, a subclass can override it.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> DataLoggingEnable { get; }
        }
    }
}
