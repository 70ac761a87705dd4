using System.Text.RegularExpressions;
using RENBEVIA.Foundation.Shared.Abstractions.Models;

namespace DRALADEX.Core.Services.ProgramManager
{
    /// <summary>
    /// Names a program after its label, in words: NoisyEnvironment is "Noisy Environment".
    /// </summary>
    public class ProgramNameToPnlTranslator : IProgramNameToPnlTranslator
    {
        public string GetProgramName(ProgramNameLabel programNameLabel)
        {
            return Regex.Replace(programNameLabel.ToString(), "(?<=[a-z])(?=[A-Z])", " ");
        }
    }
}
