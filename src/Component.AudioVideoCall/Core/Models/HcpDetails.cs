namespace Component.AudioVideoCall.Core.Models
{
    /// <summary>
    /// The calling care professional, as the incoming-call screen shows them.
    /// </summary>
    public class HcpDetails
    {
        public string Name { get; set; }
        public string ImageEndpoint { get; set; }
    }
}
