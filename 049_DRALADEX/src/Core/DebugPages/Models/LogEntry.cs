/*
 * Turns a log message into a display row: it copies the timestamp as millisecond-precision text,
 * plus the type and content, then asks the configurator for that type's colour and visibility.
 */
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core.DebugPages.Models;

public class LogEntry
{
    private const double TenPercent = 0.1;

    public LogEntry(LogMessage logMessage, ILogEntryConfigurator logEntryConfigurator)
    {
        Timestamp = logMessage.Timestamp.ToString(format: "yyyy-MM-dd - HH:mm:ss:fff");
        Type = logMessage.Type;
        Content = logMessage.Content;

        ApplyConfiguration(logEntryConfigurator);
    }

    public Color BackgroundColor { get; set; }

    public string Content { get; set; }

    public bool IsVisible { get; set; }

    public Color TextColor { get; set; }

    public string Timestamp { get; set; }

    public string Type { get; set; }

    private void ApplyConfiguration(ILogEntryConfigurator logEntryConfigurator)
    {
        LogEntryConfiguration logEntryConfiguration = logEntryConfigurator.ResolveConfiguration(Type);
        TextColor = Color.FromArgb(logEntryConfiguration.ColorCode);
        // The background is the text colour with its alpha multiplied by 0.1, so an opaque text
        // colour gives a 10% opaque tint of the same hue.
        BackgroundColor = TextColor.MultiplyAlpha((float)TenPercent);
        IsVisible = logEntryConfiguration.ShouldShowInLog;
    }
}
