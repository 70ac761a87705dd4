namespace FapiAccessLayer.ProductFapiService;

/// <summary>
/// The signal routing.
/// </summary>
public partial class SignalRouting : FapiAccessLayer.ProductFapiConfiguration.SignalRouting
{
    /// <summary>Commands used in FAPI service signal routing.</summary>
    public static class Commands_12_0
    {
        /// <summary>
        /// Command that mutes Receiver.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteReceiverCommand()
        {
            return new(new(29, 0), new(Array.Empty<BinaryArgument>()));
        }


        /// <summary>
        /// Command that unmutes Receiver.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteReceiverCommand()
        {
            return new(new(29, 1), new(Array.Empty<BinaryArgument>()));
        }


        /// <summary>
        /// Command that mutes Microphone.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> MuteMicrophoneCommand()
        {
            return new(new(29, 2), new(Array.Empty<BinaryArgument>()));
        }


        /// <summary>
        /// Command that unmutes Microphone.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> UnmuteMicrophoneCommand()
        {
            return new(new(29, 3), new(Array.Empty<BinaryArgument>()));
        }


        /// <summary>
        /// Command that selects SBSS source that is streamed to the receiver.
        /// </summary>
        public static Tuple<NumericFapiCommandID, FapiCommandParameters> SbssSetStreamedSourceCommand(SignalRouting.CommandInput_SbssSourceStep_12_0 sbssSource)
        {
            var arguments = new List<BinaryArgument>() { new((uint)sbssSource.ID, 2) };
            return new(new(29, 4), new(arguments.ToArray()));
        }
    }
}
