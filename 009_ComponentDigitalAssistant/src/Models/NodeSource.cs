namespace Component.DigitalAssistant.Models
{
    /// <summary>
    /// NodeSource
    /// </summary>
    public class NodeSource
    {
        /// <summary>
        /// Id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Node name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// DisplayText
        /// </summary>
        public List<string> DisplayText { get; set; } = new();

        /// <summary>
        /// DisplayTextDetail
        /// </summary>
        public string DisplayTextDetail { get; set; }

        /// <summary>
        /// SelectionText
        /// </summary>
        public string SelectionText { get; set; }

        /// <summary>
        /// SelectionTextDetail
        /// </summary>
        public string SelectionTextDetail { get; set; }

        /// <summary>
        /// Children
        /// </summary>
        public List<string> Children { get; set; } = new();

        /// <summary>
        /// ContentTitle
        /// </summary>
        public string ContentTitle { get; set; }

        /// <summary>
        /// ContentType
        /// </summary>
        public string ContentType { get; set; }

        /// <summary>
        /// ContentUrl
        /// </summary>
        public string ContentUrl { get; set; }
        
        /// <summary>
        /// PreviewPath
        /// </summary>
        public string PreviewPath { get; set; }

        /// <summary>
        /// State is a key-value pair that (optionally) replaces a bool flag
        /// Multiple states can be set for each node customising its behavior in all contexts (chat, bubbles, details, etc.)
        /// </summary>
        public Dictionary<string, string> State { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// ProcessingTitle
        /// </summary>
        public string ProcessingTitle { get; set; }

        /// <summary>
        /// ProcessingText
        /// </summary>
        public string ProcessingText { get; set; }

        /// <summary>
        /// AudioStreamingNode
        /// </summary>
        public string AudioStreamingNode { get; set; }

        /// <summary>
        /// StreamingAudioActiveText
        /// </summary>
        public string StreamingAudioActiveText { get; set; }

        /// <summary>
        /// StreamingCallActiveText
        /// </summary>
        public string StreamingCallActiveText { get; set; }

        /// <summary>
        /// DisplayTextSolution
        /// </summary>
        public List<string> DisplayTextSolution { get; set; } = new();

        /// <summary>
        /// DisplayTextSolutionKept
        /// </summary>
        public List<string> DisplayTextSolutionKept { get; set; } = new();

        /// <summary>
        /// DisplayTextNoSolution
        /// </summary>
        public List<string> DisplayTextNoSolution { get; set; } = new();

        /// <summary>
        /// DisplayTextSolutionFurther
        /// </summary>
        public List<string> DisplayTextSolutionFurther { get; set; } = new();

        /// <summary>
        /// DisplayTextOtherSolution
        /// </summary>
        public List<string> DisplayTextOtherSolution { get; set; } = new();

        /// <summary>
        /// NavigationParam
        /// </summary>
        public string NavigationParam { get; set; }
    }
}
