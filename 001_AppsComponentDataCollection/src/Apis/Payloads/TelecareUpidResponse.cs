/*
 * Response body of the unique patient id lookup, holding one string.
 */
namespace Apps.Component.DataCollection.Apis.Payloads
{
    public class TelecareUpidResponse
    {
        public string Upid { get; set; }
    }
}
