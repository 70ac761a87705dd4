using System.Diagnostics;
using System.Reflection;
using System.Text;

/// <summary>
/// The app on the phone stand-in (stubs/Phone), run as its own process as the README starts it: each command is a
/// line on its standard input, and what the screen shows up to the next "> " prompt is its answer.
/// </summary>
internal sealed class PhoneProcess : IDisposable
{
    private static readonly string PhoneDll = typeof(PhoneProcess).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "PhoneDll").Value;
    private static readonly TimeSpan Patience = TimeSpan.FromMinutes(2);
    private readonly string[] _options;
    private readonly Queue<string> _log = new();
    private Process _process;

    /// <summary>Starts the app for the first time on a phone with an empty data folder.</summary>
    public PhoneProcess(params string[] options)
    {
        DataDirectory = Path.Combine(Path.GetTempPath(), "phone-test-" + Guid.NewGuid().ToString("N"));
        _options = options;
        Start();
    }

    public string DataDirectory { get; }

    /// <summary>What the screen showed last.</summary>
    public string Screen { get; private set; }

    /// <summary>Types one command and returns what the phone shows after it.</summary>
    public string Run(string command)
    {
        _process.StandardInput.WriteLine(command);
        return Screen = ReadToPrompt();
    }

    /// <summary>Quits the app and starts it again on the same data folder.</summary>
    public string Restart()
    {
        _process.StandardInput.WriteLine("quit");
        if (!_process.WaitForExit(Patience))
            _process.Kill(true);
        Start();
        return Screen;
    }

    public void Dispose()
    {
        if (!_process.HasExited)
            _process.Kill(true);
        _process.Dispose();
        try { Directory.Delete(DataDirectory, true); } catch (IOException) { }
    }

    private void Start()
    {
        var start = new ProcessStartInfo("dotnet")
        {
            RedirectStandardInput = true,
            RedirectStandardOutput = true,
            RedirectStandardError = true,
            UseShellExecute = false,
        };
        start.ArgumentList.Add(PhoneDll);
        start.ArgumentList.Add(DataDirectory);
        foreach (var option in _options)
            start.ArgumentList.Add(option);
        _process = Process.Start(start)!;
        // The app's log: read all along so the app never waits on a full pipe; its end is kept for a failure's message.
        _process.ErrorDataReceived += (_, line) =>
        {
            lock (_log)
            {
                _log.Enqueue(line.Data);
                if (_log.Count > 40)
                    _log.Dequeue();
            }
        };
        _process.BeginErrorReadLine();
        Screen = ReadToPrompt();
    }

    private string ReadToPrompt()
    {
        var text = new StringBuilder();
        var buffer = new char[1];
        var end = DateTime.UtcNow + Patience;
        while (!(text.Length >= 2 && text[^2] == '>' && text[^1] == ' ' && (text.Length == 2 || text[^3] == '\n')))
        {
            var read = _process.StandardOutput.ReadAsync(buffer, 0, 1);
            if (!read.Wait(end - DateTime.UtcNow) || read.Result == 0)
            {
                lock (_log)
                    throw new InvalidOperationException($"The phone stopped answering. Screen:\n{text}\nLog:\n{string.Join("\n", _log)}");
            }

            text.Append(buffer[0]);
        }

        return text.ToString(0, text.Length - 2);
    }
}
