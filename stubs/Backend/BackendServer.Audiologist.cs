// Stand-in for the audiologist's side of the app's backends: what the audiologist's portal and fitting software do,
// as commands of the start program ("audiologist ..."), each stored and pushed to the phone as a real backend does.
using System.Collections.Concurrent;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backends;

public sealed partial class BackendServer
{
    private const string Audiologist = "audiologist";
    private readonly ConcurrentDictionary<Guid, TaskCompletionSource<JObject>> _frames = new();
    private Guid _session;
    private string _fitting = "no remote fitting session";
    private bool _down;

    /// <summary>
    /// An audiologist's command; returns what it did: "chat TEXT", "lesson ID" (assigns a lesson of the catalogue),
    /// "equalizer SLOT BAND1 BAND2 BAND3 BAND4" (a program slot's four-band equalizer, counted from 0), "fitting start",
    /// "fitting frame left|right HEX [ANSWER LENGTH]", "fitting end", "fitting" (the session's state), "show NAME" (a
    /// file of the backend's folder, such as chat or consents); the operator's "down on|off" (while on, the backend
    /// answers the app's calls with 500, as a server that fails).
    /// </summary>
    public string Run(string command)
    {
        var words = command.Trim().Split(' ', 2);
        var rest = words.Length > 1 ? words[1].Trim() : "";
        if (words[0] == "fitting")
            return Fitting(rest.Split(' ', StringSplitOptions.RemoveEmptyEntries));
        lock (_lock)
        {
            return words[0] switch
            {
                "chat" => Chat(new JObject { ["Message"] = rest }),
                "lesson" => Lesson(int.Parse(rest)),
                "equalizer" => Equalizer(rest.Split(' ').Select(int.Parse).ToArray()),
                "show" => Load(rest + ".json", new JArray()).ToString(),
                "down" => (_down = rest != "off") ? "the backend answers 500" : "the backend answers",
                _ => throw new ArgumentException($"Unknown backend command \"{command}\" (chat, lesson, equalizer, fitting, show, down)."),
            };
        }
    }

    private string Chat(JObject message)
    {
        var stored = AddChat(message, "PORTAL");
        _push("Chat", new JObject { ["Message"] = stored["Message"], ["MessageType"] = stored["MessageType"], ["CreatedDate"] = stored["CreateDate"] }.ToString(Formatting.None));
        return $"chat message {stored["Id"]} sent";
    }

    private string Lesson(int id)
    {
        var lesson = Load("lessons.json", new JArray()).FirstOrDefault(l => (int)l["LessonId"]! == id) ?? throw new ArgumentException($"No lesson {id} in lessons.json.");
        var assigned = (JArray)Load("assigned-lessons.json", new JArray());
        if (!assigned.Any(a => (int)a == id))
            assigned.Add(id);
        Save("assigned-lessons.json", assigned);
        _push("LessonsNotification", new JObject { ["Message"] = $"New hearing lesson: {lesson["Title"]}" }.ToString(Formatting.None));
        return $"lesson {id} assigned";
    }

    private string Equalizer(int[] values)
    {
        var id = Guid.NewGuid().ToString("N");
        Keep("equalizer-settings.json", id, new JObject
        {
            ["ProgramSlot"] = values[0], ["Band1"] = values[1], ["Band2"] = values[2], ["Band3"] = values[3], ["Band4"] = values[4], ["Valid"] = true,
        });
        Chat(new JObject
        {
            ["Message"] = "New settings from your audiologist", ["MessageType"] = "RemoteTuning",
            ["Payload"] = new JObject { ["Setting_uuid"] = id, ["ProgramSlot"] = values[0] },
        });
        return $"equalizer setting {id} sent";
    }

    /// <summary>
    /// The audiologist's remote-fitting session on the relay: started by the remote-fitting push; once the app
    /// registers, the relay asks its user's confirmation, then has the aids connected; frames go to the aids and their
    /// answers come back.
    /// </summary>
    private string Fitting(string[] words)
    {
        switch (words.FirstOrDefault())
        {
            case "start":
                _session = Guid.NewGuid();
                Hub.Token = Guid.NewGuid().ToString("N");
                _push("RemoteFittingNotification", new JObject
                {
                    ["ConnexxId"] = Audiologist, ["PatientId"] = PatientId, ["ConnexxPatientId"] = PatientId, ["ChannelToken"] = Hub.Token,
                    ["RelayUrl"] = Hub.Url, ["HubName"] = "CloudProHub",
                }.ToString(Formatting.None));
                return _fitting = "remote fitting requested";
            case "frame":
                var message = Guid.NewGuid();
                var data = Convert.FromHexString(words[2]);
                var answer = _frames[message] = new TaskCompletionSource<JObject>();
                Hub.Raise("IICSendFrameReceived", Audiologist, new JObject
                {
                    ["SessionId"] = _session, ["MessageId"] = message, ["RequestData"] = data, ["Side"] = words[1] == "left" ? 0 : 1,
                    ["ExpectedAnswerLength"] = words.Length > 3 ? int.Parse(words[3]) : data.Length, ["BleTransceiveTimeoutMs"] = 5000,
                });
                if (!answer.Task.Wait(TimeSpan.FromSeconds(15)))
                    return "no answer from the app";
                var result = answer.Task.Result;
                return (int?)result["ErrorCode"] is > 0
                    ? $"error {result["ErrorCode"]}: {result["ErrorText"]?.ToString().Split('\n')[0]}"
                    : $"answer from the {words[1]} aid: {BitConverter.ToString(result["AnswerData"]?.ToObject<byte[]>() ?? [])}";
            case "end":
                Hub.Raise("SignalReceived", Audiologist, new JObject { ["SessionId"] = _session, ["MessageId"] = Guid.NewGuid(), ["SignalToExecute"] = 2 });
                return _fitting = "remote fitting session ended";
            default:
                return _fitting;
        }
    }

    private void OnHubInvoked(string method, JArray args)
    {
        var dto = args.Last as JObject;
        switch (method)
        {
            case "RegisterClientWithNotification":
                Hub.Raise("AckRegister", "registered");
                string hcp;
                lock (_lock) hcp = (string?)Load("hcp.json", new JObject())["HcpName"] ?? Audiologist;
                Hub.Raise("ConfirmationRequestReceived", Audiologist, new JObject { ["SessionId"] = _session, ["MessageId"] = Guid.NewGuid(), ["HcpName"] = hcp, ["Timeout"] = 60 });
                _fitting = "the app registered and asks its user";
                break;
            case "ConfirmationRequestAnswer" when (int)dto!["Result"]! == 0:
                Hub.Raise("ConnectToHearingAidsReceived", Audiologist, new JObject
                {
                    ["SessionId"] = _session, ["MessageId"] = Guid.NewGuid(), ["ConnectionRetries"] = 3, ["ConnectionTimeout"] = 10000,
                });
                _fitting = "confirmed by the user; the aids are being connected";
                break;
            case "ConfirmationRequestAnswer":
                _fitting = "not confirmed by the user";
                break;
            case "ConnectToHearingAidsAnswer":
                _fitting = $"aids connected: left {dto!["LeftHiConnected"]}, right {dto["RightHiConnected"]}";
                break;
            case "IICSendFrameAnswer" or "AckMessage" when _frames.TryRemove((Guid)dto!["MessageId"]!, out var frame):
                frame.TrySetResult(dto);
                break;
        }
    }
}
