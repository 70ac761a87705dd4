// Generated-style FAPI access for the Indicators service (beeps and melodies) 2.1 to 4.1, written from 058's calls: only
// the members it uses. The step tables are those of ProductFapiConfiguration/Indicators.cs. The first commit holds no
// Indicators parameter tables: service ID 18 is the one 058's SystemIndicatorExtension names, the other numbers are
// chosen, the same in every version: ClientInput IndicatorBatteryInterval 0 (2 bits), IndicatorLoudness 1 (3 bits),
// IndicatorCallControl 2 and IndicatorLowBattery 3 (1 bit each, from 3.2 on); ProductInput sound IDs (ufix<8,0>)
// SoundIdForPowerOn 0, SoundIdForBluetoothOn 1, SoundIdForLowBatteryHiPrio 2, SoundIdForVcChangeUp 3,
// SoundIdForVcPowerOnPosition 4, SoundIdForVcUpperLimit 5 and SoundIdForProgramChangeHp1 to Hp6 6 to 11; command
// PlayIndicator 0 (one ufix<8,0> sound ID argument).
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    public class Indicators : ProductFapiConfiguration.Indicators
    {
        /// <summary>
        /// Names the service Indicators with ID 18 at version 4.1, the newest of the eight versions
        /// below (2.1, 2.2, 3.0, 3.1, 3.2, 3.3, 3.4 and 4.1). The 18 is written out again in every
        /// attribute and request, so all copies must change together.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("Indicators", 18, new Version("4.1"));

        /// <summary>
        /// Version 2.1 request side, using three kinds of request. WriteScalar sets the client
        /// inputs battery interval (number 0, 2 bits) and loudness (number 1, 3 bits). SendCommand
        /// plays an indicator (command 0), and ReadScalar fetches twelve 8-bit product inputs
        /// numbered 0 to 11. Numbers are reused across kinds: (18, 0) is the battery interval, the
        /// play command and the power-on sound ID, told apart only by the FapiParameterType. Every
        /// method returns this, so calls chain in the order written.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "2.1", IsReleased = true)]
        public class Communication_2_1 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder goes only to the base constructor. Methods reach it through
            /// RequestBuilder, and the class holds no state of its own.
            /// </summary>
            public Communication_2_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Indicators.Communication_2_1 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_2_1 indicatorBatteryInterval)
            {
                // The arguments are service, parameter number, width in bits, parameter type and
                // value. The step object itself is passed rather than its ID, so WriteScalar does
                // the conversion to a raw value. A 2-bit field holds at most four raw values, 0 to
                // 3. Version 2.1 offers only this write, with no matching read.
                RequestBuilder.WriteScalar(18, 0, 2, FapiParameterType.ClientInput, indicatorBatteryInterval);
                return this;
            }

            public virtual Indicators.Communication_2_1 SetIndicatorLoudness(IndicatorLoudnessStep_2_1 indicatorLoudness)
            {
                // Loudness is written into 3 bits, so at most eight raw values (0 to 7) fit. No
                // communication class in this file reads it, although every SettingViewer exposes
                // it.
                RequestBuilder.WriteScalar(18, 1, 3, FapiParameterType.ClientInput, indicatorLoudness);
                return this;
            }

            public virtual Indicators.Communication_2_1 SendPlayIndicatorCommand(double soundId)
            {
                // The double sound ID is converted by the ufix<8,0> format, an unsigned 8-bit
                // value with no fraction bits, so the raw value is the whole number itself. For
                // example, soundId 12.0 becomes raw 12 and is sent as the 8-bit argument 00001100.
                // The width 8 here must match the format's 8 bits and the ufix<8,0> format the
                // viewer uses for sound IDs.
                RequestBuilder.SendCommand(18, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundId), 8)));
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForPowerOn()
            {
                // Asks RequestBuilder to read the 8-bit ProductInput number 0 and returns only
                // this, so the value read is not handed back here.
                // SettingViewer_2_1.SoundIdForPowerOn addresses the same (18, 0, ProductInput) ID.
                RequestBuilder.ReadScalar(18, 0, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForBluetoothOn()
            {
                // The Bluetooth-on sound ID is ProductInput 1. It shares that number with the
                // loudness client input and differs from it in type and in width (8 bits against
                // 3).
                RequestBuilder.ReadScalar(18, 1, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForLowBatteryHiPrio()
            {
                // LowBatteryHiPrio is ProductInput number 2. It has nothing to do with client
                // input 2, which becomes call control from 3.2 on, even though the numbers match.
                RequestBuilder.ReadScalar(18, 2, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForVcChangeUp()
            {
                // Numbers 3, 4 and 5 hold the three VC sound IDs. Like every product input in this
                // file they are only read, never written.
                RequestBuilder.ReadScalar(18, 3, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForVcPowerOnPosition()
            {
                RequestBuilder.ReadScalar(18, 4, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForVcUpperLimit()
            {
                RequestBuilder.ReadScalar(18, 5, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForProgramChangeHp1()
            {
                // The six program-change sound IDs take consecutive numbers, with HpN at N + 5. So
                // Hp1 is 6, Hp4 is 9 and Hp6 is 11, the highest ProductInput number this service
                // reads.
                RequestBuilder.ReadScalar(18, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForProgramChangeHp2()
            {
                RequestBuilder.ReadScalar(18, 7, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForProgramChangeHp3()
            {
                RequestBuilder.ReadScalar(18, 8, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForProgramChangeHp4()
            {
                RequestBuilder.ReadScalar(18, 9, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForProgramChangeHp5()
            {
                RequestBuilder.ReadScalar(18, 10, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_1 GetSoundIdForProgramChangeHp6()
            {
                // Hp6 reads ProductInput 11 with the same 8-bit width as the other sound IDs;
                // SettingViewer_2_1.SoundIdForProgramChangeHp6 uses the same key.
                RequestBuilder.ReadScalar(18, 11, 8, FapiParameterType.ProductInput);
                return this;
            }
        }

        /// <summary>
        /// Version 2.1 read side: accessors over an existing FapiRequest, one for each parameter
        /// the communication class touches. Each is keyed by the same (18, number, type) triple as
        /// its request method. The step accessors get their version's Steps table and the callback,
        /// the play command gets a command accessor, and each sound ID gets a number accessor with
        /// the ufix&lt;8,0&gt; format.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "2.1", IsReleased = true)]
        public class SettingViewer_2_1 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first here but second in the base constructor call, so callers
            /// follow this class's order.
            /// </summary>
            public SettingViewer_2_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The accessor receives the version's own Steps table and the constructor's
                // unknownStepCallback. The same callback was also given to the base class, so all
                // step accessors of one viewer share it.
                IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ClientInput), IndicatorBatteryIntervalStep_2_1.Steps), unknownStepCallback);
                IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_2_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ClientInput), IndicatorLoudnessStep_2_1.Steps), unknownStepCallback);
                // Only the FapiParameterType separates this command key from SoundIdForPowerOn on
                // the next line and from IndicatorBatteryInterval above; all three use number 0.
                PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.Command)));
                // Each sound ID gets its own FormatParameter built from the same ufix<8,0> string
                // that SendPlayIndicatorCommand uses, so raw values 0 to 255 correspond to the
                // whole numbers 0 to 255.
                SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 4, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 5, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // Program-change numbers run from 6 to 11 here, as in the communication class (HpN
                // at N + 5). If the two differ, this accessor and the getter of the same name
                // address different sound IDs.
                SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 10, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 11, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
            }

            /// <summary>
            /// The properties are get-only and virtual: each is assigned once in the constructor
            /// and can be replaced only by a subclass override.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_2_1> IndicatorBatteryInterval { get; }

            public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_2_1> IndicatorLoudness { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }
        }

        /// <summary>
        /// Version 2.2 request side. It uses the same numbers, widths, parameter types and sound-ID
        /// format as 2.1; the only difference is the 2.2 step types for battery interval and
        /// loudness.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "2.2", IsReleased = true)]
        public class Communication_2_2 : FapiRequestGenerator
        {
            public Communication_2_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Indicators.Communication_2_2 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_2_2 indicatorBatteryInterval)
            {
                // This is a 2-bit write at client input 0, so the raw value the step turns into
                // can be at most 3. As in 2.1, there is no read for it yet.
                RequestBuilder.WriteScalar(18, 0, 2, FapiParameterType.ClientInput, indicatorBatteryInterval);
                return this;
            }

            public virtual Indicators.Communication_2_2 SetIndicatorLoudness(IndicatorLoudnessStep_2_2 indicatorLoudness)
            {
                // This is a 3-bit write at client input 1, so the step's raw value can be at most
                // 7.
                RequestBuilder.WriteScalar(18, 1, 3, FapiParameterType.ClientInput, indicatorLoudness);
                return this;
            }

            public virtual Indicators.Communication_2_2 SendPlayIndicatorCommand(double soundId)
            {
                // For example, soundId 255.0 becomes raw 255 and is sent as 11111111, the largest
                // value the 8-bit argument holds; 256 would need a ninth bit.
                RequestBuilder.SendCommand(18, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundId), 8)));
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForPowerOn()
            {
                // Reads ProductInput 0. It pairs with SettingViewer_2_2.SoundIdForPowerOn through
                // the shared key (18, 0, ProductInput).
                RequestBuilder.ReadScalar(18, 0, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForBluetoothOn()
            {
                RequestBuilder.ReadScalar(18, 1, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForLowBatteryHiPrio()
            {
                // ProductInput 2 (low battery, high priority) is a sound ID, not the 1-bit low
                // battery switch that later versions keep at client input 3.
                RequestBuilder.ReadScalar(18, 2, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForVcChangeUp()
            {
                RequestBuilder.ReadScalar(18, 3, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForVcPowerOnPosition()
            {
                RequestBuilder.ReadScalar(18, 4, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForVcUpperLimit()
            {
                RequestBuilder.ReadScalar(18, 5, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForProgramChangeHp1()
            {
                // Hp1 reads ProductInput 6, the first of the six consecutive program-change
                // numbers (1 + 5).
                RequestBuilder.ReadScalar(18, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForProgramChangeHp2()
            {
                RequestBuilder.ReadScalar(18, 7, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForProgramChangeHp3()
            {
                RequestBuilder.ReadScalar(18, 8, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForProgramChangeHp4()
            {
                RequestBuilder.ReadScalar(18, 9, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForProgramChangeHp5()
            {
                RequestBuilder.ReadScalar(18, 10, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_2_2 GetSoundIdForProgramChangeHp6()
            {
                // Hp6 reads ProductInput 11 (6 + 5), the last of the twelve sound IDs.
                RequestBuilder.ReadScalar(18, 11, 8, FapiParameterType.ProductInput);
                return this;
            }
        }

        /// <summary>
        /// Version 2.2 viewer. Its keys match the 2.1 viewer, but its step accessors use the 2.2
        /// Steps tables.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "2.2", IsReleased = true)]
        public class SettingViewer_2_2 : FapiSettingViewer
        {
            /// <summary>
            /// As in every viewer here, the callback comes first in this signature and second in
            /// the base call.
            /// </summary>
            public SettingViewer_2_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The type argument and the Steps table both come from
                // IndicatorBatteryIntervalStep_2_2. When this line is copied to another version,
                // both must come from the same step type.
                IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_2_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ClientInput), IndicatorBatteryIntervalStep_2_2.Steps), unknownStepCallback);
                IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_2_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ClientInput), IndicatorLoudnessStep_2_2.Steps), unknownStepCallback);
                // The command accessor gets only the request and the ID. Unlike the sound-ID
                // accessors, it is given no format.
                PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.Command)));
                SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 4, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 5, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 10, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // Hp6 is keyed at ProductInput 11, matching GetSoundIdForProgramChangeHp6 in
                // Communication_2_2.
                SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 11, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
            }

            public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_2_2> IndicatorBatteryInterval { get; }

            public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_2_2> IndicatorLoudness { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }
        }

        /// <summary>
        /// Version 3.0 request side. The layout is the same as 2.2 (two client-input writes, one
        /// command and twelve product-input reads), with the 3.0 step types.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiRequestGenerator
        {
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Indicators.Communication_3_0 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_3_0 indicatorBatteryInterval)
            {
                // The battery interval is still write-only in 3.0; a read method first appears in
                // 3.2.
                RequestBuilder.WriteScalar(18, 0, 2, FapiParameterType.ClientInput, indicatorBatteryInterval);
                return this;
            }

            public virtual Indicators.Communication_3_0 SetIndicatorLoudness(IndicatorLoudnessStep_3_0 indicatorLoudness)
            {
                // Loudness keeps number 1 and its 3-bit width, and it stays write-only here.
                RequestBuilder.WriteScalar(18, 1, 3, FapiParameterType.ClientInput, indicatorLoudness);
                return this;
            }

            public virtual Indicators.Communication_3_0 SendPlayIndicatorCommand(double soundId)
            {
                // For example, soundId 7.0 becomes raw 7 and is sent as the 8-bit argument
                // 00000111 under command 0.
                RequestBuilder.SendCommand(18, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundId), 8)));
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForPowerOn()
            {
                // Reads ProductInput 0 and returns this, so several sound-ID reads can be chained
                // one after another.
                RequestBuilder.ReadScalar(18, 0, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForBluetoothOn()
            {
                RequestBuilder.ReadScalar(18, 1, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForLowBatteryHiPrio()
            {
                RequestBuilder.ReadScalar(18, 2, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForVcChangeUp()
            {
                RequestBuilder.ReadScalar(18, 3, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForVcPowerOnPosition()
            {
                RequestBuilder.ReadScalar(18, 4, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForVcUpperLimit()
            {
                RequestBuilder.ReadScalar(18, 5, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForProgramChangeHp1()
            {
                RequestBuilder.ReadScalar(18, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForProgramChangeHp2()
            {
                RequestBuilder.ReadScalar(18, 7, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForProgramChangeHp3()
            {
                RequestBuilder.ReadScalar(18, 8, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForProgramChangeHp4()
            {
                // Hp4 reads ProductInput 9, following HpN at N + 5.
                RequestBuilder.ReadScalar(18, 9, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForProgramChangeHp5()
            {
                RequestBuilder.ReadScalar(18, 10, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_0 GetSoundIdForProgramChangeHp6()
            {
                RequestBuilder.ReadScalar(18, 11, 8, FapiParameterType.ProductInput);
                return this;
            }
        }

        /// <summary>
        /// Version 3.0 viewer, with the same fifteen accessors and keys as 2.2 and the 3.0 Steps
        /// tables.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first here and second in the base constructor call.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The 3.0 battery interval accessor takes IndicatorBatteryIntervalStep_3_0.Steps
                // together with the shared callback.
                IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ClientInput), IndicatorBatteryIntervalStep_3_0.Steps), unknownStepCallback);
                IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ClientInput), IndicatorLoudnessStep_3_0.Steps), unknownStepCallback);
                // PlayIndicator is keyed at command 0, the same number SendPlayIndicatorCommand
                // sends.
                PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.Command)));
                SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 4, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 5, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 10, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // Hp6 stays at ProductInput 11, with the same ufix<8,0> format as the other sound
                // IDs.
                SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 11, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
            }

            public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_0> IndicatorBatteryInterval { get; }

            public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_0> IndicatorLoudness { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }
        }

        /// <summary>
        /// Version 3.1 request side. It is the last version here without a battery-interval read
        /// and without the call-control and low-battery client inputs.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "3.1", IsReleased = true)]
        public class Communication_3_1 : FapiRequestGenerator
        {
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Indicators.Communication_3_1 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_3_1 indicatorBatteryInterval)
            {
                // The battery interval is still written into 2 bits at client input 0, with no
                // matching read.
                RequestBuilder.WriteScalar(18, 0, 2, FapiParameterType.ClientInput, indicatorBatteryInterval);
                return this;
            }

            public virtual Indicators.Communication_3_1 SetIndicatorLoudness(IndicatorLoudnessStep_3_1 indicatorLoudness)
            {
                // Loudness is still written into 3 bits at client input 1.
                RequestBuilder.WriteScalar(18, 1, 3, FapiParameterType.ClientInput, indicatorLoudness);
                return this;
            }

            public virtual Indicators.Communication_3_1 SendPlayIndicatorCommand(double soundId)
            {
                // The sound ID goes through the ufix<8,0> conversion into an 8-bit argument, so
                // 100.0 is sent as 01100100.
                RequestBuilder.SendCommand(18, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundId), 8)));
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForPowerOn()
            {
                RequestBuilder.ReadScalar(18, 0, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForBluetoothOn()
            {
                RequestBuilder.ReadScalar(18, 1, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForLowBatteryHiPrio()
            {
                RequestBuilder.ReadScalar(18, 2, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForVcChangeUp()
            {
                RequestBuilder.ReadScalar(18, 3, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForVcPowerOnPosition()
            {
                RequestBuilder.ReadScalar(18, 4, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForVcUpperLimit()
            {
                RequestBuilder.ReadScalar(18, 5, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForProgramChangeHp1()
            {
                RequestBuilder.ReadScalar(18, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForProgramChangeHp2()
            {
                RequestBuilder.ReadScalar(18, 7, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForProgramChangeHp3()
            {
                // Hp3 reads ProductInput 8 (3 + 5).
                RequestBuilder.ReadScalar(18, 8, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForProgramChangeHp4()
            {
                RequestBuilder.ReadScalar(18, 9, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForProgramChangeHp5()
            {
                RequestBuilder.ReadScalar(18, 10, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_1 GetSoundIdForProgramChangeHp6()
            {
                RequestBuilder.ReadScalar(18, 11, 8, FapiParameterType.ProductInput);
                return this;
            }
        }

        /// <summary>
        /// Version 3.1 viewer, with fifteen accessors keyed exactly as in 3.0 and the 3.1 step
        /// tables.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "3.1", IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// The argument order is again the reverse of the base constructor's.
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ClientInput), IndicatorBatteryIntervalStep_3_1.Steps), unknownStepCallback);
                // The loudness accessor uses the 3.1 Steps table, which must match the
                // IndicatorLoudnessStep_3_1 type argument.
                IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ClientInput), IndicatorLoudnessStep_3_1.Steps), unknownStepCallback);
                PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.Command)));
                SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 4, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 5, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 10, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // Hp6 at ProductInput 11 remains the highest sound-ID key.
                SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 11, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
            }

            public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_1> IndicatorBatteryInterval { get; }

            public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_1> IndicatorLoudness { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }
        }

        /// <summary>
        /// Version 3.2 adds three things to the 3.1 set. It reads the battery interval, reads and
        /// writes call control at client input 2, and reads low battery at client input 3, both of
        /// which are 1 bit wide. The new client inputs share numbers 2 and 3 with the product
        /// inputs LowBatteryHiPrio and VcChangeUp, told apart only by type.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "3.2", IsReleased = true)]
        public class Communication_3_2 : FapiRequestGenerator
        {
            public Communication_3_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Indicators.Communication_3_2 GetIndicatorBatteryInterval()
            {
                // This is the first version here that reads the battery interval. The read uses
                // the same number, width and type (18, 0, 2, ClientInput) as the write below, just
                // without a value.
                RequestBuilder.ReadScalar(18, 0, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_3_2 indicatorBatteryInterval)
            {
                // The write still takes the version's own step type,
                // IndicatorBatteryIntervalStep_3_2, in a 2-bit field.
                RequestBuilder.WriteScalar(18, 0, 2, FapiParameterType.ClientInput, indicatorBatteryInterval);
                return this;
            }

            public virtual Indicators.Communication_3_2 SetIndicatorLoudness(IndicatorLoudnessStep_3_2 indicatorLoudness)
            {
                RequestBuilder.WriteScalar(18, 1, 3, FapiParameterType.ClientInput, indicatorLoudness);
                return this;
            }

            public virtual Indicators.Communication_3_2 SendPlayIndicatorCommand(double soundId)
            {
                // The play command is unchanged from 2.1: command 0 with one 8-bit ufix<8,0>
                // argument.
                RequestBuilder.SendCommand(18, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundId), 8)));
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForPowerOn()
            {
                RequestBuilder.ReadScalar(18, 0, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForBluetoothOn()
            {
                RequestBuilder.ReadScalar(18, 1, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForLowBatteryHiPrio()
            {
                RequestBuilder.ReadScalar(18, 2, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForVcChangeUp()
            {
                RequestBuilder.ReadScalar(18, 3, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForVcPowerOnPosition()
            {
                RequestBuilder.ReadScalar(18, 4, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForVcUpperLimit()
            {
                RequestBuilder.ReadScalar(18, 5, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForProgramChangeHp1()
            {
                // Hp1 reads ProductInput 6, even though client inputs now also reach number 3.
                RequestBuilder.ReadScalar(18, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForProgramChangeHp2()
            {
                RequestBuilder.ReadScalar(18, 7, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForProgramChangeHp3()
            {
                RequestBuilder.ReadScalar(18, 8, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForProgramChangeHp4()
            {
                RequestBuilder.ReadScalar(18, 9, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForProgramChangeHp5()
            {
                RequestBuilder.ReadScalar(18, 10, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetSoundIdForProgramChangeHp6()
            {
                RequestBuilder.ReadScalar(18, 11, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetIndicatorCallControl()
            {
                // Call control is a 1-bit client input at number 2, so it holds only raw 0 or 1.
                RequestBuilder.ReadScalar(18, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Indicators.Communication_3_2 SetIndicatorCallControl(OnOffLowercaseStep indicatorCallControl)
            {
                // OnOffLowercaseStep has no version suffix, so the same step type serves 3.2
                // through 4.1. The battery-interval and loudness steps, by contrast, change type
                // with every version.
                RequestBuilder.WriteScalar(18, 2, 1, FapiParameterType.ClientInput, indicatorCallControl);
                return this;
            }

            public virtual Indicators.Communication_3_2 GetIndicatorLowBattery()
            {
                // Low battery can only be read here, because this class has no setter for client
                // input 3. The viewer exposes it just like call control.
                RequestBuilder.ReadScalar(18, 3, 1, FapiParameterType.ClientInput);
                return this;
            }
        }

        /// <summary>
        /// Version 3.2 viewer. After the twelve sound IDs it adds two on/off step accessors, both
        /// built from OnOffLowercaseStep.Steps.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "3.2", IsReleased = true)]
        public class SettingViewer_3_2 : FapiSettingViewer
        {
            /// <summary>
            /// The callback is first in this constructor and second in the base call.
            /// </summary>
            public SettingViewer_3_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ClientInput), IndicatorBatteryIntervalStep_3_2.Steps), unknownStepCallback);
                IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ClientInput), IndicatorLoudnessStep_3_2.Steps), unknownStepCallback);
                PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.Command)));
                SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 4, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 5, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 10, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 11, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // Call control (client input 2) and low battery (client input 3) are keyed like
                // GetIndicatorCallControl and GetIndicatorLowBattery. They use one shared Steps
                // table and the viewer's one callback.
                IndicatorCallControl = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                IndicatorLowBattery = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_2> IndicatorBatteryInterval { get; }

            public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_2> IndicatorLoudness { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }

            /// <summary>
            /// Both on/off properties are typed with the unversioned OnOffLowercaseStep, unlike the
            /// two versioned step properties at the top.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorCallControl { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorLowBattery { get; }
        }

        /// <summary>
        /// Version 3.3 request side, the same as 3.2 but with the 3.3 battery-interval and loudness
        /// step types. Call control and low battery still use OnOffLowercaseStep.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "3.3", IsReleased = true)]
        public class Communication_3_3 : FapiRequestGenerator
        {
            public Communication_3_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Indicators.Communication_3_3 GetIndicatorBatteryInterval()
            {
                // Reads the 2-bit battery interval at client input 0, pairing with the write that
                // follows.
                RequestBuilder.ReadScalar(18, 0, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_3_3 indicatorBatteryInterval)
            {
                // Writes the 3.3 battery-interval step into the same 2-bit field that the read
                // above addresses.
                RequestBuilder.WriteScalar(18, 0, 2, FapiParameterType.ClientInput, indicatorBatteryInterval);
                return this;
            }

            public virtual Indicators.Communication_3_3 SetIndicatorLoudness(IndicatorLoudnessStep_3_3 indicatorLoudness)
            {
                RequestBuilder.WriteScalar(18, 1, 3, FapiParameterType.ClientInput, indicatorLoudness);
                return this;
            }

            public virtual Indicators.Communication_3_3 SendPlayIndicatorCommand(double soundId)
            {
                // For example, soundId 42.0 becomes raw 42 and is sent as 00101010.
                RequestBuilder.SendCommand(18, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundId), 8)));
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForPowerOn()
            {
                RequestBuilder.ReadScalar(18, 0, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForBluetoothOn()
            {
                RequestBuilder.ReadScalar(18, 1, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForLowBatteryHiPrio()
            {
                RequestBuilder.ReadScalar(18, 2, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForVcChangeUp()
            {
                RequestBuilder.ReadScalar(18, 3, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForVcPowerOnPosition()
            {
                RequestBuilder.ReadScalar(18, 4, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForVcUpperLimit()
            {
                RequestBuilder.ReadScalar(18, 5, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForProgramChangeHp1()
            {
                RequestBuilder.ReadScalar(18, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForProgramChangeHp2()
            {
                RequestBuilder.ReadScalar(18, 7, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForProgramChangeHp3()
            {
                // Hp3 reads ProductInput 8.
                RequestBuilder.ReadScalar(18, 8, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForProgramChangeHp4()
            {
                RequestBuilder.ReadScalar(18, 9, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForProgramChangeHp5()
            {
                RequestBuilder.ReadScalar(18, 10, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetSoundIdForProgramChangeHp6()
            {
                RequestBuilder.ReadScalar(18, 11, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetIndicatorCallControl()
            {
                // This is a 1-bit read of call control at client input 2, not the ProductInput 2
                // sound ID read by GetSoundIdForLowBatteryHiPrio.
                RequestBuilder.ReadScalar(18, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Indicators.Communication_3_3 SetIndicatorCallControl(OnOffLowercaseStep indicatorCallControl)
            {
                // Call control writes use the same (18, 2, 1, ClientInput) key as the read above.
                RequestBuilder.WriteScalar(18, 2, 1, FapiParameterType.ClientInput, indicatorCallControl);
                return this;
            }

            public virtual Indicators.Communication_3_3 GetIndicatorLowBattery()
            {
                // Low battery is read at client input 3, 1 bit wide; as in 3.2, there is no
                // setter.
                RequestBuilder.ReadScalar(18, 3, 1, FapiParameterType.ClientInput);
                return this;
            }
        }

        /// <summary>
        /// Version 3.3 viewer, with seventeen accessors keyed as in 3.2 and the 3.3 Steps tables
        /// for the two versioned steps.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "3.3", IsReleased = true)]
        public class SettingViewer_3_3 : FapiSettingViewer
        {
            /// <summary>
            /// The argument order is the reverse of the base constructor's, as in every viewer
            /// here.
            /// </summary>
            public SettingViewer_3_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ClientInput), IndicatorBatteryIntervalStep_3_3.Steps), unknownStepCallback);
                IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ClientInput), IndicatorLoudnessStep_3_3.Steps), unknownStepCallback);
                PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.Command)));
                SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 4, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 5, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 10, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 11, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // Call control and low battery share OnOffLowercaseStep.Steps and the viewer's
                // callback; only their numbers (2 and 3) differ.
                IndicatorCallControl = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                IndicatorLowBattery = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_3> IndicatorBatteryInterval { get; }

            public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_3> IndicatorLoudness { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorCallControl { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorLowBattery { get; }
        }

        /// <summary>
        /// Version 3.4 request side, with the same numbers, widths and on/off handling as 3.3 and
        /// the 3.4 step types.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "3.4", IsReleased = true)]
        public class Communication_3_4 : FapiRequestGenerator
        {
            public Communication_3_4(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Indicators.Communication_3_4 GetIndicatorBatteryInterval()
            {
                // Reads the 2-bit battery interval at client input 0.
                RequestBuilder.ReadScalar(18, 0, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_3_4 indicatorBatteryInterval)
            {
                RequestBuilder.WriteScalar(18, 0, 2, FapiParameterType.ClientInput, indicatorBatteryInterval);
                return this;
            }

            public virtual Indicators.Communication_3_4 SetIndicatorLoudness(IndicatorLoudnessStep_3_4 indicatorLoudness)
            {
                RequestBuilder.WriteScalar(18, 1, 3, FapiParameterType.ClientInput, indicatorLoudness);
                return this;
            }

            public virtual Indicators.Communication_3_4 SendPlayIndicatorCommand(double soundId)
            {
                // For example, soundId 200.0 becomes raw 200 and is sent as 11001000.
                RequestBuilder.SendCommand(18, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundId), 8)));
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForPowerOn()
            {
                RequestBuilder.ReadScalar(18, 0, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForBluetoothOn()
            {
                RequestBuilder.ReadScalar(18, 1, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForLowBatteryHiPrio()
            {
                RequestBuilder.ReadScalar(18, 2, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForVcChangeUp()
            {
                RequestBuilder.ReadScalar(18, 3, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForVcPowerOnPosition()
            {
                RequestBuilder.ReadScalar(18, 4, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForVcUpperLimit()
            {
                RequestBuilder.ReadScalar(18, 5, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForProgramChangeHp1()
            {
                RequestBuilder.ReadScalar(18, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForProgramChangeHp2()
            {
                RequestBuilder.ReadScalar(18, 7, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForProgramChangeHp3()
            {
                RequestBuilder.ReadScalar(18, 8, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForProgramChangeHp4()
            {
                RequestBuilder.ReadScalar(18, 9, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForProgramChangeHp5()
            {
                RequestBuilder.ReadScalar(18, 10, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetSoundIdForProgramChangeHp6()
            {
                // Hp6 reads ProductInput 11 (6 + 5).
                RequestBuilder.ReadScalar(18, 11, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetIndicatorCallControl()
            {
                RequestBuilder.ReadScalar(18, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Indicators.Communication_3_4 SetIndicatorCallControl(OnOffLowercaseStep indicatorCallControl)
            {
                // Call control writes take an OnOffLowercaseStep into a 1-bit field, so only two
                // raw values are possible.
                RequestBuilder.WriteScalar(18, 2, 1, FapiParameterType.ClientInput, indicatorCallControl);
                return this;
            }

            public virtual Indicators.Communication_3_4 GetIndicatorLowBattery()
            {
                // Low battery remains read-only at client input 3.
                RequestBuilder.ReadScalar(18, 3, 1, FapiParameterType.ClientInput);
                return this;
            }
        }

        /// <summary>
        /// Version 3.4 viewer. Its keys are unchanged from 3.3, and its step accessors use the 3.4
        /// Steps tables.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "3.4", IsReleased = true)]
        public class SettingViewer_3_4 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first here and second in the base call.
            /// </summary>
            public SettingViewer_3_4(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ClientInput), IndicatorBatteryIntervalStep_3_4.Steps), unknownStepCallback);
                IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_4>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ClientInput), IndicatorLoudnessStep_3_4.Steps), unknownStepCallback);
                PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.Command)));
                SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 4, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 5, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 10, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 11, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // The two on/off accessors use client inputs 2 and 3, matching the communication
                // class's call-control and low-battery methods.
                IndicatorCallControl = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                IndicatorLowBattery = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_3_4> IndicatorBatteryInterval { get; }

            public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_3_4> IndicatorLoudness { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorCallControl { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorLowBattery { get; }
        }

        /// <summary>
        /// Version 4.1 request side, the version named in Service. Apart from the 4.1 step types,
        /// it matches 3.4 in every number, width and type.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "4.1", IsReleased = true)]
        public class Communication_4_1 : FapiRequestGenerator
        {
            public Communication_4_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            public virtual Indicators.Communication_4_1 GetIndicatorBatteryInterval()
            {
                // Reads the 2-bit battery interval at client input 0, using the same key as the
                // write below.
                RequestBuilder.ReadScalar(18, 0, 2, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 SetIndicatorBatteryInterval(IndicatorBatteryIntervalStep_4_1 indicatorBatteryInterval)
            {
                // Writes the 4.1 battery-interval step into 2 bits at client input 0.
                RequestBuilder.WriteScalar(18, 0, 2, FapiParameterType.ClientInput, indicatorBatteryInterval);
                return this;
            }

            public virtual Indicators.Communication_4_1 SetIndicatorLoudness(IndicatorLoudnessStep_4_1 indicatorLoudness)
            {
                // Writes the 4.1 loudness step into 3 bits at client input 1; as in every version
                // here, there is no read.
                RequestBuilder.WriteScalar(18, 1, 3, FapiParameterType.ClientInput, indicatorLoudness);
                return this;
            }

            public virtual Indicators.Communication_4_1 SendPlayIndicatorCommand(double soundId)
            {
                // For example, soundId 1.0 becomes raw 1 and is sent as 00000001 under command 0.
                RequestBuilder.SendCommand(18, 0, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundId), 8)));
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForPowerOn()
            {
                // Reads the power-on sound ID at ProductInput 0, which pairs with
                // SettingViewer_4_1.SoundIdForPowerOn.
                RequestBuilder.ReadScalar(18, 0, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForBluetoothOn()
            {
                RequestBuilder.ReadScalar(18, 1, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForLowBatteryHiPrio()
            {
                RequestBuilder.ReadScalar(18, 2, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForVcChangeUp()
            {
                RequestBuilder.ReadScalar(18, 3, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForVcPowerOnPosition()
            {
                RequestBuilder.ReadScalar(18, 4, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForVcUpperLimit()
            {
                RequestBuilder.ReadScalar(18, 5, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForProgramChangeHp1()
            {
                RequestBuilder.ReadScalar(18, 6, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForProgramChangeHp2()
            {
                RequestBuilder.ReadScalar(18, 7, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForProgramChangeHp3()
            {
                RequestBuilder.ReadScalar(18, 8, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForProgramChangeHp4()
            {
                RequestBuilder.ReadScalar(18, 9, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForProgramChangeHp5()
            {
                RequestBuilder.ReadScalar(18, 10, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetSoundIdForProgramChangeHp6()
            {
                // Hp6 reads ProductInput 11, the last sound ID.
                RequestBuilder.ReadScalar(18, 11, 8, FapiParameterType.ProductInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetIndicatorCallControl()
            {
                // Reads call control, 1 bit wide at client input 2.
                RequestBuilder.ReadScalar(18, 2, 1, FapiParameterType.ClientInput);
                return this;
            }

            public virtual Indicators.Communication_4_1 SetIndicatorCallControl(OnOffLowercaseStep indicatorCallControl)
            {
                // Writes call control with the shared OnOffLowercaseStep into the same 1-bit key.
                RequestBuilder.WriteScalar(18, 2, 1, FapiParameterType.ClientInput, indicatorCallControl);
                return this;
            }

            public virtual Indicators.Communication_4_1 GetIndicatorLowBattery()
            {
                // Reads low battery, 1 bit wide at client input 3; this class has no setter for
                // it.
                RequestBuilder.ReadScalar(18, 3, 1, FapiParameterType.ClientInput);
                return this;
            }
        }

        /// <summary>
        /// Version 4.1 viewer, the newest. It has seventeen accessors keyed like those of
        /// Communication_4_1 and uses the 4.1 Steps tables for the versioned steps.
        /// </summary>
        [ImplementsService(Name = "Indicators", ID = 18, Version = "4.1", IsReleased = true)]
        public class SettingViewer_4_1 : FapiSettingViewer
        {
            /// <summary>
            /// The callback comes first here, while the base constructor takes the request first.
            /// </summary>
            public SettingViewer_4_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The type argument and the Steps table both come from
                // IndicatorBatteryIntervalStep_4_1.
                IndicatorBatteryInterval = new ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ClientInput), IndicatorBatteryIntervalStep_4_1.Steps), unknownStepCallback);
                IndicatorLoudness = new ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_4_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ClientInput), IndicatorLoudnessStep_4_1.Steps), unknownStepCallback);
                // The play command accessor is keyed at command 0 and, unlike the sound-ID
                // accessors, is given no format.
                PlayIndicator = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.Command)));
                SoundIdForPowerOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 0, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForBluetoothOn = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 1, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForLowBatteryHiPrio = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcChangeUp = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcPowerOnPosition = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 4, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForVcUpperLimit = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 5, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp1 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 6, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp2 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 7, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp3 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 8, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp4 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 9, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                SoundIdForProgramChangeHp5 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 10, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // Hp6 is keyed at ProductInput 11 with the ufix<8,0> format, matching
                // GetSoundIdForProgramChangeHp6.
                SoundIdForProgramChangeHp6 = new ReadOnlyNumberParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 11, FapiParameterType.ProductInput), new FormatParameter("ufix<8,0>")));
                // Call control at client input 2 uses the unversioned OnOffLowercaseStep table and
                // the shared callback.
                IndicatorCallControl = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 2, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
                IndicatorLowBattery = new ReadOnlyStepParameterAccessor<OnOffLowercaseStep>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(18, 3, FapiParameterType.ClientInput), OnOffLowercaseStep.Steps), unknownStepCallback);
            }

            public virtual ReadOnlyStepParameterAccessor<IndicatorBatteryIntervalStep_4_1> IndicatorBatteryInterval { get; }

            public virtual ReadOnlyStepParameterAccessor<IndicatorLoudnessStep_4_1> IndicatorLoudness { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor PlayIndicator { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForPowerOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForBluetoothOn { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForLowBatteryHiPrio { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcChangeUp { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcPowerOnPosition { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForVcUpperLimit { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp1 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp2 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp3 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp4 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp5 { get; }

            public virtual ReadOnlyNumberParameterAccessor SoundIdForProgramChangeHp6 { get; }

            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorCallControl { get; }

            /// <summary>
            /// Low battery is exposed here at client input 3, while Communication_4_1 offers only a
            /// read for it.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<OnOffLowercaseStep> IndicatorLowBattery { get; }
        }
    }
}
