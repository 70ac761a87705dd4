// Stand-in for Android and the phone around the app: installs the phone's platform services and main thread, starts
// the app as Android does (RTApplication.OnCreate, then the launcher activity MainActivity through create, start and
// resume), and carries what reaches a phone from outside: push messages as Firebase delivers them, intents (links,
// shortcuts, other apps) to the launcher activity, and the audiologist's side of a video call through the LiveSwitch
// stand-in's channels.
using Android.Content;
using DRALADEX.Maui;
using Firebase.Messaging;
using FM.LiveSwitch;
using Microsoft.Maui.Dispatching;

namespace Phone;

public sealed partial class PhoneApp
{
    private readonly string _dataDirectory;
    private readonly Dictionary<RENBEVIA.Plugin.BLE.Characteristic, int> _seen = new();
    private Client _audiologist;
    private Channel _audiologistChannel;
    private string _session;

    public PhoneApp(string dataDirectory)
    {
        _dataDirectory = dataDirectory;
        PhoneEssentials.Install(dataDirectory);
        Looper = new MainLooper();
        Looper.Crashed += exception => Crashes.Add(exception);
        DispatcherProvider.SetCurrent(Looper);
        // The phone's prompt to switch Bluetooth on, once its user allows it, switches it on.
        Android.App.Activity.EnableBluetooth = () => ((RENBEVIA.Plugin.BLE.BluetoothLE)RENBEVIA.Plugin.BLE.CrossBluetoothLE.Current).State =
            RENBEVIA.Plugin.BLE.Abstractions.Contracts.BluetoothState.On;
    }

    public MainLooper Looper { get; }

    public Screen Screen { get; } = new();

    public List<Exception> Crashes { get; } = new();

    /// <summary>What a command had to say beside the screen (the backend's answers), shown once.</summary>
    public List<string> Said { get; } = new();

    public RTApplication Application { get; private set; }

    /// <summary>
    /// A left and a right aid of one binaural hearing system come within the radio's reach: aids with the assistant
    /// and data logging, or the newer model (modes, mask mode and streaming from a TV streamer) with data logging. Each
    /// aid keeps its state in the data folder's "aids" folder, so that it is as it was left at the next start.
    /// </summary>
    public void AddAids(bool newer = false)
    {
        foreach (var aid in RENBEVIA.Plugin.BLE.HearingAid.Pair())
        {
            (newer ? aid.WithModesAndStreaming() : aid.WithAssistant()).WithDataLogging().WithUserControls()
                .KeepsStateIn(Path.Combine(_dataDirectory, "aids", aid.Serial + ".json")).ComeIntoReach();
            Aids.Add(aid);
        }
    }

    /// <summary>The aids in the phone's surroundings, left and right of each pair, in the order they came.</summary>
    public List<RENBEVIA.Plugin.BLE.HearingAid> Aids { get; } = new();

    /// <summary>Turns the phone's network on or off.</summary>
    public void Network(bool on)
        => Looper.Invoke(() => PhoneEssentials.Network.NetworkAccess = on ? Microsoft.Maui.Networking.NetworkAccess.Internet : Microsoft.Maui.Networking.NetworkAccess.None);

    public void Start()
    {
        Looper.Invoke(() =>
        {
            Application = new RTApplication(IntPtr.Zero, Android.Runtime.JniHandleOwnership.DoNotTransfer);
            Android.App.Application.Context = Application;
            Application.OnCreate();
            Application.StartActivity(new Intent(Application, typeof(MainActivity)).AddFlags(ActivityFlags.NewTask));
        });
        Settle();
    }

    /// <summary>Runs one line a user types: see the README for the commands. Returns false for quit.</summary>
    public bool Run(string line)
    {
        var words = line.Trim().Split(' ', 2, StringSplitOptions.RemoveEmptyEntries);
        var command = words.Length > 0 ? words[0].ToLowerInvariant() : "show";
        var rest = words.Length > 1 ? words[1] : string.Empty;
        switch (command)
        {
            case "quit":
                return false;
            case "show":
                break;
            case "tap":
                // A user waits a moment for what they mean to tap to show up (a scan's results, a page still opening).
                for (var tries = 0; ; tries++)
                {
                    try { Looper.Invoke(() => Screen.Tap(rest)); break; }
                    catch (InvalidOperationException) when (tries < 50) { Thread.Sleep(200); }
                }
                break;
            case "type":
                var typed = rest.Split(' ', 2);
                Looper.Invoke(() => Screen.Type(int.Parse(typed[0]), typed.Length > 1 ? typed[1] : string.Empty));
                break;
            case "toggle":
                Looper.Invoke(() => Screen.Toggle(int.Parse(rest)));
                break;
            case "slide":
                var slid = rest.Split(' ', 2);
                Looper.Invoke(() => Screen.Slide(int.Parse(slid[0]), double.Parse(slid[1], System.Globalization.CultureInfo.InvariantCulture)));
                break;
            case "pick":
                var picked = rest.Split(' ', 2);
                Looper.Invoke(() => Screen.Pick(int.Parse(picked[0]), picked.Length > 1 ? picked[1] : string.Empty));
                break;
            case "back":
                Looper.Invoke(Screen.Back);
                break;
            case "scan":
                Looper.Invoke(() => Camera.Show(Screen.CurrentPage, rest));
                break;
            case "close":
                // The user swipes the app away from the recent apps.
                Looper.Invoke(Android.App.Activity.RemoveTask);
                break;
            case "drawer":
                Looper.Invoke(Screen.OpenDrawer);
                break;
            case "push":
                var push = rest.Split(' ', 2);
                Push(push[0], push.Length > 1 ? push[1] : string.Empty);
                break;
            case "audiologist":
                Audiologist(rest);
                break;
            case "notifications":
                break;
            case "network":
                Network(rest.Trim().ToLowerInvariant() == "on");
                break;
            case "bluetooth":
                ((RENBEVIA.Plugin.BLE.BluetoothLE)RENBEVIA.Plugin.BLE.CrossBluetoothLE.Current).State =
                    rest.Trim().ToLowerInvariant() == "on" ? RENBEVIA.Plugin.BLE.Abstractions.Contracts.BluetoothState.On : RENBEVIA.Plugin.BLE.Abstractions.Contracts.BluetoothState.Off;
                break;
            case "aids":
                // What the app wrote to the aids' control commands since the last look: "left 04 0C", ...; and the FAPI
                // parameters it wrote (operation 2): "left fapi 60.0.0 1" (service, parameter, type, then the values).
                foreach (var (each, index) in Aids.Select((each, index) => (each, index)))
                {
                    List<RENBEVIA.Plugin.BLE.FapiEntry> entries;
                    lock (each.Fapi)
                        entries = each.Fapi.Entries.ToList();
                    Said.AddRange(entries.Skip(_seen.GetValueOrDefault(each.FapiRequest)).Where(entry => entry.Operation == 2)
                        .Select(entry => $"{(index % 2 == 0 ? "left" : "right")} fapi {entry.Service}.{entry.Parameter}.{entry.Type} {string.Join(",", entry.Values)}"));
                    _seen[each.FapiRequest] = entries.Count;
                    foreach (var control in new[] { each.BasicControl, each.AdvancedControl }.Where(c => c != null))
                    {
                        var seen = _seen.GetValueOrDefault(control);
                        Said.AddRange(control.Written.Skip(seen).Select(written => $"{(index % 2 == 0 ? "left" : "right")} {Convert.ToHexString(written)}"));
                        _seen[control] = control.Written.Count;
                    }
                }
                break;
            case "aid":
                // "<left|right> volume <position>": the user changes that aid's volume on the aid (the last pair in reach);
                // "<left|right> battery <percent>": that aid's battery runs down or is charged to the percent;
                // "<left|right> tv on|off": the user switches the TV streamer on or off, and the aid streams from it or stops;
                // "<left|right> walk <steps> <minutes>", "<left|right> talk <minutes>": the wearer walks or talks with the
                // aid on, which it logs; "<left|right> info": what the aid reports in its active program info.
                var aid = rest.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                if (aid.Length < 2 || (aid[1], aid.Length) is not (("volume" or "battery" or "tv" or "talk", 3) or ("walk", 4) or ("info", 2)))
                    throw new ArgumentException("aid <left|right> volume <position> | battery <percent> | tv on|off | walk <steps> <minutes> | talk <minutes> | info");
                var side = Aids[Aids.Count - (aid[0] == "left" ? 2 : 1)];
                if (aid[1] == "tv")
                    side.StreamFromTv(aid[2] == "on");
                else if (aid[1] == "walk")
                    side.Wear(int.Parse(aid[3]), int.Parse(aid[2]));
                else if (aid[1] == "talk")
                    side.Wear(int.Parse(aid[2]), talking: true);
                else if (aid[1] == "info")
                    Said.Add($"{aid[0]} {Convert.ToHexString(side.ActiveProgramInfo.Value)}");
                else if (aid[1] == "battery")
                    side.ChangeBattery(int.Parse(aid[2]));
                else
                    side.ChangeVolume(int.Parse(aid[2]));
                break;
            case "open":
                // A tap on the notification, or on one of its buttons by its text (a call's full-screen notification opens its screen).
                var open = rest.Split(' ', 2);
                var (id, notification) = Notifications.ElementAt(int.Parse(open[0]) - 1);
                var intent = open.Length > 1 ? notification.Actions.First(action => action.Title == open[1]).ActionIntent : notification.ContentIntent ?? notification.FullScreenIntent;
                Looper.Invoke(() =>
                {
                    // A notification that cancels itself leaves the shade when it is tapped.
                    if (open.Length == 1 && notification.AutoCancel)
                        Manager.Cancel(id);
                    intent.Send();
                });
                break;
            case "intent":
                // An intent from outside (a link, a shortcut, another app) to the app's launcher activity: "<action> [<uri>]".
                var parts = rest.Split(' ', 2);
                var sent = new Intent(Application, typeof(MainActivity)).SetAction(parts[0]).AddFlags(ActivityFlags.NewTask);
                Looper.Invoke(() => Application.StartActivity(parts.Length > 1 ? sent.SetData(Android.Net.Uri.Parse(parts[1])) : sent));
                break;
            default:
                throw new ArgumentException($"Unknown command \"{command}\".");
        }

        Settle();
        return true;
    }

    /// <summary>A push message with the given type and payload, delivered as Firebase delivers a data message.</summary>
    public void Push(string type, string payload)
        => FirebaseMessaging.Deliver(new RemoteMessage(new Dictionary<string, string> { ["type"] = type, ["payload"] = payload }));

    /// <summary>"join &lt;session&gt;", "say &lt;key&gt; &lt;value&gt;" or "leave": the audiologist's side of the call's channel.</summary>
    public void Audiologist(string action)
    {
        var words = action.Split(' ', 3, StringSplitOptions.RemoveEmptyEntries);
        switch (words[0])
        {
            case "join":
                _session = words[1];
                _audiologist = new Client("https://localhost/sync", "DRALADEX", "Audiologist", "desk");
                _audiologistChannel = _audiologist.Register(_session).WaitForResult()[0];
                // The audiologist's desk sends its camera and microphone into the call.
                _audiologistChannel.CreateSfuUpstreamConnection(new AudioStream(null), new VideoStream(null)).Open();
                break;
            case "say":
                var message = new Component.AudioVideoCall.Core.Models.MessageReceivedEventArgs(_session, words[1], words[2]);
                _audiologistChannel.SendMessage(Newtonsoft.Json.JsonConvert.SerializeObject(message));
                break;
            case "leave":
                _audiologist.Unregister();
                break;
            default:
                // The audiologist's side on the backend (chat, lessons, fitting, ...).
                Said.Add(Backend.Run(action));
                break;
        }
    }

    /// <summary>The notification shade: the notifications shown in the status bar.</summary>
    public IReadOnlyDictionary<int, Android.App.Notification> Notifications => Manager.ActiveNotifications;

    private static Android.App.NotificationManager Manager
        => (Android.App.NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);

    public string Show()
    {
        var text = string.Empty;
        Looper.Invoke(() => text = Screen.Show());
        return text;
    }

    public string ShowNotifications()
        => string.Concat(Notifications.Values.Select((notification, index) => $"  [notification {index + 1}] {notification.Title}: {notification.Text}{string.Concat(notification.Actions.Select(action => $" [{action.Title}]"))}{Environment.NewLine}"));

    private void Settle() => Looper.WaitUntilIdle(TimeSpan.FromMilliseconds(300), TimeSpan.FromSeconds(10));
}
