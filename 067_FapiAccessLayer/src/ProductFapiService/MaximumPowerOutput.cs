using System;
using System.Collections.Generic;
using FapiAccessLayer.ProductFapiConfiguration;
using SAT.Foundation.FapiAccessLayer;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// MaximumPowerOutput service.
    /// </summary>
    public class MaximumPowerOutput : FapiAccessLayer.ProductFapiConfiguration.MaximumPowerOutput
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MaximumPowerOutput"/> class.
        /// </summary>
        public MaximumPowerOutput()
            : base()
        {
        }

        /// <summary>
        /// Gets common information about the service.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion(name: "MaximumPowerOutput", id: 4, version: new Version(5, 0));

        /// <summary>
        /// The service parameters.
        /// </summary>
        public static class Parameters_1_3
        {
            /// <summary>
            /// AgcCompressionConcept
            /// </summary>
            public static readonly FapiParameter AgcCompressionConcept = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 0, type: FapiParameterType.ClientInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "AgcCompressionConcept"));

            /// <summary>
            /// AgcoEnabled
            /// </summary>
            public static readonly FapiParameter AgcoEnabled = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 11, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "AgcoEnabled"));

            /// <summary>
            /// AgcoLowfreqFrequency
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqFrequency = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 12, type: FapiParameterType.ProductInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "AgcoLowfreqFrequency"));

            /// <summary>
            /// AgcoLowfreqThreshold
            /// </summary>
            public static readonly FapiParameter AgcoLowfreqThreshold = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 11, type: FapiParameterType.ProductInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "AgcoLowfreqThreshold"));

            /// <summary>
            /// AgcoReserve
            /// </summary>
            public static readonly FapiParameter AgcoReserve = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 13, type: FapiParameterType.ProductInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "AgcoReserve"));

            /// <summary>
            /// BroadbandMpo
            /// </summary>
            public static readonly FapiParameter BroadbandMpo = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 3, type: FapiParameterType.ClientInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "BroadbandMpo"));

            /// <summary>
            /// BroadbandMpoMode
            /// </summary>
            public static readonly FapiParameter BroadbandMpoMode = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 4, type: FapiParameterType.ProductInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "BroadbandMpoMode"));

            /// <summary>
            /// BroadbandMpoThreshold
            /// </summary>
            public static readonly FapiParameter BroadbandMpoThreshold = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 3, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "BroadbandMpoThreshold"));

            /// <summary>
            /// BypassMpoToMeasureSafetyLimiter
            /// </summary>
            public static readonly FapiParameter BypassMpoToMeasureSafetyLimiter = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 14, type: FapiParameterType.ClientInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "BypassMpoToMeasureSafetyLimiter"));

            /// <summary>
            /// ChannelMpo
            /// </summary>
            public static readonly FapiParameter ChannelMpo = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 5, type: FapiParameterType.ClientInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "ChannelMpo"));

            /// <summary>
            /// ChannelMpoLevelCcEnable
            /// </summary>
            public static readonly FapiParameter ChannelMpoLevelCcEnable = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 1, type: FapiParameterType.ProductInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "ChannelMpoLevelCcEnable"));

            /// <summary>
            /// ChannelMpoLowfreqAttenuationSet1
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet1 = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 6, type: FapiParameterType.ProductInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "ChannelMpoLowfreqAttenuationSet1"));

            /// <summary>
            /// ChannelMpoLowfreqAttenuationSet2
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet2 = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 7, type: FapiParameterType.ProductInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "ChannelMpoLowfreqAttenuationSet2"));

            /// <summary>
            /// ChannelMpoLowfreqAttenuationSet3
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet3 = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 8, type: FapiParameterType.ProductInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "ChannelMpoLowfreqAttenuationSet3"));

            /// <summary>
            /// ChannelMpoLowfreqAttenuationSet4
            /// </summary>
            public static readonly FapiParameter ChannelMpoLowfreqAttenuationSet4 = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 9, type: FapiParameterType.ProductInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "ChannelMpoLowfreqAttenuationSet4"));

            /// <summary>
            /// ChannelMpoOffset
            /// </summary>
            public static readonly FapiParameter ChannelMpoOffset = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 10, type: FapiParameterType.ProductInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "ChannelMpoOffset"));

            /// <summary>
            /// ChannelMpoThresholds
            /// </summary>
            public static readonly FapiParameter ChannelMpoThresholds = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 8, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "ChannelMpoThresholds"));

            /// <summary>
            /// ConfiguredAgcoReserve
            /// </summary>
            public static readonly FapiParameter ConfiguredAgcoReserve = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 12, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "ConfiguredAgcoReserve"));

            /// <summary>
            /// ConfiguredMpoCrossoverFrequencies
            /// </summary>
            public static readonly FapiParameter ConfiguredMpoCrossoverFrequencies = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 2, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "ConfiguredMpoCrossoverFrequencies"));

            /// <summary>
            /// LowFrequencySplitbandFilterFrequency
            /// </summary>
            public static readonly FapiParameter LowFrequencySplitbandFilterFrequency = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 7, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "LowFrequencySplitbandFilterFrequency"));

            /// <summary>
            /// LowFrequencyThreshold
            /// </summary>
            public static readonly FapiParameter LowFrequencyThreshold = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 9, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "LowFrequencyThreshold"));

            /// <summary>
            /// MaximumPowerOutputEnabled
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputEnabled = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 4, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "MaximumPowerOutputEnabled"));

            /// <summary>
            /// MaximumPowerOutputLevelCompressionConceptEnabled
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputLevelCompressionConceptEnabled = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 5, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "MaximumPowerOutputLevelCompressionConceptEnabled"));

            /// <summary>
            /// MaximumPowerOutputOffset
            /// </summary>
            public static readonly FapiParameter MaximumPowerOutputOffset = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 6, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "MaximumPowerOutputOffset"));

            /// <summary>
            /// MpoThresholdsForSafetyLimiter
            /// </summary>
            public static readonly FapiParameter MpoThresholdsForSafetyLimiter = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 0, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "MpoThresholdsForSafetyLimiter"));

            /// <summary>
            /// MpoType
            /// </summary>
            public static readonly FapiParameter MpoType = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 2, type: FapiParameterType.ClientInput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "MpoType"));

            /// <summary>
            /// PeakClippingEnabled
            /// </summary>
            public static readonly FapiParameter PeakClippingEnabled = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 10, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "PeakClippingEnabled"));

            /// <summary>
            /// UsedNumberOfLogicalMpoChannels
            /// </summary>
            public static readonly FapiParameter UsedNumberOfLogicalMpoChannels = new FapiParameter(
                fapiParameterID: new NumericFapiParameterID(serviceID: 4, parameterID: 1, type: FapiParameterType.ClientOutput),
                fapiVersionedName: new NamedFapiParameterID(serviceName: "MaximumPowerOutput", parameterName: "UsedNumberOfLogicalMpoChannels"));
        }

        #region Service communication class for 1.3

        /// <summary>
        /// The service communication generator.
        /// </summary>
        [ImplementsService(Name = "MaximumPowerOutput", ID = 4, Version = "1.3", IsReleased = true)]
        public class Communication_1_3 : FapiRequestGenerator
        {
            /// <summary>
            /// <see cref="Communication_1_3"/>
            /// </summary>
            /// <param name="fapiRequestBuilder"><see cref="IFapiRequestBuilder"/></param>
            public Communication_1_3(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// This parameter activates and configures the AGC compression concept.
            /// Read current AGC compression concept.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetAgcCompressionConcept(int program)
            {
                // The numbers passed here must stay equal to the AgcCompressionConcept entry in
                // Parameters_1_3: service 4, parameter 0, ClientInput. Service 4 is also the ID in
                // the Service field and in the ImplementsService attribute, so changing it in one
                // place alone splits this class from its own description.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 0,
                    responseTelegramLength: 3,
                    FapiParameterType.ClientInput,
                    program: program);
                // Returns this instance, not the value read, so several requests can be chained on
                // one object. Overrides of these virtual methods should keep returning the
                // instance, or the next call in a caller's chain fails.
                return this;
            }

            /// <summary>
            /// This parameter activates and configures the AGC compression concept.
            /// Set the AGC compression.
            /// </summary>
            /// <param name="agcCompressionConcept"><see cref="AgcCompressionConceptStep_1_3"/></param>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetAgcCompressionConcept(AgcCompressionConceptStep_1_3 agcCompressionConcept, int program)
            {
                // The write must use the same ID, type and telegram length 3 as
                // GetAgcCompressionConcept because both address one parameter. The program
                // argument limits the write to that program's setting. FapiParameterType is passed
                // positionally between named arguments. C# allows this only while every argument
                // is in its declared position, so moving the named arguments around it will not
                // compile.
                RequestBuilder.WriteScalar(
                    serviceID: 4,
                    parameterID: 0,
                    responseTelegramLength: 3,
                    FapiParameterType.ClientInput,
                    program: program,
                    parameterValues: agcCompressionConcept);
                return this;
            }

            /// <summary>
            /// This parameter indicates whether the AGCo is currently enabled.
            /// Read current value.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetAgcoEnabled(int program)
            {
                // Parameter 11 also belongs to AgcoLowfreqThreshold, which is ProductInput. Only
                // the ClientOutput type makes this the AgcoEnabled flag. This class has no setter
                // for it, so it is read per program only.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 11,
                    responseTelegramLength: 1,
                    FapiParameterType.ClientOutput,
                    program: program);
                // The flag value does not come back through this method. Only the request goes to
                // RequestBuilder.
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The frequencies that define the adjustment range of the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// If equal frequencies are defined, the low-frequency band is disabled.
            /// To keep the table consistent, this occurs only if exactly one element is used (all in all two elements).
            /// A single element whose value is 0 also means the low-frequency band is disabled.
            /// Read current value for frequency elements (vector).
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetAgcoLowfreqFrequency()
            {
                // This is ProductInput and is called without a program, so the request is not tied
                // to any program. Parameter 12 is also ConfiguredAgcoReserve under ClientOutput.
                // The element size 4 must match the one used by the element read and the element
                // write of this table.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 12,
                    responseTelegramLength: 2,
                    elementSize: 4,
                    FapiParameterType.ProductInput);
                // Chained calls add further requests to the same RequestBuilder. Nothing here
                // waits for or checks the response.
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The frequencies that define the adjustment range of the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// If equal frequencies are defined, the low-frequency band is disabled.
            /// To keep the table consistent, this occurs only if exactly one element is used (all in all two elements).
            /// A single element whose value is 0 also means the low-frequency band is disabled.
            /// Read current value for frequency elements (element).
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 47]</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetAgcoLowfreqFrequency(uint vectorID)
            {
                // vectorID goes to the builder as given. This method does not check it against the
                // documented range 0 to 47. The element size and telegram length here must match
                // the whole-vector read of parameter 12, or the element is addressed with a
                // different layout.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 12,
                    responseTelegramLength: 2,
                    vectorElementID: vectorID,
                    elementSize: 4,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The frequencies that define the adjustment range of the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// If equal frequencies are defined, the low-frequency band is disabled.
            /// To keep the table consistent, this occurs only if exactly one element is used (all in all two elements).
            /// A single element whose value is 0 also means the low-frequency band is disabled.
            /// Set the AGC low-frequency crossover frequencies.
            /// </summary>
            /// <param name="agcoLowfreqFrequency">Enumerable of <see cref="AgcoLowfreqFrequencyStep_1_3"/></param>
            /// A single element whose value is 0 also means the low-frequency band is disabled.
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetAgcoLowfreqFrequency(IEnumerable<AgcoLowfreqFrequencyStep_1_3> agcoLowfreqFrequency)
            {
                // A whole-vector write takes no element size, unlike WriteVectorElement. The
                // telegram length 2 must still equal the one used by both reads of parameter 12.
                // All given values go out in one request. Splitting the table into single element
                // writes would send each entry as its own request.
                RequestBuilder.WriteVector(
                    serviceID: 4,
                    parameterID: 12,
                    responseTelegramLength: 2,
                    FapiParameterType.ProductInput,
                    parameterValues: agcoLowfreqFrequency);
                // The enumerable is handed over as is. This method neither counts it nor copies
                // it, so an empty or oversized sequence reaches the builder unchanged.
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The frequencies that define the adjustment range of the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// If equal frequencies are defined, the low-frequency band is disabled.
            /// To keep the table consistent, this occurs only if exactly one element is used (all in all two elements).
            /// A single element whose value is 0 also means the low-frequency band is disabled.
            /// Set the AGC low-frequency crossover frequencies.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 47]</param>
            /// <param name="agcoLowfreqFrequency"><see cref="AgcoLowfreqFrequencyStep_1_3"/></param>
            /// A single element whose value is 0 also means the low-frequency band is disabled.
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetAgcoLowfreqFrequency(uint vectorID, AgcoLowfreqFrequencyStep_1_3 agcoLowfreqFrequency)
            {
                // Changes one crossover frequency and leaves the other table entries to the
                // device. The same element size 4 and telegram length 2 as the reads are needed so
                // that both sides agree on the entry layout.
                RequestBuilder.WriteVectorElement(
                    serviceID: 4,
                    parameterID: 12,
                    responseTelegramLength: 2,
                    vectorElementID: vectorID,
                    elementSize: 4,
                    FapiParameterType.ProductInput,
                    parameterValues: agcoLowfreqFrequency);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// Two AGC reserve values can be defined for the low-frequency band.
            /// 'AgcoLowfreqThreshold' defines the low-frequency band reserve a certain upper frequency which has
            /// to be smaller (or equal) than 'AgcoLowfreqFrequency'.
            /// Read current value for threshold elements (vector).
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetAgcoLowfreqThreshold()
            {
                // The threshold table uses telegram length 3, while the frequency table next to it
                // uses 2, although both have element size 4. These lengths belong to each
                // parameter and cannot be copied between neighbouring methods. The ID 11 also
                // names AgcoEnabled under ClientOutput.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 11,
                    responseTelegramLength: 3,
                    elementSize: 4,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// Two AGC reserve values can be defined for the low-frequency band.
            /// 'AgcoLowfreqThreshold' defines the low-frequency band reserve a certain upper frequency which has
            /// to be smaller (or equal) than 'AgcoLowfreqFrequency'.
            /// Read current value for threshold elements (element).
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 47]</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetAgcoLowfreqThreshold(uint vectorID)
            {
                // vectorID is not range-checked here. The element size 4 and telegram length 3
                // must equal the whole-vector read of this parameter.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 11,
                    responseTelegramLength: 3,
                    vectorElementID: vectorID,
                    elementSize: 4,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// Two AGC reserve values can be defined for the low-frequency band.
            /// 'AgcoLowfreqThreshold' defines the low-frequency band reserve a certain upper frequency which has
            /// to be smaller (or equal) than 'AgcoLowfreqFrequency'.
            /// Set the AGC threshold that is used as low-frequency band reserve.
            /// </summary>
            /// <param name="agcoLowfreqThreshold">Enumerable of <see cref="AgcoLowfreqThresholdStep_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetAgcoLowfreqThreshold(IEnumerable<AgcoLowfreqThresholdStep_1_3> agcoLowfreqThreshold)
            {
                // This writes the whole threshold table for all programs at once, because
                // ProductInput parameters here never take a program. The telegram length 3 must
                // match the reads.
                RequestBuilder.WriteVector(
                    serviceID: 4,
                    parameterID: 11,
                    responseTelegramLength: 3,
                    FapiParameterType.ProductInput,
                    parameterValues: agcoLowfreqThreshold);
                // The caller gets back the same instance. Values for further parameters can be
                // chained before the requests are used.
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// Two AGC reserve values can be defined for the low-frequency band.
            /// 'AgcoLowfreqThreshold' defines the low-frequency band reserve a certain upper frequency which has
            /// to be smaller (or equal) than 'AgcoLowfreqFrequency'.
            /// Set the AGC threshold that is used as low-frequency band reserve.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 47]</param>
            /// <param name="agcoLowfreqThreshold"><see cref="AgcoLowfreqThresholdStep_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetAgcoLowfreqThreshold(uint vectorID, AgcoLowfreqThresholdStep_1_3 agcoLowfreqThreshold)
            {
                // Element writes of this table keep element size 4, as in the reads. A different
                // size here would address a different entry layout than
                // GetAgcoLowfreqThreshold(uint) reads back.
                RequestBuilder.WriteVectorElement(
                    serviceID: 4,
                    parameterID: 11,
                    responseTelegramLength: 3,
                    vectorElementID: vectorID,
                    elementSize: 4,
                    FapiParameterType.ProductInput,
                    parameterValues: agcoLowfreqThreshold);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// Two AGC reserve values can be defined for the low-frequency band.
            /// 'AgcoLowfreqThreshold' defines the low-frequency band reserve a certain upper frequency which has
            /// to be smaller (or equal) than 'AgcoLowfreqFrequency'.
            /// 'AgcoReserve' defines the uppper frequency band reserve for frequencies above this frequency.
            /// Set the AGC-specific perceived loudness margin depending on the band frequency.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetAgcoReserve()
            {
                // Parameter 13 is used only by AgcoReserve under ProductInput, with no
                // ClientOutput entry sharing it. Its element size is 2, unlike the 4 of the two
                // other AGC low-frequency tables, so the values cannot be carried over from them.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 13,
                    responseTelegramLength: 2,
                    elementSize: 2,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// Two AGC reserve values can be defined for the low-frequency band.
            /// 'AgcoLowfreqThreshold' defines the low-frequency band reserve a certain upper frequency which has
            /// to be smaller (or equal) than 'AgcoLowfreqFrequency'.
            /// 'AgcoReserve' defines the uppper frequency band reserve for frequencies above this frequency.
            /// Set the AGC-specific perceived loudness margin depending on the band frequency.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 47]</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetAgcoReserve(uint vectorID)
            {
                // Single element read of the reserve table. vectorID is passed on unchecked, and
                // the element size stays 2 to match the whole-vector read.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 13,
                    responseTelegramLength: 2,
                    vectorElementID: vectorID,
                    elementSize: 2,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// Two AGC reserve values can be defined for the low-frequency band.
            /// 'AgcoLowfreqThreshold' defines the low-frequency band reserve a certain upper frequency which has
            /// to be smaller (or equal) than 'AgcoLowfreqFrequency'.
            /// 'AgcoReserve' defines the uppper frequency band reserve for frequencies above this frequency.
            /// Set the AGC-specific perceived loudness margin depending on the band frequency.
            /// </summary>
            /// <param name="agcoReserve">Enumerable of <see cref="AgcoReserveStep_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetAgcoReserve(IEnumerable<AgcoReserveStep_1_3> agcoReserve)
            {
                // The reserve table is global: no program is passed, so one write covers every
                // program. The telegram length 2 must match both reads of parameter 13.
                RequestBuilder.WriteVector(
                    serviceID: 4,
                    parameterID: 13,
                    responseTelegramLength: 2,
                    FapiParameterType.ProductInput,
                    parameterValues: agcoReserve);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the AGC low-frequency band.
            /// The AGC optionally provides a low-frequency band to allow different AGC settings for low frequencies.
            /// In this case, the adjustment range is specified by two crossover frequencies.
            /// Two AGC reserve values can be defined for the low-frequency band.
            /// 'AgcoLowfreqThreshold' defines the low-frequency band reserve a certain upper frequency which has
            /// to be smaller (or equal) than 'AgcoLowfreqFrequency'.
            /// 'AgcoReserve' defines the uppper frequency band reserve for frequencies above this frequency.
            /// Set the AGC-specific perceived loudness margin depending on the band frequency.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 47]</param>
            /// <param name="agcoReserve"><see cref="AgcoReserveStep_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetAgcoReserve(uint vectorID, AgcoReserveStep_1_3 agcoReserve)
            {
                // Writes one reserve entry with element size 2 and telegram length 2, the same
                // layout as the reads. The other entries are not part of this request.
                RequestBuilder.WriteVectorElement(
                    serviceID: 4,
                    parameterID: 13,
                    responseTelegramLength: 2,
                    vectorElementID: vectorID,
                    elementSize: 2,
                    FapiParameterType.ProductInput,
                    parameterValues: agcoReserve);
                return this;
            }

            /// <summary>
            /// This parameter is used to set the broad band level limits for the Maximum Power Output when using
            /// the compression limiting algorithm
            /// Read the currently set limits for the Maximum Power Output (only used for Compression MPO).
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetBroadbandMpo(int program)
            {
                // BroadbandMpo and BroadbandMpoThreshold both use parameter 3, under ClientInput
                // and ClientOutput. Their telegram lengths differ, 4 here against 3 there, so the
                // type and the length have to be changed together, never singly.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 3,
                    responseTelegramLength: 4,
                    FapiParameterType.ClientInput,
                    program: program);
                return this;
            }

            /// <summary>
            /// This parameter is used to set the broad band level limits for the Maximum Power Output when using
            /// the compression limiting algorithm
            /// Set the limits for the Maximum Power Output (only used for Compression MPO).
            /// </summary>
            /// <param name="broadbandMpo"><see cref="BroadbandMpoStep_1_3"/></param>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetBroadbandMpo(BroadbandMpoStep_1_3 broadbandMpo, int program)
            {
                // The limit is stored per program. The program argument selects which one is
                // written, and the telegram length 4 must match GetBroadbandMpo.
                RequestBuilder.WriteScalar(
                    serviceID: 4,
                    parameterID: 3,
                    responseTelegramLength: 4,
                    FapiParameterType.ClientInput,
                    program: program,
                    parameterValues: broadbandMpo);
                return this;
            }

            /// <summary>
            /// This parameter selects the the Maximum Power Output limiting method 
            /// Read the MPO limiting method. This parameter can only be changed in the Meastup
            /// It is not possible to change this parameter in the Programstate TAKEOVER_ENABLED
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetBroadbandMpoMode()
            {
                // The limiting method is ProductInput and is not tied to a program, so one value
                // applies to the device as a whole. Parameter 4 under ClientOutput is
                // MaximumPowerOutputEnabled, a different value.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 4,
                    responseTelegramLength: 2,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This parameter selects the the Maximum Power Output limiting method 
            /// Set the MPO limiting method. This parameter can only be changed in the Meastup
            /// It is not possible to change this parameter in the Programstate TAKEOVER_ENABLED
            /// </summary>
            /// <param name="broadbandMpoMode"><see cref="BroadbandMpoModeStep_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetBroadbandMpoMode(BroadbandMpoModeStep_1_3 broadbandMpoMode)
            {
                // The write takes no program, the same as the read. Passing one here would address
                // a per-program parameter the Parameters_1_3 table does not list for this ID.
                RequestBuilder.WriteScalar(
                    serviceID: 4,
                    parameterID: 4,
                    responseTelegramLength: 2,
                    FapiParameterType.ProductInput,
                    parameterValues: broadbandMpoMode);
                return this;
            }

            /// <summary>
            /// This parameter is read only and represents the limit below which listeners start hearing the sound.
            /// It depends on the BroadbandMpo value and configurations done in the meastup (e.g. key to memory)
            /// Read broadband MPO threshold value.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetBroadbandMpoThreshold(int program)
            {
                // Read-only: this class has no setter for the ClientOutput threshold. It uses
                // telegram length 3, while the writable BroadbandMpo under the same ID 3 uses 4.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 3,
                    responseTelegramLength: 3,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// If the MPO Type 'Measure' is selected and if safety limiter is available, the MPO thresholds are
            /// not bypassed to the safety-limiter.However, for active closed-loop measurement purposes bypassing is required.
            /// In this case, 'BypassMpoToMeasureSafetyLimiter' can be used to deactivate out temporarily.
            /// Read bypassing of MPO thresholds.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetBypassMpoToMeasureSafetyLimiter()
            {
                // Parameter 14 is used only by this flag. It is ClientInput but called without a
                // program, unlike AgcCompressionConcept, BroadbandMpo and ChannelMpo, so the
                // bypass is not kept per program.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 14,
                    responseTelegramLength: 1,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// If the MPO Type 'Measure' is selected and if safety limiter is available, the MPO thresholds are
            /// not bypassed to the safety-limiter.However, for active closed-loop measurement purposes bypassing is required.
            /// In this case, 'BypassMpoToMeasureSafetyLimiter' can be used to deactivate out temporarily.
            /// Bypass MPO thresholds (if applicable) if MPO type mode equals 'measure'.
            /// </summary>
            /// <param name="bypassMpoToMeasureSafetyLimiter"><see cref="YesNoStep"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetBypassMpoToMeasureSafetyLimiter(YesNoStep bypassMpoToMeasureSafetyLimiter)
            {
                // Takes a YesNoStep and telegram length 1, the same as the read. Since no program
                // is passed, setting it affects the flag for the whole device rather than one
                // program.
                RequestBuilder.WriteScalar(
                    serviceID: 4,
                    parameterID: 14,
                    responseTelegramLength: 1,
                    FapiParameterType.ClientInput,
                    parameterValues: bypassMpoToMeasureSafetyLimiter);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO thresholds.

            /// The logical channel-specific MPO clips the spectrum andleads to a reduction of the perceived loudness during gaze-driven attenuation.
            /// Therefore, the perceived loudness reserve of the AGC is affected.

            /// Additionally, AGC thresholds can be set per logical channel.

            /// A more detailed explanation can be found in the fapi documentation: fapi_documentation_1_4.chm
            /// Read the currently set channel-specific MPO limits (Maximum Power Output).
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpo(int program)
            {
                // Channel limits are ClientInput and per program. They use telegram length 6 and
                // element size 20. The documented element range for this table is 0 to 19.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 5,
                    responseTelegramLength: 6,
                    elementSize: 20,
                    FapiParameterType.ClientInput,
                    program: program);
                // The returned instance carries no channel values. They have to be taken from
                // wherever RequestBuilder delivers the response.
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO thresholds.

            /// The logical channel-specific MPO clips the spectrum andleads to a reduction of the perceived loudness during gaze-driven attenuation.
            /// Therefore, the perceived loudness reserve of the AGC is affected.

            /// Additionally, AGC thresholds can be set per logical channel.

            /// A more detailed explanation can be found in the fapi documentation: fapi_documentation_1_4.chm
            /// Read the currently set channel-specific MPO limits (Maximum Power Output).
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 19]</param>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpo(uint vectorID, int program)
            {
                // vectorID is sent as given and is not checked against 0 to 19 here. Element size
                // 20 and telegram length 6 must stay equal to the whole-vector read.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 5,
                    responseTelegramLength: 6,
                    vectorElementID: vectorID,
                    elementSize: 20,
                    FapiParameterType.ClientInput,
                    program: program);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO thresholds.

            /// The logical channel-specific MPO clips the spectrum andleads to a reduction of the perceived loudness during gaze-driven attenuation.
            /// Therefore, the perceived loudness reserve of the AGC is affected.

            /// Additionally, AGC thresholds can be set per logical channel.

            /// A more detailed explanation can be found in the fapi documentation: fapi_documentation_1_4.chm
            /// Set the channel-specific MPO limits (Maximum Power Output).
            /// </summary>
            /// <param name="channelMpo">Enumerable of <see cref="ChannelMpoStep_1_3"/></param>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpo(IEnumerable<ChannelMpoStep_1_3> channelMpo, int program)
            {
                // Writes every channel limit of one program in a single request. The telegram
                // length must be the same 6 as the reads, and the program argument keeps other
                // programs unchanged.
                RequestBuilder.WriteVector(
                    serviceID: 4,
                    parameterID: 5,
                    responseTelegramLength: 6,
                    FapiParameterType.ClientInput,
                    program: program,
                    parameterValues: channelMpo);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO thresholds.

            /// The logical channel-specific MPO clips the spectrum andleads to a reduction of the perceived loudness during gaze-driven attenuation.
            /// Therefore, the perceived loudness reserve of the AGC is affected.

            /// Additionally, AGC thresholds can be set per logical channel.

            /// A more detailed explanation can be found in the fapi documentation: fapi_documentation_1_4.chm
            /// Set the channel-specific MPO limits (Maximum Power Output).
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 19]</param>
            /// <param name="channelMpo"><see cref="ChannelMpoStep_1_3"/></param>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpo(uint vectorID, ChannelMpoStep_1_3 channelMpo, int program)
            {
                // Changes one channel limit of one program. Both the program and the vectorID are
                // needed to pick the entry, and the element size stays 20.
                RequestBuilder.WriteVectorElement(
                    serviceID: 4,
                    parameterID: 5,
                    responseTelegramLength: 6,
                    vectorElementID: vectorID,
                    elementSize: 20,
                    FapiParameterType.ClientInput,
                    program: program,
                    parameterValues: channelMpo);
                return this;
            }

            /// <summary>
            /// This parameter activates the level 'Compression Concept' MPO.
            /// Read if MPO is using the level compression concept.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoLevelCcEnable()
            {
                // Parameter 1 under ProductInput is this enable flag. Under ClientOutput the same
                // ID is UsedNumberOfLogicalMpoChannels, read with telegram length 5 instead of 1.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 1,
                    responseTelegramLength: 1,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This parameter activates the level 'Compression Concept' MPO.
            /// Set whether MPO should use level compression concept.
            /// </summary>
            /// <param name="channelMpoLevelCcEnable"><see cref="OnOffLowercaseStep"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpoLevelCcEnable(OnOffLowercaseStep channelMpoLevelCcEnable)
            {
                // The flag is global, with no program argument, and is typed by
                // OnOffLowercaseStep. The telegram length 1 must match GetChannelMpoLevelCcEnable.
                RequestBuilder.WriteScalar(
                    serviceID: 4,
                    parameterID: 1,
                    responseTelegramLength: 1,
                    FapiParameterType.ProductInput,
                    parameterValues: channelMpoLevelCcEnable);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Read the current LF channel-specific MPO attenuation settings for LF set 1.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoLowfreqAttenuationSet1()
            {
                // The four low-frequency attenuation sets differ only in their parameter ID, 6 to
                // 9. All share telegram length 5 and element size 48. When copying a method
                // between sets, the ID is the one value that must change. ID 6 under ClientOutput
                // is MaximumPowerOutputOffset.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 6,
                    responseTelegramLength: 5,
                    elementSize: 48,
                    FapiParameterType.ProductInput);
                // The returned instance is the same object for every set, so reads of all four
                // sets can be chained in one expression.
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Read the current LF channel-specific MPO attenuation settings for LF set 1.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoLowfreqAttenuationSet1(uint vectorID)
            {
                // Set 1 element read: vectorID is not checked against 0 to 11 here, and the
                // element size 48 follows the whole-vector read of ID 6.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 6,
                    responseTelegramLength: 5,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Set the LF channel-specific MPO attenuation settings for LF set 1.
            /// </summary>
            /// <param name="channelMpoLowfreqAttenuationSet1">Enumerable of <see cref="ChannelMpoLowfreqAttenuationSet1Step_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpoLowfreqAttenuationSet1(IEnumerable<ChannelMpoLowfreqAttenuationSet1Step_1_3> channelMpoLowfreqAttenuationSet1)
            {
                // Set 1 is ProductInput and takes no program, so the whole table written here
                // applies for every program. The telegram length 5 must match the reads of ID 6.
                RequestBuilder.WriteVector(
                    serviceID: 4,
                    parameterID: 6,
                    responseTelegramLength: 5,
                    FapiParameterType.ProductInput,
                    parameterValues: channelMpoLowfreqAttenuationSet1);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Set the LF channel-specific MPO attenuation settings for LF set 1.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <param name="channelMpoLowfreqAttenuationSet1"><see cref="ChannelMpoLowfreqAttenuationSet1Step_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpoLowfreqAttenuationSet1(uint vectorID, ChannelMpoLowfreqAttenuationSet1Step_1_3 channelMpoLowfreqAttenuationSet1)
            {
                // Writes one entry of set 1 only. The element size 48 and ID 6 must match
                // GetChannelMpoLowfreqAttenuationSet1(uint) so the entry written is the one read
                // back.
                RequestBuilder.WriteVectorElement(
                    serviceID: 4,
                    parameterID: 6,
                    responseTelegramLength: 5,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ProductInput,
                    parameterValues: channelMpoLowfreqAttenuationSet1);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Read the current LF channel-specific MPO attenuation settings for LF set 2.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoLowfreqAttenuationSet2()
            {
                // Set 2 uses ID 7 and otherwise the same layout as set 1. ID 7 under ClientOutput
                // is LowFrequencySplitbandFilterFrequency, so a wrong type here reads a frequency
                // instead of attenuations.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 7,
                    responseTelegramLength: 5,
                    elementSize: 48,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Read the current LF channel-specific MPO attenuation settings for LF set 2.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoLowfreqAttenuationSet2(uint vectorID)
            {
                // vectorID is passed on unchecked. ID 7 with element size 48 and telegram length 5
                // must match the whole-vector read of set 2.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 7,
                    responseTelegramLength: 5,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Set the LF channel-specific MPO attenuation settings for LF set 2.
            /// </summary>
            /// <param name="channelMpoLowfreqAttenuationSet2">Enumerable of <see cref="ChannelMpoLowfreqAttenuationSet2Step_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpoLowfreqAttenuationSet2(IEnumerable<ChannelMpoLowfreqAttenuationSet2Step_1_3> channelMpoLowfreqAttenuationSet2)
            {
                // Whole-table write for set 2. No program is passed, so the values apply to every
                // program.
                RequestBuilder.WriteVector(
                    serviceID: 4,
                    parameterID: 7,
                    responseTelegramLength: 5,
                    FapiParameterType.ProductInput,
                    parameterValues: channelMpoLowfreqAttenuationSet2);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Set the LF channel-specific MPO attenuation settings for LF set 2.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <param name="channelMpoLowfreqAttenuationSet2"><see cref="ChannelMpoLowfreqAttenuationSet2Step_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpoLowfreqAttenuationSet2(uint vectorID, ChannelMpoLowfreqAttenuationSet2Step_1_3 channelMpoLowfreqAttenuationSet2)
            {
                // Single-entry write for set 2. It must keep ID 7, since using 6 or 8 would change
                // another set.
                RequestBuilder.WriteVectorElement(
                    serviceID: 4,
                    parameterID: 7,
                    responseTelegramLength: 5,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ProductInput,
                    parameterValues: channelMpoLowfreqAttenuationSet2);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Read the current LF channel-specific MPO attenuation settings for LF set 3.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoLowfreqAttenuationSet3()
            {
                // Set 3 uses ID 8. Under ClientOutput the same ID is ChannelMpoThresholds, which
                // is per program and read-only. Only the ProductInput type keeps this on the
                // attenuation table.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 8,
                    responseTelegramLength: 5,
                    elementSize: 48,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Read the current LF channel-specific MPO attenuation settings for LF set 3.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoLowfreqAttenuationSet3(uint vectorID)
            {
                // Element read of set 3. vectorID is not checked here, and the element size 48
                // follows the whole-vector read.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 8,
                    responseTelegramLength: 5,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Set the LF channel-specific MPO attenuation settings for LF set 3.
            /// </summary>
            /// <param name="channelMpoLowfreqAttenuationSet3">Enumerable of <see cref="ChannelMpoLowfreqAttenuationSet3Step_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpoLowfreqAttenuationSet3(IEnumerable<ChannelMpoLowfreqAttenuationSet3Step_1_3> channelMpoLowfreqAttenuationSet3)
            {
                // Writes the whole of set 3 globally, with no program argument. The telegram
                // length 5 is the same for all four sets.
                RequestBuilder.WriteVector(
                    serviceID: 4,
                    parameterID: 8,
                    responseTelegramLength: 5,
                    FapiParameterType.ProductInput,
                    parameterValues: channelMpoLowfreqAttenuationSet3);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Set the LF channel-specific MPO attenuation settings for LF set 3.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <param name="channelMpoLowfreqAttenuationSet3"><see cref="ChannelMpoLowfreqAttenuationSet3Step_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpoLowfreqAttenuationSet3(uint vectorID, ChannelMpoLowfreqAttenuationSet3Step_1_3 channelMpoLowfreqAttenuationSet3)
            {
                // One-entry write of set 3. The ID 8 has to match the reads, or another set's
                // entry is changed.
                RequestBuilder.WriteVectorElement(
                    serviceID: 4,
                    parameterID: 8,
                    responseTelegramLength: 5,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ProductInput,
                    parameterValues: channelMpoLowfreqAttenuationSet3);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Read the current LF channel-specific MPO attenuation settings for LF set 4.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoLowfreqAttenuationSet4()
            {
                // Set 4 uses ID 9, the last of the four sets. Under ClientOutput, ID 9 is
                // LowFrequencyThreshold, a per-program scalar.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 9,
                    responseTelegramLength: 5,
                    elementSize: 48,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Read the current LF channel-specific MPO attenuation settings for LF set 4.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoLowfreqAttenuationSet4(uint vectorID)
            {
                // Element read of set 4, with vectorID sent as given. The element size 48 must
                // match the whole-vector read of ID 9.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 9,
                    responseTelegramLength: 5,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Set the LF channel-specific MPO attenuation settings for LF set 4.
            /// </summary>
            /// <param name="channelMpoLowfreqAttenuationSet4">Enumerable of <see cref="ChannelMpoLowfreqAttenuationSet4Step_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpoLowfreqAttenuationSet4(IEnumerable<ChannelMpoLowfreqAttenuationSet4Step_1_3> channelMpoLowfreqAttenuationSet4)
            {
                // Whole-table write of set 4. Being ProductInput, it is not tied to a program.
                RequestBuilder.WriteVector(
                    serviceID: 4,
                    parameterID: 9,
                    responseTelegramLength: 5,
                    FapiParameterType.ProductInput,
                    parameterValues: channelMpoLowfreqAttenuationSet4);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO attenuations.
            /// Up to four complete sets of thresholds can be configured (each of which consists of all logical channel thresholds),
            /// for each of which a set of attenuations can be configured for each low-frequency band.
            /// This allows for the LF thresholds to be ramped up or down in the case of an escalation or decay in the safety-limiter.
            /// This is because, in contrast to the high frequency settings, the LF thresholds can so far not be adjusted dynamically by the safety-limiter.
            /// Set the LF channel-specific MPO attenuation settings for LF set 4.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <param name="channelMpoLowfreqAttenuationSet4"><see cref="ChannelMpoLowfreqAttenuationSet4Step_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpoLowfreqAttenuationSet4(uint vectorID, ChannelMpoLowfreqAttenuationSet4Step_1_3 channelMpoLowfreqAttenuationSet4)
            {
                // One-entry write of set 4. ID 9, element size 48 and telegram length 5 keep it
                // aligned with GetChannelMpoLowfreqAttenuationSet4(uint).
                RequestBuilder.WriteVectorElement(
                    serviceID: 4,
                    parameterID: 9,
                    responseTelegramLength: 5,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ProductInput,
                    parameterValues: channelMpoLowfreqAttenuationSet4);
                return this;
            }

            /// <summary>
            /// This parameter allows for an offset to be applied to the channel-specific MPO thresholds.
            /// The sum is clipped with the respective upper and lower threshold limit.
            /// Read channel MPO threshold offset.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoOffset()
            {
                // The offset is a global scalar with telegram length 6. Parameter 10 under
                // ClientOutput is PeakClippingEnabled, read with length 1, so the type decides
                // which of the two is read.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 10,
                    responseTelegramLength: 6,
                    FapiParameterType.ProductInput);
                // Only the request is prepared here. The offset value itself is not returned by
                // this method.
                return this;
            }

            /// <summary>
            /// This parameter allows for an offset to be applied to the channel-specific MPO thresholds.
            /// The sum is clipped with the respective upper and lower threshold limit.
            /// Set channel MPO threshold offset.
            /// </summary>
            /// <param name="channelMpoOffset"><see cref="ChannelMpoOffsetStep_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetChannelMpoOffset(ChannelMpoOffsetStep_1_3 channelMpoOffset)
            {
                // The write takes no program, so the offset applies to the device as a whole. The
                // telegram length 6 must match GetChannelMpoOffset.
                RequestBuilder.WriteScalar(
                    serviceID: 4,
                    parameterID: 10,
                    responseTelegramLength: 6,
                    FapiParameterType.ProductInput,
                    parameterValues: channelMpoOffset);
                return this;
            }

            /// <summary>
            /// This table provides the resulting global channel-specific MPO thresholds
            /// composed of the MPO application (used 'MpoThresholdsForSafetyLimiter').
            /// Read channel-specific MPO thresholds.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoThresholds(int program)
            {
                // The resulting thresholds are ClientOutput and per program, with no setter in
                // this class. Their telegram length 6 and element size 48 equal those of
                // MpoThresholdsForSafetyLimiter, but the ID differs: 8 here, 0 there.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 8,
                    responseTelegramLength: 6,
                    elementSize: 48,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// This table provides the resulting global channel-specific MPO thresholds
            /// composed of the MPO application (used 'MpoThresholdsForSafetyLimiter').
            /// Read channel-specific MPO thresholds.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetChannelMpoThresholds(uint vectorID, int program)
            {
                // Element read of the resulting thresholds for one program. vectorID is not
                // checked against 0 to 11 here.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 8,
                    responseTelegramLength: 6,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// This parameter indicates the current AGCo reserve in dB.
            /// This is the fixed value configured by 'AgcoReserve' or the derived one set by the
            /// socalled AGC low-frequency reserve control.
            /// Read currently used AGCo threshold / reserve.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetConfiguredAgcoReserve(int program)
            {
                // A per-program read-only value with telegram length 2. Parameter 12 under
                // ProductInput is the AgcoLowfreqFrequency table, so the ClientOutput type must
                // stay with this ID.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 12,
                    responseTelegramLength: 2,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// This parameter indicates the currently used low-frequency MPO crossover frequencies that are
            /// used to bandsplit the input signal for maximum power output (MPO).
            /// Brief explanation:
            /// No MPO crossover frequency is required if 'MpoType' is 'Measure'.
            /// The MPO crossover frequencies are set according 'UsedNumberOfLogicalChannels' and
            /// values in 'ChannelMpoLowfreqAttenuationSet1' to '4 depending on the MPO type mode
            /// and channel/program state.
            /// A more detailed explanation can be found in the fapi documentation: fapi_documentation_1_4.chm
            /// Read current MPO crossover frequencies for each input channel.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetConfiguredMpoCrossoverFrequencies()
            {
                // The crossover frequencies are ClientOutput but read without a program, so they
                // are not per program. The telegram length is 1 although the element size is 48,
                // so neither value can be derived from the other.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 2,
                    responseTelegramLength: 1,
                    elementSize: 48,
                    FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// This parameter indicates the currently used low-frequency MPO crossover frequencies that are
            /// used to bandsplit the input signal for maximum power output (MPO).
            /// Brief explanation:
            /// No MPO crossover frequency is required if 'MpoType' is 'Measure'.
            /// The MPO crossover frequencies are set according 'UsedNumberOfLogicalChannels' and
            /// values in 'ChannelMpoLowfreqAttenuationSet1' to '4 depending on the MPO type mode
            /// and channel/program state.
            /// A more detailed explanation can be found in the fapi documentation: fapi_documentation_1_4.chm
            /// Read current MPO crossover frequencies for each input channel.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetConfiguredMpoCrossoverFrequencies(uint vectorID)
            {
                // Element read of the crossover frequencies. vectorID goes out unchecked, and the
                // element size and telegram length stay equal to the whole-vector read of ID 2.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 2,
                    responseTelegramLength: 1,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ClientOutput);
                return this;
            }

            /// <summary>
            /// This parameter indicates the used filter crossover frequency for MPO bandsplit in the low-frequency path.
            /// The MPO crossover frequency "LowFrequencySplitbandFilterFrequency" is an automatically derived
            /// value by the time the bandsplit is engaged. Typically, the value is derived from
            /// the adjustment range of the low-frequency AGC.
            /// Read the low frequency splitband filter frequency.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetLowFrequencySplitbandFilterFrequency(int program)
            {
                // Read-only and per program, with telegram length 2. ID 7 under ProductInput is
                // ChannelMpoLowfreqAttenuationSet2, so the type argument decides which of the two
                // is read.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 7,
                    responseTelegramLength: 2,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// This parameter indicates the currentlly used broad band MPO threshold of the low-frequency MPO path.
            /// In accordance with 'ChannelMpoLowFrequencySet 1..', the resulting LF threshold is indicated.
            /// Read the low frequency threshold.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetLowFrequencyThreshold(int program)
            {
                // The low-frequency threshold is a per-program scalar with telegram length 3. ID 9
                // is attenuation set 4 when used as ProductInput.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 9,
                    responseTelegramLength: 3,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// This parameter indicates whether the Maximum Power Output feature is currently enabled.
            /// Read current value.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetMaximumPowerOutputEnabled(int program)
            {
                // Read-only flag per program, telegram length 1. ID 4 under ProductInput is
                // BroadbandMpoMode, read with length 2 instead.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 4,
                    responseTelegramLength: 1,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// This parameter indicates whether the compression concept for MPO is currently enabled.
            /// Read current value.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetMaximumPowerOutputLevelCompressionConceptEnabled(int program)
            {
                // Per-program flag with telegram length 1. ID 5 under ClientInput is the
                // ChannelMpo table, a vector with length 6.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 5,
                    responseTelegramLength: 1,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// If AGCo1/2/3 or Hybrid-AGC set the 'MaximumPowerOutput:AgcCompressionConcept' in
            /// 'ClientInput / Programconfiguration', the 'MaximumPowerOutput:MaximumPowerOutputOffset'
            /// in 'ClientOutput / Programstate' indicates the shift of 'MpoThresholds' due to the AGC
            /// compression concept.The applied shift can be indicated here.
            /// Read the current offset which is applied if the AGCo is used (compression concept).
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetMaximumPowerOutputOffset(int program)
            {
                // The offset is a per-program scalar with telegram length 6, the same length as
                // the global ChannelMpoOffset. The ID differs: 6 under ClientOutput here, 10 under
                // ProductInput there.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 6,
                    responseTelegramLength: 6,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO safety-limiter thresholds.
            /// Read the currently set channel-specific safety-limiter MPO thresholds used by the safety-limiter.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetMpoThresholdsForSafetyLimiter(int program)
            {
                // ID 0 under ClientOutput is this threshold table. Under ClientInput the same ID
                // is AgcCompressionConcept, a scalar, so the vector read only works with this
                // type.
                RequestBuilder.ReadVector(
                    serviceID: 4,
                    parameterID: 0,
                    responseTelegramLength: 6,
                    elementSize: 48,
                    FapiParameterType.ClientOutput,
                    program: program);
                // The returned instance lets a caller read thresholds for several programs in one
                // chain. Each call adds its own program's request.
                return this;
            }

            /// <summary>
            /// This table provides configuration settings for the channel-specific MPO safety-limiter thresholds.
            /// Read the currently set channel-specific safety-limiter MPO thresholds used by the safety-limiter.
            /// </summary>
            /// <param name="vectorID">Unsigned integer value in range: [0 - 11]</param>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetMpoThresholdsForSafetyLimiter(uint vectorID, int program)
            {
                // Element read for one program. vectorID is passed unchecked, and the element size
                // 48 follows the whole-vector read of ID 0.
                RequestBuilder.ReadVectorElement(
                    serviceID: 4,
                    parameterID: 0,
                    responseTelegramLength: 6,
                    vectorElementID: vectorID,
                    elementSize: 48,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// Read the MPO type mode: Real time / Measure / Auto.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetMpoType()
            {
                // MpoType is ClientInput without a program, so the mode is not kept per program.
                // ID 2 under ClientOutput is the crossover frequency vector.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 2,
                    responseTelegramLength: 2,
                    FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Set the MPO type mode: Real time / Measure / Auto.
            /// </summary>
            /// <param name="mpoType"><see cref="MpoTypeStep_1_3"/></param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 SetMpoType(MpoTypeStep_1_3 mpoType)
            {
                // Telegram length 2 must match GetMpoType. Because no program is passed, the mode
                // changes for every program at once.
                RequestBuilder.WriteScalar(
                    serviceID: 4,
                    parameterID: 2,
                    responseTelegramLength: 2,
                    FapiParameterType.ClientInput,
                    parameterValues: mpoType);
                return this;
            }

            /// <summary>
            /// This parameter indicates whether the PeakClipping is enabled or disabled.
            /// Read current value.
            /// </summary>
            /// <param name="program">Program</param>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetPeakClippingEnabled(int program)
            {
                // Per-program read-only flag with telegram length 1. ID 10 under ProductInput is
                // ChannelMpoOffset, read with length 6.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 10,
                    responseTelegramLength: 1,
                    FapiParameterType.ClientOutput,
                    program: program);
                return this;
            }

            /// <summary>
            /// This parameter indicates number of Used logical MPO channels.
            /// Used number of mpo channels.
            /// </summary>
            /// <returns><see cref="Communication_1_3"/></returns>
            public virtual MaximumPowerOutput.Communication_1_3 GetUsedNumberOfLogicalMpoChannels()
            {
                // The channel count is ClientOutput without a program, with telegram length 5. ID
                // 1 under ProductInput is ChannelMpoLevelCcEnable, read with length 1, so the type
                // keeps the two apart.
                RequestBuilder.ReadScalar(
                    serviceID: 4,
                    parameterID: 1,
                    responseTelegramLength: 5,
                    FapiParameterType.ClientOutput);
                // As with every method in this class, the instance is returned for chaining and
                // the count itself is not available here.
                return this;
            }
        }

        #endregion Service communication class for 1.3
    }
}
