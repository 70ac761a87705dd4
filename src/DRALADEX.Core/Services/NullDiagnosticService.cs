using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.Services
{
    /// <summary>
    /// Tells no caller details until the foundation's diagnostic service replaces it.
    /// </summary>
    public class NullDiagnosticService : IDiagnosticService
    {
        public int FramesToBeSkipped { get; set; }

        public string ClassName() => string.Empty;

        public string MethodName() => string.Empty;

        public string StackTrace() => string.Empty;
    }
}
