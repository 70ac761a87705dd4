/*
 * Gives read-only views of SignalRouting 9.2 settings and commands. Each step property reads the
 * stored value for a Parameters_9_2 descriptor, wraps it in its step type and returns a new
 * read-only accessor every time it is read. The command properties describe commands 0 to 4 of
 * service 29 as zero-width ClientCommand scalars.
 */
using FapiAccessLayer;
using FapiAccessLayer.ProductFapiConfiguration;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {
        public partial class SettingViewer_9_2 : FapiSettingViewer
        {
            public virtual ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_9_2> TCoilFelixGainPreAmpIn
            {
                get
                {
                    // BackingField is looked up by the descriptor's ID, and Create turns that
                    // stored value into the step type.
                    var step = TCoilFelixGainPreAmpInStep_9_2.Create(BackingField(Parameters_9_2.TCoilFelixGainPreAmpIn.ID));

                    // A new accessor is built on each get, holding this viewer, the descriptor and
                    // the step.
                    return new ReadOnlyStepParameterAccessor<TCoilFelixGainPreAmpInStep_9_2>(this, Parameters_9_2.TCoilFelixGainPreAmpIn, step);
                }
            }

            public virtual ReadOnlyStepParameterAccessor<TCoilTypeStep_9_2> TCoilType
            {
                get
                {
                    // Same pattern as TCoilFelixGainPreAmpIn, using the TCoilType descriptor and
                    // step.
                    var step = TCoilTypeStep_9_2.Create(BackingField(Parameters_9_2.TCoilType.ID));

                    return new ReadOnlyStepParameterAccessor<TCoilTypeStep_9_2>(this, Parameters_9_2.TCoilType, step);
                }
            }

            public virtual ReadOnlyStepParameterAccessor<VcoilVoltageStep_9_2> VcoilVoltage
            {
                get
                {
                    // Same pattern again, for VcoilVoltage.
                    var step = VcoilVoltageStep_9_2.Create(BackingField(Parameters_9_2.VcoilVoltage.ID));

                    return new ReadOnlyStepParameterAccessor<VcoilVoltageStep_9_2>(this, Parameters_9_2.VcoilVoltage, step);
                }
            }

            /// <summary>
            /// Index 2, the same as the MuteMicrophone command ID; the width is 0 because commands
            /// hold no stored value.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteMicrophone { get => new ReadOnlyNumberCommandParameterAccessor(this, FapiParameter.CreateScalar(29, 2, 0, FapiParameterType.ClientCommand)); }

            /// <summary>
            /// Index 0, matching the MuteReceiver command ID.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor MuteReceiver { get => new ReadOnlyNumberCommandParameterAccessor(this, FapiParameter.CreateScalar(29, 0, 0, FapiParameterType.ClientCommand)); }

            /// <summary>
            /// Index 4, matching the SbssSetStreamedSource command ID.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SbssSetStreamedSource { get => new ReadOnlyNumberCommandParameterAccessor(this, FapiParameter.CreateScalar(29, 4, 0, FapiParameterType.ClientCommand)); }

            /// <summary>
            /// Index 3, matching UnmuteMicrophone.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteMicrophone { get => new ReadOnlyNumberCommandParameterAccessor(this, FapiParameter.CreateScalar(29, 3, 0, FapiParameterType.ClientCommand)); }

            /// <summary>
            /// Index 1, matching UnmuteReceiver.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor UnmuteReceiver { get => new ReadOnlyNumberCommandParameterAccessor(this, FapiParameter.CreateScalar(29, 1, 0, FapiParameterType.ClientCommand)); }
        }
    }
}
