// Stand-in for Org.Json.JSONObject (Android host API): an ordered JSON object over System.Text.Json.
using System.Text.Json;
using System.Text.Json.Nodes;

namespace Org.Json
{
    public class JSONObject
    {
        private readonly JsonObject _object;

        public JSONObject() => _object = new JsonObject();

        public JSONObject(string json) =>
            _object = JsonNode.Parse(json) as JsonObject ?? throw new JSONException("Not a JSON object: " + json);

        public int Length() => _object.Count;

        public JSONObject Put(string name, object value)
        {
            // A null value keeps the name, with a null, here. Android's put removes the name
            // instead.
            _object[name] = JsonValue.Create(value);
            return this;
        }

        public object Get(string name)
        {
            if (!_object.TryGetPropertyValue(name, out var node) || node == null)
                throw new JSONException("No value for " + name);
            return node is JsonValue value && value.TryGetValue<string>(out var text) ? text : node.ToJsonString();
        }

        public override string ToString() => _object.ToJsonString();
    }

    public class JSONException : Exception
    {
        public JSONException(string message) : base(message)
        {
        }
    }
}
