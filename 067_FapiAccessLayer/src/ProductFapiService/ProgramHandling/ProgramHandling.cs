// Generated-style FAPI access for the ProgramHandling service (program count, custom program names, program name
// labels), written from 058's calls: only the members it uses. The first commit holds no ProgramHandling tables, so
// these numbers are chosen, the same in every version: service ID 35; NumberOfActivePrograms = ProductInput 0, 3 bits;
// RfProgramNameHp1 to 6 = ClientInput 1 to 6, 30 elements of 8 bits (ufix<8,0>); ListeningSituation (2.x) and
// ListeningSituationConfig (3.0 on) = ProductInput 7, 8 bits per program.
using System;
using System.Collections.Generic;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Builds and reads FAPI requests for the ProgramHandling service in versions 2.2, 2.3, 3.0 and
    /// 4.0, extending the configuration class that holds the step types and their Steps tables.
    /// Each Communication class calls the shared IFapiRequestBuilder and returns itself so calls
    /// chain. It covers a device-wide count that is read without a program index, six 30-element
    /// vectors of 8-bit values that can be read and written, and one per-program value that is only
    /// read. Each SettingViewer wraps a FapiRequest and exposes the same parameters through
    /// read-only accessors built from the same service, parameter number and type. Versions 2.x
    /// expose parameter 7 as a plain number, while 3.0 and 4.0 expose it as steps under a new name.
    /// </summary>
    public class ProgramHandling : FapiAccessLayer.ProductFapiConfiguration.ProgramHandling
    {
        /// <summary>
        /// Names 4.0, the newest version declared below. It uses ID 35, as every attribute and
        /// every parameter-ID call in this class does.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("ProgramHandling", 35, new Version("4.0"));

        /// <summary>
        /// 2.2 and 2.3 declare the same members with the same parameter numbers and widths. The two
        /// versions differ only in their attributes and step types.
        /// </summary>
        [ImplementsService(Name = "ProgramHandling", ID = 35, Version = "2.2", IsReleased = true)]
        public class Communication_2_2 : FapiRequestGenerator
        {
            /// <summary>
            /// Only hands the builder to the base; the RequestBuilder that every method calls comes
            /// from there.
            /// </summary>
            public Communication_2_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Takes no program index: the count is one device-wide value, unlike the per-program
            /// parameter 7 further down.
            /// </summary>
            public virtual ProgramHandling.Communication_2_2 GetNumberOfActivePrograms()
            {
                // Parameter 0 of type ProductInput with a 3-bit width gives eight raw values, 0 to
                // 7. No version here has a setter for it, so this layer only reads it.
                RequestBuilder.ReadScalar(35, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Each of the six vector parameters has a getter and a setter. The Hp number in the
            /// name equals the parameter number, 1 to 6.
            /// </summary>
            public virtual ProgramHandling.Communication_2_2 GetRfProgramNameHp1()
            {
                // Arguments are service 35, parameter 1, element width 8, element count 30 and the
                // ClientInput type. Thirty elements of 8 bits make 240 bits in all.
                RequestBuilder.ReadVector(35, 1, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// The element count comes from the sequence passed in. Unlike the read, no count of 30
            /// is given here, so callers keep the sequence at 30 values to match what the getter
            /// reads.
            /// </summary>
            public virtual ProgramHandling.Communication_2_2 SetRfProgramNameHp1(IEnumerable<double> rfProgramNameHp1)
            {
                // ufix<8,0> means eight bits with no fraction bits, so each double is a whole
                // number from 0 to 255. The width 8 and this format must agree, and the viewer
                // decodes with the same format.
                RequestBuilder.WriteVector(35, 1, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp1);
                return this;
            }

            public virtual ProgramHandling.Communication_2_2 GetRfProgramNameHp2()
            {
                // Parameter 2 is read with the same width 8 and count 30 as parameter 1. Width and
                // count are per call, so each getter carries its own copy of them.
                RequestBuilder.ReadVector(35, 2, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_2 SetRfProgramNameHp2(IEnumerable<double> rfProgramNameHp2)
            {
                // Writes parameter 2 with the same ufix<8,0> format that the viewer's
                // RfProgramNameHp2 accessor uses.
                RequestBuilder.WriteVector(35, 2, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp2);
                return this;
            }

            /// <summary>
            /// Parameters 3 to 6 follow the same pattern. A change to the width or count of one
            /// name has to be mirrored in its setter and its viewer accessor.
            /// </summary>
            public virtual ProgramHandling.Communication_2_2 GetRfProgramNameHp3()
            {
                RequestBuilder.ReadVector(35, 3, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_2 SetRfProgramNameHp3(IEnumerable<double> rfProgramNameHp3)
            {
                RequestBuilder.WriteVector(35, 3, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp3);
                return this;
            }

            public virtual ProgramHandling.Communication_2_2 GetRfProgramNameHp4()
            {
                RequestBuilder.ReadVector(35, 4, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_2 SetRfProgramNameHp4(IEnumerable<double> rfProgramNameHp4)
            {
                // Writes parameter 4. This method does no checks of its own, so an empty sequence
                // still reaches WriteVector.
                RequestBuilder.WriteVector(35, 4, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp4);
                return this;
            }

            public virtual ProgramHandling.Communication_2_2 GetRfProgramNameHp5()
            {
                RequestBuilder.ReadVector(35, 5, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_2 SetRfProgramNameHp5(IEnumerable<double> rfProgramNameHp5)
            {
                RequestBuilder.WriteVector(35, 5, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp5);
                return this;
            }

            /// <summary>
            /// Parameter 6 is the last vector; parameter 7 after it is a per-program scalar, not a
            /// name vector.
            /// </summary>
            public virtual ProgramHandling.Communication_2_2 GetRfProgramNameHp6()
            {
                RequestBuilder.ReadVector(35, 6, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_2 SetRfProgramNameHp6(IEnumerable<double> rfProgramNameHp6)
            {
                RequestBuilder.WriteVector(35, 6, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp6);
                return this;
            }

            /// <summary>
            /// The only per-program parameter of this service. The program index picks the program
            /// whose value is read, and there is no setter.
            /// </summary>
            public virtual ProgramHandling.Communication_2_2 GetListeningSituation(int program)
            {
                // An 8-bit field holds 256 raw values. 2.x keeps them as numbers, while 3.0 and
                // 4.0 map them through a step table.
                RequestBuilder.ReadScalar(35, 7, 8, FapiParameterType.ProductInput, program);
                return this;
            }
        }

        [ImplementsService(Name = "ProgramHandling", ID = 35, Version = "2.2", IsReleased = true)]
        public class SettingViewer_2_2 : FapiSettingViewer
        {
            /// <summary>
            /// Takes the callback first but passes the request first to the base, the same swap as
            /// in every viewer of this class.
            /// </summary>
            public SettingViewer_2_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // This is a plain ReadOnlyStepParameterAccessor, not a program-dependent one,
                // because the count has no program index. The 2.2 Steps table maps its raw value
                // to a NumberOfActiveProgramsStep_2_2.
                NumberOfActivePrograms = new ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_2_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 0, FapiParameterType.ProductInput), NumberOfActiveProgramsStep_2_2.Steps), unknownStepCallback);
                // Vector accessors get the ufix<8,0> format instead of a step table and no
                // callback, so their elements stay numbers. Format, service, parameter and type
                // match SetRfProgramNameHp1.
                RfProgramNameHp1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp5 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp6 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 6, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // Program-dependent number accessor with ufix<8,0>. In 2.2, parameter 7 is exposed
                // as a raw number per program, with no step table and no callback.
                ListeningSituation = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
            }

            /// <summary>
            /// Properties are set once in the constructor and have no setters. The viewer only
            /// reads from the FapiRequest it was given.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_2_2> NumberOfActivePrograms { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp1 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp2 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp3 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp4 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp5 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp6 { get; }

            /// <summary>
            /// Returns numbers, while the 3.0 and 4.0 viewers return steps for the same parameter,
            /// so code moving between versions has to handle both shapes.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberParameterAccessor ListeningSituation { get; }
        }

        /// <summary>
        /// Same members and numbers as 2.2; only the Version attribute changes.
        /// </summary>
        [ImplementsService(Name = "ProgramHandling", ID = 35, Version = "2.3", IsReleased = true)]
        public class Communication_2_3 : FapiRequestGenerator
        {
            public Communication_2_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual ProgramHandling.Communication_2_3 GetNumberOfActivePrograms()
            {
                // Same 3-bit read of parameter 0 as in 2.2; the viewer pairs it with
                // NumberOfActiveProgramsStep_2_3 instead.
                RequestBuilder.ReadScalar(35, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 GetRfProgramNameHp1()
            {
                RequestBuilder.ReadVector(35, 1, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Same write as in 2.2. The format string is built anew on every call, so the same
            /// text is repeated in each setter and viewer accessor.
            /// </summary>
            public virtual ProgramHandling.Communication_2_3 SetRfProgramNameHp1(IEnumerable<double> rfProgramNameHp1)
            {
                RequestBuilder.WriteVector(35, 1, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp1);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 GetRfProgramNameHp2()
            {
                RequestBuilder.ReadVector(35, 2, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 SetRfProgramNameHp2(IEnumerable<double> rfProgramNameHp2)
            {
                RequestBuilder.WriteVector(35, 2, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp2);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 GetRfProgramNameHp3()
            {
                RequestBuilder.ReadVector(35, 3, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 SetRfProgramNameHp3(IEnumerable<double> rfProgramNameHp3)
            {
                RequestBuilder.WriteVector(35, 3, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp3);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 GetRfProgramNameHp4()
            {
                RequestBuilder.ReadVector(35, 4, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 SetRfProgramNameHp4(IEnumerable<double> rfProgramNameHp4)
            {
                RequestBuilder.WriteVector(35, 4, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp4);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 GetRfProgramNameHp5()
            {
                RequestBuilder.ReadVector(35, 5, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 SetRfProgramNameHp5(IEnumerable<double> rfProgramNameHp5)
            {
                RequestBuilder.WriteVector(35, 5, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp5);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 GetRfProgramNameHp6()
            {
                RequestBuilder.ReadVector(35, 6, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_2_3 SetRfProgramNameHp6(IEnumerable<double> rfProgramNameHp6)
            {
                RequestBuilder.WriteVector(35, 6, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp6);
                return this;
            }

            /// <summary>
            /// Still named GetListeningSituation in 2.3; 3.0 renames it without changing the read.
            /// </summary>
            public virtual ProgramHandling.Communication_2_3 GetListeningSituation(int program)
            {
                RequestBuilder.ReadScalar(35, 7, 8, FapiParameterType.ProductInput, program);
                return this;
            }
        }

        [ImplementsService(Name = "ProgramHandling", ID = 35, Version = "2.3", IsReleased = true)]
        public class SettingViewer_2_3 : FapiSettingViewer
        {
            public SettingViewer_2_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Uses the 2.3 Steps table for the count; the rest of this constructor matches
                // SettingViewer_2_2 accessor by accessor.
                NumberOfActivePrograms = new ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_2_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 0, FapiParameterType.ProductInput), NumberOfActiveProgramsStep_2_3.Steps), unknownStepCallback);
                RfProgramNameHp1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp5 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp6 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 6, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // Still a raw number accessor in 2.3; the switch to a step accessor comes with
                // 3.0.
                ListeningSituation = new ReadOnlyProgramDependentNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
            }

            /// <summary>
            /// Typed on NumberOfActiveProgramsStep_2_3, so its values are of the 2.3 step type.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_2_3> NumberOfActivePrograms { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp1 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp2 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp3 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp4 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp5 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp6 { get; }

            /// <summary>
            /// Program-dependent accessor, matching the program argument of GetListeningSituation.
            /// </summary>
            public virtual ReadOnlyProgramDependentNumberParameterAccessor ListeningSituation { get; }
        }

        /// <summary>
        /// From 3.0 on, parameter 7 is requested by GetListeningSituationConfig and viewed as
        /// steps. All other members keep their numbers and widths.
        /// </summary>
        [ImplementsService(Name = "ProgramHandling", ID = 35, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiRequestGenerator
        {
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual ProgramHandling.Communication_3_0 GetNumberOfActivePrograms()
            {
                RequestBuilder.ReadScalar(35, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 GetRfProgramNameHp1()
            {
                // Name vectors are unchanged from 2.x: 30 elements of 8 bits each.
                RequestBuilder.ReadVector(35, 1, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 SetRfProgramNameHp1(IEnumerable<double> rfProgramNameHp1)
            {
                RequestBuilder.WriteVector(35, 1, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp1);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 GetRfProgramNameHp2()
            {
                RequestBuilder.ReadVector(35, 2, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 SetRfProgramNameHp2(IEnumerable<double> rfProgramNameHp2)
            {
                RequestBuilder.WriteVector(35, 2, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp2);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 GetRfProgramNameHp3()
            {
                RequestBuilder.ReadVector(35, 3, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 SetRfProgramNameHp3(IEnumerable<double> rfProgramNameHp3)
            {
                RequestBuilder.WriteVector(35, 3, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp3);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 GetRfProgramNameHp4()
            {
                RequestBuilder.ReadVector(35, 4, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 SetRfProgramNameHp4(IEnumerable<double> rfProgramNameHp4)
            {
                RequestBuilder.WriteVector(35, 4, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp4);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 GetRfProgramNameHp5()
            {
                RequestBuilder.ReadVector(35, 5, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 SetRfProgramNameHp5(IEnumerable<double> rfProgramNameHp5)
            {
                RequestBuilder.WriteVector(35, 5, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp5);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 GetRfProgramNameHp6()
            {
                RequestBuilder.ReadVector(35, 6, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_3_0 SetRfProgramNameHp6(IEnumerable<double> rfProgramNameHp6)
            {
                RequestBuilder.WriteVector(35, 6, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp6);
                return this;
            }

            /// <summary>
            /// Builds the same ReadScalar call as GetListeningSituation in 2.x; only the method
            /// name and the viewer's decoding differ.
            /// </summary>
            public virtual ProgramHandling.Communication_3_0 GetListeningSituationConfig(int program)
            {
                RequestBuilder.ReadScalar(35, 7, 8, FapiParameterType.ProductInput, program);
                return this;
            }
        }

        [ImplementsService(Name = "ProgramHandling", ID = 35, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The count accessor now uses NumberOfActiveProgramsStep_3_0.Steps, the 3.0 table.
                NumberOfActivePrograms = new ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 0, FapiParameterType.ProductInput), NumberOfActiveProgramsStep_3_0.Steps), unknownStepCallback);
                RfProgramNameHp1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp5 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp6 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 6, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // Step accessor with the 3.0 ListeningSituationConfig table and the unknown-step
                // callback, in place of the ufix<8,0> number accessor of 2.x. The parameter ID
                // stays 35, 7, ProductInput.
                ListeningSituationConfig = new ReadOnlyProgramDependentStepParameterAccessor<ListeningSituationConfigStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 7, FapiParameterType.ProductInput), ListeningSituationConfigStep_3_0.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Typed on NumberOfActiveProgramsStep_3_0, so callers moving from a 2.x viewer get a
            /// different step type for the same raw count.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_3_0> NumberOfActivePrograms { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp1 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp2 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp3 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp4 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp5 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp6 { get; }

            /// <summary>
            /// Returns ListeningSituationConfigStep_3_0 values per program rather than numbers.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ListeningSituationConfigStep_3_0> ListeningSituationConfig { get; }
        }

        /// <summary>
        /// 4.0 keeps the 3.0 layout. Its Version matches the Service field above, which makes this
        /// pair the newest.
        /// </summary>
        [ImplementsService(Name = "ProgramHandling", ID = 35, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual ProgramHandling.Communication_4_0 GetNumberOfActivePrograms()
            {
                // Count read unchanged: still 3 bits and no program index.
                RequestBuilder.ReadScalar(35, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 GetRfProgramNameHp1()
            {
                // Same 30-element, 8-bit read of parameter 1 as in every version here.
                RequestBuilder.ReadVector(35, 1, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 SetRfProgramNameHp1(IEnumerable<double> rfProgramNameHp1)
            {
                RequestBuilder.WriteVector(35, 1, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp1);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 GetRfProgramNameHp2()
            {
                RequestBuilder.ReadVector(35, 2, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 SetRfProgramNameHp2(IEnumerable<double> rfProgramNameHp2)
            {
                RequestBuilder.WriteVector(35, 2, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp2);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 GetRfProgramNameHp3()
            {
                RequestBuilder.ReadVector(35, 3, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 SetRfProgramNameHp3(IEnumerable<double> rfProgramNameHp3)
            {
                RequestBuilder.WriteVector(35, 3, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp3);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 GetRfProgramNameHp4()
            {
                RequestBuilder.ReadVector(35, 4, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 SetRfProgramNameHp4(IEnumerable<double> rfProgramNameHp4)
            {
                RequestBuilder.WriteVector(35, 4, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp4);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 GetRfProgramNameHp5()
            {
                RequestBuilder.ReadVector(35, 5, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 SetRfProgramNameHp5(IEnumerable<double> rfProgramNameHp5)
            {
                RequestBuilder.WriteVector(35, 5, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp5);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 GetRfProgramNameHp6()
            {
                RequestBuilder.ReadVector(35, 6, 8, 30, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Last name setter. Like the others it gives no element count and takes the count from
            /// the sequence length.
            /// </summary>
            public virtual ProgramHandling.Communication_4_0 SetRfProgramNameHp6(IEnumerable<double> rfProgramNameHp6)
            {
                RequestBuilder.WriteVector(35, 6, 8, FapiParameterType.ClientInput, new FormatParameter("ufix<8,0>"), rfProgramNameHp6);
                return this;
            }

            public virtual ProgramHandling.Communication_4_0 GetListeningSituationConfig(int program)
            {
                // Same per-program 8-bit read of parameter 7 as in every version of this class.
                RequestBuilder.ReadScalar(35, 7, 8, FapiParameterType.ProductInput, program);
                return this;
            }
        }

        [ImplementsService(Name = "ProgramHandling", ID = 35, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                NumberOfActivePrograms = new ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 0, FapiParameterType.ProductInput), NumberOfActiveProgramsStep_4_0.Steps), unknownStepCallback);
                // Name accessors in 4.0 keep the ufix<8,0> format, so their elements are still
                // whole numbers from 0 to 255.
                RfProgramNameHp1 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 1, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp2 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 2, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp3 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 3, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp4 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 4, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp5 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 5, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                RfProgramNameHp6 = new ReadOnlyNumberVectorParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 6, FapiParameterType.ClientInput), new FormatParameter("ufix<8,0>")));
                // Uses the 4.0 ListeningSituationConfig table. Pairing this viewer with the 3.0
                // table would yield steps of the 3.0 type instead.
                ListeningSituationConfig = new ReadOnlyProgramDependentStepParameterAccessor<ListeningSituationConfigStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(35, 7, FapiParameterType.ProductInput), ListeningSituationConfigStep_4_0.Steps), unknownStepCallback);
            }

            /// <summary>
            /// Property types change with every version through the step type, so the properties of
            /// different versions have different types.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<NumberOfActiveProgramsStep_4_0> NumberOfActivePrograms { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp1 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp2 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp3 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp4 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp5 { get; }

            public virtual ReadOnlyNumberVectorParameterAccessor RfProgramNameHp6 { get; }

            /// <summary>
            /// Read-only here, and no version of this class writes parameter 7.
            /// </summary>
            public virtual ReadOnlyProgramDependentStepParameterAccessor<ListeningSituationConfigStep_4_0> ListeningSituationConfig { get; }
        }
    }
}
