/*
 * Describes one node of a dialog tree: display and content strings, processing flags, two async
 * predicates, a string state map and a list of child nodes. The constructor creates empty Children
 * and State so callers can add to them at once. DisplayText, ProcessedText, ErrorMessages and the
 * DisplayText* lists start null. The two predicates are marked JsonIgnore, so Newtonsoft.Json
 * leaves them out when serializing, and a deserialized node has neither set.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace Component.DigitalAssistant.Models
{
    public class DigitalAssistantNode
    {
        public DigitalAssistantNode()
        {
            Children = new List<DigitalAssistantNode>();
            State = new Dictionary<string, string>();
        }

        public string Name { get; set; }

        public string SelectionText { get; set; }

        public List<string> DisplayText { get; set; }

        public string SelectionTextDetail { get; set; }

        public string DisplayTextDetail { get; set; }

        public string ContentTitle { get; set; }

        public string ContentType { get; set; }

        public string ContentPath { get; set; }

        public string PreviewPath { get; set; }


        public string ProcessingText { get; set; }

        public string ProcessingTitle { get; set; }

        /// <summary>
        /// The setter is internal, so only code in this assembly can replace this list.
        /// </summary>
        public List<string> ProcessedText { get; internal set; }


        public bool IsException { get; set; }

        public bool IsRetryPoint { get; set; }

        public bool IsFinalSuggestion { get; set; }

        public bool IsMlBackendNode { get; set; }

        public bool AudioStreamingNode { get; set; }

        public string StreamingAudioActiveText { get; set; }

        public string StreamingCallActiveText { get; set; }

        public List<string> ErrorMessages { get; set; }

        public DateTime ProcessTime { get; set; }

        [JsonIgnore]
        public Func<ChatContext, DigitalAssistantNode, Task<bool>> EvaluatePredicate { get; set; }
        [JsonIgnore]
        public Func<ChatContext, Task<bool>> ProcessPredicate { get; set; }

        public Dictionary<string, string> State { get; set; }

        public List<DigitalAssistantNode> Children { get; set; }

        /// <summary>
        /// These five lists are public fields rather than properties, and nothing here initializes
        /// them.
        /// </summary>
        public List<string> DisplayTextKeep;
        public List<string> DisplayTextSolution;
        public List<string> DisplayTextNoSolution;
        public List<string> DisplayTextOptimize;
        public List<string> DisplayTextOtherSolution;

        public string NavigationParam { get; set; }

        public bool IsProcessed { get; set; }
    }
}
