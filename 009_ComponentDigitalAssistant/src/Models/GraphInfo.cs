/*
 * GraphData carries node sources with standard texts. GraphInfo holds the same graph and texts and
 * adds two type URIs, an ETag and a language.
 */
using System.Collections.Generic;

namespace Component.DigitalAssistant.Models
{
    public class GraphData
    {
        public List<NodeSource> NodeSources { get; set; }
        public StandardNodeTexts StandardNodeTexts { get; set; }
    }
    public class GraphInfo
    {
        public string RightHITypeUri { get; set; }
        public string LeftHITypeUri { get; set; }
        public string ETag { get; set; }
        public string Language { get; set; }
        public List<NodeSource> Graph { get; set; }
        public StandardNodeTexts StandardNodeTexts { get; set; }


    }
}
