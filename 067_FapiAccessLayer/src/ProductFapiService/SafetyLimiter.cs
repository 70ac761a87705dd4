/*
 * Describes the SafetyLimiter device service, service ID 9, in three interface versions: 3.2, 4.0
 * and 5.0. For each version the file gives a table of parameter identifiers, a request generator
 * (Communication) and a decoder for a finished request (SettingViewer). All three parts address a
 * parameter by the same triple: service 9, an index and a FapiParameterType. A read queued by a
 * Communication class and the accessor that later decodes it must therefore use identical numbers.
 * Later versions drop parameters and renumber the output indices, so numbers taken from one
 * version's classes are not valid for another version.
 */
namespace FapiAccessLayer.ProductFapiService
{
    using System;
    using System.Collections.Generic;
    /// <summary>
    /// Outer container that inherits from the configuration class of the same simple name in
    /// ProductFapiConfiguration. The step types the nested classes use come from there, with one
    /// set per version suffix (_3_2, _4_0, _5_0). Its only own state is the static Service
    /// descriptor.
    /// </summary>
    public class SafetyLimiter : FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter
    {
        /// <summary>
        /// Empty constructor: every working member is static or nested, so an instance carries
        /// nothing beyond what the base class sets up.
        /// </summary>
        public SafetyLimiter()
        {
        }

        /// <summary>
        /// Descriptor for the newest version in this file. Its name and ID 9 match every
        /// ImplementsService attribute below. Its version, 5.0, is the one whose classes are marked
        /// IsReleased = false; 3.2 and 4.0 are marked released.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("SafetyLimiter", 9, new Version("5.0"));

        /// <summary>
        /// Fifteen identifiers for version 3.2. Each joins a numeric ID (service 9, index, type)
        /// with a named ID (service name, parameter name), so one parameter can be found by either
        /// form.
        /// </summary>
        public static class Parameters_3_2
        {
            /// <summary>
            /// All fields are static readonly and are assigned only in the static constructor
            /// below, so they are fixed once the type is initialised.
            /// </summary>
            public static readonly FapiParameter ConfiguredHlaSafetyLimiterThresholdsForAppUseCase;
            public static readonly FapiParameter ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase;
            public static readonly FapiParameter GainTimeConstantAttack;
            public static readonly FapiParameter GainTimeConstantRelease;
            public static readonly FapiParameter HlaSafetyLimiterChecksumForAppUseCase;
            public static readonly FapiParameter HlaSafetyLimiterChecksumForConnexxUseCase;
            public static readonly FapiParameter HlaSafetyLimiterThresholdsForAppUseCase;
            public static readonly FapiParameter HlaSafetyLimiterThresholdsForConnexxUseCase;
            public static readonly FapiParameter LevelTimeConstantAttack;
            public static readonly FapiParameter LevelTimeConstantRelease;
            public static readonly FapiParameter ReceiverTestModeEnabled;
            public static readonly FapiParameter SafetyLimiterChecksum;
            public static readonly FapiParameter SafetyLimiterChecksumValid;
            public static readonly FapiParameter SafetyLimiterEnabled;
            public static readonly FapiParameter SafetyLimiterThresholds;

            /// <summary>
            /// Runs once, before any field is first used. An index is unique only within one
            /// FapiParameterType. For example, index 4 is the ClientOutput GainTimeConstantRelease
            /// and also the ClientInput HlaSafetyLimiterChecksumForAppUseCase. Both parts of the
            /// numeric ID are needed to tell such parameters apart.
            /// </summary>
            static Parameters_3_2()
            {
                
                // Output vector at index 8. Communication_3_2 and SettingViewer_3_2 address it
                // with the same 9, 8 and ClientOutput.
                ConfiguredHlaSafetyLimiterThresholdsForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 8, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "ConfiguredHlaSafetyLimiterThresholdsForAppUseCase"));
                // Second output vector, at index 7. It differs from the one above only in its
                // index and its step type.
                ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase = new FapiParameter(new NumericFapiParameterID(9, 7, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase"));
                // The four time constants use ClientOutput indices 1 to 4: level attack 1, level
                // release 2, gain attack 3, gain release 4.
                GainTimeConstantAttack = new FapiParameter(new NumericFapiParameterID(9, 3, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "GainTimeConstantAttack"));
                GainTimeConstantRelease = new FapiParameter(new NumericFapiParameterID(9, 4, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "GainTimeConstantRelease"));
                // The two use-case checksums are ClientInput at indices 4 and 3. They take the
                // numbers left free by SafetyLimiterThresholds (0) and SafetyLimiterChecksum (1)
                // and by no other ClientInput field.
                HlaSafetyLimiterChecksumForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterChecksumForAppUseCase"));
                HlaSafetyLimiterChecksumForConnexxUseCase = new FapiParameter(new NumericFapiParameterID(9, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterChecksumForConnexxUseCase"));
                // The two use-case threshold vectors are the only ProductInput parameters in this
                // file. They use indices 5 and 2 in every version.
                HlaSafetyLimiterThresholdsForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterThresholdsForAppUseCase"));
                HlaSafetyLimiterThresholdsForConnexxUseCase = new FapiParameter(new NumericFapiParameterID(9, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterThresholdsForConnexxUseCase"));
                LevelTimeConstantAttack = new FapiParameter(new NumericFapiParameterID(9, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "LevelTimeConstantAttack"));
                LevelTimeConstantRelease = new FapiParameter(new NumericFapiParameterID(9, 2, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "LevelTimeConstantRelease"));
                // ClientOutput index 5, read with the same third argument, 1, as
                // SafetyLimiterEnabled and SafetyLimiterChecksumValid.
                ReceiverTestModeEnabled = new FapiParameter(new NumericFapiParameterID(9, 5, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "ReceiverTestModeEnabled"));
                SafetyLimiterChecksum = new FapiParameter(new NumericFapiParameterID(9, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterChecksum"));
                // The only ClientOutputStatus parameter in 3.2. Its index, 6, is not used by any
                // ClientOutput field in this version.
                SafetyLimiterChecksumValid = new FapiParameter(new NumericFapiParameterID(9, 6, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterChecksumValid"));
                // Index 0 is shared by SafetyLimiterEnabled (ClientOutput) and
                // SafetyLimiterThresholds (ClientInput); the type keeps them apart.
                SafetyLimiterEnabled = new FapiParameter(new NumericFapiParameterID(9, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterEnabled"));
                SafetyLimiterThresholds = new FapiParameter(new NumericFapiParameterID(9, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterThresholds"));
            }
        }

        /// <summary>
        /// Request generator for service 9, version 3.2, as the attribute states. There are getters
        /// for all fifteen parameters. Setters exist only for the ClientInput and ProductInput
        /// ones; ClientOutput and ClientOutputStatus parameters can only be read.
        /// </summary>
        [ImplementsService(Name = "SafetyLimiter", ID = 9, Version = "3.2", IsReleased = true)]
        public class Communication_3_2 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder is stored by the base class and reached as RequestBuilder. Every call on
            /// one instance therefore goes to the same builder, and the method chain forms one
            /// request.
            /// </summary>
            public Communication_3_2(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            
            /// <summary>
            /// Reads the whole vector at index 8, ClientOutput. The two numbers after the index, 6
            /// and 8, are the same for every vector parameter in this file. The element read and
            /// the element write pass both numbers too, so the four vector calls must keep them in
            /// step.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetConfiguredHlaSafetyLimiterThresholdsForAppUseCase()
            {
                // Returns this after handing the read to the builder, so calls can be chained; the
                // same pattern holds for every method below.
                this.RequestBuilder.ReadVector(9, 8, 6, 8, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>
            /// Reads one element of the index-8 vector, chosen by vectorID, which sits between the
            /// 6 and the 8. vectorID is not range-checked here, so a position past the end is left
            /// to the builder or the device.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetConfiguredHlaSafetyLimiterThresholdsForAppUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 8, 6, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// Whole-vector read at index 7 with the same 6 and 8. Swapping 7 and 8 would read the
            /// other use case's vector without any error here.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase()
            {
                this.RequestBuilder.ReadVector(9, 7, 6, 8, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>
            /// Element read of the index-7 vector. It has no matching setter because the parameter
            /// is ClientOutput.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 7, 6, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// Scalar read of ClientOutput index 3. The third argument, 3, is shared by all four
            /// time-constant reads. There is no setter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetGainTimeConstantAttack()
            {
                this.RequestBuilder.ReadScalar(9, 3, 3, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// Same call shape as the attack constant, one index higher, at 4.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetGainTimeConstantRelease()
            {
                this.RequestBuilder.ReadScalar(9, 4, 3, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// Reads ClientInput index 4 with a third argument of 24. This agrees with the 24 in
            /// the ufix&lt;24,0&gt; format used by the setter below and by the SettingViewer
            /// accessor.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterChecksumForAppUseCase()
            {
                this.RequestBuilder.ReadScalar(9, 4, 24, FapiParameterType.ClientInput);
                return this;
            }
        
            /// <summary>
            /// Writes a double through the ufix&lt;24,0&gt; format: unsigned fixed point with no
            /// fractional bits. Only whole numbers from 0 to 16777215 (2^24 - 1) fit; for example,
            /// 4096.0 fits but 4096.5 needs a fraction. How an out-of-range or fractional value is
            /// handled is decided by the builder, not by this method.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterChecksumForAppUseCase(double hlaSafetyLimiterChecksumForAppUseCase)
            {
                // The format object is created anew on each call; the builder receives it with the
                // value.
                this.RequestBuilder.WriteScalar(9, 4, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), hlaSafetyLimiterChecksumForAppUseCase);
                return this;
            }
        
            /// <summary>
            /// Raw variant: the uint goes to the builder without any format object, so the caller
            /// passes the number already in the form the device stores. Both setters address
            /// ClientInput index 4, so a chain normally uses one of them.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetRawHlaSafetyLimiterChecksumForAppUseCase(uint hlaSafetyLimiterChecksumForAppUseCase)
            {
                this.RequestBuilder.WriteRawScalar(9, 4, 24, FapiParameterType.ClientInput, hlaSafetyLimiterChecksumForAppUseCase);
                return this;
            }
            
            
            /// <summary>
            /// Reads the second use-case checksum at ClientInput index 3. Its width and format are
            /// the same as at index 4.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterChecksumForConnexxUseCase()
            {
                this.RequestBuilder.ReadScalar(9, 3, 24, FapiParameterType.ClientInput);
                return this;
            }
        
            /// <summary>
            /// Formatted write to index 3 through ufix&lt;24,0&gt;; the same 0 to 16777215
            /// whole-number range applies.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterChecksumForConnexxUseCase(double hlaSafetyLimiterChecksumForConnexxUseCase)
            {
                this.RequestBuilder.WriteScalar(9, 3, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), hlaSafetyLimiterChecksumForConnexxUseCase);
                return this;
            }
        
            /// <summary>
            /// Unformatted write to index 3; the uint is passed on as given.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetRawHlaSafetyLimiterChecksumForConnexxUseCase(uint hlaSafetyLimiterChecksumForConnexxUseCase)
            {
                this.RequestBuilder.WriteRawScalar(9, 3, 24, FapiParameterType.ClientInput, hlaSafetyLimiterChecksumForConnexxUseCase);
                return this;
            }
            
            
            /// <summary>
            /// Whole-vector read of ProductInput index 5. Unlike the Configured vectors, this one
            /// can also be written.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterThresholdsForAppUseCase()
            {
                this.RequestBuilder.ReadVector(9, 5, 6, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Element read at index 5. The builder gets vectorID together with the shared 6 and 8.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterThresholdsForAppUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 5, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Writes the whole vector from the caller's sequence of 3.2 step values. Unlike the
            /// reads and the element write, no 8 is passed, so the builder receives only the
            /// sequence. Its length is not checked in this method, and this method does not
            /// enumerate it.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterThresholdsForAppUseCase(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_3_2> hlaSafetyLimiterThresholdsForAppUseCase)
            {
                // The type argument must be ProductInput to match the reads. With ClientInput it
                // would reach the index-5 parameter of that type, which 3.2 does not define.
                this.RequestBuilder.WriteVector(9, 5, 6, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForAppUseCase);
                return this;
            }
    
            /// <summary>
            /// Writes one element at position vectorID, passing the 8 as the reads do. Only the 3.2
            /// step type is accepted, so step values from another version do not compile here.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterThresholdsForAppUseCase(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_3_2 hlaSafetyLimiterThresholdsForAppUseCase)
            {
                this.RequestBuilder.WriteVectorElement(9, 5, 6, vectorID, 8, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForAppUseCase);
                return this;
            }
            
            
            /// <summary>
            /// Whole-vector read of ProductInput index 2, the second use-case threshold vector.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterThresholdsForConnexxUseCase()
            {
                this.RequestBuilder.ReadVector(9, 2, 6, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Element read at index 2, with no range check on vectorID.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetHlaSafetyLimiterThresholdsForConnexxUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 2, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Whole-vector write at index 2. As with index 5, the builder receives only the
            /// sequence and no element count.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterThresholdsForConnexxUseCase(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_3_2> hlaSafetyLimiterThresholdsForConnexxUseCase)
            {
                this.RequestBuilder.WriteVector(9, 2, 6, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForConnexxUseCase);
                return this;
            }
    
            /// <summary>
            /// Element write at index 2, passing vectorID and the 8.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetHlaSafetyLimiterThresholdsForConnexxUseCase(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_3_2 hlaSafetyLimiterThresholdsForConnexxUseCase)
            {
                this.RequestBuilder.WriteVectorElement(9, 2, 6, vectorID, 8, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForConnexxUseCase);
                return this;
            }
            
            
            /// <summary>
            /// Level attack constant at ClientOutput index 1; read-only.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetLevelTimeConstantAttack()
            {
                this.RequestBuilder.ReadScalar(9, 1, 3, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// Level release constant at ClientOutput index 2; read-only.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetLevelTimeConstantRelease()
            {
                this.RequestBuilder.ReadScalar(9, 2, 3, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// ClientOutput index 5, read with a third argument of 1; there is no setter.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetReceiverTestModeEnabled()
            {
                this.RequestBuilder.ReadScalar(9, 5, 1, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// Reads the main checksum at ClientInput index 1 with the same 24 as the two use-case
            /// checksums.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetSafetyLimiterChecksum()
            {
                this.RequestBuilder.ReadScalar(9, 1, 24, FapiParameterType.ClientInput);
                return this;
            }
        
            /// <summary>
            /// Formatted write of the main checksum; whole numbers 0 to 16777215.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetSafetyLimiterChecksum(double safetyLimiterChecksum)
            {
                this.RequestBuilder.WriteScalar(9, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), safetyLimiterChecksum);
                return this;
            }
        
            /// <summary>
            /// Unformatted write of the main checksum. It uses the same index and type as the
            /// formatted one, so pick one per chain.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetRawSafetyLimiterChecksum(uint safetyLimiterChecksum)
            {
                this.RequestBuilder.WriteRawScalar(9, 1, 24, FapiParameterType.ClientInput, safetyLimiterChecksum);
                return this;
            }
            
            
            /// <summary>
            /// The only read of type ClientOutputStatus. The index is 6 in 3.2, 2 in 4.0, and the
            /// parameter is gone in 5.0.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetSafetyLimiterChecksumValid()
            {
                this.RequestBuilder.ReadScalar(9, 6, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
           
            
            /// <summary>
            /// ClientOutput index 0, third argument 1. It shares index 0 with the ClientInput
            /// threshold vector below.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetSafetyLimiterEnabled()
            {
                this.RequestBuilder.ReadScalar(9, 0, 1, FapiParameterType.ClientOutput);
                return this;
            }
                
            
            /// <summary>
            /// Whole-vector read of ClientInput index 0. This is the one threshold vector that is
            /// ClientInput rather than ProductInput.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetSafetyLimiterThresholds()
            {
                this.RequestBuilder.ReadVector(9, 0, 6, 8, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>
            /// Element read of the index-0 vector.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 GetSafetyLimiterThresholds(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 0, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>
            /// Whole-vector write of ClientInput index 0 from 3.2 step values. No element count is
            /// passed.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetSafetyLimiterThresholds(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_3_2> safetyLimiterThresholds)
            {
                this.RequestBuilder.WriteVector(9, 0, 6, FapiParameterType.ClientInput, safetyLimiterThresholds);
                return this;
            }
    
            /// <summary>
            /// Element write of ClientInput index 0 at position vectorID.
            /// </summary>
            public virtual SafetyLimiter.Communication_3_2 SetSafetyLimiterThresholds(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_3_2 safetyLimiterThresholds)
            {
                this.RequestBuilder.WriteVectorElement(9, 0, 6, vectorID, 8, FapiParameterType.ClientInput, safetyLimiterThresholds);
                return this;
            }
            
        }

        /// <summary>
        /// Decodes a FapiRequest against version 3.2. Each property is an accessor bound to that
        /// request and to one numeric ID. These IDs must equal those in Parameters_3_2 and
        /// Communication_3_2, or the accessor decodes a different parameter.
        /// </summary>
        [ImplementsService(Name = "SafetyLimiter", ID = 9, Version = "3.2", IsReleased = true)]
        public class SettingViewer_3_2 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first, but the base call receives the request
            /// first. All fifteen accessors are built here, eagerly, over the one shared request.
            /// The callback goes to every step accessor; the three number accessors do not take it.
            /// </summary>
            public SettingViewer_3_2(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                :base(fapiRequest, unknownStepCallback)
            {
                
                // Vector accessor for index 8, ClientOutput. It decodes elements with the Steps
                // table of the 3.2 Configured App step type.
                this.ConfiguredHlaSafetyLimiterThresholdsForAppUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 8, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2.Steps), unknownStepCallback
                );
                    
                // Vector accessor for index 7. Its step table is the Connexx one, so the index and
                // the table must be changed together.
                this.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCaseStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 7, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCaseStep_3_2.Steps), unknownStepCallback
                );
                    
                // Single-value step accessor for gain attack, ClientOutput index 3, using its own
                // 3.2 step table.
                this.GainTimeConstantAttack = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.GainTimeConstantAttackStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 3, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.GainTimeConstantAttackStep_3_2.Steps), unknownStepCallback
                );
                    
                // Gain release at index 4; same construction as gain attack.
                this.GainTimeConstantRelease = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.GainTimeConstantReleaseStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 4, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.GainTimeConstantReleaseStep_3_2.Steps), unknownStepCallback
                );
                    
                // The checksums are plain numbers, so they use a number accessor with the
                // ufix<24,0> format instead of a step table. That format matches the one the
                // Communication setter writes.
                this.HlaSafetyLimiterChecksumForAppUseCase = new ReadOnlyNumberParameterAccessor
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")) 
                );
                    
                // Number accessor for ClientInput index 3, with the same format as index 4.
                this.HlaSafetyLimiterChecksumForConnexxUseCase = new ReadOnlyNumberParameterAccessor
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")) 
                );
                    
                // Vector accessor for ProductInput index 5 with the 3.2 App step table. It is
                // read-only here even though Communication_3_2 can write it.
                this.HlaSafetyLimiterThresholdsForAppUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 5, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_3_2.Steps), unknownStepCallback
                );
                    
                // Vector accessor for ProductInput index 2 with the 3.2 Connexx step table.
                this.HlaSafetyLimiterThresholdsForConnexxUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 2, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_3_2.Steps), unknownStepCallback
                );
                    
                // Level attack at ClientOutput index 1.
                this.LevelTimeConstantAttack = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.LevelTimeConstantAttackStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.LevelTimeConstantAttackStep_3_2.Steps), unknownStepCallback
                );
                    
                // Level release at ClientOutput index 2.
                this.LevelTimeConstantRelease = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.LevelTimeConstantReleaseStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 2, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.LevelTimeConstantReleaseStep_3_2.Steps), unknownStepCallback
                );
                    
                // ClientOutput index 5, decoded with its own 3.2 step type.
                this.ReceiverTestModeEnabled = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ReceiverTestModeEnabledStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 5, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ReceiverTestModeEnabledStep_3_2.Steps), unknownStepCallback
                );
                    
                // Number accessor for the main checksum, ClientInput index 1, ufix<24,0>.
                this.SafetyLimiterChecksum = new ReadOnlyNumberParameterAccessor
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")) 
                );
                    
                // Uses the general YesNoStep table rather than a SafetyLimiter step type. Its type
                // is ClientOutputStatus at index 6, matching GetSafetyLimiterChecksumValid.
                this.SafetyLimiterChecksumValid = new ReadOnlyStepParameterAccessor<YesNoStep>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 6, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback
                );
                    
                // Step accessor for ClientOutput index 0. It is distinct from the ClientInput
                // index-0 vector that follows.
                this.SafetyLimiterEnabled = new ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterEnabledStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 0, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterEnabledStep_3_2.Steps), unknownStepCallback
                );
                    
                // Vector accessor for ClientInput index 0, the last accessor built. After this
                // line every property is non-null.
                this.SafetyLimiterThresholds = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_3_2>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_3_2.Steps), unknownStepCallback
                );
            
            }

            
            /// <summary>
            /// The properties are get-only auto-properties, so they can be assigned only in the
            /// constructor and are fixed afterwards. Each is virtual, so a subclass can return a
            /// different accessor.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_3_2> ConfiguredHlaSafetyLimiterThresholdsForAppUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCaseStep_3_2> ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.GainTimeConstantAttackStep_3_2> GainTimeConstantAttack
            {
                
                get;
            
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.GainTimeConstantReleaseStep_3_2> GainTimeConstantRelease
            {
                
                get;
            
            }
            /// <summary>
            /// Returns a number accessor, not a step accessor, in line with the ufix&lt;24,0&gt;
            /// value it decodes.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor HlaSafetyLimiterChecksumForAppUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyNumberParameterAccessor HlaSafetyLimiterChecksumForConnexxUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_3_2> HlaSafetyLimiterThresholdsForAppUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_3_2> HlaSafetyLimiterThresholdsForConnexxUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.LevelTimeConstantAttackStep_3_2> LevelTimeConstantAttack
            {
                
                get;
            
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.LevelTimeConstantReleaseStep_3_2> LevelTimeConstantRelease
            {
                
                get;
            
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ReceiverTestModeEnabledStep_3_2> ReceiverTestModeEnabled
            {
                
                get;
            
            }
            public virtual ReadOnlyNumberParameterAccessor SafetyLimiterChecksum
            {
                
                get;
            
            }
            /// <summary>
            /// Typed by YesNoStep, so callers compare against that table, not against a
            /// SafetyLimiter step type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> SafetyLimiterChecksumValid
            {
                
                get;
            
            }
            public virtual ReadOnlyStepParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterEnabledStep_3_2> SafetyLimiterEnabled
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_3_2> SafetyLimiterThresholds
            {
                
                get;
            
            }
        }

        /// <summary>
        /// Nine identifiers for version 4.0. Compared with 3.2, the four time constants,
        /// ReceiverTestModeEnabled and SafetyLimiterEnabled are gone. The remaining outputs are
        /// renumbered: the Configured App vector moves from 8 to 1, the Connexx one from 7 to 0,
        /// and SafetyLimiterChecksumValid from 6 to 2. Input and ProductInput indices are
        /// unchanged.
        /// </summary>
        public static class Parameters_4_0
        {
            public static readonly FapiParameter ConfiguredHlaSafetyLimiterThresholdsForAppUseCase;
            public static readonly FapiParameter ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase;
            public static readonly FapiParameter HlaSafetyLimiterChecksumForAppUseCase;
            public static readonly FapiParameter HlaSafetyLimiterChecksumForConnexxUseCase;
            public static readonly FapiParameter HlaSafetyLimiterThresholdsForAppUseCase;
            public static readonly FapiParameter HlaSafetyLimiterThresholdsForConnexxUseCase;
            public static readonly FapiParameter SafetyLimiterChecksum;
            public static readonly FapiParameter SafetyLimiterChecksumValid;
            public static readonly FapiParameter SafetyLimiterThresholds;

            /// <summary>
            /// Runs once, before first field access. With the time constants removed, ClientOutput
            /// now holds only indices 0 and 1.
            /// </summary>
            static Parameters_4_0()
            {
                
                // Index 1, not 8 as in 3.2. Using a 3.2 number against a 4.0 device would address
                // a different parameter or none at all.
                ConfiguredHlaSafetyLimiterThresholdsForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "ConfiguredHlaSafetyLimiterThresholdsForAppUseCase"));
                // Index 0 was SafetyLimiterEnabled in 3.2. In 4.0 it is this vector.
                ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase = new FapiParameter(new NumericFapiParameterID(9, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase"));
                HlaSafetyLimiterChecksumForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterChecksumForAppUseCase"));
                HlaSafetyLimiterChecksumForConnexxUseCase = new FapiParameter(new NumericFapiParameterID(9, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterChecksumForConnexxUseCase"));
                HlaSafetyLimiterThresholdsForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterThresholdsForAppUseCase"));
                HlaSafetyLimiterThresholdsForConnexxUseCase = new FapiParameter(new NumericFapiParameterID(9, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterThresholdsForConnexxUseCase"));
                SafetyLimiterChecksum = new FapiParameter(new NumericFapiParameterID(9, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterChecksum"));
                // ClientOutputStatus index 2; in 3.2 it was 6.
                SafetyLimiterChecksumValid = new FapiParameter(new NumericFapiParameterID(9, 2, FapiParameterType.ClientOutputStatus), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterChecksumValid"));
                SafetyLimiterThresholds = new FapiParameter(new NumericFapiParameterID(9, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterThresholds"));
            }
        }

        /// <summary>
        /// Request generator for service 9, version 4.0, marked released. It has getters for all
        /// nine parameters and setters only for the five ClientInput and ProductInput ones.
        /// </summary>
        [ImplementsService(Name = "SafetyLimiter", ID = 9, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            /// <summary>
            /// As in 3.2, all calls reach the one builder through RequestBuilder.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            
            /// <summary>
            /// Whole-vector read at the renumbered ClientOutput index 1, still with 6 and 8.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetConfiguredHlaSafetyLimiterThresholdsForAppUseCase()
            {
                this.RequestBuilder.ReadVector(9, 1, 6, 8, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>
            /// Element read at index 1; vectorID is not checked here.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetConfiguredHlaSafetyLimiterThresholdsForAppUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 1, 6, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// Whole-vector read at ClientOutput index 0.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase()
            {
                this.RequestBuilder.ReadVector(9, 0, 6, 8, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>
            /// Element read at ClientOutput index 0.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 0, 6, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// Same numbers as in 3.2: ClientInput index 4, width argument 24.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetHlaSafetyLimiterChecksumForAppUseCase()
            {
                this.RequestBuilder.ReadScalar(9, 4, 24, FapiParameterType.ClientInput);
                return this;
            }
        
            /// <summary>
            /// Formatted write through ufix&lt;24,0&gt;; only whole numbers up to 16777215 fit that
            /// format.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetHlaSafetyLimiterChecksumForAppUseCase(double hlaSafetyLimiterChecksumForAppUseCase)
            {
                this.RequestBuilder.WriteScalar(9, 4, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), hlaSafetyLimiterChecksumForAppUseCase);
                return this;
            }
        
            /// <summary>
            /// Unformatted write; the uint reaches the builder without any format.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetRawHlaSafetyLimiterChecksumForAppUseCase(uint hlaSafetyLimiterChecksumForAppUseCase)
            {
                this.RequestBuilder.WriteRawScalar(9, 4, 24, FapiParameterType.ClientInput, hlaSafetyLimiterChecksumForAppUseCase);
                return this;
            }
            
            
            /// <summary>
            /// ClientInput index 3, unchanged from 3.2.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetHlaSafetyLimiterChecksumForConnexxUseCase()
            {
                this.RequestBuilder.ReadScalar(9, 3, 24, FapiParameterType.ClientInput);
                return this;
            }
        
            /// <summary>
            /// Formatted write to index 3.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetHlaSafetyLimiterChecksumForConnexxUseCase(double hlaSafetyLimiterChecksumForConnexxUseCase)
            {
                this.RequestBuilder.WriteScalar(9, 3, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), hlaSafetyLimiterChecksumForConnexxUseCase);
                return this;
            }
        
            /// <summary>
            /// Unformatted write to index 3.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetRawHlaSafetyLimiterChecksumForConnexxUseCase(uint hlaSafetyLimiterChecksumForConnexxUseCase)
            {
                this.RequestBuilder.WriteRawScalar(9, 3, 24, FapiParameterType.ClientInput, hlaSafetyLimiterChecksumForConnexxUseCase);
                return this;
            }
            
            
            /// <summary>
            /// ProductInput index 5 with 6 and 8, as in 3.2.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetHlaSafetyLimiterThresholdsForAppUseCase()
            {
                this.RequestBuilder.ReadVector(9, 5, 6, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Element read at ProductInput index 5.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetHlaSafetyLimiterThresholdsForAppUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 5, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Whole-vector write that takes 4.0 step values. The same index in 3.2 takes 3.2 step
            /// values, so value types do not carry over between versions.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetHlaSafetyLimiterThresholdsForAppUseCase(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_4_0> hlaSafetyLimiterThresholdsForAppUseCase)
            {
                this.RequestBuilder.WriteVector(9, 5, 6, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForAppUseCase);
                return this;
            }
    
            /// <summary>
            /// Element write at ProductInput index 5 using the 4.0 step type.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetHlaSafetyLimiterThresholdsForAppUseCase(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_4_0 hlaSafetyLimiterThresholdsForAppUseCase)
            {
                this.RequestBuilder.WriteVectorElement(9, 5, 6, vectorID, 8, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForAppUseCase);
                return this;
            }
            
            
            /// <summary>
            /// Whole-vector read of ProductInput index 2.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetHlaSafetyLimiterThresholdsForConnexxUseCase()
            {
                this.RequestBuilder.ReadVector(9, 2, 6, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Element read of ProductInput index 2.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetHlaSafetyLimiterThresholdsForConnexxUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 2, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Whole-vector write at index 2; no count argument is passed.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetHlaSafetyLimiterThresholdsForConnexxUseCase(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_4_0> hlaSafetyLimiterThresholdsForConnexxUseCase)
            {
                this.RequestBuilder.WriteVector(9, 2, 6, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForConnexxUseCase);
                return this;
            }
    
            /// <summary>
            /// Element write at index 2, position vectorID.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetHlaSafetyLimiterThresholdsForConnexxUseCase(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_4_0 hlaSafetyLimiterThresholdsForConnexxUseCase)
            {
                this.RequestBuilder.WriteVectorElement(9, 2, 6, vectorID, 8, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForConnexxUseCase);
                return this;
            }
            
            
            /// <summary>
            /// Main checksum read at ClientInput index 1.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetSafetyLimiterChecksum()
            {
                this.RequestBuilder.ReadScalar(9, 1, 24, FapiParameterType.ClientInput);
                return this;
            }
        
            /// <summary>
            /// Formatted main checksum write; 0 to 16777215 as whole numbers.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetSafetyLimiterChecksum(double safetyLimiterChecksum)
            {
                this.RequestBuilder.WriteScalar(9, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), safetyLimiterChecksum);
                return this;
            }
        
            /// <summary>
            /// Unformatted main checksum write.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetRawSafetyLimiterChecksum(uint safetyLimiterChecksum)
            {
                this.RequestBuilder.WriteRawScalar(9, 1, 24, FapiParameterType.ClientInput, safetyLimiterChecksum);
                return this;
            }
            
            
            /// <summary>
            /// ClientOutputStatus read at the renumbered index 2. This is the last version that has
            /// it.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetSafetyLimiterChecksumValid()
            {
                this.RequestBuilder.ReadScalar(9, 2, 1, FapiParameterType.ClientOutputStatus);
                return this;
            }
           
            
            /// <summary>
            /// ClientInput index 0 vector read; in 4.0 nothing else shares index 0 with
            /// ClientInput, and the ClientOutput index 0 is now the Connexx Configured vector.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetSafetyLimiterThresholds()
            {
                this.RequestBuilder.ReadVector(9, 0, 6, 8, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>
            /// Element read of the index-0 vector.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 GetSafetyLimiterThresholds(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 0, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>
            /// Whole-vector write from 4.0 step values.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetSafetyLimiterThresholds(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_4_0> safetyLimiterThresholds)
            {
                this.RequestBuilder.WriteVector(9, 0, 6, FapiParameterType.ClientInput, safetyLimiterThresholds);
                return this;
            }
    
            /// <summary>
            /// Element write with a 4.0 step value.
            /// </summary>
            public virtual SafetyLimiter.Communication_4_0 SetSafetyLimiterThresholds(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_4_0 safetyLimiterThresholds)
            {
                this.RequestBuilder.WriteVectorElement(9, 0, 6, vectorID, 8, FapiParameterType.ClientInput, safetyLimiterThresholds);
                return this;
            }
            
        }

        /// <summary>
        /// Decodes a FapiRequest against version 4.0 with nine accessors. Its IDs follow the
        /// renumbering in Parameters_4_0, so it must not be used on a request built with
        /// Communication_3_2.
        /// </summary>
        [ImplementsService(Name = "SafetyLimiter", ID = 9, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// The argument order is the same as in 3.2: the callback first here, the request first
            /// in the base call. The callback goes to the step accessors only.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                :base(fapiRequest, unknownStepCallback)
            {
                
                // ClientOutput index 1, decoded with the 4.0 App step table.
                this.ConfiguredHlaSafetyLimiterThresholdsForAppUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_4_0>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_4_0.Steps), unknownStepCallback
                );
                    
                // ClientOutput index 0, decoded with the 4.0 Connexx step table.
                this.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCaseStep_4_0>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 0, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCaseStep_4_0.Steps), unknownStepCallback
                );
                    
                // Number accessor for ClientInput index 4 in ufix<24,0>.
                this.HlaSafetyLimiterChecksumForAppUseCase = new ReadOnlyNumberParameterAccessor
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")) 
                );
                    
                // Number accessor for ClientInput index 3 in ufix<24,0>.
                this.HlaSafetyLimiterChecksumForConnexxUseCase = new ReadOnlyNumberParameterAccessor
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")) 
                );
                    
                // ProductInput index 5, 4.0 App step table.
                this.HlaSafetyLimiterThresholdsForAppUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_4_0>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 5, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_4_0.Steps), unknownStepCallback
                );
                    
                // ProductInput index 2, 4.0 Connexx step table.
                this.HlaSafetyLimiterThresholdsForConnexxUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_4_0>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 2, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_4_0.Steps), unknownStepCallback
                );
                    
                // Main checksum number accessor, ClientInput index 1.
                this.SafetyLimiterChecksum = new ReadOnlyNumberParameterAccessor
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")) 
                );
                    
                // YesNoStep accessor at ClientOutputStatus index 2, matching
                // GetSafetyLimiterChecksumValid in Communication_4_0.
                this.SafetyLimiterChecksumValid = new ReadOnlyStepParameterAccessor<YesNoStep>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 2, FapiParameterType.ClientOutputStatus), YesNoStep.Steps), unknownStepCallback
                );
                    
                // ClientInput index 0 vector, 4.0 step table. It is the last of the nine accessors
                // assigned.
                this.SafetyLimiterThresholds = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_4_0>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_4_0.Steps), unknownStepCallback
                );
            
            }

            
            /// <summary>
            /// Get-only and virtual, as in 3.2. The 4.0 step type parameter keeps 3.2 and 4.0
            /// values apart at compile time.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_4_0> ConfiguredHlaSafetyLimiterThresholdsForAppUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCaseStep_4_0> ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyNumberParameterAccessor HlaSafetyLimiterChecksumForAppUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyNumberParameterAccessor HlaSafetyLimiterChecksumForConnexxUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_4_0> HlaSafetyLimiterThresholdsForAppUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_4_0> HlaSafetyLimiterThresholdsForConnexxUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyNumberParameterAccessor SafetyLimiterChecksum
            {
                
                get;
            
            }
            /// <summary>
            /// The 4.0 viewer still offers this YesNoStep accessor; the 5.0 viewer does not.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<YesNoStep> SafetyLimiterChecksumValid
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_4_0> SafetyLimiterThresholds
            {
                
                get;
            
            }
        }

        /// <summary>
        /// Eight identifiers for version 5.0: the 4.0 set with identical numeric IDs, minus
        /// SafetyLimiterChecksumValid. No ClientOutputStatus parameter remains.
        /// </summary>
        public static class Parameters_5_0
        {
            public static readonly FapiParameter ConfiguredHlaSafetyLimiterThresholdsForAppUseCase;
            public static readonly FapiParameter ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase;
            public static readonly FapiParameter HlaSafetyLimiterChecksumForAppUseCase;
            public static readonly FapiParameter HlaSafetyLimiterChecksumForConnexxUseCase;
            public static readonly FapiParameter HlaSafetyLimiterThresholdsForAppUseCase;
            public static readonly FapiParameter HlaSafetyLimiterThresholdsForConnexxUseCase;
            public static readonly FapiParameter SafetyLimiterChecksum;
            public static readonly FapiParameter SafetyLimiterThresholds;

            /// <summary>
            /// Runs once, before first field access. Apart from the dropped status field, each ID
            /// repeats its 4.0 value.
            /// </summary>
            static Parameters_5_0()
            {
                
                // ClientOutput index 1, unchanged from 4.0.
                ConfiguredHlaSafetyLimiterThresholdsForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 1, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "ConfiguredHlaSafetyLimiterThresholdsForAppUseCase"));
                ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase = new FapiParameter(new NumericFapiParameterID(9, 0, FapiParameterType.ClientOutput), new NamedFapiParameterID("SafetyLimiter", "ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase"));
                HlaSafetyLimiterChecksumForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 4, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterChecksumForAppUseCase"));
                HlaSafetyLimiterChecksumForConnexxUseCase = new FapiParameter(new NumericFapiParameterID(9, 3, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterChecksumForConnexxUseCase"));
                HlaSafetyLimiterThresholdsForAppUseCase = new FapiParameter(new NumericFapiParameterID(9, 5, FapiParameterType.ProductInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterThresholdsForAppUseCase"));
                HlaSafetyLimiterThresholdsForConnexxUseCase = new FapiParameter(new NumericFapiParameterID(9, 2, FapiParameterType.ProductInput), new NamedFapiParameterID("SafetyLimiter", "HlaSafetyLimiterThresholdsForConnexxUseCase"));
                // ClientInput index 1, the same in all three versions.
                SafetyLimiterChecksum = new FapiParameter(new NumericFapiParameterID(9, 1, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterChecksum"));
                SafetyLimiterThresholds = new FapiParameter(new NumericFapiParameterID(9, 0, FapiParameterType.ClientInput), new NamedFapiParameterID("SafetyLimiter", "SafetyLimiterThresholds"));
            }
        }

        /// <summary>
        /// Request generator for service 9, version 5.0, marked IsReleased = false, unlike 3.2 and
        /// 4.0. It has no getter for a checksum status, since Parameters_5_0 has none.
        /// </summary>
        [ImplementsService(Name = "SafetyLimiter", ID = 9, Version = "5.0", IsReleased = false)]
        public class Communication_5_0 : FapiRequestGenerator
        {
            /// <summary>
            /// All calls add to the one builder held by the base class.
            /// </summary>
            public Communication_5_0(IFapiRequestBuilder fapiRequestBuilder)
                : base(fapiRequestBuilder)
            {
            }

            
            /// <summary>
            /// Whole-vector read at ClientOutput index 1.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetConfiguredHlaSafetyLimiterThresholdsForAppUseCase()
            {
                this.RequestBuilder.ReadVector(9, 1, 6, 8, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>
            /// Element read at ClientOutput index 1.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetConfiguredHlaSafetyLimiterThresholdsForAppUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 1, 6, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// Whole-vector read at ClientOutput index 0.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase()
            {
                this.RequestBuilder.ReadVector(9, 0, 6, 8, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>
            /// Element read at ClientOutput index 0.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 0, 6, vectorID, 8, FapiParameterType.ClientOutput);
                return this;
            }
            
            
            /// <summary>
            /// Use-case checksum read at ClientInput index 4, width argument 24.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetHlaSafetyLimiterChecksumForAppUseCase()
            {
                this.RequestBuilder.ReadScalar(9, 4, 24, FapiParameterType.ClientInput);
                return this;
            }
        
            /// <summary>
            /// Formatted write through ufix&lt;24,0&gt;; whole numbers 0 to 16777215.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetHlaSafetyLimiterChecksumForAppUseCase(double hlaSafetyLimiterChecksumForAppUseCase)
            {
                this.RequestBuilder.WriteScalar(9, 4, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), hlaSafetyLimiterChecksumForAppUseCase);
                return this;
            }
        
            /// <summary>
            /// Unformatted write; the caller supplies the stored form.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetRawHlaSafetyLimiterChecksumForAppUseCase(uint hlaSafetyLimiterChecksumForAppUseCase)
            {
                this.RequestBuilder.WriteRawScalar(9, 4, 24, FapiParameterType.ClientInput, hlaSafetyLimiterChecksumForAppUseCase);
                return this;
            }
            
            
            /// <summary>
            /// Checksum read at ClientInput index 3.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetHlaSafetyLimiterChecksumForConnexxUseCase()
            {
                this.RequestBuilder.ReadScalar(9, 3, 24, FapiParameterType.ClientInput);
                return this;
            }
        
            /// <summary>
            /// Formatted write to index 3.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetHlaSafetyLimiterChecksumForConnexxUseCase(double hlaSafetyLimiterChecksumForConnexxUseCase)
            {
                this.RequestBuilder.WriteScalar(9, 3, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), hlaSafetyLimiterChecksumForConnexxUseCase);
                return this;
            }
        
            /// <summary>
            /// Unformatted write to index 3.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetRawHlaSafetyLimiterChecksumForConnexxUseCase(uint hlaSafetyLimiterChecksumForConnexxUseCase)
            {
                this.RequestBuilder.WriteRawScalar(9, 3, 24, FapiParameterType.ClientInput, hlaSafetyLimiterChecksumForConnexxUseCase);
                return this;
            }
            
            
            /// <summary>
            /// ProductInput index 5 vector read.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetHlaSafetyLimiterThresholdsForAppUseCase()
            {
                this.RequestBuilder.ReadVector(9, 5, 6, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Element read at ProductInput index 5.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetHlaSafetyLimiterThresholdsForAppUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 5, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Whole-vector write from 5.0 step values; no count argument is passed.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetHlaSafetyLimiterThresholdsForAppUseCase(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_5_0> hlaSafetyLimiterThresholdsForAppUseCase)
            {
                this.RequestBuilder.WriteVector(9, 5, 6, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForAppUseCase);
                return this;
            }
    
            /// <summary>
            /// Element write with a 5.0 step value.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetHlaSafetyLimiterThresholdsForAppUseCase(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_5_0 hlaSafetyLimiterThresholdsForAppUseCase)
            {
                this.RequestBuilder.WriteVectorElement(9, 5, 6, vectorID, 8, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForAppUseCase);
                return this;
            }
            
            
            /// <summary>
            /// ProductInput index 2 vector read.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetHlaSafetyLimiterThresholdsForConnexxUseCase()
            {
                this.RequestBuilder.ReadVector(9, 2, 6, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Element read at ProductInput index 2.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetHlaSafetyLimiterThresholdsForConnexxUseCase(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 2, 6, vectorID, 8, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// Whole-vector write at index 2 from 5.0 step values.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetHlaSafetyLimiterThresholdsForConnexxUseCase(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_5_0> hlaSafetyLimiterThresholdsForConnexxUseCase)
            {
                this.RequestBuilder.WriteVector(9, 2, 6, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForConnexxUseCase);
                return this;
            }
    
            /// <summary>
            /// Element write at index 2.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetHlaSafetyLimiterThresholdsForConnexxUseCase(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_5_0 hlaSafetyLimiterThresholdsForConnexxUseCase)
            {
                this.RequestBuilder.WriteVectorElement(9, 2, 6, vectorID, 8, FapiParameterType.ProductInput, hlaSafetyLimiterThresholdsForConnexxUseCase);
                return this;
            }
            
            
            /// <summary>
            /// Main checksum read at ClientInput index 1.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetSafetyLimiterChecksum()
            {
                this.RequestBuilder.ReadScalar(9, 1, 24, FapiParameterType.ClientInput);
                return this;
            }
        
            /// <summary>
            /// Formatted main checksum write.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetSafetyLimiterChecksum(double safetyLimiterChecksum)
            {
                this.RequestBuilder.WriteScalar(9, 1, 24, FapiParameterType.ClientInput, new FormatParameter("ufix<24,0>"), safetyLimiterChecksum);
                return this;
            }
        
            /// <summary>
            /// Unformatted main checksum write.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetRawSafetyLimiterChecksum(uint safetyLimiterChecksum)
            {
                this.RequestBuilder.WriteRawScalar(9, 1, 24, FapiParameterType.ClientInput, safetyLimiterChecksum);
                return this;
            }
            
            
            /// <summary>
            /// ClientInput index 0 vector read. This is the last read method in the file.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetSafetyLimiterThresholds()
            {
                this.RequestBuilder.ReadVector(9, 0, 6, 8, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>
            /// Element read of the index-0 vector.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 GetSafetyLimiterThresholds(uint vectorID)
            {
                this.RequestBuilder.ReadVectorElement(9, 0, 6, vectorID, 8, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>
            /// Whole-vector write from 5.0 step values.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetSafetyLimiterThresholds(IEnumerable<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_5_0> safetyLimiterThresholds)
            {
                this.RequestBuilder.WriteVector(9, 0, 6, FapiParameterType.ClientInput, safetyLimiterThresholds);
                return this;
            }
    
            /// <summary>
            /// Element write with a 5.0 step value.
            /// </summary>
            public virtual SafetyLimiter.Communication_5_0 SetSafetyLimiterThresholds(uint vectorID, FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_5_0 safetyLimiterThresholds)
            {
                this.RequestBuilder.WriteVectorElement(9, 0, 6, vectorID, 8, FapiParameterType.ClientInput, safetyLimiterThresholds);
                return this;
            }
            
        }

        /// <summary>
        /// Decodes a FapiRequest against version 5.0, marked unreleased like Communication_5_0. It
        /// builds eight accessors, one per entry in Parameters_5_0, and none for a checksum status.
        /// </summary>
        [ImplementsService(Name = "SafetyLimiter", ID = 9, Version = "5.0", IsReleased = false)]
        public class SettingViewer_5_0 : FapiSettingViewer
        {
            /// <summary>
            /// Same argument order as the earlier viewers. The callback is given only to the five
            /// step vector accessors.
            /// </summary>
            public SettingViewer_5_0(IUnknownStepCallback unknownStepCallback, DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts.FapiRequest fapiRequest)
                :base(fapiRequest, unknownStepCallback)
            {
                
                // ClientOutput index 1 with the 5.0 App step table.
                this.ConfiguredHlaSafetyLimiterThresholdsForAppUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_5_0>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 1, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_5_0.Steps), unknownStepCallback
                );
                    
                // ClientOutput index 0 with the 5.0 Connexx step table.
                this.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCaseStep_5_0>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 0, FapiParameterType.ClientOutput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCaseStep_5_0.Steps), unknownStepCallback
                );
                    
                // Number accessor, ClientInput index 4, ufix<24,0>.
                this.HlaSafetyLimiterChecksumForAppUseCase = new ReadOnlyNumberParameterAccessor
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")) 
                );
                    
                // Number accessor, ClientInput index 3, ufix<24,0>.
                this.HlaSafetyLimiterChecksumForConnexxUseCase = new ReadOnlyNumberParameterAccessor
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")) 
                );
                    
                // ProductInput index 5 with the 5.0 App step table.
                this.HlaSafetyLimiterThresholdsForAppUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_5_0>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 5, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_5_0.Steps), unknownStepCallback
                );
                    
                // ProductInput index 2 with the 5.0 Connexx step table.
                this.HlaSafetyLimiterThresholdsForConnexxUseCase = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_5_0>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 2, FapiParameterType.ProductInput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_5_0.Steps), unknownStepCallback
                );
                    
                // Main checksum number accessor at ClientInput index 1.
                this.SafetyLimiterChecksum = new ReadOnlyNumberParameterAccessor
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<24,0>")) 
                );
                    
                // ClientInput index 0 vector with the 5.0 step table. It is the final assignment,
                // after which all eight properties are set.
                this.SafetyLimiterThresholds = new ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_5_0>
                (
                    new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(9, 0, FapiParameterType.ClientInput), FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_5_0.Steps), unknownStepCallback
                );
            
            }

            
            /// <summary>
            /// Get-only virtual properties, fixed after construction. Each is typed with the 5.0
            /// step type, so it matches the Communication_5_0 setters.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForAppUseCaseStep_5_0> ConfiguredHlaSafetyLimiterThresholdsForAppUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCaseStep_5_0> ConfiguredHlaSafetyLimiterThresholdsForConnexxUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyNumberParameterAccessor HlaSafetyLimiterChecksumForAppUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyNumberParameterAccessor HlaSafetyLimiterChecksumForConnexxUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForAppUseCaseStep_5_0> HlaSafetyLimiterThresholdsForAppUseCase
            {
                
                get;
            
            }
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.HlaSafetyLimiterThresholdsForConnexxUseCaseStep_5_0> HlaSafetyLimiterThresholdsForConnexxUseCase
            {
                
                get;
            
            }
            /// <summary>
            /// Decodes with the same ufix&lt;24,0&gt; format that SetSafetyLimiterChecksum in
            /// Communication_5_0 writes with.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor SafetyLimiterChecksum
            {
                
                get;
            
            }
            /// <summary>
            /// The last accessor of the file. It mirrors the ClientInput index-0 vector that
            /// Communication_5_0 reads and writes.
            /// </summary>
            public virtual ReadOnlyStepVectorParameterAccessor<FapiAccessLayer.ProductFapiConfiguration.SafetyLimiter.SafetyLimiterThresholdsStep_5_0> SafetyLimiterThresholds
            {
                
                get;
            
            }
        }
    }
}
