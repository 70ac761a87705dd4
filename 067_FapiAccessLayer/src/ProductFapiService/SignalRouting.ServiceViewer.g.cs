namespace FapiAccessLayer.ProductFapiService;

/// <summary>
/// The signal routing.
/// </summary>
public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
{
    /// <inheritdoc />
    public partial class SettingViewer_11_0 : FapiSettingViewer
    {
        /// <inheritdoc />
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_11_0>
            TcoilFelixCurrBooster
        {
            get
            {
                return _TcoilFelixCurrBooster ??= new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixCurrBoosterStep_11_0>(this, SignalRouting.Parameters_12_0.TcoilFelixCurrBooster);
            }
        }


        /// <inheritdoc />
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_11_0>
            TcoilFelixGainBooster
        {
            get
            {
                return _TcoilFelixGainBooster ??= new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TcoilFelixGainBoosterStep_11_0>(this, SignalRouting.Parameters_12_0.TcoilFelixGainBooster);
            }
        }


        /// <inheritdoc />
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_11_0>
            TCoilFelixGainPreAmpIn
        {
            get
            {
                return _TCoilFelixGainPreAmpIn ??= new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilFelixGainPreAmpInStep_11_0>(this, SignalRouting.Parameters_12_0.TCoilFelixGainPreAmpIn);
            }
        }


        /// <inheritdoc />
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilInputStep_11_0>
            TCoilInput
        {
            get
            {
                return _TCoilInput ??= new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilInputStep_11_0>(this, SignalRouting.Parameters_12_0.TCoilInput);
            }
        }


        /// <inheritdoc />
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilTypeStep_11_0>
            TCoilType
        {
            get
            {
                return _TCoilType ??= new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.TCoilTypeStep_11_0>(this, SignalRouting.Parameters_12_0.TCoilType);
            }
        }


        /// <inheritdoc />
        public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.VcoilVoltageStep_11_0>
            VcoilVoltage
        {
            get
            {
                return _VcoilVoltage ??= new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SignalRouting.VcoilVoltageStep_11_0>(this, SignalRouting.Parameters_12_0.VcoilVoltage);
            }
        }


        /// <inheritdoc />
        public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone
        {
            get
            {
                return _MuteMicrophone ??= new ReadOnlyNumberCommandParameterAccessor(this, SignalRouting.Parameters_11_0.MuteMicrophone);
            }
        }


        /// <inheritdoc />
        public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver
        {
            get
            {
                return _MuteReceiver ??= new ReadOnlyNumberCommandParameterAccessor(this, SignalRouting.Parameters_11_0.MuteReceiver);
            }
        }


        /// <inheritdoc />
        public virtual ReadOnlyNumberCommandParameterAccessor SbssSetStreamedSource
        {
            get
            {
                return _SbssSetStreamedSource ??= new ReadOnlyNumberCommandParameterAccessor(this, SignalRouting.Parameters_11_0.SbssSetStreamedSource);
            }
        }


        /// <inheritdoc />
        public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone
        {
            get
            {
                return _UnmuteMicrophone ??= new ReadOnlyNumberCommandParameterAccessor(this, SignalRouting.Parameters_11_0.UnmuteMicrophone);
            }
        }


        /// <inheritdoc />
        public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver
        {
            get
            {
                return _UnmuteReceiver ??= new ReadOnlyNumberCommandParameterAccessor(this, SignalRouting.Parameters_11_0.UnmuteReceiver);
            }
        }
    }
}
