/*
 * Reports the class, the method or the full stack trace of a call site by building a fresh
 * StackTrace that skips FramesToBeSkipped frames.
 */
using System.Diagnostics;
using Microsoft.Maui.ApplicationModel;

namespace RENBEVIA.Foundation.Logger.Droid
{
    internal class DiagnosticService : IDiagnosticService
    {
        public string ClassName()
        {
            return this.GetStrackTrace().GetFrame(0).GetMethod().ReflectedType.FullName;
        }

        public int FramesToBeSkipped { get; set; }

        public string MethodName()
        {
            return this.GetStrackTrace().GetFrame(0).GetMethod().Name;
        }

        public string StackTrace()
        {
            return this.GetStrackTrace().ToString();
        }

        private StackTrace GetStrackTrace()
        {
            // With nothing skipped, frame 0 is this method itself. FramesToBeSkipped must
            // therefore also cover this method and its caller here.
            return new StackTrace(this.FramesToBeSkipped);
        }
    }
}
