/*
 * Adds the version 12.0 read-only accessors to the nested routing setting viewer, which is split
 * across partial declarations. Four accessors decode stored values into their own step types, and
 * five expose the mute, unmute and streamed-source commands as number command accessors.
 */
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {
        public new partial class SettingViewer_12_0 : FapiSettingViewer
        {
            /// <summary>
            /// Get-only, like every property here, so it can be set only by an initializer or a
            /// constructor of this class.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_12_0> TCoilFelixGainPreAmpIn { get; }

            public virtual ReadOnlyStepParameterAccessor<TCoilInputStep_12_0> TCoilInput { get; }

            public virtual ReadOnlyStepParameterAccessor<TCoilTypeStep_12_0> TCoilType { get; }

            public virtual ReadOnlyStepParameterAccessor<VcoilVoltageStep_12_0> VcoilVoltage { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SbssSetStreamedSource { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get; }
        }
    }
}
