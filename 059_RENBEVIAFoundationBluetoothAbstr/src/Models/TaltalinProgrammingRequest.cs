namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Models
{
    /// <summary>
    /// One programming frame and the number of answer bytes expected for it; zero means no answer
    /// is awaited.
    /// </summary>
    public class TaltalinProgrammingRequest
    {
        public TaltalinProgrammingRequest(byte[] data, int responseLength)
        {
            Data = data;
            ResponseLength = responseLength;
        }

        public byte[] Data { get; }

        public int ResponseLength { get; }
    }
}
