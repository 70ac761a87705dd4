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
// An exception that escapes on the app's main thread ends the app once the crash reporter has had it, as Android ends
// its process; the phone says so.
phone.Looper.Crashed += exception =>
{
    screen.WriteLine($"== the app has stopped ({exception.GetBaseException().GetType().Name}: {exception.GetBaseException().Message}) ==");
    Environment.Exit(1);
};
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
    screen.Write(phone.Show() + "> ");
}
