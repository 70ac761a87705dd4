/*
 * Writes each log message to the console through its string form.
 */
using System;

namespace RENBEVIA.Foundation.Logger.Droid
{
    internal class Output : IOutput
    {
        public void Write(LogMessage message)
        {
            Console.WriteLine(message);
        }
    }
}
