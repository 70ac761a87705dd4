using FapiAccessLayer.ProductFapiService;
using System.Collections.Generic;

namespace FapiAccessLayer.ProductFapiService
{
    public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
    {
        public partial class Communication_9_1 : FapiRequestGenerator
        {
            /// <summary>Enable/Disable the Biquad TCoil filter globally; when disabled, the TCoil path goes to the Biquad filter bypassing bank (Input).</summary>
            public virtual Communication_9_1 SetBiquadTcoilGlobalEnable(YesNoLowercaseStep biquadTcoilGlobalEnable)
            {
    
                // Every request in this class targets block 0x1D. The second argument is the
                // parameter ID and the third is the field width. The width matches the format
                // wherever one is given: 4 for "ufix<4,0>", 5 for "fix<5,0>" and 8 for "fix<8,0>".
                // An ID is unique only together with its FapiParameterType, because the same ID
                // names different parameters in different types. For example, 0x0 is MicPrimary as
                // ProductInput and MicPathSingleMic as ClientOutput. Changing only the type
                // argument therefore reaches a different parameter. Each method returns this so
                // reads, writes and commands chain into one sequence, and each is virtual so a
                // derived generator can replace a single access. One-wide flags like this one take
                // a typed step that is cast to the base Step the builder accepts.
                RequestBuilder.WriteScalar(0x1Du, 0x11u, 1u, FapiParameterType.ProductInput, (Step)biquadTcoilGlobalEnable);
                return this;
            }
    
            /// <summary>Input scaling factor for the Digital Link stream (Input).</summary>
            public virtual Communication_9_1 GetBiquadTcoilScalingIn()
            {
    
                // The getter uses the same ID, width and type as its setters. If one of the three
                // changes, the others must follow, or the read no longer returns what was written.
                RequestBuilder.ReadScalar(0x1Du, 0x1Eu, 4u, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>Input scaling factor for the Digital Link stream (Input).</summary>
            public virtual Communication_9_1 SetBiquadTcoilScalingIn(double biquadTcoilScalingIn)
            {
    
                // The width 4 and the "ufix<4,0>" format are passed separately, so both have to
                // change together. If they disagree, the builder receives two different sizes for
                // one field.
                RequestBuilder.WriteScalar(0x1Du, 0x1Eu, 4u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), biquadTcoilScalingIn);
                return this;
            }
    
            /// <summary>Input scaling factor for the Digital Link stream (Input).</summary>
            public virtual Communication_9_1 SetRawBiquadTcoilScalingIn(uint biquadTcoilScalingIn)
            {
    
                // No FormatParameter is passed here, so the uint is written as already-encoded
                // bits and is not converted from a physical value. The caller must supply the bits
                // that "ufix<4,0>" would have produced for the same double.
                RequestBuilder.WriteRawScalar(0x1Du, 0x1Eu, 4u, FapiParameterType.ProductInput, biquadTcoilScalingIn);
                return this;
            }
    
            /// <summary>Output scaling factor before Biquad filter (Input).</summary>
            public virtual Communication_9_1 GetBiquadTcoilScalingOut()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x1Fu, 4u, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>Output scaling factor before Biquad filter (Input).</summary>
            public virtual Communication_9_1 SetBiquadTcoilScalingOut(double biquadTcoilScalingOut)
            {
    
                RequestBuilder.WriteScalar(0x1Du, 0x1Fu, 4u, FapiParameterType.ProductInput, new FormatParameter("ufix<4,0>"), biquadTcoilScalingOut);
                return this;
            }
    
            /// <summary>Output scaling factor before Biquad filter (Input).</summary>
            public virtual Communication_9_1 SetRawBiquadTcoilScalingOut(uint biquadTcoilScalingOut)
            {
    
                RequestBuilder.WriteRawScalar(0x1Du, 0x1Fu, 4u, FapiParameterType.ProductInput, biquadTcoilScalingOut);
                return this;
            }
    
            /// <summary>Biquad filter microphone feedback suppression Alpha1 coefficient (Output).</summary>
            public virtual Communication_9_1 GetConfiguredBiquadMicA1()
            {
    
                // The five microphone biquad coefficients are only read; this class has no setters
                // for these ClientOutput values. All of them are 12 wide. Their IDs do not follow
                // coefficient order: A2 is 0x5, A1 0x6, B2 0x7, B1 0x8 and B0 0x9. An ID cannot be
                // worked out from its neighbour's, so look each one up.
                RequestBuilder.ReadScalar(0x1Du, 0x6u, 0xCu, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Biquad filter microphone feedback suppression Alpha2 coefficient (Output).</summary>
            public virtual Communication_9_1 GetConfiguredBiquadMicA2()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x5u, 0xCu, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Biquad filter microphone feedback suppression Beta0 coefficient (Output).</summary>
            public virtual Communication_9_1 GetConfiguredBiquadMicB0()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x9u, 0xCu, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Biquad filter microphone feedback suppression Beta1 coefficient (Output).</summary>
            public virtual Communication_9_1 GetConfiguredBiquadMicB1()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x8u, 0xCu, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Biquad filter microphone feedback suppression Beta2 coefficient (Output).</summary>
            public virtual Communication_9_1 GetConfiguredBiquadMicB2()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x7u, 0xCu, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Input scaling factor for the Biquad filter (sat) (Output).</summary>
            public virtual Communication_9_1 GetConfiguredBiquadMicScalingIn()
            {
    
                // The microphone biquad scaling values at 0xA and 0xB are 4 wide, the same as the
                // TCoil scaling inputs, but they are ClientOutput. In ClientInput, 0xA is the
                // per-program TCoil gain.
                RequestBuilder.ReadScalar(0x1Du, 0xAu, 4u, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Output scaling factor for the Biquad filter (sat) (Output).</summary>
            public virtual Communication_9_1 GetConfiguredBiquadMicScalingOut()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0xBu, 4u, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Digital interface (DAI) connection diagram configuration (Input).</summary>
            public virtual Communication_9_1 GetDaiConnected()
            {
    
                // As ProductInput, 0x3 is the DAI connection flag. As ClientOutput, the same ID is
                // the final ASTR gain read further down.
                RequestBuilder.ReadScalar(0x1Du, 0x3u, 1u, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>
            /// This setter and SetTCoilConnected take YesNoStep, while the other one-wide flags
            /// here take YesNoLowercaseStep. The step type is tied to its parameter, so keep each
            /// setter's type as it is.
            /// </summary>
            public virtual Communication_9_1 SetDaiConnected(YesNoStep daiConnected)
            {
    
                RequestBuilder.WriteScalar(0x1Du, 0x3u, 1u, FapiParameterType.ProductInput, (Step)daiConnected);
                return this;
            }
    
            /// <summary>Tcoil Manual Volume Control Gain (Input) in the program.</summary>
            public virtual Communication_9_1 GetGainConfigurationTcoil(int program)
            {
    
                // The program index picks which program's copy of the gain is read, and reads pass
                // it as the last argument.
                RequestBuilder.ReadScalar(0x1Du, 0xAu, 8u, FapiParameterType.ClientInput, program);
                return this;
            }
    
            /// <summary>Tcoil Manual Volume Control Gain (Input) under the program.</summary>
            public virtual Communication_9_1 SetGainConfigurationTcoil(double gainConfigurationTcoil, int program)
            {
    
                // The builder expects the program before the value, which is the reverse of this
                // method's own parameter order.
                RequestBuilder.WriteScalar(0x1Du, 0xAu, 8u, FapiParameterType.ClientInput, new FormatParameter("fix<8,0>"), program, gainConfigurationTcoil);
                return this;
            }
    
            /// <summary>Tcoil Manual Volume Control Gain (Input) under the program.</summary>
            public virtual Communication_9_1 SetRawGainConfigurationTcoil(uint gainConfigurationTcoil, int program)
            {
    
                // This uses the same program-before-value order as the formatted setter. The uint
                // is the already-encoded "fix<8,0>" bit pattern.
                RequestBuilder.WriteRawScalar(0x1Du, 0xAu, 8u, FapiParameterType.ClientInput, program, gainConfigurationTcoil);
                return this;
            }
    
            /// <summary>Inverts the (logical) relationship between rear and front-facing signals received from an analog array (Input).</summary>
            public virtual Communication_9_1 GetInvertAdcMicRouting()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x23u, 1u, FapiParameterType.ClientInput);
                return this;
            }
    
            public virtual Communication_9_1 SetInvertAdcMicRouting(YesNoLowercaseStep invertAdcMicRouting)
            {
    
                RequestBuilder.WriteScalar(0x1Du, 0x23u, 1u, FapiParameterType.ClientInput, (Step)invertAdcMicRouting);
                return this;
            }
    
            /// <summary>Mute port state (Mic) (Output/Status).</summary>
            public virtual Communication_9_1 GetIsMicrophoneMuted()
            {
    
                // The microphone mute state is a status field at 0x17 in ClientOutputStatus. It is
                // separate from the command ID 2 used by SendMuteMicrophoneCommand, so reading it
                // after that command shows the result in the same sequence.
                RequestBuilder.ReadScalar(0x1Du, 0x17u, 1u, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>Mute port state (Receiver) (Output/Status).</summary>
            public virtual Communication_9_1 GetIsReceiverMuted()
            {
    
                // The receiver mute state is at 0x01 in ClientOutputStatus. In ProductInput, ID 1
                // is the 2-wide MicConnection field.
                RequestBuilder.ReadScalar(0x1Du, 0x01u, 1u, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>MIC Path Internal Level Offset (dBSPL) (Input).</summary>
            public virtual Communication_9_1 GetMicCalOffset()
            {
    
                // 15u is written in decimal, while most IDs here are hex. It is the same ID as
                // 0xF, so search for both forms.
                RequestBuilder.ReadScalar(0x1Du, 15u, 8u, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>MIC Path Internal Level Offset (dBSPL) (Input).</summary>
            public virtual Communication_9_1 SetMicCalOffset(double micCalOffset)
            {
    
                // The microphone offset at 15 and the TCoil offset at 0x21 share width 8 and the
                // "fix<8,0>" format. A change to one encoding has to be made to both if the paths
                // are to stay alike.
                RequestBuilder.WriteScalar(0x1Du, 15u, 8u, FapiParameterType.ProductInput, new FormatParameter("fix<8,0>"), micCalOffset);
                return this;
            }
    
            /// <summary>MIC Path Internal Level Offset (dBSPL) (Input).</summary>
            public virtual Communication_9_1 SetRawMicCalOffset(uint micCalOffset)
            {
    
                RequestBuilder.WriteRawScalar(0x1Du, 15u, 8u, FapiParameterType.ProductInput, micCalOffset);
                return this;
            }
    
            /// <summary>Analog microphone configuration (Input).</summary>
            public virtual Communication_9_1 GetMicConnection()
            {
    
                // MicConnection is 2 wide, so the codes in MicConnectionStep_9_1 must fit that
                // width.
                RequestBuilder.ReadScalar(0x1Du, 1u, 2u, FapiParameterType.ProductInput);
    
                return this;
            }
    
            public virtual Communication_9_1 SetMicConnection(MicConnectionStep_9_1 micConnection)
            {
                RequestBuilder.WriteScalar(0x1Du, 1u, 2u, FapiParameterType.ProductInput, (Step)micConnection);
                return this;
            }
    
            /// <summary>Tcoil Volume Control Gain (Output) in each of the HA program.</summary>
            public virtual Communication_9_1 GetMicGainBandsControl(int program)
            {
    
                // This reads the whole vector for one program: 16 elements, each 8 wide.
                RequestBuilder.ReadVector(0x1Du, 0xCu, 8u, 16u, FapiParameterType.ClientOutput, program);
                return this;
            }
    
    
            /// <summary>Tcoil Volume Control Gain (Output) in each of the HA program.</summary>
            public virtual Communication_9_1 GetMicGainBandsControl(uint vectorID, int program)
            {
    
                // vectorID selects one element. The count 16 is still passed and must stay equal
                // to the count in the whole-vector read above.
                RequestBuilder.ReadVectorElement(0x1Du, 0xCu, 8u, vectorID, 16u, FapiParameterType.ClientOutput, program);
                return this;
            }
    
            /// <summary>Single microphone path active (Output) in program.</summary>
            public virtual Communication_9_1 GetMicPathSingleMic(int program)
            {
    
                // This is a per-program ClientOutput value at 0x0. It is distinct from MicPrimary,
                // which sits at 0x0 as ProductInput.
                RequestBuilder.ReadScalar(0x1Du, 0u, 1u, FapiParameterType.ClientOutput, program);
                return this;
            }
    
            /// <summary>Indicates if the primary target is the front or rear microphone path (Input).</summary>
            public virtual Communication_9_1 GetMicPrimary()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0u, 1u, FapiParameterType.ProductInput);
                return this;
            }
    
            public virtual Communication_9_1 SetMicPrimary(MicPrimaryStep_9_1 micPrimary)
            {
                RequestBuilder.WriteScalar(0x1Du, 0u, 1u, FapiParameterType.ProductInput, (Step)micPrimary);
                return this;
            }
    
            /// <summary>Number of frequency sweeps done in TCoil path (Input).</summary>
            public virtual Communication_9_1 GetNumberOfTcoilNotches()
            {
    
                // The notch count is 4 wide, unlike the one-wide TCoil flags around it, so its
                // step codes must fit four.
                RequestBuilder.ReadScalar(0x1Du, 0x6u, 4u, FapiParameterType.ProductInput);
                return this;
            }
    
            public virtual Communication_9_1 SetNumberOfTcoilNotches(NumberOfTcoilNotchesStep_9_1 numberOfTcoilNotches)
            {
                RequestBuilder.WriteScalar(0x1Du, 0x6u, 4u, FapiParameterType.ProductInput, (Step)numberOfTcoilNotches);
                return this;
            }
    
            /// <summary>Streamed, Acoustic or Both selection (Input).</summary>
            public virtual Communication_9_1 GetOutputModeSelection()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x26u, 1u, FapiParameterType.ClientInput);
                return this;
            }
    
            public virtual Communication_9_1 SetOutputModeSelection(OutputModeSelectionStep_9_1 outputModeSelection)
            {
    
                RequestBuilder.WriteScalar(0x1Du, 0x26u, 1u, FapiParameterType.ClientInput, (Step)outputModeSelection);
                return this;
            }
    
            /// <summary>Rear Microphone downsample rate currently in use (Output) under the program.</summary>
            public virtual Communication_9_1 GetRearMicAdcDecActivated(int program)
            {
    
                // This per-program output is at 0xE and is 2 wide. As ProductInput, 0xE is the
                // 3-wide TCoil pre-amp gain.
                RequestBuilder.ReadScalar(0x1Du, 0xEu, 2u, FapiParameterType.ClientOutput, program);
                return this;
            }
    
            /// <summary>Enables Rear signals routing to filter bank (Output) under the program.</summary>
            public virtual Communication_9_1 GetRearMicForFilterBankEnabled(int program)
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x10u, 1u, FapiParameterType.ClientOutput, program);
                return this;
            }
    
            /// <summary>Rear signal composition used by the Filterbank (Output) under the program.</summary>
            public virtual Communication_9_1 GetRearSignalComposition(int program)
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x12u, 8u, FapiParameterType.ClientOutput, program);
                return this;
            }
    
            /// <summary>Rear microphone signals enabled (Output) under the program.</summary>
            public virtual Communication_9_1 GetRearSignalEnabled(int program)
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x11u, 1u, FapiParameterType.ClientOutput, program);
                return this;
            }
    
            /// <summary>Streaming enabled (Input).</summary>
            public virtual Communication_9_1 GetSbssEnable()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x24u, 1u, FapiParameterType.ClientInput);
                return this;
            }
    
            public virtual Communication_9_1 SetSbssEnable(OnOffLowercaseStep sbssEnable)
            {
    
                RequestBuilder.WriteScalar(0x1Du, 0x24u, 1u, FapiParameterType.ClientInput, (Step)sbssEnable);
                return this;
            }
    
            /// <summary>Audio Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 GetSbssGainOffsetAudio()
            {
    
                // The sector gain offsets are vectors of 12 elements, each 5 wide. There is one
                // vector per sector: 0x8 for TV, 0x9 for audio and 0xB for telephone.
                RequestBuilder.ReadVector(0x1Du, 0x9u, 5u, 12u, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>Audio Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 GetSbssGainOffsetAudio(uint vectorID)
            {
    
                // The element count 12 is passed alongside vectorID and must match the
                // whole-vector read.
                RequestBuilder.ReadVectorElement(0x1Du, 0x9u, 5u, vectorID, 12u, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>Audio Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetSbssGainOffsetAudio(IEnumerable<double> sbssGainOffsetAudio)
            {
    
                // A whole-vector write passes no element count, so the sequence alone supplies the
                // values. Reads and element writes state 12. The "fix<5,0>" format must stay in
                // step with the width 5.
                RequestBuilder.WriteVector(0x1Du, 0x9u, 5u, FapiParameterType.ClientInput, new FormatParameter("fix<5,0>"), sbssGainOffsetAudio);
                return this;
            }
    
            /// <summary>Audio Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetSbssGainOffsetAudio(uint vectorID, double sbssGainOffsetAudio)
            {
    
                RequestBuilder.WriteVectorElement(0x1Du, 0x9u, 5u, vectorID, 12u, FapiParameterType.ClientInput, new FormatParameter("fix<5,0>"), sbssGainOffsetAudio);
                return this;
            }
    
            /// <summary>Audio Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetRawSbssGainOffsetAudio(IEnumerable<uint> sbssGainOffsetAudio)
            {
    
                // Each uint is written as an already-encoded 5-wide value, with no format
                // conversion.
                RequestBuilder.WriteRawVector(0x1Du, 0x9u, 5u, FapiParameterType.ClientInput, sbssGainOffsetAudio);
                return this;
            }
    
            /// <summary>Audio Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetRawSbssGainOffsetAudio(uint vectorID, uint sbssGainOffsetAudio)
            {
    
                RequestBuilder.WriteRawVectorElement(0x1Du, 0x9u, 5u, vectorID, 12u, FapiParameterType.ClientInput, sbssGainOffsetAudio);
                return this;
            }
    
            /// <summary>Telephone Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 GetSbssGainOffsetTelephone()
            {
    
                RequestBuilder.ReadVector(0x1Du, 0xBu, 5u, 12u, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>Telephone Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 GetSbssGainOffsetTelephone(uint vectorID)
            {
    
                RequestBuilder.ReadVectorElement(0x1Du, 0xBu, 5u, vectorID, 12u, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>Telephone Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetSbssGainOffsetTelephone(IEnumerable<double> sbssGainOffsetTelephone)
            {
    
                RequestBuilder.WriteVector(0x1Du, 0xBu, 5u, FapiParameterType.ClientInput, new FormatParameter("fix<5,0>"), sbssGainOffsetTelephone);
                return this;
            }
    
            /// <summary>Telephone Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetSbssGainOffsetTelephone(uint vectorID, double sbssGainOffsetTelephone)
            {
    
                RequestBuilder.WriteVectorElement(0x1Du, 0xBu, 5u, vectorID, 12u, FapiParameterType.ClientInput, new FormatParameter("fix<5,0>"), sbssGainOffsetTelephone);
                return this;
            }
    
            /// <summary>Telephone Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetRawSbssGainOffsetTelephone(IEnumerable<uint> sbssGainOffsetTelephone)
            {
    
                RequestBuilder.WriteRawVector(0x1Du, 0xBu, 5u, FapiParameterType.ClientInput, sbssGainOffsetTelephone);
                return this;
            }
    
            /// <summary>Telephone Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetRawSbssGainOffsetTelephone(uint vectorID, uint sbssGainOffsetTelephone)
            {
    
                RequestBuilder.WriteRawVectorElement(0x1Du, 0xBu, 5u, vectorID, 12u, FapiParameterType.ClientInput, sbssGainOffsetTelephone);
                return this;
            }
    
            /// <summary>TV Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 GetSbssGainOffsetTv()
            {
    
                RequestBuilder.ReadVector(0x1Du, 0x8u, 5u, 12u, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>TV Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 GetSbssGainOffsetTv(uint vectorID)
            {
    
                RequestBuilder.ReadVectorElement(0x1Du, 0x8u, 5u, vectorID, 12u, FapiParameterType.ClientInput);
                return this;
            }
    
            /// <summary>TV Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetSbssGainOffsetTv(IEnumerable<double> sbssGainOffsetTv)
            {
    
                RequestBuilder.WriteVector(0x1Du, 0x8u, 5u, FapiParameterType.ClientInput, new FormatParameter("fix<5,0>"), sbssGainOffsetTv);
                return this;
            }
    
            /// <summary>TV Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetSbssGainOffsetTv(uint vectorID, double sbssGainOffsetTv)
            {
    
                RequestBuilder.WriteVectorElement(0x1Du, 0x8u, 5u, vectorID, 12u, FapiParameterType.ClientInput, new FormatParameter("fix<5,0>"), sbssGainOffsetTv);
                return this;
            }
    
            /// <summary>TV Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetRawSbssGainOffsetTv(IEnumerable<uint> sbssGainOffsetTv)
            {
    
                RequestBuilder.WriteRawVector(0x1Du, 0x8u, 5u, FapiParameterType.ClientInput, sbssGainOffsetTv);
                return this;
            }
    
            /// <summary>TV Sector Gain Offset (Input) under the program. After changing this parameter, it is recommended to read the parameters pertaining to the Algorithm Blocks results.</summary>
            public virtual Communication_9_1 SetRawSbssGainOffsetTv(uint vectorID, uint sbssGainOffsetTv)
            {
    
                RequestBuilder.WriteRawVectorElement(0x1Du, 0x8u, 5u, vectorID, 12u, FapiParameterType.ClientInput, sbssGainOffsetTv);
                return this;
            }
    
            /// <summary>Active source for Sets selection (Input) under the program.</summary>
            public virtual Communication_9_1 GetSbssSourceSelected()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x25u, 2u, FapiParameterType.ClientInput);
                return this;
            }
    
            public virtual Communication_9_1 SetSbssSourceSelected(SbssSourceSelectedStep_9_1 sbssSourceSelected)
            {
                RequestBuilder.WriteScalar(0x1Du, 0x25u, 2u, FapiParameterType.ClientInput, (Step)sbssSourceSelected);
                return this;
            }
    
            /// <summary>Gain correction associated individually to every stream (Output).</summary>
            public virtual Communication_9_1 GetSelectedSbssStreamingOffsets()
            {
    
                // The per-stream corrections are read as 16 elements, each 5 wide, while the
                // sector offset inputs have 12. An index of 12 to 15 is valid here but lies beyond
                // those input vectors.
                RequestBuilder.ReadVector(0x1Du, 0x2u, 5u, 16u, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Gain correction associated individually to every stream (Output).</summary>
            public virtual Communication_9_1 GetSelectedSbssStreamingOffsets(uint vectorID)
            {
    
                RequestBuilder.ReadVectorElement(0x1Du, 0x2u, 5u, vectorID, 16u, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Final ASTR gain Configuration (Output).</summary>
            public virtual Communication_9_1 GetSignalRoutingGainConfigurationAstr()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x3u, 8u, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Final DAI gain that considers Volume control and the feature gains (Output).</summary>
            public virtual Communication_9_1 GetSignalRoutingGainConfigurationDai()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x16u, 8u, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Final TCOIL gain (Output) in the HA currently active.</summary>
            public virtual Communication_9_1 GetSignalRoutingGainConfigurationTcoil()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x15u, 8u, FapiParameterType.ClientOutput);
                return this;
            }
    
            /// <summary>Active Stream in use.</summary>
            public virtual Communication_9_1 GetSignalRoutingSbssActiveStreamedSource()
            {
    
                // The stream in use is a 2-wide ClientOutputStatus field at 0xD. That is the same
                // width as SbssSourceSelected at 0x25 and as the stream-selection command
                // argument, so the requested and active sources can be compared in one sequence.
                // As ProductInput, 0xD is the TCoil gain booster.
                RequestBuilder.ReadScalar(0x1Du, 0xDu, 2u, FapiParameterType.ClientOutputStatus);
                return this;
            }
    
            /// <summary>Soft start enable (Input).</summary>
            public virtual Communication_9_1 GetSoftStartEnable()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x7u, 1u, FapiParameterType.ClientInput);
                return this;
            }
    
            public virtual Communication_9_1 SetSoftStartEnable(YesNoLowercaseStep softStartEnable)
            {
    
                RequestBuilder.WriteScalar(0x1Du, 0x7u, 1u, FapiParameterType.ClientInput, (Step)softStartEnable);
                return this;
            }
    
            /// <summary>Enables/Disables Tcoil filter (Input) under the program. When enabled, the Tcoil filter is set to bypass and the Biquad filter activated on the TCoil path.</summary>
            public virtual Communication_9_1 GetSwitchOffTcoilNotches()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x5u, 1u, FapiParameterType.ClientInput);
                return this;
            }
    
            public virtual Communication_9_1 SetSwitchOffTcoilNotches(YesNoLowercaseStep switchOffTcoilNotches)
            {
    
                RequestBuilder.WriteScalar(0x1Du, 0x5u, 1u, FapiParameterType.ClientInput, (Step)switchOffTcoilNotches);
                return this;
            }
    
            /// <summary>Tcoil path Calibration Offset (Input) in dBSPL.</summary>
            public virtual Communication_9_1 GetTcoilCalOffset()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x21u, 8u, FapiParameterType.ProductInput);
                return this;
            }
    
            /// <summary>Tcoil path Calibration Offset (Input) in dBSPL.</summary>
            public virtual Communication_9_1 SetTcoilCalOffset(double tcoilCalOffset)
            {
                // The TCoil calibration offset uses width 8 and "fix<8,0>", matching the
                // microphone offset at 15.
                RequestBuilder.WriteScalar(0x1Du, 0x21u, 8u, FapiParameterType.ProductInput, new FormatParameter("fix<8,0>"), tcoilCalOffset);
                return this;
            }
    
            /// <summary>Tcoil path Calibration Offset (Input) in dBSPL.</summary>
            public virtual Communication_9_1 SetRawTcoilCalOffset(uint tcoilCalOffset)
            {
                // The raw form writes the encoded bits directly, the same as SetRawMicCalOffset
                // does for the microphone path.
                RequestBuilder.WriteRawScalar(0x1Du, 0x21u, 8u, FapiParameterType.ProductInput, tcoilCalOffset);
                return this;
            }
    
            /// <summary>Indicates if the TCoil input is connected (Input).</summary>
            public virtual Communication_9_1 GetTCoilConnected()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x2u, 1u, FapiParameterType.ProductInput);
                return this;
            }
    
            public virtual Communication_9_1 SetTCoilConnected(YesNoStep tcoilConnected)
            {
                RequestBuilder.WriteScalar(0x1Du, 0x2u, 1u, FapiParameterType.ProductInput, (Step)tcoilConnected);
                return this;
            }
    
            /// <summary>TCoil current path adjustment (Input).</summary>
            public virtual Communication_9_1 GetTcoilFelixCurrBooster()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x22u, 1u, FapiParameterType.ProductInput);
                return this;
            }
    
            public virtual Communication_9_1 SetTcoilFelixCurrBooster(TcoilFelixCurrBoosterStep_9_1 tcoilFelixCurrBooster)
            {
                RequestBuilder.WriteScalar(0x1Du, 0x22u, 1u, FapiParameterType.ProductInput, (Step)tcoilFelixCurrBooster);
                return this;
            }
    
            /// <summary>TCoil current gain (Input).</summary>
            public virtual Communication_9_1 GetTcoilFelixGainBooster()
            {
    
                // The gain booster is 2 wide at 0xD. Its step codes must fit that width.
                RequestBuilder.ReadScalar(0x1Du, 0xDu, 2u, FapiParameterType.ProductInput);
                return this;
            }
    
            public virtual Communication_9_1 SetTcoilFelixGainBooster(TcoilFelixGainBoosterStep_9_1 tcoilFelixGainBooster)
            {
                RequestBuilder.WriteScalar(0x1Du, 0xDu, 2u, FapiParameterType.ProductInput, (Step)tcoilFelixGainBooster);
                return this;
            }
    
            /// <summary>TCoil path gain factor (Input).</summary>
            public virtual Communication_9_1 GetTCoilFelixGainPreAmpIn()
            {
    
                // The pre-amp gain is the only 3-wide field in this class.
                RequestBuilder.ReadScalar(0x1Du, 0xEu, 3u, FapiParameterType.ProductInput);
                return this;
            }
    
            public virtual Communication_9_1 SetTCoilFelixGainPreAmpIn(TCoilFelixGainPreAmpInStep_9_1 tcoilFelixGainPreAmpIn)
            {
                RequestBuilder.WriteScalar(0x1Du, 0xEu, 3u, FapiParameterType.ProductInput, (Step)tcoilFelixGainPreAmpIn);
                return this;
            }
    
            /// <summary>TCoil program to be used (Input).</summary>
            public virtual Communication_9_1 GetTCoilType()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x4u, 1u, FapiParameterType.ProductInput);
                return this;
            }
    
            public virtual Communication_9_1 SetTCoilType(TCoilTypeStep_9_1 tcoilType)
            {
                RequestBuilder.WriteScalar(0x1Du, 0x4u, 1u, FapiParameterType.ProductInput, (Step)tcoilType);
                return this;
            }
    
            /// <summary>Voltage on coil needed by the Tcoil filter (Input).</summary>
            public virtual Communication_9_1 GetVcoilVoltage()
            {
    
                RequestBuilder.ReadScalar(0x1Du, 0x20u, 1u, FapiParameterType.ProductInput);
                return this;
            }
    
            public virtual Communication_9_1 SetVcoilVoltage(VcoilVoltageStep_9_1 vcoilVoltage)
            {
                RequestBuilder.WriteScalar(0x1Du, 0x20u, 1u, FapiParameterType.ProductInput, (Step)vcoilVoltage);
                return this;
            }
    
            /// <summary>Mute all enabled Receivers</summary>
            /// <exception cref="System.InvalidCastException"></exception>
            /// <exception cref="System.ArgumentNullException"></exception>
            public virtual Communication_9_1 SendMuteReceiverCommand()
            {
                // Commands have their own ID space on block 0x1D: receiver mute is 0, receiver
                // unmute 1, microphone mute 2, microphone unmute 3 and stream selection 4. The
                // mute and unmute commands pass an empty argument array.
                RequestBuilder.SendCommand(0x1Du, 0u, new FapiCommandParameters(new BinaryArgument[] { }));
                return this;
            }
    
            /// <summary>Unmute all enabled Receivers</summary>
            /// <remarks>This command does not take into account mute under low battery.</remarks>
            /// <exception cref="System.InvalidCastException"></exception>
            /// <exception cref="System.ArgumentNullException"></exception>
            public virtual Communication_9_1 SendUnmuteReceiverCommand()
            {
                // This pairs with command 0. The two receiver commands differ only in their
                // command ID.
                RequestBuilder.SendCommand(0x1Du, 1u, new FapiCommandParameters(new BinaryArgument[] { }));
                return this;
            }
    
            /// <summary>Mute all the microphones starting from front microphones</summary>
            /// <exception cref="System.InvalidCastException"></exception>
            /// <exception cref="System.ArgumentNullException"></exception>
            public virtual Communication_9_1 SendMuteMicrophoneCommand()
            {
                // Microphone mute and unmute use IDs 2 and 3, and like the receiver pair they take
                // no arguments.
                RequestBuilder.SendCommand(0x1Du, 2u, new FapiCommandParameters(new BinaryArgument[] { }));
                return this;
            }
    
            /// <summary>Unmute all the microphones starting after the dynavox latency</summary>
            /// <exception cref="System.InvalidCastException"></exception>
            /// <exception cref="System.ArgumentNullException"></exception>
            public virtual Communication_9_1 SendUnmuteMicrophoneCommand()
            {
                RequestBuilder.SendCommand(0x1Du, 3u, new FapiCommandParameters(new BinaryArgument[] { }));
                return this;
            }
    
            /// <summary>Change the selected stream: request the change, wait for the streaming interrupt and check the streaming status.</summary>
            /// <param name="sbssSource" type="ABF.FapiEnumeration.SignalRouting.CommandInput_SbssSourceStep_9_1">Selected source associated to the desired stream.</param>
            /// <exception cref="System.InvalidCastException"></exception>
            /// <exception cref="System.ArgumentNullException"></exception>
            public virtual Communication_9_1 SendSbssSetStreamedSourceCommand(CommandInput_SbssSourceStep_9_1 sbssSource)
            {
                // The source ID is cast to uint and sent as a single 2-wide argument. That is the
                // width of both the SbssSourceSelected parameter and the active-stream status, so
                // any source added to CommandInput_SbssSourceStep_9_1 needs an ID that fits it.
                RequestBuilder.SendCommand(0x1Du, 4u, new FapiCommandParameters(new BinaryArgument[] {
                    new BinaryArgument((uint)sbssSource.ID, 2u)
                                }));
                return this;
            }
    
        }
    }
}
