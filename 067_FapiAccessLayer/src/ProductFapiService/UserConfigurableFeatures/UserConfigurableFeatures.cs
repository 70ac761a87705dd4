// Generated-style FAPI access for the UserConfigurableFeatures service 2.5 to 4.0 (volume, sound balance, tinnitus noiser
// and CROS positions, active program, IntelliZoom, side look / narrow focus, standby), written from 058's calls: only the
// members it uses. The step tables are those of ProductFapiConfiguration/UserConfigurableFeatures.cs. The first commit holds
// no UserConfigurableFeatures parameter tables, so these numbers are chosen, the same in every version: service ID 40;
// ProductInput ScRange 0, ConfiguredScShape 1, TinVcRange 2, VcRange 3 (3 bits each); commands GotoStandby 0 (1-bit yes/no),
// SetActiveHearingProgram 1 (program in 3 bits, 1-bit yes/no), SetVolumePosition 2, SetSoundBalancePosition 3 and
// SetTinnitusNoiserVolumePosition 4 (position in 8 bits, 1-bit yes/no), SetCrosVcVolumeForAllHp 5 (six 8-bit positions,
// one per program), SetIntelliZoom1D 6 (4-bit step), SideLookNarrowFocusOff/Front/Left/Back/Right 7 to 11 (no argument).
// The names of the yes/no arguments are chosen too; the app always sends No.
using System;
using DORVINIX.ZENLANIA.Fitting.DeviceAccess.FapiFramework.Contracts;

namespace FapiAccessLayer.ProductFapiService
{
    /// <summary>
    /// Holds the sender and viewer pairs for versions 2.5, 3.0, 3.1, 3.2, 3.3 and 4.0 of service
    /// 40. It derives from the class of the same name in FapiAccessLayer.ProductFapiConfiguration,
    /// which the full name in the base list keeps apart from this class, since both share the
    /// simple name UserConfigurableFeatures.
    /// </summary>
    public class UserConfigurableFeatures : FapiAccessLayer.ProductFapiConfiguration.UserConfigurableFeatures
    {
        /// <summary>
        /// Name and ID agree with all twelve ImplementsService attributes below; 4.0 is the newest
        /// of versions 2.5, 3.0, 3.1, 3.2, 3.3 and 4.0, so a newer pair would need this raised as
        /// well.
        /// </summary>
        public static readonly FapiServiceVersion Service = new FapiServiceVersion("UserConfigurableFeatures", 40, new Version("4.0"));

        /// <summary>
        /// Every request from this class goes to service 40. ProductInput reads and commands both
        /// use the numbers 0 to 3, yet stay apart because the parameter type is part of every ID:
        /// ReadScalar is given ProductInput, while SendCommand and the viewers' Command IDs address
        /// commands.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "2.5", IsReleased = true)]
        public class Communication_2_5 : FapiRequestGenerator
        {
            /// <summary>
            /// The builder goes to the base, and the methods below reach it as RequestBuilder; this
            /// class holds no state of its own, so one instance can issue any sequence of these
            /// requests.
            /// </summary>
            public Communication_2_5(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Reads ProductInput 0 with a width of 3 and no program argument, unlike the
            /// per-program TinnitusNoiserEnable read; SettingViewer_2_5 decodes the result through
            /// ScRangeStep_2_5.Steps. A 3-bit field holds raw values 0 to 7.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 GetScRange()
            {
                RequestBuilder.ReadScalar(40, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ID 1 with the same 3-bit width; the viewer maps it with
            /// ConfiguredScShapeStep_2_5.Steps, so the width read here and the step table used
            /// there belong together.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 GetConfiguredScShape()
            {
                RequestBuilder.ReadScalar(40, 1, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ID 2 for TinVcRange; the four range getters differ only in this ID, so a wrong
            /// number here would read another range's value with no error from the compiler.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 GetTinVcRange()
            {
                RequestBuilder.ReadScalar(40, 2, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ID 3; for example GetScRange().GetVcRange() calls ReadScalar for IDs 0 and then 3 on
            /// the same builder, because each getter returns this.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 GetVcRange()
            {
                RequestBuilder.ReadScalar(40, 3, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Sends command 0 with one argument: the ID of the given YesNoStep, cast to uint and
            /// packed into a single bit, so only IDs 0 and 1 fit. No FormatParameter is involved,
            /// because the step ID itself is the raw value sent.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 SendGotoStandbyCommand(YesNoStep delayed)
            {
                RequestBuilder.SendCommand(40, 0, new FapiCommandParameters(new BinaryArgument((uint)delayed.ID, 1)));
                return this;
            }

            /// <summary>
            /// Command 1 carries two fields in this order: the program, converted with
            /// ufix&lt;3,0&gt; into 3 bits, then the relative flag's step ID in 1 bit, 4 bits in
            /// all. A 3-bit field holds raw values 0 to 7, so a raw value of 8 would need a fourth
            /// bit; no check is made here before the conversion.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 SendSetActiveHearingProgramCommand(double activeHearingProgram, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 1, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<3,0>").ConvertDoubleToRawValue(activeHearingProgram), 3), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Command 2 packs the position, converted with ufix&lt;8,0&gt;, into 8 bits, followed
            /// by the 1-bit relative flag, 9 bits in all. The 8-bit field holds raw values 0 to
            /// 255, and the position reaches ConvertDoubleToRawValue unchecked.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 SendSetVolumePositionCommand(double volumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 2, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(volumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Same layout as the volume command, position then flag; only the command number, 3,
            /// tells the two apart.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 SendSetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 3, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundBalancePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Command 4 repeats the position-plus-flag layout; each of the three position senders
            /// creates a new FormatParameter on every call.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 SendSetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 4, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(tinnitusNoiserVolumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Command 5 has six 8-bit fields, one per argument in the order Hp1 to Hp6, 48 bits in
            /// all, and no relative flag. Each field gets its own ufix&lt;8,0&gt; conversion, so
            /// swapping two arguments swaps the positions of their fields in the command.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 SendSetCrosVcVolumeForAllHpCommand(double crosVcVolumeHp1, double crosVcVolumeHp2, double crosVcVolumeHp3, double crosVcVolumeHp4, double crosVcVolumeHp5, double crosVcVolumeHp6)
            {
                RequestBuilder.SendCommand(40, 5, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp1), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp2), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp3), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp4), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp5), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp6), 8)));
                return this;
            }

            /// <summary>
            /// Command 6 sends the step's ID, cast to uint, in 4 bits, so IDs 0 to 15 fit. The
            /// parameter is typed with the 2.5 step class; each later version's sender takes its
            /// own step class.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 SendSetIntelliZoom1DCommand(CommandInput_IntelliZoomValueStep_2_5 intelliZoomValue)
            {
                RequestBuilder.SendCommand(40, 6, new FapiCommandParameters(new BinaryArgument((uint)intelliZoomValue.ID, 4)));
                return this;
            }

            /// <summary>
            /// Commands 7 to 11 take no argument and send an empty FapiCommandParameters; this one
            /// is command 7.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 SendSideLookNarrowFocusOffCommand()
            {
                RequestBuilder.SendCommand(40, 7, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_2_5 SendSideLookNarrowFocusFrontCommand()
            {
                RequestBuilder.SendCommand(40, 8, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 9; the five side look senders use consecutive numbers 7 to 11 in the order
            /// Off, Front, Left, Back, Right.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 SendSideLookNarrowFocusLeftCommand()
            {
                RequestBuilder.SendCommand(40, 9, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_2_5 SendSideLookNarrowFocusBackCommand()
            {
                RequestBuilder.SendCommand(40, 10, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 11, the highest number this class sends; SettingViewer_2_5 maps the same
            /// twelve commands 0 to 11.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_2_5 SendSideLookNarrowFocusRightCommand()
            {
                RequestBuilder.SendCommand(40, 11, new FapiCommandParameters());
                return this;
            }
        }

        /// <summary>
        /// The 2.5 viewer reads from a FapiRequest rather than a builder; its IDs copy those of
        /// Communication_2_5, so each property reads the parameter the matching method addressed.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "2.5", IsReleased = true)]
        public class SettingViewer_2_5 : FapiSettingViewer
        {
            /// <summary>
            /// Four step accessors come first, for ProductInput 0 to 3, each given its version's
            /// step table and the unknown-step callback; then twelve number accessors for Command 0
            /// to 11, which get neither. All sixteen wrap the same fapiRequest.
            /// </summary>
            public SettingViewer_2_5(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                ScRange = new ReadOnlyStepParameterAccessor<ScRangeStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.ProductInput), ScRangeStep_2_5.Steps), unknownStepCallback);
                ConfiguredScShape = new ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.ProductInput), ConfiguredScShapeStep_2_5.Steps), unknownStepCallback);
                TinVcRange = new ReadOnlyStepParameterAccessor<TinVcRangeStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.ProductInput), TinVcRangeStep_2_5.Steps), unknownStepCallback);
                VcRange = new ReadOnlyStepParameterAccessor<VcRangeStep_2_5>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.ProductInput), VcRangeStep_2_5.Steps), unknownStepCallback);
                GotoStandby = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.Command)));
                SetActiveHearingProgram = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.Command)));
                SetVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.Command)));
                SetSoundBalancePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.Command)));
                SetTinnitusNoiserVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 4, FapiParameterType.Command)));
                SetCrosVcVolumeForAllHp = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 5, FapiParameterType.Command)));
                SetIntelliZoom1D = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 6, FapiParameterType.Command)));
                SideLookNarrowFocusOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 7, FapiParameterType.Command)));
                SideLookNarrowFocusFront = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 8, FapiParameterType.Command)));
                SideLookNarrowFocusLeft = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 9, FapiParameterType.Command)));
                SideLookNarrowFocusBack = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 10, FapiParameterType.Command)));
                SideLookNarrowFocusRight = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 11, FapiParameterType.Command)));
            }

            /// <summary>
            /// Typed by ScRangeStep_2_5, the same class whose Steps table the constructor passes
            /// in; get-only and set in the constructor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ScRangeStep_2_5> ScRange { get; }

            public virtual ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_2_5> ConfiguredScShape { get; }

            public virtual ReadOnlyStepParameterAccessor<TinVcRangeStep_2_5> TinVcRange { get; }

            public virtual ReadOnlyStepParameterAccessor<VcRangeStep_2_5> VcRange { get; }

            /// <summary>
            /// Command 0, the same number as ScRange, yet a different ID because its type is
            /// Command rather than ProductInput.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor GotoStandby { get; }

            /// <summary>
            /// One accessor for command 1, although the sender packs two fields into it.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetActiveHearingProgram { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetVolumePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetSoundBalancePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetTinnitusNoiserVolumePosition { get; }

            /// <summary>
            /// One accessor covers command 5, even though SendSetCrosVcVolumeForAllHpCommand packs
            /// six fields into it.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetCrosVcVolumeForAllHp { get; }

            /// <summary>
            /// A number accessor for command 6, although the sender's argument is a step.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetIntelliZoom1D { get; }

            /// <summary>
            /// Accessors for commands 7 to 11 follow in the same order as the side look senders.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusOff { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusFront { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusLeft { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusBack { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusRight { get; }
        }

        /// <summary>
        /// Version 3.0 keeps every ID, width, format and argument order of 2.5; the one typed
        /// change is that SendSetIntelliZoom1DCommand takes CommandInput_IntelliZoomValueStep_3_0.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "3.0", IsReleased = true)]
        public class Communication_3_0 : FapiRequestGenerator
        {
            public Communication_3_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// ScRange is still ProductInput 0 with width 3; the 3.0 viewer decodes it with
            /// ScRangeStep_3_0.Steps instead of the 2.5 table.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_0 GetScRange()
            {
                RequestBuilder.ReadScalar(40, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_0 GetConfiguredScShape()
            {
                RequestBuilder.ReadScalar(40, 1, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_0 GetTinVcRange()
            {
                RequestBuilder.ReadScalar(40, 2, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// VcRange stays ProductInput 3; the four getters can be chained in any order, and each
            /// makes one ReadScalar call.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_0 GetVcRange()
            {
                RequestBuilder.ReadScalar(40, 3, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// The delayed flag is the YesNoStep's ID in one bit: a step with ID 1 is sent as the
            /// bit 1, one with ID 0 as the bit 0.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_0 SendGotoStandbyCommand(YesNoStep delayed)
            {
                RequestBuilder.SendCommand(40, 0, new FapiCommandParameters(new BinaryArgument((uint)delayed.ID, 1)));
                return this;
            }

            /// <summary>
            /// Example: a program of 5 with the relative step of ID 0 produces two fields, the
            /// ufix&lt;3,0&gt; conversion of 5 in 3 bits and then the bit 0.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_0 SendSetActiveHearingProgramCommand(double activeHearingProgram, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 1, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<3,0>").ConvertDoubleToRawValue(activeHearingProgram), 3), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// A raw value above 255 does not fit the 8-bit field; this method passes the position
            /// on unchecked, leaving the outcome to ConvertDoubleToRawValue and BinaryArgument.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_0 SendSetVolumePositionCommand(double volumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 2, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(volumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Command 3 for sound balance; it and the volume sender have the same signature and
            /// differ only in number, so mixing them up goes unnoticed by the compiler.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_0 SendSetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 3, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundBalancePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Command 4, the last of the three position commands that end with the 1-bit relative
            /// flag; commands 2, 3 and 4 share the 9-bit layout.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_0 SendSetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 4, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(tinnitusNoiserVolumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Six FormatParameter objects are made per call, one per field; every field must be
            /// given, as the method has no optional arguments.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_0 SendSetCrosVcVolumeForAllHpCommand(double crosVcVolumeHp1, double crosVcVolumeHp2, double crosVcVolumeHp3, double crosVcVolumeHp4, double crosVcVolumeHp5, double crosVcVolumeHp6)
            {
                RequestBuilder.SendCommand(40, 5, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp1), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp2), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp3), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp4), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp5), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp6), 8)));
                return this;
            }

            /// <summary>
            /// The 4-bit field takes the step's ID directly; an ID of 16 would need 5 bits, and
            /// nothing here checks for that.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_0 SendSetIntelliZoom1DCommand(CommandInput_IntelliZoomValueStep_3_0 intelliZoomValue)
            {
                RequestBuilder.SendCommand(40, 6, new FapiCommandParameters(new BinaryArgument((uint)intelliZoomValue.ID, 4)));
                return this;
            }

            /// <summary>
            /// Commands 7 to 11 again need no argument and keep the numbers of 2.5.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_0 SendSideLookNarrowFocusOffCommand()
            {
                RequestBuilder.SendCommand(40, 7, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_0 SendSideLookNarrowFocusFrontCommand()
            {
                RequestBuilder.SendCommand(40, 8, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_0 SendSideLookNarrowFocusLeftCommand()
            {
                RequestBuilder.SendCommand(40, 9, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_0 SendSideLookNarrowFocusBackCommand()
            {
                RequestBuilder.SendCommand(40, 10, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_0 SendSideLookNarrowFocusRightCommand()
            {
                RequestBuilder.SendCommand(40, 11, new FapiCommandParameters());
                return this;
            }
        }

        /// <summary>
        /// The 3.0 viewer keys every accessor exactly as SettingViewer_2_5 does; only the four step
        /// types and their tables move to the _3_0 classes.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "3.0", IsReleased = true)]
        public class SettingViewer_3_0 : FapiSettingViewer
        {
            /// <summary>
            /// Assignments follow the IDs: ProductInput 0 to 3 with step tables and callback, then
            /// Command 0 to 11 without.
            /// </summary>
            public SettingViewer_3_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // ScRange now uses ScRangeStep_3_0.Steps; the type argument and the table must
                // name the same class, or the accessor's type and the table it was given would
                // disagree.
                ScRange = new ReadOnlyStepParameterAccessor<ScRangeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.ProductInput), ScRangeStep_3_0.Steps), unknownStepCallback);
                ConfiguredScShape = new ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.ProductInput), ConfiguredScShapeStep_3_0.Steps), unknownStepCallback);
                TinVcRange = new ReadOnlyStepParameterAccessor<TinVcRangeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.ProductInput), TinVcRangeStep_3_0.Steps), unknownStepCallback);
                VcRange = new ReadOnlyStepParameterAccessor<VcRangeStep_3_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.ProductInput), VcRangeStep_3_0.Steps), unknownStepCallback);
                GotoStandby = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.Command)));
                SetActiveHearingProgram = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.Command)));
                SetVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.Command)));
                SetSoundBalancePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.Command)));
                SetTinnitusNoiserVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 4, FapiParameterType.Command)));
                SetCrosVcVolumeForAllHp = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 5, FapiParameterType.Command)));
                SetIntelliZoom1D = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 6, FapiParameterType.Command)));
                SideLookNarrowFocusOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 7, FapiParameterType.Command)));
                SideLookNarrowFocusFront = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 8, FapiParameterType.Command)));
                SideLookNarrowFocusLeft = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 9, FapiParameterType.Command)));
                SideLookNarrowFocusBack = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 10, FapiParameterType.Command)));
                SideLookNarrowFocusRight = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 11, FapiParameterType.Command)));
            }

            /// <summary>
            /// Its property type differs from the one in SettingViewer_2_5, so the two viewers
            /// cannot be swapped where the property type is named.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ScRangeStep_3_0> ScRange { get; }

            public virtual ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_3_0> ConfiguredScShape { get; }

            public virtual ReadOnlyStepParameterAccessor<TinVcRangeStep_3_0> TinVcRange { get; }

            public virtual ReadOnlyStepParameterAccessor<VcRangeStep_3_0> VcRange { get; }

            /// <summary>
            /// GotoStandby is read at Command 0, the ID SendGotoStandbyCommand in Communication_3_0
            /// sends.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor GotoStandby { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetActiveHearingProgram { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetVolumePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetSoundBalancePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetTinnitusNoiserVolumePosition { get; }

            /// <summary>
            /// Command 5 again has one accessor for its six fields.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetCrosVcVolumeForAllHp { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetIntelliZoom1D { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusOff { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusFront { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusLeft { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusBack { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusRight { get; }
        }

        /// <summary>
        /// Version 3.1 addresses service 40 with the same numbers as 2.5 and 3.0; its IntelliZoom
        /// parameter is the _3_1 step class.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "3.1", IsReleased = true)]
        public class Communication_3_1 : FapiRequestGenerator
        {
            /// <summary>
            /// The constructor does nothing beyond the base call; the generator keeps no fields, so
            /// every method's effect goes through RequestBuilder.
            /// </summary>
            public Communication_3_1(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// The four range reads keep width 3 and take no program argument, so each is a single
            /// read of ScRange, ConfiguredScShape, TinVcRange or VcRange.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_1 GetScRange()
            {
                RequestBuilder.ReadScalar(40, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_1 GetConfiguredScShape()
            {
                RequestBuilder.ReadScalar(40, 1, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_1 GetTinVcRange()
            {
                RequestBuilder.ReadScalar(40, 2, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Chaining all four getters calls ReadScalar for IDs 0, 1, 2 and 3 in call order.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_1 GetVcRange()
            {
                RequestBuilder.ReadScalar(40, 3, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Standby is command 0, sharing the number with the ScRange read but not the type.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_1 SendGotoStandbyCommand(YesNoStep delayed)
            {
                RequestBuilder.SendCommand(40, 0, new FapiCommandParameters(new BinaryArgument((uint)delayed.ID, 1)));
                return this;
            }

            /// <summary>
            /// Field order is fixed by the order of the BinaryArguments: the 3-bit program first,
            /// then the 1-bit relative flag.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_1 SendSetActiveHearingProgramCommand(double activeHearingProgram, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 1, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<3,0>").ConvertDoubleToRawValue(activeHearingProgram), 3), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_1 SendSetVolumePositionCommand(double volumePosition, YesNoStep relative)
            {
                // Same position layout: ufix<8,0> into 8 bits, then the flag bit; 255 is the
                // largest raw value the position field holds.
                RequestBuilder.SendCommand(40, 2, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(volumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Balance is command 3 with the same 9-bit layout; each call builds a new
            /// FormatParameter for the conversion.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_1 SendSetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 3, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundBalancePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// The tinnitus noiser position uses command 4; a relative step with an ID above 1
            /// would not fit the single flag bit.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_1 SendSetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 4, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(tinnitusNoiserVolumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// The only multi-field command without a flag; all six positions are converted
            /// separately even when they are equal.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_1 SendSetCrosVcVolumeForAllHpCommand(double crosVcVolumeHp1, double crosVcVolumeHp2, double crosVcVolumeHp3, double crosVcVolumeHp4, double crosVcVolumeHp5, double crosVcVolumeHp6)
            {
                RequestBuilder.SendCommand(40, 5, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp1), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp2), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp3), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp4), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp5), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp6), 8)));
                return this;
            }

            /// <summary>
            /// Uses CommandInput_IntelliZoomValueStep_3_1; the 4-bit width and command 6 are
            /// unchanged from earlier versions.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_1 SendSetIntelliZoom1DCommand(CommandInput_IntelliZoomValueStep_3_1 intelliZoomValue)
            {
                RequestBuilder.SendCommand(40, 6, new FapiCommandParameters(new BinaryArgument((uint)intelliZoomValue.ID, 4)));
                return this;
            }

            /// <summary>
            /// Side look commands 7 to 11 stay argument-free.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_1 SendSideLookNarrowFocusOffCommand()
            {
                RequestBuilder.SendCommand(40, 7, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_1 SendSideLookNarrowFocusFrontCommand()
            {
                RequestBuilder.SendCommand(40, 8, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_1 SendSideLookNarrowFocusLeftCommand()
            {
                RequestBuilder.SendCommand(40, 9, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Back is command 10; its place among the five follows the order Off, Front, Left,
            /// Back, Right.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_1 SendSideLookNarrowFocusBackCommand()
            {
                RequestBuilder.SendCommand(40, 10, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_1 SendSideLookNarrowFocusRightCommand()
            {
                RequestBuilder.SendCommand(40, 11, new FapiCommandParameters());
                return this;
            }
        }

        /// <summary>
        /// Viewer for 3.1: sixteen accessors over one request, keyed as in 2.5 and 3.0, with step
        /// tables from the _3_1 classes.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "3.1", IsReleased = true)]
        public class SettingViewer_3_1 : FapiSettingViewer
        {
            /// <summary>
            /// The callback reaches the base and the four step accessors; the twelve command
            /// accessors get only their FapiRequestParameterAccessor.
            /// </summary>
            public SettingViewer_3_1(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // The type argument and the Steps table both name ScRangeStep_3_1; the accessor
                // needs them to agree.
                ScRange = new ReadOnlyStepParameterAccessor<ScRangeStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.ProductInput), ScRangeStep_3_1.Steps), unknownStepCallback);
                ConfiguredScShape = new ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.ProductInput), ConfiguredScShapeStep_3_1.Steps), unknownStepCallback);
                TinVcRange = new ReadOnlyStepParameterAccessor<TinVcRangeStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.ProductInput), TinVcRangeStep_3_1.Steps), unknownStepCallback);
                // VcRange uses VcRangeStep_3_1.Steps with ProductInput 3, the ID GetVcRange reads.
                VcRange = new ReadOnlyStepParameterAccessor<VcRangeStep_3_1>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.ProductInput), VcRangeStep_3_1.Steps), unknownStepCallback);
                // From here on the accessors use FapiParameterType.Command, so IDs restart at 0
                // without colliding with the ProductInput IDs above.
                GotoStandby = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.Command)));
                SetActiveHearingProgram = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.Command)));
                SetVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.Command)));
                SetSoundBalancePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.Command)));
                SetTinnitusNoiserVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 4, FapiParameterType.Command)));
                SetCrosVcVolumeForAllHp = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 5, FapiParameterType.Command)));
                SetIntelliZoom1D = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 6, FapiParameterType.Command)));
                SideLookNarrowFocusOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 7, FapiParameterType.Command)));
                SideLookNarrowFocusFront = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 8, FapiParameterType.Command)));
                SideLookNarrowFocusLeft = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 9, FapiParameterType.Command)));
                SideLookNarrowFocusBack = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 10, FapiParameterType.Command)));
                SideLookNarrowFocusRight = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 11, FapiParameterType.Command)));
            }

            /// <summary>
            /// Get-only property, assigned once in the constructor; all viewer properties are
            /// virtual, so a subclass can return other accessors.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ScRangeStep_3_1> ScRange { get; }

            public virtual ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_3_1> ConfiguredScShape { get; }

            public virtual ReadOnlyStepParameterAccessor<TinVcRangeStep_3_1> TinVcRange { get; }

            public virtual ReadOnlyStepParameterAccessor<VcRangeStep_3_1> VcRange { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor GotoStandby { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetActiveHearingProgram { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetVolumePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetSoundBalancePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetTinnitusNoiserVolumePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetCrosVcVolumeForAllHp { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetIntelliZoom1D { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusOff { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusFront { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusLeft { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusBack { get; }

            /// <summary>
            /// Command 11 is the last accessor, as in every viewer of this class.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusRight { get; }
        }

        /// <summary>
        /// Version 3.2 changes nothing in the numbering: ProductInput 0 to 3 and commands 0 to 11
        /// of service 40, with the _3_2 step class for IntelliZoom.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "3.2", IsReleased = true)]
        public class Communication_3_2 : FapiRequestGenerator
        {
            public Communication_3_2(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// Reads ProductInput 0 in 3 bits, raw values 0 to 7, which SettingViewer_3_2 decodes
            /// through ScRangeStep_3_2.Steps.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 GetScRange()
            {
                RequestBuilder.ReadScalar(40, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ConfiguredScShape is ID 1 in this version too.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 GetConfiguredScShape()
            {
                RequestBuilder.ReadScalar(40, 1, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_2 GetTinVcRange()
            {
                RequestBuilder.ReadScalar(40, 2, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// VcRange at ID 3 is the last of the four range reads; all four share width 3.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 GetVcRange()
            {
                RequestBuilder.ReadScalar(40, 3, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Each call sends exactly one standby command; calling it twice in a chain sends
            /// command 0 twice.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 SendGotoStandbyCommand(YesNoStep delayed)
            {
                RequestBuilder.SendCommand(40, 0, new FapiCommandParameters(new BinaryArgument((uint)delayed.ID, 1)));
                return this;
            }

            /// <summary>
            /// Example: activeHearingProgram 2 with the relative step of ID 1 gives the 3-bit
            /// conversion of 2 followed by the bit 1.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 SendSetActiveHearingProgramCommand(double activeHearingProgram, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 1, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<3,0>").ConvertDoubleToRawValue(activeHearingProgram), 3), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Takes a double, which ConvertDoubleToRawValue turns into the raw value of the 8-bit
            /// field; this method does no rounding or clamping of its own.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 SendSetVolumePositionCommand(double volumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 2, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(volumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Sound balance at command 3, flag last; the flag is the YesNoStep's ID, not a
            /// converted value.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 SendSetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 3, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundBalancePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Command 4 again; the three position senders build their argument lists in the same
            /// order, position first.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 SendSetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 4, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(tinnitusNoiserVolumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Command 5's six fields are added in parameter order; with 48 bits it is the largest
            /// command payload in this class.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 SendSetCrosVcVolumeForAllHpCommand(double crosVcVolumeHp1, double crosVcVolumeHp2, double crosVcVolumeHp3, double crosVcVolumeHp4, double crosVcVolumeHp5, double crosVcVolumeHp6)
            {
                RequestBuilder.SendCommand(40, 5, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp1), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp2), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp3), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp4), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp5), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp6), 8)));
                return this;
            }

            /// <summary>
            /// The step class is CommandInput_IntelliZoomValueStep_3_2; its ID goes into 4 bits
            /// unconverted.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 SendSetIntelliZoom1DCommand(CommandInput_IntelliZoomValueStep_3_2 intelliZoomValue)
            {
                RequestBuilder.SendCommand(40, 6, new FapiCommandParameters(new BinaryArgument((uint)intelliZoomValue.ID, 4)));
                return this;
            }

            /// <summary>
            /// Off is command 7; the five side look senders differ only in the command number.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 SendSideLookNarrowFocusOffCommand()
            {
                RequestBuilder.SendCommand(40, 7, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_2 SendSideLookNarrowFocusFrontCommand()
            {
                RequestBuilder.SendCommand(40, 8, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_2 SendSideLookNarrowFocusLeftCommand()
            {
                RequestBuilder.SendCommand(40, 9, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_2 SendSideLookNarrowFocusBackCommand()
            {
                RequestBuilder.SendCommand(40, 10, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Right is command 11, matching SideLookNarrowFocusRight in SettingViewer_3_2.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_2 SendSideLookNarrowFocusRightCommand()
            {
                RequestBuilder.SendCommand(40, 11, new FapiCommandParameters());
                return this;
            }
        }

        /// <summary>
        /// Viewer for 3.2, keyed like every other viewer here, with step tables from the _3_2
        /// classes.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "3.2", IsReleased = true)]
        public class SettingViewer_3_2 : FapiSettingViewer
        {
            /// <summary>
            /// Sixteen accessors over the same request: four step accessors with table and
            /// callback, twelve command accessors without.
            /// </summary>
            public SettingViewer_3_2(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                // ScRangeStep_3_2 appears both as type argument and as the table source; the two
                // must name the same class.
                ScRange = new ReadOnlyStepParameterAccessor<ScRangeStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.ProductInput), ScRangeStep_3_2.Steps), unknownStepCallback);
                ConfiguredScShape = new ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.ProductInput), ConfiguredScShapeStep_3_2.Steps), unknownStepCallback);
                TinVcRange = new ReadOnlyStepParameterAccessor<TinVcRangeStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.ProductInput), TinVcRangeStep_3_2.Steps), unknownStepCallback);
                VcRange = new ReadOnlyStepParameterAccessor<VcRangeStep_3_2>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.ProductInput), VcRangeStep_3_2.Steps), unknownStepCallback);
                // Command accessors start here at ID 0 again; FapiParameterType.Command keeps them
                // apart from ScRange and the other ProductInput IDs.
                GotoStandby = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.Command)));
                SetActiveHearingProgram = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.Command)));
                SetVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.Command)));
                SetSoundBalancePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.Command)));
                SetTinnitusNoiserVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 4, FapiParameterType.Command)));
                SetCrosVcVolumeForAllHp = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 5, FapiParameterType.Command)));
                SetIntelliZoom1D = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 6, FapiParameterType.Command)));
                SideLookNarrowFocusOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 7, FapiParameterType.Command)));
                SideLookNarrowFocusFront = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 8, FapiParameterType.Command)));
                SideLookNarrowFocusLeft = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 9, FapiParameterType.Command)));
                SideLookNarrowFocusBack = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 10, FapiParameterType.Command)));
                SideLookNarrowFocusRight = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 11, FapiParameterType.Command)));
            }

            /// <summary>
            /// Typed by ScRangeStep_3_2, so a caller using this viewer works with the 3.2 step
            /// class, not that of another version.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ScRangeStep_3_2> ScRange { get; }

            public virtual ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_3_2> ConfiguredScShape { get; }

            public virtual ReadOnlyStepParameterAccessor<TinVcRangeStep_3_2> TinVcRange { get; }

            public virtual ReadOnlyStepParameterAccessor<VcRangeStep_3_2> VcRange { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor GotoStandby { get; }

            /// <summary>
            /// One accessor for command 1, whose sender packs the program and the flag.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetActiveHearingProgram { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetVolumePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetSoundBalancePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetTinnitusNoiserVolumePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetCrosVcVolumeForAllHp { get; }

            /// <summary>
            /// A number accessor for command 6, though the sender's argument is a step.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetIntelliZoom1D { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusOff { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusFront { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusLeft { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusBack { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusRight { get; }
        }

        /// <summary>
        /// Version 3.3 keeps the command and input numbering of 3.2; its senders return
        /// Communication_3_3, so chains stay on this class.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "3.3", IsReleased = true)]
        public class Communication_3_3 : FapiRequestGenerator
        {
            public Communication_3_3(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// ScRange is read at ProductInput 0, 3 bits, no program; SettingViewer_3_3 reads the
            /// result through ScRangeStep_3_3.Steps.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 GetScRange()
            {
                RequestBuilder.ReadScalar(40, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// ConfiguredScShape at ID 1; like the other getters it only calls ReadScalar and
            /// returns this.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 GetConfiguredScShape()
            {
                RequestBuilder.ReadScalar(40, 1, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// TinVcRange keeps ID 2 and width 3.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 GetTinVcRange()
            {
                RequestBuilder.ReadScalar(40, 2, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_3 GetVcRange()
            {
                RequestBuilder.ReadScalar(40, 3, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Command 0 with a single 1-bit field; BinaryArgument gets the width 1 whatever the
            /// step's ID, so an ID of 2 would not fit.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 SendGotoStandbyCommand(YesNoStep delayed)
            {
                RequestBuilder.SendCommand(40, 0, new FapiCommandParameters(new BinaryArgument((uint)delayed.ID, 1)));
                return this;
            }

            /// <summary>
            /// Program and flag are packed as 3 plus 1 bits; only raw values 0 to 7 fit the first
            /// field, and no check is made before the conversion.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 SendSetActiveHearingProgramCommand(double activeHearingProgram, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 1, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<3,0>").ConvertDoubleToRawValue(activeHearingProgram), 3), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// A raw position value of 128 fits the 8-bit field, which ends at 255; the flag bit
            /// follows it.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 SendSetVolumePositionCommand(double volumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 2, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(volumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Sound balance is command 3; the compiler cannot tell it from the volume sender,
            /// because their signatures match.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 SendSetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 3, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundBalancePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Tinnitus noiser position, command 4, with the same 8-bit position and 1-bit flag as
            /// commands 2 and 3.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 SendSetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 4, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(tinnitusNoiserVolumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// The six arguments map to the six fields in order; for example crosVcVolumeHp3
            /// becomes the third of the six 8-bit fields.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 SendSetCrosVcVolumeForAllHpCommand(double crosVcVolumeHp1, double crosVcVolumeHp2, double crosVcVolumeHp3, double crosVcVolumeHp4, double crosVcVolumeHp5, double crosVcVolumeHp6)
            {
                RequestBuilder.SendCommand(40, 5, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp1), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp2), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp3), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp4), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp5), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp6), 8)));
                return this;
            }

            /// <summary>
            /// Takes CommandInput_IntelliZoomValueStep_3_3, whose ID is sent in 4 bits as command
            /// 6.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 SendSetIntelliZoom1DCommand(CommandInput_IntelliZoomValueStep_3_3 intelliZoomValue)
            {
                RequestBuilder.SendCommand(40, 6, new FapiCommandParameters(new BinaryArgument((uint)intelliZoomValue.ID, 4)));
                return this;
            }

            /// <summary>
            /// Commands 7 to 11 follow unchanged, each with an empty FapiCommandParameters.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 SendSideLookNarrowFocusOffCommand()
            {
                RequestBuilder.SendCommand(40, 7, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_3 SendSideLookNarrowFocusFrontCommand()
            {
                RequestBuilder.SendCommand(40, 8, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_3 SendSideLookNarrowFocusLeftCommand()
            {
                RequestBuilder.SendCommand(40, 9, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_3_3 SendSideLookNarrowFocusBackCommand()
            {
                RequestBuilder.SendCommand(40, 10, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Right at command 11 ends the list of commands this generator sends, 0 to 11 with
            /// none skipped.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_3_3 SendSideLookNarrowFocusRightCommand()
            {
                RequestBuilder.SendCommand(40, 11, new FapiCommandParameters());
                return this;
            }
        }

        /// <summary>
        /// Viewer for 3.3, keyed as in 3.2, with step tables from the _3_3 classes.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "3.3", IsReleased = true)]
        public class SettingViewer_3_3 : FapiSettingViewer
        {
            /// <summary>
            /// Every accessor wraps a new FapiRequestParameterAccessor over the one fapiRequest
            /// passed in.
            /// </summary>
            public SettingViewer_3_3(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                ScRange = new ReadOnlyStepParameterAccessor<ScRangeStep_3_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.ProductInput), ScRangeStep_3_3.Steps), unknownStepCallback);
                ConfiguredScShape = new ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_3_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.ProductInput), ConfiguredScShapeStep_3_3.Steps), unknownStepCallback);
                TinVcRange = new ReadOnlyStepParameterAccessor<TinVcRangeStep_3_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.ProductInput), TinVcRangeStep_3_3.Steps), unknownStepCallback);
                // VcRange with VcRangeStep_3_3.Steps at ProductInput 3, paired with GetVcRange in
                // Communication_3_3.
                VcRange = new ReadOnlyStepParameterAccessor<VcRangeStep_3_3>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.ProductInput), VcRangeStep_3_3.Steps), unknownStepCallback);
                GotoStandby = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.Command)));
                SetActiveHearingProgram = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.Command)));
                SetVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.Command)));
                SetSoundBalancePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.Command)));
                SetTinnitusNoiserVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 4, FapiParameterType.Command)));
                // Command 5 keeps one accessor despite its six fields.
                SetCrosVcVolumeForAllHp = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 5, FapiParameterType.Command)));
                SetIntelliZoom1D = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 6, FapiParameterType.Command)));
                SideLookNarrowFocusOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 7, FapiParameterType.Command)));
                SideLookNarrowFocusFront = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 8, FapiParameterType.Command)));
                SideLookNarrowFocusLeft = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 9, FapiParameterType.Command)));
                SideLookNarrowFocusBack = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 10, FapiParameterType.Command)));
                SideLookNarrowFocusRight = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 11, FapiParameterType.Command)));
            }

            /// <summary>
            /// Typed by ScRangeStep_3_3, in step with the table passed in the constructor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ScRangeStep_3_3> ScRange { get; }

            public virtual ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_3_3> ConfiguredScShape { get; }

            public virtual ReadOnlyStepParameterAccessor<TinVcRangeStep_3_3> TinVcRange { get; }

            public virtual ReadOnlyStepParameterAccessor<VcRangeStep_3_3> VcRange { get; }

            /// <summary>
            /// GotoStandby shares the number 0 with ScRange; the types Command and ProductInput
            /// keep them apart.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor GotoStandby { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetActiveHearingProgram { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetVolumePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetSoundBalancePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetTinnitusNoiserVolumePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetCrosVcVolumeForAllHp { get; }

            /// <summary>
            /// Number accessor for command 6, read the same way in every version.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetIntelliZoom1D { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusOff { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusFront { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusLeft { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusBack { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusRight { get; }
        }

        /// <summary>
        /// Version 4.0, the one named in Service, still uses service 40 with ProductInput 0 to 3
        /// and commands 0 to 11; a caller moving from 3.3 changes only class names and the
        /// IntelliZoom step type.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "4.0", IsReleased = true)]
        public class Communication_4_0 : FapiRequestGenerator
        {
            /// <summary>
            /// The empty body leaves all setup to the base, which receives the builder the methods
            /// use as RequestBuilder.
            /// </summary>
            public Communication_4_0(IFapiRequestBuilder fapiRequestBuilder) : base(fapiRequestBuilder)
            {
            }

            /// <summary>
            /// ScRange is read at ProductInput 0 in 3 bits; SettingViewer_4_0 uses
            /// ScRangeStep_4_0.Steps for it.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_4_0 GetScRange()
            {
                RequestBuilder.ReadScalar(40, 0, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_4_0 GetConfiguredScShape()
            {
                RequestBuilder.ReadScalar(40, 1, 3, FapiParameterType.ProductInput);
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_4_0 GetTinVcRange()
            {
                RequestBuilder.ReadScalar(40, 2, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// VcRange, ID 3; the getters take no parameters, so two calls of the same getter make
            /// the same ReadScalar call.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_4_0 GetVcRange()
            {
                RequestBuilder.ReadScalar(40, 3, 3, FapiParameterType.ProductInput);
                return this;
            }

            /// <summary>
            /// Standby, command 0: the delayed step's ID goes into one bit, so a step with ID 1
            /// sends the bit 1 and one with ID 0 the bit 0.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_4_0 SendGotoStandbyCommand(YesNoStep delayed)
            {
                RequestBuilder.SendCommand(40, 0, new FapiCommandParameters(new BinaryArgument((uint)delayed.ID, 1)));
                return this;
            }

            /// <summary>
            /// Example: with relative ID 0, a program whose raw value is 7, the largest a 3-bit
            /// field holds, is sent as two fields of 3 and 1 bits.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_4_0 SendSetActiveHearingProgramCommand(double activeHearingProgram, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 1, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<3,0>").ConvertDoubleToRawValue(activeHearingProgram), 3), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Volume position in 8 bits, raw values 0 to 255, then the relative bit; the double is
            /// converted through the format, while the flag's step ID is only cast.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_4_0 SendSetVolumePositionCommand(double volumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 2, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(volumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_4_0 SendSetSoundBalancePositionCommand(double soundBalancePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 3, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(soundBalancePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Command 4, the last of the three senders with the position-plus-flag layout.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_4_0 SendSetTinnitusNoiserVolumePositionCommand(double tinnitusNoiserVolumePosition, YesNoStep relative)
            {
                RequestBuilder.SendCommand(40, 4, new FapiCommandParameters(new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(tinnitusNoiserVolumePosition), 8), new BinaryArgument((uint)relative.ID, 1)));
                return this;
            }

            /// <summary>
            /// Six fields, one per parameter in order, each a separate ufix&lt;8,0&gt; conversion
            /// into 8 bits.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_4_0 SendSetCrosVcVolumeForAllHpCommand(double crosVcVolumeHp1, double crosVcVolumeHp2, double crosVcVolumeHp3, double crosVcVolumeHp4, double crosVcVolumeHp5, double crosVcVolumeHp6)
            {
                RequestBuilder.SendCommand(40, 5, new FapiCommandParameters(
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp1), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp2), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp3), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp4), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp5), 8),
                    new BinaryArgument(new FormatParameter("ufix<8,0>").ConvertDoubleToRawValue(crosVcVolumeHp6), 8)));
                return this;
            }

            /// <summary>
            /// The 4.0 step class for IntelliZoom; its ID is cast to uint and sent in 4 bits, which
            /// hold IDs 0 to 15.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_4_0 SendSetIntelliZoom1DCommand(CommandInput_IntelliZoomValueStep_4_0 intelliZoomValue)
            {
                RequestBuilder.SendCommand(40, 6, new FapiCommandParameters(new BinaryArgument((uint)intelliZoomValue.ID, 4)));
                return this;
            }

            /// <summary>
            /// Side look commands 7 to 11 close the class, each sending no argument.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_4_0 SendSideLookNarrowFocusOffCommand()
            {
                RequestBuilder.SendCommand(40, 7, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_4_0 SendSideLookNarrowFocusFrontCommand()
            {
                RequestBuilder.SendCommand(40, 8, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_4_0 SendSideLookNarrowFocusLeftCommand()
            {
                RequestBuilder.SendCommand(40, 9, new FapiCommandParameters());
                return this;
            }

            public virtual UserConfigurableFeatures.Communication_4_0 SendSideLookNarrowFocusBackCommand()
            {
                RequestBuilder.SendCommand(40, 10, new FapiCommandParameters());
                return this;
            }

            /// <summary>
            /// Command 11 is the highest; SettingViewer_4_0 maps the same range of commands.
            /// </summary>
            public virtual UserConfigurableFeatures.Communication_4_0 SendSideLookNarrowFocusRightCommand()
            {
                RequestBuilder.SendCommand(40, 11, new FapiCommandParameters());
                return this;
            }
        }

        /// <summary>
        /// Viewer for 4.0, keyed as in every other version, with the _4_0 step tables.
        /// </summary>
        [ImplementsService(Name = "UserConfigurableFeatures", ID = 40, Version = "4.0", IsReleased = true)]
        public class SettingViewer_4_0 : FapiSettingViewer
        {
            /// <summary>
            /// Four step accessors get their 4.0 tables and the callback; twelve command accessors
            /// follow for commands 0 to 11.
            /// </summary>
            public SettingViewer_4_0(IUnknownStepCallback unknownStepCallback, FapiRequest fapiRequest) : base(fapiRequest, unknownStepCallback)
            {
                ScRange = new ReadOnlyStepParameterAccessor<ScRangeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.ProductInput), ScRangeStep_4_0.Steps), unknownStepCallback);
                ConfiguredScShape = new ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.ProductInput), ConfiguredScShapeStep_4_0.Steps), unknownStepCallback);
                TinVcRange = new ReadOnlyStepParameterAccessor<TinVcRangeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.ProductInput), TinVcRangeStep_4_0.Steps), unknownStepCallback);
                VcRange = new ReadOnlyStepParameterAccessor<VcRangeStep_4_0>(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.ProductInput), VcRangeStep_4_0.Steps), unknownStepCallback);
                // Command 0 reappears here for GotoStandby; it is not the ScRange input, because
                // the type is Command.
                GotoStandby = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 0, FapiParameterType.Command)));
                SetActiveHearingProgram = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 1, FapiParameterType.Command)));
                SetVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 2, FapiParameterType.Command)));
                SetSoundBalancePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 3, FapiParameterType.Command)));
                SetTinnitusNoiserVolumePosition = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 4, FapiParameterType.Command)));
                // Command 5 maps to one accessor, though SendSetCrosVcVolumeForAllHpCommand in
                // Communication_4_0 packs six fields into it.
                SetCrosVcVolumeForAllHp = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 5, FapiParameterType.Command)));
                SetIntelliZoom1D = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 6, FapiParameterType.Command)));
                SideLookNarrowFocusOff = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 7, FapiParameterType.Command)));
                SideLookNarrowFocusFront = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 8, FapiParameterType.Command)));
                SideLookNarrowFocusLeft = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 9, FapiParameterType.Command)));
                SideLookNarrowFocusBack = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 10, FapiParameterType.Command)));
                SideLookNarrowFocusRight = new ReadOnlyNumberCommandParameterAccessor(new FapiRequestParameterAccessor(fapiRequest, new NumericFapiParameterID(40, 11, FapiParameterType.Command)));
            }

            /// <summary>
            /// Typed by ScRangeStep_4_0, matching the table given in the constructor.
            /// </summary>
            public virtual ReadOnlyStepParameterAccessor<ScRangeStep_4_0> ScRange { get; }

            public virtual ReadOnlyStepParameterAccessor<ConfiguredScShapeStep_4_0> ConfiguredScShape { get; }

            public virtual ReadOnlyStepParameterAccessor<TinVcRangeStep_4_0> TinVcRange { get; }

            public virtual ReadOnlyStepParameterAccessor<VcRangeStep_4_0> VcRange { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor GotoStandby { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetActiveHearingProgram { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetVolumePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetSoundBalancePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetTinnitusNoiserVolumePosition { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SetCrosVcVolumeForAllHp { get; }

            /// <summary>
            /// Command 6 is read with a number accessor, while the sender takes a
            /// CommandInput_IntelliZoomValueStep_4_0.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SetIntelliZoom1D { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusOff { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusFront { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusLeft { get; }

            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusBack { get; }

            /// <summary>
            /// The last of the sixteen accessors, for command 11.
            /// </summary>
            public virtual ReadOnlyNumberCommandParameterAccessor SideLookNarrowFocusRight { get; }
        }
    }
}
