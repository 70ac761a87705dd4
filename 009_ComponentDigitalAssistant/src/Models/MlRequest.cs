/*
 * Bundles the string context state, the untyped BackendState and HiContext objects, and the data
 * collection properties.
 */
using System.Collections.Generic;

namespace Component.DigitalAssistant.Models
{
    public class MlRequest
    {
        public Dictionary<string, string> ContextState { get; set; }
        public object BackendState { get; set; }
        public object HiContext { get; set; }
        public DataCollectionProperties DataCollectionProperties { get; set; }
    }
}
