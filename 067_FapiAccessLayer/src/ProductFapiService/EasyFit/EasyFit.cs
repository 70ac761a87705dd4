// Generated-style FAPI access for EasyFit 1.0, 1.2 and 1.4 to 1.9 (service 30), written from 058's calls: only the members
// it uses and the first commit's 1.7 to 1.9 pieces (EasyFit.cs, EasyFit.SettingViewer_1_9.cs, EasyFit_1_8Service.cs, Communication_1_9.cs)
// do not hold: versions 1.0 to 1.6, the constructors, the commands and the viewers' accessors. The parameter numbers are
// those of the first commit's 1.8 and 1.9 request builders: EasyFitCluster ClientInput 0 (3 bits), EasyFitCoupling ClientInput 1
// (2 bits), CurrentEasyFitMasterGainPosition ClientOutputStatus 0 (4 bits). Chosen, as the first commit holds no command
// numbers: command SetEasyFitMasterGain 0 (one fix<4,0> argument, the gain -8 to 7) and SetEasyFitCtrlsToDefault 1 (no
// argument); the master gain position is read as fix<4,0> too. 1.0 has no master gain and no defaults.
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class EasyFit : ProductFapiConfiguration.EasyFit
    {
        /// <summary>
        /// Names service 30 as "EasyFit" at version 1.9. It uses the same name and ID as every
        /// ImplementsService attribute below, and 1.9 is the highest version among the classes
        /// here. If the service number ever changes, this field, every attribute and the literal 30
        /// in each call must all change together.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("EasyFit", 30, new Version("1.9"));

        /// <summary>
        /// The attribute ties Communication_1_0 to service 30, version 1.0. SettingViewer_1_0
        /// carries the same name, ID and version, so the two classes form one pair: the generator
        /// queues reads and writes, and the viewer interprets the same parameters.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.0", IsReleased = true)]
        public class Communication_1_0 : FapiRequestGenerator
        {
            /// <summary>
            /// Passes the builder straight to the base class. Every method below reaches it through
            /// RequestBuilder, so all of one instance's calls go to the same builder.
            /// </summary>
            public Communication_1_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Queues a read of ClientInput parameter 0 of service 30 with width 3. Three bits hold
            /// raw codes 0 to 7, which covers clusters 1 to 6 of the offset grid in
            /// SettingViewer_1_9. The method returns this, so calls such as
            /// GetEasyFitCluster().GetEasyFitCoupling() can be chained on one generator.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetEasyFitCluster()
            {
                RequestBuilder.ReadScalar(30, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Writes to the same parameter number and width that GetEasyFitCluster reads. The
            /// argument is typed to the 1_0 cluster step, so callers pick values from that
            /// version's step table rather than passing a raw number.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetEasyFitCluster(EasyFitClusterStep_1_0 easyFitCluster)
            {
                RequestBuilder.WriteScalar(30, 0, 3, FapiParameterType.ClientInput, easyFitCluster);
                return this;
            }

            /// <summary>
            /// Coupling is ClientInput parameter 1 with width 2. Two bits hold raw codes 0 to 3,
            /// which is four values, one for each of couplings 1 to 4 in the offset grid.
            /// </summary>
            public virtual EasyFit.Communication_1_0 GetEasyFitCoupling()
            {
                RequestBuilder.ReadScalar(30, 1, 2, FapiParameterType.ClientInput);
                return this;
            }

            /// <summary>
            /// Mirrors GetEasyFitCoupling: the same number 1 and width 2. If either changes in one
            /// method, it must change in the other and in the viewer's ID for parameter 1.
            /// Otherwise a write would land on a different parameter than the one that is read
            /// back.
            /// </summary>
            public virtual EasyFit.Communication_1_0 SetEasyFitCoupling(EasyFitCouplingStep_1_0 easyFitCoupling)
            {
                RequestBuilder.WriteScalar(30, 1, 2, FapiParameterType.ClientInput, easyFitCoupling);
                return this;
            }
        }

        /// <summary>
        /// The viewer for version 1.0 exposes only cluster and coupling, matching the four methods
        /// of Communication_1_0. Master gain and the defaults command first appear in 1.2.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.0", IsReleased = true)]
        public class SettingViewer_1_0 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor takes the callback first and the request second, but hands them to
            /// the base class in the opposite order, (fapiRequest, unknownStepCallback). Keep that
            /// swap if the signature is edited.
            /// </summary>
            public SettingViewer_1_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Wraps the shared request in an accessor keyed by service 30, parameter 0 and
                // type ClientInput, the same triple that GetEasyFitCluster reads. It also takes
                // the 1_0 step table. The callback is passed to the step accessor as well as to
                // the base class.
                EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), EasyFitClusterStep_1_0.Steps), unknownStepCallback);
                EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), EasyFitCouplingStep_1_0.Steps), unknownStepCallback);
            }

            /// <summary>
            /// A getter-only auto-property, so only the constructor above can assign it. A subclass
            /// can still override the virtual getter.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_0> EasyFitCluster { get; }

            public virtual ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_0> EasyFitCoupling { get; }
        }

        /// <summary>
        /// Version 1.2 keeps the cluster and coupling calls of 1.0 unchanged. It adds a read of the
        /// current master gain position and two commands, SetEasyFitMasterGain and
        /// SetEasyFitCtrlsToDefault.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.2", IsReleased = true)]
        public class Communication_1_2 : FapiRequestGenerator
        {
            public Communication_1_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual EasyFit.Communication_1_2 GetEasyFitCluster()
            {
                // The parameter number and width are the same as in 1.0. Each version class
                // repeats these literals rather than sharing them, so any change has to be made in
                // every Communication and SettingViewer class.
                RequestBuilder.ReadScalar(30, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            public virtual EasyFit.Communication_1_2 SetEasyFitCluster(EasyFitClusterStep_1_2 easyFitCluster)
            {
                RequestBuilder.WriteScalar(30, 0, 3, FapiParameterType.ClientInput, easyFitCluster);
                return this;
            }

            public virtual EasyFit.Communication_1_2 GetEasyFitCoupling()
            {
                RequestBuilder.ReadScalar(30, 1, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual EasyFit.Communication_1_2 SetEasyFitCoupling(EasyFitCouplingStep_1_2 easyFitCoupling)
            {
                RequestBuilder.WriteScalar(30, 1, 2, FapiParameterType.ClientInput, easyFitCoupling);
                return this;
            }

            /// <summary>
            /// Reads parameter 0 again, but as ClientOutputStatus with width 4. The parameter type
            /// is part of the ID, so this does not collide with cluster, which is ClientInput 0, or
            /// with the master gain command, which is Command 0.
            /// </summary>
            public virtual EasyFit.Communication_1_2 GetCurrentEasyFitMasterGainPosition()
            {
                RequestBuilder.ReadScalar(30, 0, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            /// <summary>
            /// Converts the double through the fix&lt;4,0&gt; format into a raw value and wraps it
            /// in a BinaryArgument of width 4. The 4 in the format and the width argument describe
            /// the same field, so they must change together. The result is sent as command 0.
            /// </summary>
            public virtual EasyFit.Communication_1_2 SendSetEasyFitMasterGainCommand(double easyFitMasterGain)
            {
                RequestBuilder.SendCommand(30, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("fix<4,0>").ConvertDoubleToRawValue(easyFitMasterGain), 4)));
                return this;
            }

            /// <summary>
            /// Command 1 is sent with an empty FapiCommandParameters, because resetting the
            /// controls to default takes no argument.
            /// </summary>
            public virtual EasyFit.Communication_1_2 SendSetEasyFitCtrlsToDefaultCommand()
            {
                RequestBuilder.SendCommand(30, 1, new FapiCommandParameters());
                return this;
            }
        }

        /// <summary>
        /// The 1.2 viewer adds three accessors to the two of 1.0, one for each new item in
        /// Communication_1_2: the master gain position and the two commands.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.2", IsReleased = true)]
        public class SettingViewer_1_2 : FapiSettingViewer
        {
            public SettingViewer_1_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), EasyFitClusterStep_1_2.Steps), unknownStepCallback);
                EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), EasyFitCouplingStep_1_2.Steps), unknownStepCallback);
                // A number accessor takes a FormatParameter where the step accessors take a step
                // table. The value is therefore decoded as a number under fix<4,0>, the same
                // format the master gain command uses to encode its argument.
                CurrentEasyFitMasterGainPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<4,0>")));
                // Command accessors receive only a parameter ID, with no step table, format or
                // callback. The ID's type is Command, so number 0 here is separate from
                // ClientInput 0 and ClientOutputStatus 0.
                SetEasyFitMasterGain = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.Command)));
                // Command 1 matches the number that SendSetEasyFitCtrlsToDefaultCommand sends, so
                // this accessor refers to the same command in the request.
                SetEasyFitCtrlsToDefault = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.Command)));
            }

            public virtual ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_2> EasyFitCluster { get; }

            public virtual ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_2> EasyFitCoupling { get; }

            /// <summary>
            /// Typed as a plain number accessor, while cluster and coupling use step accessors.
            /// This follows from the format-based construction above.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CurrentEasyFitMasterGainPosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitMasterGain { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitCtrlsToDefault { get; }
        }

        /// <summary>
        /// Version 1.4 repeats the 1.2 layout unchanged. Only the class names and the step types
        /// for cluster and coupling carry the 1_4 suffix.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.4", IsReleased = true)]
        public class Communication_1_4 : FapiRequestGenerator
        {
            public Communication_1_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual EasyFit.Communication_1_4 GetEasyFitCluster()
            {
                // The same ClientInput 0, width 3 read as in the other versions. Any code that
                // picks a generator by version receives identical wire calls for cluster across
                // these classes.
                RequestBuilder.ReadScalar(30, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SetEasyFitCluster(EasyFitClusterStep_1_4 easyFitCluster)
            {
                RequestBuilder.WriteScalar(30, 0, 3, FapiParameterType.ClientInput, easyFitCluster);
                return this;
            }

            public virtual EasyFit.Communication_1_4 GetEasyFitCoupling()
            {
                RequestBuilder.ReadScalar(30, 1, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SetEasyFitCoupling(EasyFitCouplingStep_1_4 easyFitCoupling)
            {
                RequestBuilder.WriteScalar(30, 1, 2, FapiParameterType.ClientInput, easyFitCoupling);
                return this;
            }

            public virtual EasyFit.Communication_1_4 GetCurrentEasyFitMasterGainPosition()
            {
                RequestBuilder.ReadScalar(30, 0, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual EasyFit.Communication_1_4 SendSetEasyFitMasterGainCommand(double easyFitMasterGain)
            {
                // A new fix<4,0> FormatParameter is built on every call, and the raw value it
                // produces is sent with width 4 as command 0, just as in 1.2.
                RequestBuilder.SendCommand(30, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("fix<4,0>").ConvertDoubleToRawValue(easyFitMasterGain), 4)));
                return this;
            }

            public virtual EasyFit.Communication_1_4 SendSetEasyFitCtrlsToDefaultCommand()
            {
                RequestBuilder.SendCommand(30, 1, new FapiCommandParameters());
                return this;
            }
        }

        /// <summary>
        /// The 1.4 viewer pairs with Communication_1_4 through the same attribute values. It builds
        /// the same five accessors as the 1.2 viewer, with 1_4 step types.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.4", IsReleased = true)]
        public class SettingViewer_1_4 : FapiSettingViewer
        {
            public SettingViewer_1_4(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), EasyFitClusterStep_1_4.Steps), unknownStepCallback);
                EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), EasyFitCouplingStep_1_4.Steps), unknownStepCallback);
                // The ClientOutputStatus 0 ID and the fix<4,0> format here must match
                // GetCurrentEasyFitMasterGainPosition of the same version. Otherwise the viewer
                // decodes a different parameter or format than the one requested.
                CurrentEasyFitMasterGainPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<4,0>")));
                SetEasyFitMasterGain = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.Command)));
                SetEasyFitCtrlsToDefault = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.Command)));
            }

            public virtual ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_4> EasyFitCluster { get; }

            public virtual ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_4> EasyFitCoupling { get; }

            public virtual ReadOnlyNumberParameterAccessor CurrentEasyFitMasterGainPosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitMasterGain { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitCtrlsToDefault { get; }
        }

        /// <summary>
        /// Version 1.5 has the same seven methods and parameter numbers as 1.4, with 1_5 step types
        /// for the cluster and coupling writes.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.5", IsReleased = true)]
        public class Communication_1_5 : FapiRequestGenerator
        {
            public Communication_1_5(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual EasyFit.Communication_1_5 GetEasyFitCluster()
            {
                RequestBuilder.ReadScalar(30, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            public virtual EasyFit.Communication_1_5 SetEasyFitCluster(EasyFitClusterStep_1_5 easyFitCluster)
            {
                RequestBuilder.WriteScalar(30, 0, 3, FapiParameterType.ClientInput, easyFitCluster);
                return this;
            }

            public virtual EasyFit.Communication_1_5 GetEasyFitCoupling()
            {
                RequestBuilder.ReadScalar(30, 1, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual EasyFit.Communication_1_5 SetEasyFitCoupling(EasyFitCouplingStep_1_5 easyFitCoupling)
            {
                RequestBuilder.WriteScalar(30, 1, 2, FapiParameterType.ClientInput, easyFitCoupling);
                return this;
            }

            public virtual EasyFit.Communication_1_5 GetCurrentEasyFitMasterGainPosition()
            {
                RequestBuilder.ReadScalar(30, 0, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual EasyFit.Communication_1_5 SendSetEasyFitMasterGainCommand(double easyFitMasterGain)
            {
                // The master gain command and its width are unchanged from 1.2. A value passes
                // through ConvertDoubleToRawValue before it is sent, never as the double itself.
                RequestBuilder.SendCommand(30, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("fix<4,0>").ConvertDoubleToRawValue(easyFitMasterGain), 4)));
                return this;
            }

            public virtual EasyFit.Communication_1_5 SendSetEasyFitCtrlsToDefaultCommand()
            {
                RequestBuilder.SendCommand(30, 1, new FapiCommandParameters());
                return this;
            }
        }

        /// <summary>
        /// The 1.5 viewer repeats the five-accessor layout. Its step tables come from the 1_5 step
        /// types, so the allowed cluster and coupling steps are those of version 1.5.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.5", IsReleased = true)]
        public class SettingViewer_1_5 : FapiSettingViewer
        {
            public SettingViewer_1_5(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), EasyFitClusterStep_1_5.Steps), unknownStepCallback);
                EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), EasyFitCouplingStep_1_5.Steps), unknownStepCallback);
                // The master gain position uses the same ID and format in every viewer from 1.2
                // on. Changing one version alone would make that viewer disagree with its
                // generator.
                CurrentEasyFitMasterGainPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<4,0>")));
                SetEasyFitMasterGain = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.Command)));
                SetEasyFitCtrlsToDefault = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.Command)));
            }

            public virtual ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_5> EasyFitCluster { get; }

            public virtual ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_5> EasyFitCoupling { get; }

            public virtual ReadOnlyNumberParameterAccessor CurrentEasyFitMasterGainPosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitMasterGain { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitCtrlsToDefault { get; }
        }

        /// <summary>
        /// Version 1.6 keeps the layout of 1.5, with its own 1_6 step types.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.6", IsReleased = true)]
        public class Communication_1_6 : FapiRequestGenerator
        {
            public Communication_1_6(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual EasyFit.Communication_1_6 GetEasyFitCluster()
            {
                RequestBuilder.ReadScalar(30, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            public virtual EasyFit.Communication_1_6 SetEasyFitCluster(EasyFitClusterStep_1_6 easyFitCluster)
            {
                RequestBuilder.WriteScalar(30, 0, 3, FapiParameterType.ClientInput, easyFitCluster);
                return this;
            }

            public virtual EasyFit.Communication_1_6 GetEasyFitCoupling()
            {
                RequestBuilder.ReadScalar(30, 1, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual EasyFit.Communication_1_6 SetEasyFitCoupling(EasyFitCouplingStep_1_6 easyFitCoupling)
            {
                RequestBuilder.WriteScalar(30, 1, 2, FapiParameterType.ClientInput, easyFitCoupling);
                return this;
            }

            public virtual EasyFit.Communication_1_6 GetCurrentEasyFitMasterGainPosition()
            {
                RequestBuilder.ReadScalar(30, 0, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual EasyFit.Communication_1_6 SendSetEasyFitMasterGainCommand(double easyFitMasterGain)
            {
                // The same encoding as the other versions. Command 0 carries one binary argument
                // of width 4, produced from the double by the fix<4,0> format.
                RequestBuilder.SendCommand(30, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("fix<4,0>").ConvertDoubleToRawValue(easyFitMasterGain), 4)));
                return this;
            }

            public virtual EasyFit.Communication_1_6 SendSetEasyFitCtrlsToDefaultCommand()
            {
                RequestBuilder.SendCommand(30, 1, new FapiCommandParameters());
                return this;
            }
        }

        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.6", IsReleased = true)]
        public class SettingViewer_1_6 : FapiSettingViewer
        {
            /// <summary>
            /// The constructor passes the request and callback to the base class in swapped order,
            /// as in every viewer here. Each step accessor also gets the callback, while the number
            /// and command accessors do not.
            /// </summary>
            public SettingViewer_1_6(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), EasyFitClusterStep_1_6.Steps), unknownStepCallback);
                EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_6>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), EasyFitCouplingStep_1_6.Steps), unknownStepCallback);
                CurrentEasyFitMasterGainPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<4,0>")));
                SetEasyFitMasterGain = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.Command)));
                SetEasyFitCtrlsToDefault = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.Command)));
            }

            public virtual ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_6> EasyFitCluster { get; }

            public virtual ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_6> EasyFitCoupling { get; }

            public virtual ReadOnlyNumberParameterAccessor CurrentEasyFitMasterGainPosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitMasterGain { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitCtrlsToDefault { get; }
        }

        /// <summary>
        /// Version 1.7 has the same cluster, coupling, master gain and defaults calls as 1.6, with
        /// 1_7 step types.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.7", IsReleased = true)]
        public class Communication_1_7 : FapiRequestGenerator
        {
            public Communication_1_7(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual EasyFit.Communication_1_7 GetEasyFitCluster()
            {
                RequestBuilder.ReadScalar(30, 0, 3, FapiParameterType.ClientInput);
                return this;
            }

            public virtual EasyFit.Communication_1_7 SetEasyFitCluster(EasyFitClusterStep_1_7 easyFitCluster)
            {
                RequestBuilder.WriteScalar(30, 0, 3, FapiParameterType.ClientInput, easyFitCluster);
                return this;
            }

            public virtual EasyFit.Communication_1_7 GetEasyFitCoupling()
            {
                RequestBuilder.ReadScalar(30, 1, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual EasyFit.Communication_1_7 SetEasyFitCoupling(EasyFitCouplingStep_1_7 easyFitCoupling)
            {
                RequestBuilder.WriteScalar(30, 1, 2, FapiParameterType.ClientInput, easyFitCoupling);
                return this;
            }

            public virtual EasyFit.Communication_1_7 GetCurrentEasyFitMasterGainPosition()
            {
                RequestBuilder.ReadScalar(30, 0, 4, FapiParameterType.ClientOutputStatus);
                return this;
            }

            public virtual EasyFit.Communication_1_7 SendSetEasyFitMasterGainCommand(double easyFitMasterGain)
            {
                // Sends command 0 with the fix<4,0> argument of width 4, unchanged from earlier
                // versions.
                RequestBuilder.SendCommand(30, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("fix<4,0>").ConvertDoubleToRawValue(easyFitMasterGain), 4)));
                return this;
            }

            public virtual EasyFit.Communication_1_7 SendSetEasyFitCtrlsToDefaultCommand()
            {
                RequestBuilder.SendCommand(30, 1, new FapiCommandParameters());
                return this;
            }
        }

        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.7", IsReleased = true)]
        public partial class SettingViewer_1_7 : FapiSettingViewer
        {
            /// <summary>
            /// Assigns five accessors from one request: two step accessors on ClientInput 0 and 1,
            /// one number accessor on ClientOutputStatus 0, and two command accessors on Command 0
            /// and 1.
            /// </summary>
            public SettingViewer_1_7(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), EasyFitClusterStep_1_7.Steps), unknownStepCallback);
                EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_7>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), EasyFitCouplingStep_1_7.Steps), unknownStepCallback);
                CurrentEasyFitMasterGainPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<4,0>")));
                SetEasyFitMasterGain = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.Command)));
                SetEasyFitCtrlsToDefault = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.Command)));
            }

            public virtual ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_7> EasyFitCluster { get; }

            public virtual ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_7> EasyFitCoupling { get; }

            /// <summary>
            /// A getter-only, virtual property. Only the constructor assigns it, and a subclass can
            /// override the getter.
            /// </summary>
            public virtual ReadOnlyNumberParameterAccessor CurrentEasyFitMasterGainPosition { get; }
        }

        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.8", IsReleased = true)]
        public partial class Communication_1_8 : FapiRequestGenerator
        {
            /// <summary>
            /// The constructor only forwards the builder. Each method adds its command through
            /// RequestBuilder and returns this for chaining.
            /// </summary>
            public Communication_1_8(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Version 1.8 sends the master gain as command 0 with the same fix&lt;4,0&gt;
            /// conversion and width 4 used since 1.2.
            /// </summary>
            public virtual EasyFit.Communication_1_8 SendSetEasyFitMasterGainCommand(double easyFitMasterGain)
            {
                RequestBuilder.SendCommand(30, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("fix<4,0>").ConvertDoubleToRawValue(easyFitMasterGain), 4)));
                return this;
            }

            public virtual EasyFit.Communication_1_8 SendSetEasyFitCtrlsToDefaultCommand()
            {
                RequestBuilder.SendCommand(30, 1, new FapiCommandParameters());
                return this;
            }
        }

        /// <summary>
        /// The 1.8 viewer pairs with Communication_1_8 through matching attribute values. It builds
        /// the same five accessors as 1.7, using 1_8 step types.
        /// </summary>
        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.8", IsReleased = true)]
        public class SettingViewer_1_8 : FapiSettingViewer
        {
            public SettingViewer_1_8(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Cluster is still ClientInput 0 in 1.8. Only the step table changes with the
                // version, through EasyFitClusterStep_1_8.Steps.
                EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), EasyFitClusterStep_1_8.Steps), unknownStepCallback);
                EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_8>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), EasyFitCouplingStep_1_8.Steps), unknownStepCallback);
                CurrentEasyFitMasterGainPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<4,0>")));
                SetEasyFitMasterGain = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.Command)));
                SetEasyFitCtrlsToDefault = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.Command)));
            }

            public virtual ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_8> EasyFitCluster { get; }

            public virtual ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_8> EasyFitCoupling { get; }

            public virtual ReadOnlyNumberParameterAccessor CurrentEasyFitMasterGainPosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitMasterGain { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetEasyFitCtrlsToDefault { get; }
        }

        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.9", IsReleased = true)]
        public partial class Communication_1_9 : FapiRequestGenerator
        {
            /// <summary>
            /// Forwards the builder to FapiRequestGenerator, like every generator here. The two
            /// methods below queue commands on it.
            /// </summary>
            public Communication_1_9(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Version 1.9 keeps command 0 for the master gain, with one argument of width 4
            /// converted through fix&lt;4,0&gt;.
            /// </summary>
            public virtual EasyFit.Communication_1_9 SendSetEasyFitMasterGainCommand(double easyFitMasterGain)
            {
                RequestBuilder.SendCommand(30, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("fix<4,0>").ConvertDoubleToRawValue(easyFitMasterGain), 4)));
                return this;
            }

            public virtual EasyFit.Communication_1_9 SendSetEasyFitCtrlsToDefaultCommand()
            {
                RequestBuilder.SendCommand(30, 1, new FapiCommandParameters());
                return this;
            }
        }

        [ImplementsService(Name = "EasyFit", ID = 30, Version = "1.9", IsReleased = true)]
        public partial class SettingViewer_1_9 : FapiSettingViewer
        {
            /// <summary>
            /// Assigns five of the getter-only properties declared in the other part of
            /// SettingViewer_1_9. Getter-only auto-properties can only be set in the declaring
            /// type's constructor, so any further accessor of this viewer has to be assigned here
            /// as well.
            /// </summary>
            public SettingViewer_1_9(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // Uses the 1_9 cluster step type, the same type argument as the EasyFitCluster
                // property, so the assignment type-checks against the declaration in the other
                // part.
                EasyFitCluster = new ReadOnlyStepParameterAccessor<EasyFitClusterStep_1_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientInput), EasyFitClusterStep_1_9.Steps), unknownStepCallback);
                EasyFitCoupling = new ReadOnlyStepParameterAccessor<EasyFitCouplingStep_1_9>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.ClientInput), EasyFitCouplingStep_1_9.Steps), unknownStepCallback);
                // CurrentEasyFitMasterGainPosition is declared as a single number accessor, and it
                // reads ClientOutputStatus 0 through fix<4,0> as in every version from 1.2.
                CurrentEasyFitMasterGainPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.ClientOutputStatus), new FormatParameter("fix<4,0>")));
                SetEasyFitMasterGain = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 0, FapiParameterType.Command)));
                // The defaults command keeps number 1 under the Command type, the same number that
                // SendSetEasyFitCtrlsToDefaultCommand sends in Communication_1_9.
                SetEasyFitCtrlsToDefault = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(30, 1, FapiParameterType.Command)));
            }
        }
    }
}
