/*
 * Gives read-only, typed access to MicMode settings of version 10.0. Each property asks the
 * FapiSettingViewer base for one scalar, naming the service "MicMode" and a parameter name that
 * matches a NamedFapiParameterID in the 11.0 parameter table. It also passes a design-specific
 * step mapping whose source and target are the same step enumeration. Properties typed
 * ReadOnlyProgramDependentStepParameterAccessor use the program-dependent reader; the
 * ReadOnlyStepParameterAccessor ones use the plain reader.
 */
using BaseLibrary;
using FapiCommonParameters;
using FapiSerializer;
using ParameterSpecifications;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class MicMode : FapiAccessLayer.ProductFapiConfiguration.MicMode
    {
        public partial class SettingViewer_10_0 : FapiSettingViewer
        {
            #region Properties
            /// <summary>
            /// The expression-bodied getter calls the reader again on every access and caches
            /// nothing, so a caller that reads often can keep the returned accessor. The mapping's
            /// two type arguments are the same step type, so the value keeps that enumeration on
            /// both sides.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<MicModeStep_10_0> MicMode
            {
                get => ReadScalarProgramDependentStepParameterWithMapping("MicMode", "MicMode", ProductParameterStepMapping.DesignSpecificMapping<MicModeStep_10_0, MicModeStep_10_0>());
            }

            /// <summary>
            /// Same pattern with its own step type; the parameter name must match the service's
            /// parameter name exactly, since it is passed as a plain string.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ServiceMicModeStep_10_0> ServiceMicMode
            {
                get => ReadScalarProgramDependentStepParameterWithMapping("MicMode", "ServiceMicMode", ProductParameterStepMapping.DesignSpecificMapping<ServiceMicModeStep_10_0, ServiceMicModeStep_10_0>());
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SideLookCheckboxState
            {
                get => ReadScalarProgramDependentStepParameterWithMapping("MicMode", "SideLookCheckboxState", ProductParameterStepMapping.DesignSpecificMapping<OnOffLowercaseStep, OnOffLowercaseStep>());
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<SignalSourceStep_10_0> SignalSource
            {
                get => ReadScalarProgramDependentStepParameterWithMapping("MicMode", "SignalSource", ProductParameterStepMapping.DesignSpecificMapping<SignalSourceStep_10_0, SignalSourceStep_10_0>());
            }

            /// <summary>
            /// This property and the next two use ReadScalarStepParameterWithMapping and a
            /// ReadOnlyStepParameterAccessor, so the value they give is not split by program.
            /// SuppressSpatialOmni below goes back to the program-dependent form.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoLowercaseStep> SingleBinDirAvailable
            {
                get => ReadScalarStepParameterWithMapping("MicMode", "SingleBinDirAvailable", ProductParameterStepMapping.DesignSpecificMapping<YesNoLowercaseStep, YesNoLowercaseStep>());
            }

            public virtual ReadOnlyStepParameterAccessor<SlkNotAvailableStep_10_0> SlkNotAvailable
            {
                get => ReadScalarStepParameterWithMapping("MicMode", "SlkNotAvailable", ProductParameterStepMapping.DesignSpecificMapping<SlkNotAvailableStep_10_0, SlkNotAvailableStep_10_0>());
            }

            /// <summary>
            /// The step type comes from the 10.0 definitions; Parameters_11_0 documents
            /// SpatialOmniConfig as 0 to 2 in steps of 1.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<SpatialOmniConfigStep_10_0> SpatialOmniConfig
            {
                get => ReadScalarStepParameterWithMapping("MicMode", "SpatialOmniConfig", ProductParameterStepMapping.DesignSpecificMapping<SpatialOmniConfigStep_10_0, SpatialOmniConfigStep_10_0>());
            }

            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> SpeechFocusCheckboxState
            {
                get => ReadScalarProgramDependentStepParameterWithMapping("MicMode", "SpeechFocusCheckboxState", ProductParameterStepMapping.DesignSpecificMapping<OnOffLowercaseStep, OnOffLowercaseStep>());
            }

            /// <summary>
            /// Shares YesNoLowercaseStep with SingleBinDirAvailable but, unlike it, is read per
            /// program.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<YesNoLowercaseStep> SuppressSpatialOmni
            {
                get => ReadScalarProgramDependentStepParameterWithMapping("MicMode", "SuppressSpatialOmni", ProductParameterStepMapping.DesignSpecificMapping<YesNoLowercaseStep, YesNoLowercaseStep>());
            }
            #endregion
        }
    }
}
