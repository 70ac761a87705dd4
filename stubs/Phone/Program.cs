// Stand-in for Android and the phone's screen (see PhoneApp and Screen): starts the app, prints the page in front
// and reads commands from standard input, one a line, printing the page again after each.
using Phone;

var phone = new PhoneApp(args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "phone-app-data"));
phone.Start();
Console.Write(phone.Show());
while (Console.ReadLine() is { } line)
{
    try
    {
        if (!phone.Run(line))
            break;
    }
    catch (Exception exception)
    {
        Console.WriteLine($"! {exception.GetBaseException().Message}");
    }

    foreach (var crash in phone.Crashes)
        Console.WriteLine($"! the app failed: {crash.GetBaseException().Message}");
    phone.Crashes.Clear();
    Console.Write(phone.Show());
}
