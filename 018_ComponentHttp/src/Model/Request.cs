/*
 * Describes one outgoing HTTP call: its URL, an optional auth token, a content type that defaults
 * to JSON, extra headers and a 60-second default timeout. The generic form adds the model that is
 * sent as the body.
 */
namespace Component.Http.Model
{
    using System;
    using System.Collections.Generic;
    using Component.Contracts.Models;

    public class Request
    {
        public AuthenticationToken AuthenticationToken { get; set; }
        public Uri Url { get; set; }
        public string ContentType { get; set; } = "application/json";
        public IDictionary<string, string> Headers { get; } = new Dictionary<string, string>();
        public int TimeoutInMs { get; set; } = 60000;
    }

    public class Request<TModel> : Request where TModel : new()
    {
        public TModel Model { get; set; }
    }
}
