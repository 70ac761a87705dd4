/*
 * Adds a streaming source and a starting node to the dialog graph request.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Component.DigitalAssistant.Wrapper.Model
{
    public class DigitalAssistantNodeRequestModel : DialogGraphRequestModel
    {
        private StreamingSource _streamingSource;
        private string _beginingNode = string.Empty;

        public StreamingSource StreamingSource
        {
            get => _streamingSource;
            set => _streamingSource = value;
        }

        public string BeginingNode
        {
            get => _beginingNode;
            // Unlike the base class setters, this one stores null as given.
            set => _beginingNode = value;
        }
    }
}
