namespace FapiAccessLayer.ProductFapiService;

/// <summary>
/// The signal routing.
/// </summary>
public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
{
    /// <summary>Decorator for use with Fapi.</summary>
    [ImplementsService(Name = "SignalRouting", ID = 29, Version = "12.0", IsReleased = false)]
    public partial class Communication_12_0 : FapiRequestGenerator
    {
        /// <summary>Instantiates a new Fapi decorator-derived object.</summary>
        public Communication_12_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
        {
        }

        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetActiveAuxTCoilFelixGainPreAmpOut()
        {
            RequestBuilder.ReadScalar(29, 4, 4, FapiParameterType.ClientOutput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetAuxTCoilFelixGainPreAmpOut()
        {
            RequestBuilder.ReadScalar(29, 12, 4, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetAuxTCoilFelixGainPreAmpOut(SignalRouting.AuxTCoilFelixGainPreAmpOutStep_12_0 auxTCoilFelixGainPreAmpOut)
        {
            RequestBuilder.WriteScalar(29, 12, 4, FapiParameterType.ProductInput, (Step)auxTCoilFelixGainPreAmpOut);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadEnabledForFrontMic(int program)
        {
            RequestBuilder.ReadScalar(29, 19, 1, FapiParameterType.ClientOutput, program);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadEnabledForRearMic(int program)
        {
            RequestBuilder.ReadScalar(29, 20, 1, FapiParameterType.ClientOutput, program);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadMicA1()
        {
            RequestBuilder.ReadScalar(29, 19, 12, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadMicA1(double biquadMicA1)
        {
            RequestBuilder.WriteScalar(29, 19, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicA1);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetRawBiquadMicA1(uint biquadMicA1)
        {
            RequestBuilder.WriteRawScalar(29, 19, 12, FapiParameterType.ProductInput, biquadMicA1);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadMicA2()
        {
            RequestBuilder.ReadScalar(29, 18, 12, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadMicA2(double biquadMicA2)
        {
            RequestBuilder.WriteScalar(29, 18, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicA2);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetRawBiquadMicA2(uint biquadMicA2)
        {
            RequestBuilder.WriteRawScalar(29, 18, 12, FapiParameterType.ProductInput, biquadMicA2);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadMicB0()
        {
            RequestBuilder.ReadScalar(29, 22, 12, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadMicB0(double biquadMicB0)
        {
            RequestBuilder.WriteScalar(29, 22, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB0);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetRawBiquadMicB0(uint biquadMicB0)
        {
            RequestBuilder.WriteRawScalar(29, 22, 12, FapiParameterType.ProductInput, biquadMicB0);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadMicB1()
        {
            RequestBuilder.ReadScalar(29, 21, 12, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadMicB1(double biquadMicB1)
        {
            RequestBuilder.WriteScalar(29, 21, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB1);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetRawBiquadMicB1(uint biquadMicB1)
        {
            RequestBuilder.WriteRawScalar(29, 21, 12, FapiParameterType.ProductInput, biquadMicB1);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadMicB2()
        {
            RequestBuilder.ReadScalar(29, 20, 12, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadMicB2(double biquadMicB2)
        {
            RequestBuilder.WriteScalar(29, 20, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadMicB2);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetRawBiquadMicB2(uint biquadMicB2)
        {
            RequestBuilder.WriteRawScalar(29, 20, 12, FapiParameterType.ProductInput, biquadMicB2);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadMicGlobalEnable()
        {
            RequestBuilder.ReadScalar(29, 16, 1, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadMicGlobalEnable(YesNoLowercaseStep biquadMicGlobalEnable)
        {
            RequestBuilder.WriteScalar(29, 16, 1, FapiParameterType.ProductInput, (Step)biquadMicGlobalEnable);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadMicScalingIn()
        {
            RequestBuilder.ReadScalar(29, 23, 4, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadMicScalingIn(double biquadMicScalingIn)
        {
            RequestBuilder.WriteScalar(29, 23, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), biquadMicScalingIn);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetRawBiquadMicScalingIn(uint biquadMicScalingIn)
        {
            RequestBuilder.WriteRawScalar(29, 23, 4, FapiParameterType.ProductInput, biquadMicScalingIn);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadMicScalingOut()
        {
            RequestBuilder.ReadScalar(29, 24, 4, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadMicScalingOut(double biquadMicScalingOut)
        {
            RequestBuilder.WriteScalar(29, 24, 4, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), biquadMicScalingOut);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetRawBiquadMicScalingOut(uint biquadMicScalingOut)
        {
            RequestBuilder.WriteRawScalar(29, 24, 4, FapiParameterType.ProductInput, biquadMicScalingOut);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadSetConfiguration()
        {
            RequestBuilder.ReadVector(29, 15, 2, 8, FapiParameterType.ClientOutput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadSetConfiguration(uint vectorID)
        {
            RequestBuilder.ReadVectorElement(29, 15, 2, vectorID, 8, FapiParameterType.ClientOutput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadTcoilA1()
        {
            RequestBuilder.ReadScalar(29, 26, 12, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadTcoilA1(double biquadTcoilA1)
        {
            RequestBuilder.WriteScalar(29, 26, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilA1);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetRawBiquadTcoilA1(uint biquadTcoilA1)
        {
            RequestBuilder.WriteRawScalar(29, 26, 12, FapiParameterType.ProductInput, biquadTcoilA1);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadTcoilA2()
        {
            RequestBuilder.ReadScalar(29, 25, 12, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadTcoilA2(double biquadTcoilA2)
        {
            RequestBuilder.WriteScalar(29, 25, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilA2);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetRawBiquadTcoilA2(uint biquadTcoilA2)
        {
            RequestBuilder.WriteRawScalar(29, 25, 12, FapiParameterType.ProductInput, biquadTcoilA2);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            GetBiquadTcoilB0()
        {
            RequestBuilder.ReadScalar(29, 29, 12, FapiParameterType.ProductInput);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetBiquadTcoilB0(double biquadTcoilB0)
        {
            RequestBuilder.WriteScalar(29, 29, 12, FapiParameterType.ProductInput, new FormatParameter("fix<12,10>"), biquadTcoilB0);
            return this;
        }


        /// <inheritdoc />
        public virtual SignalRouting.Communication_12_0
            SetRawBiquadTcoilB0(uint biquadTcoilB0)
        {
            RequestBuilder.WriteRawScalar(29, 29, 12, FapiParameterType.ProductInput, biquadTcoilB0);
            return this;
        }
    }
}
