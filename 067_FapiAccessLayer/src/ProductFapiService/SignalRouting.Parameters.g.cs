namespace FapiAccessLayer.ProductFapiService;

/// <summary>
/// The signal routing.
/// </summary>
public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
{
    /// <summary>Parameters.</summary>
    public static class Parameters_12_0
    {
        /// <inheritdoc />
        public static readonly FapiParameter ActiveAuxTCoilFelixGainPreAmpOut;


        /// <inheritdoc />
        public static readonly FapiParameter AuxTCoilFelixGainPreAmpOut;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadEnabledForFrontMic;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadEnabledForRearMic;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadMicA1;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadMicA2;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadMicB0;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadMicB1;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadMicB2;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadMicGlobalEnable;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadMicScalingIn;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadMicScalingOut;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadSetConfiguration;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadTcoilA1;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadTcoilA2;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadTcoilB0;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadTcoilB1;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadTcoilB2;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadTcoilGlobalEnable;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadTcoilScalingIn;


        /// <inheritdoc />
        public static readonly FapiParameter BiquadTcoilScalingOut;


        /// <inheritdoc />
        public static readonly FapiParameter ConfiguredBiquadMicA1;


        /// <inheritdoc />
        public static readonly FapiParameter ConfiguredBiquadMicA2;


        /// <inheritdoc />
        public static readonly FapiParameter ConfiguredBiquadMicB0;


        /// <inheritdoc />
        public static readonly FapiParameter ConfiguredBiquadMicB1;


        /// <inheritdoc />
        public static readonly FapiParameter ConfiguredBiquadMicB2;


        /// <inheritdoc />
        public static readonly FapiParameter ConfiguredBiquadMicScalingIn;


        /// <inheritdoc />
        public static readonly FapiParameter ConfiguredBiquadMicScalingOut;


        /// <inheritdoc />
        public static readonly FapiParameter FrontMicInput;


        /// <inheritdoc />
        public static readonly FapiParameter GainConfigurationTcoil;


        /// <inheritdoc />
        public static readonly FapiParameter InvertAdcMicRouting;


        /// <inheritdoc />
        public static readonly FapiParameter IsMicrophoneMuted;


        /// <inheritdoc />
        public static readonly FapiParameter IsReceiverMuted;


        /// <inheritdoc />
        public static readonly FapiParameter MicCalOffset;


        /// <inheritdoc />
        public static readonly FapiParameter MicConnection;


        /// <inheritdoc />
        public static readonly FapiParameter MicGainBandsControl;


        /// <inheritdoc />
        public static readonly FapiParameter MicPathSingleMic;


        /// <inheritdoc />
        public static readonly FapiParameter MicPrimary;


        /// <inheritdoc />
        public static readonly FapiParameter NumberOfTcoilNotches;


        /// <inheritdoc />
        public static readonly FapiParameter OutputModeSelection;


        /// <inheritdoc />
        public static readonly FapiParameter PinnaMicInput;


        /// <inheritdoc />
        public static readonly FapiParameter RearMicAdcDecActivated;


        /// <inheritdoc />
        public static readonly FapiParameter RearMicForFilterBankEnabled;


        /// <inheritdoc />
        public static readonly FapiParameter RearMicInput;


        /// <inheritdoc />
        public static readonly FapiParameter RearSignalComposition;


        /// <inheritdoc />
        public static readonly FapiParameter RearSignalEnabled;


        /// <inheritdoc />
        public static readonly FapiParameter SbssEnable;


        /// <inheritdoc />
        public static readonly FapiParameter SbssGainOffsetAudio;


        /// <inheritdoc />
        public static readonly FapiParameter SbssGainOffsetTelephone;


        /// <inheritdoc />
        public static readonly FapiParameter SbssGainOffsetTv;


        /// <inheritdoc />
        public static readonly FapiParameter SbssSourceSelected;


        /// <inheritdoc />
        public static readonly FapiParameter SelectedSbssStreamingOffsets;


        /// <inheritdoc />
        public static readonly FapiParameter SignalRoutingGainConfigurationAstr;


        /// <inheritdoc />
        public static readonly FapiParameter SignalRoutingGainConfigurationTcoil;


        /// <inheritdoc />
        public static readonly FapiParameter SignalRoutingSbssActiveStreamedSource;


        /// <inheritdoc />
        public static readonly FapiParameter SoftStartEnable;


        /// <inheritdoc />
        public static readonly FapiParameter SwitchOffTcoilNotches;


        /// <inheritdoc />
        public static readonly FapiParameter TcoilCalOffset;


        /// <inheritdoc />
        public static readonly FapiParameter TcoilFelixCurrBooster;


        /// <inheritdoc />
        public static readonly FapiParameter TcoilFelixGainBooster;


        /// <inheritdoc />
        public static readonly FapiParameter TCoilFelixGainPreAmpIn;


        /// <inheritdoc />
        public static readonly FapiParameter TCoilInput;


        /// <inheritdoc />
        public static readonly FapiParameter TCoilType;


        /// <inheritdoc />
        public static readonly FapiParameter VcoilVoltage;


        static Parameters_12_0()
        {
            ActiveAuxTCoilFelixGainPreAmpOut = new(new NumericFapiParameterID(29, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(ActiveAuxTCoilFelixGainPreAmpOut)));
            AuxTCoilFelixGainPreAmpOut = new(new NumericFapiParameterID(29, 12, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(AuxTCoilFelixGainPreAmpOut)));
            BiquadEnabledForFrontMic = new(new NumericFapiParameterID(29, 19, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(BiquadEnabledForFrontMic)));
            BiquadEnabledForRearMic = new(new NumericFapiParameterID(29, 20, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(BiquadEnabledForRearMic)));
            BiquadMicA1 = new(new NumericFapiParameterID(29, 19, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadMicA1)));
            BiquadMicA2 = new(new NumericFapiParameterID(29, 18, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadMicA2)));
            BiquadMicB0 = new(new NumericFapiParameterID(29, 22, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadMicB0)));
            BiquadMicB1 = new(new NumericFapiParameterID(29, 21, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadMicB1)));
            BiquadMicB2 = new(new NumericFapiParameterID(29, 20, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadMicB2)));
            BiquadMicGlobalEnable = new(new NumericFapiParameterID(29, 16, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadMicGlobalEnable)));
            BiquadMicScalingIn = new(new NumericFapiParameterID(29, 23, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadMicScalingIn)));
            BiquadMicScalingOut = new(new NumericFapiParameterID(29, 24, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadMicScalingOut)));
            BiquadSetConfiguration = new(new NumericFapiParameterID(29, 15, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(BiquadSetConfiguration)));
            BiquadTcoilA1 = new(new NumericFapiParameterID(29, 26, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadTcoilA1)));
            BiquadTcoilA2 = new(new NumericFapiParameterID(29, 25, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadTcoilA2)));
            BiquadTcoilB0 = new(new NumericFapiParameterID(29, 29, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadTcoilB0)));
            BiquadTcoilB1 = new(new NumericFapiParameterID(29, 28, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadTcoilB1)));
            BiquadTcoilB2 = new(new NumericFapiParameterID(29, 27, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadTcoilB2)));
            BiquadTcoilGlobalEnable = new(new NumericFapiParameterID(29, 17, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadTcoilGlobalEnable)));
            BiquadTcoilScalingIn = new(new NumericFapiParameterID(29, 30, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadTcoilScalingIn)));
            BiquadTcoilScalingOut = new(new NumericFapiParameterID(29, 31, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(BiquadTcoilScalingOut)));
            ConfiguredBiquadMicA1 = new(new NumericFapiParameterID(29, 6, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(ConfiguredBiquadMicA1)));
            ConfiguredBiquadMicA2 = new(new NumericFapiParameterID(29, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(ConfiguredBiquadMicA2)));
            ConfiguredBiquadMicB0 = new(new NumericFapiParameterID(29, 9, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(ConfiguredBiquadMicB0)));
            ConfiguredBiquadMicB1 = new(new NumericFapiParameterID(29, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(ConfiguredBiquadMicB1)));
            ConfiguredBiquadMicB2 = new(new NumericFapiParameterID(29, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(ConfiguredBiquadMicB2)));
            ConfiguredBiquadMicScalingIn = new(new NumericFapiParameterID(29, 10, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(ConfiguredBiquadMicScalingIn)));
            ConfiguredBiquadMicScalingOut = new(new NumericFapiParameterID(29, 11, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(ConfiguredBiquadMicScalingOut)));
            FrontMicInput = new(new NumericFapiParameterID(29, 39, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(FrontMicInput)));
            GainConfigurationTcoil = new(new NumericFapiParameterID(29, 10, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", nameof(GainConfigurationTcoil)));
            InvertAdcMicRouting = new(new NumericFapiParameterID(29, 35, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", nameof(InvertAdcMicRouting)));
            IsMicrophoneMuted = new(new NumericFapiParameterID(29, 22, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", nameof(IsMicrophoneMuted)));
            IsReceiverMuted = new(new NumericFapiParameterID(29, 1, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", nameof(IsReceiverMuted)));
            MicCalOffset = new(new NumericFapiParameterID(29, 15, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(MicCalOffset)));
            MicConnection = new(new NumericFapiParameterID(29, 1, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(MicConnection)));
            MicGainBandsControl = new(new NumericFapiParameterID(29, 12, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(MicGainBandsControl)));
            MicPathSingleMic = new(new NumericFapiParameterID(29, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(MicPathSingleMic)));
            MicPrimary = new(new NumericFapiParameterID(29, 0, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(MicPrimary)));
            NumberOfTcoilNotches = new(new NumericFapiParameterID(29, 6, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(NumberOfTcoilNotches)));
            OutputModeSelection = new(new NumericFapiParameterID(29, 38, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", nameof(OutputModeSelection)));
            PinnaMicInput = new(new NumericFapiParameterID(29, 3, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(PinnaMicInput)));
            RearMicAdcDecActivated = new(new NumericFapiParameterID(29, 14, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(RearMicAdcDecActivated)));
            RearMicForFilterBankEnabled = new(new NumericFapiParameterID(29, 16, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(RearMicForFilterBankEnabled)));
            RearMicInput = new(new NumericFapiParameterID(29, 40, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(RearMicInput)));
            RearSignalComposition = new(new NumericFapiParameterID(29, 18, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(RearSignalComposition)));
            RearSignalEnabled = new(new NumericFapiParameterID(29, 17, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(RearSignalEnabled)));
            SbssEnable = new(new NumericFapiParameterID(29, 36, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", nameof(SbssEnable)));
            SbssGainOffsetAudio = new(new NumericFapiParameterID(29, 9, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", nameof(SbssGainOffsetAudio)));
            SbssGainOffsetTelephone = new(new NumericFapiParameterID(29, 11, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", nameof(SbssGainOffsetTelephone)));
            SbssGainOffsetTv = new(new NumericFapiParameterID(29, 8, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", nameof(SbssGainOffsetTv)));
            SbssSourceSelected = new(new NumericFapiParameterID(29, 37, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", nameof(SbssSourceSelected)));
            SelectedSbssStreamingOffsets = new(new NumericFapiParameterID(29, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(SelectedSbssStreamingOffsets)));
            SignalRoutingGainConfigurationAstr = new(new NumericFapiParameterID(29, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(SignalRoutingGainConfigurationAstr)));
            SignalRoutingGainConfigurationTcoil = new(new NumericFapiParameterID(29, 21, FapiParameterType.ClientOutput), new NamedFapiParameterID("SignalRouting", nameof(SignalRoutingGainConfigurationTcoil)));
            SignalRoutingSbssActiveStreamedSource = new(new NumericFapiParameterID(29, 13, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SignalRouting", nameof(SignalRoutingSbssActiveStreamedSource)));
            SoftStartEnable = new(new NumericFapiParameterID(29, 7, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", nameof(SoftStartEnable)));
            SwitchOffTcoilNotches = new(new NumericFapiParameterID(29, 5, FapiParameterType.ClientInput), new NamedFapiParameterID("SignalRouting", nameof(SwitchOffTcoilNotches)));
            TcoilCalOffset = new(new NumericFapiParameterID(29, 33, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(TcoilCalOffset)));
            TcoilFelixCurrBooster = new(new NumericFapiParameterID(29, 34, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(TcoilFelixCurrBooster)));
            TcoilFelixGainBooster = new(new NumericFapiParameterID(29, 13, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(TcoilFelixGainBooster)));
            TCoilFelixGainPreAmpIn = new(new NumericFapiParameterID(29, 14, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(TCoilFelixGainPreAmpIn)));
            TCoilInput = new(new NumericFapiParameterID(29, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(TCoilInput)));
            TCoilType = new(new NumericFapiParameterID(29, 4, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(TCoilType)));
            VcoilVoltage = new(new NumericFapiParameterID(29, 32, FapiParameterType.ProductInput), new NamedFapiParameterID("SignalRouting", nameof(VcoilVoltage)));
        }
    }
}
