/*
 * Describes the Classifier service (ID 5) in two released versions, 5.0 and 6.0. Each version has
 * three parts: a parameter table, a request generator and a setting viewer. The Parameters classes
 * tie each of the two parameters to a numeric ID (service 5, parameter 0 or 1, with a parameter
 * type) and to a named ID. The Communication classes queue reads and writes on an
 * IFapiRequestBuilder and return themselves, so calls can be chained. The SettingViewer classes
 * expose the same two parameters as read-only accessors over a FapiRequest. Both versions use
 * identical IDs and differ only in the ClassMapping step type.
 */
namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Groups every version of the service under one type and extends the configuration-side
    /// Classifier, whose nested ClassMappingStep types the members below use.
    /// </summary>
    public class Classifier : FapiAccessLayer.ProductFapiConfiguration.Classifier
    {
        public Classifier()
        {
        }

        /// <summary>
        /// Service ID 5 matches the first number of every parameter ID and builder call below;
        /// version 6.0 is the newest of the two versions declared in this class.
        /// </summary>
        public static readonly FapiAccessLayer.FapiServiceVersion Service = new FapiAccessLayer.FapiServiceVersion("Classifier", 5, new global::System.Version(6, 0));

        /// <summary>
        /// Static lookup table for version 5.0, pairing each numeric parameter ID with its
        /// service-and-parameter name.
        /// </summary>
        public static class Parameters_5_0
        {
            public static readonly FapiAccessLayer.FapiParameter ClassifierEnable;

            public static readonly FapiAccessLayer.FapiParameter ClassMapping;
        
            /// <summary>
            /// The static constructor fills both fields before any of them is first read, so they
            /// are never observed as null.
            /// </summary>
            static Parameters_5_0()
            {
                // ClassifierEnable is a ClientInput parameter, which matches the per-program calls
                // in the Communication classes.
                ClassifierEnable = new FapiAccessLayer.FapiParameter(new FapiAccessLayer.NumericFapiParameterID(5, 0, FapiParameterType.ClientInput), new FapiAccessLayer.NamedFapiParameterID("Classifier", "ClassifierEnable"));
                // ClassMapping is a ProductInput parameter, and its builder calls pass no program
                // number.
                ClassMapping = new FapiAccessLayer.FapiParameter(new FapiAccessLayer.NumericFapiParameterID(5, 1, FapiParameterType.ProductInput), new FapiAccessLayer.NamedFapiParameterID("Classifier", "ClassMapping"));
            }
        }

        /// <summary>
        /// Registers this generator as the implementation of Classifier 5.0; the SettingViewer
        /// below carries the same name, ID and version.
        /// </summary>
        [FapiAccessLayer.ImplementsService(Name = "Classifier", ID = 5, Version = "5.0", IsReleased = true)]
        public class Communication_5_0
        :
            FapiAccessLayer.FapiRequestGenerator
        {
            /// <summary>
            /// Holds no state of its own; all requests go to the builder passed to the base class.
            /// </summary>
            public Communication_5_0(FapiAccessLayer.IFapiRequestBuilder fapiRequestBuilder)
            :
                base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Gets the parameter 'Classifier' :: 'ClassifierEnable'
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.Classifier.Communication_5_0 GetClassifierEnable(int program)
            {
                // Queues a read of parameter 0 for one program; the result arrives later through
                // whatever the builder produces, not through this return value.
                RequestBuilder.ReadScalar(5, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Sets the parameter 'Classifier' :: 'ClassifierEnable' to the supplied value.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.Classifier.Communication_5_0 SetClassifierEnable(OnOffLowercaseStep classifierEnable, int program)
            {
                // Program goes before the value here, unlike the value-only ClassMapping write.
                RequestBuilder.WriteScalar(5, 0, 1, FapiParameterType.ClientInput, program, classifierEnable);
                return this;
            }

            /// <summary>
            /// Gets the parameter 'Classifier' :: 'ClassMapping'
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.Classifier.Communication_5_0 GetClassMapping()
            {
                // Reads parameter 1 without a program argument, so there is one ClassMapping value
                // rather than one per program.
                RequestBuilder.ReadScalar(5, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sets the parameter 'Classifier' :: 'ClassMapping' to the supplied value.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.Classifier.Communication_5_0 SetClassMapping(FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_5_0 classMapping)
            {
                // Takes the 5.0 step type, so a 6.0 ClassMapping step cannot be passed to this
                // version.
                RequestBuilder.WriteScalar(5, 1, 2, FapiParameterType.ProductInput, classMapping);
                return this;
            }
        }

        [FapiAccessLayer.ImplementsService(Name = "Classifier", ID = 5, Version = "5.0", IsReleased = true)]
        public class SettingViewer_5_0 : FapiAccessLayer.FapiSettingViewer
        {
            /// <summary>
            /// Parameters arrive as callback then request, but the base class receives them in the
            /// opposite order.
            /// </summary>
            public SettingViewer_5_0(FapiAccessLayer.IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
            :
                base(fapiRequest, unknownStepCallback)
            {
                // Wraps the request in a program-dependent accessor keyed by parameter 0 and the
                // OnOff step table, so reads are made per program.
                ClassifierEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new FapiAccessLayer.NumericFapiParameterID(5, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Uses the plain accessor with the 5.0 ClassMapping step table, matching the
                // single-value reads in Communication_5_0.
                ClassMapping = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_5_0>(new FapiRequestParameterAccessor(fapiRequest, new FapiAccessLayer.NumericFapiParameterID(5, 1, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_5_0.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Gets the value stored in 'Classifier' :: 'ClassifierEnable'
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> ClassifierEnable
            {
                get;
            }

            /// <summary>
            /// Gets the value stored in 'Classifier' :: 'ClassMapping'
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_5_0> ClassMapping
            {
                get;
            }
        }

        /// <summary>
        /// Same IDs and names as Parameters_5_0; only the version it belongs to differs.
        /// </summary>
        public static class Parameters_6_0
        {
            public static readonly FapiAccessLayer.FapiParameter ClassifierEnable;
            public static readonly FapiAccessLayer.FapiParameter ClassMapping;
        
            static Parameters_6_0()
            {
                ClassifierEnable = new FapiAccessLayer.FapiParameter(new FapiAccessLayer.NumericFapiParameterID(5, 0, FapiParameterType.ClientInput), new FapiAccessLayer.NamedFapiParameterID("Classifier", "ClassifierEnable"));
                ClassMapping = new FapiAccessLayer.FapiParameter(new FapiAccessLayer.NumericFapiParameterID(5, 1, FapiParameterType.ProductInput), new FapiAccessLayer.NamedFapiParameterID("Classifier", "ClassMapping"));
            }
        }

        /// <summary>
        /// Same service name and ID as the 5.0 classes with version 6.0, so the two generators are
        /// told apart only by this attribute and the ClassMapping step type.
        /// </summary>
        [FapiAccessLayer.ImplementsService(Name = "Classifier", ID = 5, Version = "6.0", IsReleased = true)]
        public class Communication_6_0
        :
            FapiAccessLayer.FapiRequestGenerator
        {
            public Communication_6_0(FapiAccessLayer.IFapiRequestBuilder fapiRequestBuilder)
            :
                base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Gets the parameter 'Classifier' :: 'ClassifierEnable'
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.Classifier.Communication_6_0 GetClassifierEnable(int program)
            {
                RequestBuilder.ReadScalar(5, 0, 1, FapiParameterType.ClientInput, program);
                return this;
            }

            /// <summary>
            /// Sets the parameter 'Classifier' :: 'ClassifierEnable' to the supplied value.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.Classifier.Communication_6_0 SetClassifierEnable(OnOffLowercaseStep classifierEnable, int program)
            {
                RequestBuilder.WriteScalar(5, 0, 1, FapiParameterType.ClientInput, program, classifierEnable);
                return this;
            }

            /// <summary>
            /// Gets the parameter 'Classifier' :: 'ClassMapping'
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.Classifier.Communication_6_0 GetClassMapping()
            {
                RequestBuilder.ReadScalar(5, 1, 2, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sets the parameter 'Classifier' :: 'ClassMapping' to the supplied value.
            /// </summary>
            public virtual FapiAccessLayer.ProductFapiService.Classifier.Communication_6_0 SetClassMapping(FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_6_0 classMapping)
            {
                // Requires ClassMappingStep_6_0; the numeric ID (5, 1) is unchanged from 5.0.
                RequestBuilder.WriteScalar(5, 1, 2, FapiParameterType.ProductInput, classMapping);
                return this;
            }
        }

        [FapiAccessLayer.ImplementsService(Name = "Classifier", ID = 5, Version = "6.0", IsReleased = true)]
        public class SettingViewer_6_0 : FapiAccessLayer.FapiSettingViewer
        {
            /// <summary>
            /// Same argument swap as SettingViewer_5_0: callback first here, request first for the
            /// base.
            /// </summary>
            public SettingViewer_6_0(FapiAccessLayer.IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
            :
                base(fapiRequest, unknownStepCallback)
            {
                ClassifierEnable = new ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new FapiAccessLayer.NumericFapiParameterID(5, 0, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                // Differs from the 5.0 viewer only in resolving ClassMapping against the 6.0 step
                // table.
                ClassMapping = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_6_0>(new FapiRequestParameterAccessor(fapiRequest, new FapiAccessLayer.NumericFapiParameterID(5, 1, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_6_0.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Gets the value stored in 'Classifier' :: 'ClassifierEnable'
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<OnOffLowercaseStep> ClassifierEnable
            {
                get;
            }

            /// <summary>
            /// Gets the value stored in 'Classifier' :: 'ClassMapping'
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.Classifier.ClassMappingStep_6_0> ClassMapping
            {
                get;
            }
        }
    }
}
