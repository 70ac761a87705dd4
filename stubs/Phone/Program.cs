// Stand-in for Android and the phone's screen (see PhoneApp and Screen): starts the app, prints the page in front
// and reads commands from standard input, one a line, printing the page again after each, then a "> " prompt. The
// app's log (the phone's logcat) goes to standard error.
using Phone;

var screen = Console.Out;
Console.SetOut(Console.Error);

var dataDirectory = args.FirstOrDefault(arg => !arg.StartsWith("--")) ?? Path.Combine(Path.GetTempPath(), "phone-app-data");
var phone = new PhoneApp(dataDirectory);
// --aids: a binaural pair of hearing aids is within the radio's reach, as around a phone; --newer-aids: a pair of the
// newer model.
if (args.Contains("--aids"))
    phone.AddAids();
if (args.Contains("--newer-aids"))
    phone.AddAids(newer: true);
phone.StartBackend();
phone.Start();
screen.Write(phone.Show() + "> ");
while (Console.ReadLine() is { } line)
{
    try
    {
        if (!phone.Run(line))
            break;
        if (line.Trim() == "notifications")
            screen.Write(phone.ShowNotifications());
    }
    catch (Exception exception)
    {
        screen.WriteLine($"! {exception.GetBaseException().Message}");
        Console.Error.WriteLine(exception);
    }

    foreach (var said in phone.Said)
        screen.WriteLine(said);
    phone.Said.Clear();
    foreach (var crash in phone.Crashes)
        screen.WriteLine($"! the app failed: {crash.GetBaseException().Message}");
    phone.Crashes.Clear();
    screen.Write(phone.Show() + "> ");
}
