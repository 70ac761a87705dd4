// Stand-in for the app's backends, served on 127.0.0.1 at a free port: it keeps its state in a folder of the phone's
// data folder and pushes to the phone as Firebase delivers a data message. It stores what the app posts and serves it
// back on the paths the app's clients call (the consent backend, telemetry, Telecare, the use-case API, the
// wearing-time partner, the crash-report receiver); what an operator or the audiologist creates is read from the data
// files in the same folder (Data/ holds their first version). It serves one patient, whatever token is sent.
using System.Collections.Specialized;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Backends;

public sealed partial class BackendServer : IDisposable
{
    private readonly HttpListener _listener = new();
    private readonly string _folder;
    private readonly Action<string, string> _push;
    private readonly object _lock = new();

    /// <param name="folder">where the backend keeps what the app posts</param>
    /// <param name="push">delivers a push message (type, payload) to the phone</param>
    public BackendServer(string folder, Action<string, string> push)
    {
        _folder = Directory.CreateDirectory(folder).FullName;
        _push = push;
        var assembly = typeof(BackendServer).Assembly;
        foreach (var name in assembly.GetManifestResourceNames().Where(name => !File.Exists(Path.Combine(_folder, name))))
        {
            using var file = File.Create(Path.Combine(_folder, name));
            assembly.GetManifestResourceStream(name)!.CopyTo(file);
        }

        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        var port = ((IPEndPoint)probe.LocalEndpoint).Port;
        probe.Stop();
        Url = $"http://127.0.0.1:{port}";
        _listener.Prefixes.Add(Url + "/");
        _listener.Start();
        _ = Task.Run(ServeAsync);
        Hub.Invoked += OnHubInvoked;
    }

    public string Url { get; }

    /// <summary>The remote-fitting relay that the audiologist's sessions name.</summary>
    public FittingHub Hub { get; } = new();

    /// <summary>The one patient this backend serves, made at its first call and kept.</summary>
    private string PatientId
    {
        get
        {
            var patient = Load("patient.json", new JObject());
            if (patient["Upid"] == null)
                Save("patient.json", patient = new JObject { ["Upid"] = Guid.NewGuid().ToString() });
            return (string)patient["Upid"]!;
        }
    }

    public void Dispose()
    {
        _listener.Close();
        Hub.Dispose();
    }

    private async Task ServeAsync()
    {
        while (_listener.IsListening)
        {
            HttpListenerContext context;
            try { context = await _listener.GetContextAsync(); }
            catch (Exception) when (!_listener.IsListening) { return; }
            _ = Task.Run(() => HandleAsync(context));
        }
    }

    private async Task HandleAsync(HttpListenerContext context)
    {
        var request = context.Request;
        var input = request.Headers["Content-Encoding"] == "gzip" ? new GZipStream(request.InputStream, CompressionMode.Decompress) : request.InputStream;
        var body = await new StreamReader(input).ReadToEndAsync();
        var path = request.Url!.AbsolutePath.Trim('/').Split('/');
        (int Status, JToken? Body) answer;
        try
        {
            lock (_lock) answer = _down ? (500, null) : Answer(request.HttpMethod, path, request.QueryString, body);
        }
        catch (JsonException)
        {
            answer = (400, null);
        }

        context.Response.StatusCode = answer.Status;
        if (answer.Body != null && request.HttpMethod != "HEAD")
        {
            context.Response.ContentType = "application/json";
            await context.Response.OutputStream.WriteAsync(Encoding.UTF8.GetBytes(answer.Body.ToString(Formatting.None)));
        }

        context.Response.Close();
    }

    /// <summary>The answer to a call of the app: its status and body (null: none).</summary>
    private (int, JToken?) Answer(string method, string[] path, NameValueCollection query, string body) => (method, path) switch
    {
        // 001 and 006: the patient id, the legal texts and countries the operator sets, the consents.
        ("GET", ["api", "patients", "meta", "upid"]) => Ok(new JObject { ["Upid"] = PatientId }),
        ("GET", ["api", "DataCollection", "id", var upid, "verify"]) => Ok(new JObject { ["Exists"] = upid == PatientId }),
        ("GET", ["api", "DataCollection", "IsAllowed", var country]) => Ok(Allowed(Load("countries.json", new JArray()).Any(c => (string?)c == country))),
        ("GET", ["api", "DataCollection", "LegalText", var service]) => Ok(new JObject { ["LegalTexts"] = Load("legal-texts.json", new JObject())[service] ?? new JArray() }),
        ("POST", ["api", "app", "DataCollection", "UpdateConsent", var upid]) => Ok(Add("consents.json", With(body, "Upid", upid))),
        // 034: usage telemetry batches.
        ("POST", ["telemetry"]) => (201, Add("telemetry.json", With(body))),
        // Telecare: the HCP's details, the chat, the equalizer settings the audiologist sent.
        ("GET", ["api", "app", "hcp"]) => Ok(Load("hcp.json", new JObject())),
        ("GET", ["api", "app", "chat", "messages"]) => Ok(ChatPage(int.Parse(query["pageNumber"] ?? "0"), int.Parse(query["pageSize"] ?? "20"))),
        ("POST", ["api", "app", "chat", "messages"]) => Ok(AddChat(With(body), "APP")),
        ("PUT", ["api", "app", "chat", "messages", "read"]) => Ok(MarkRead(JArray.Parse(body))),
        ("GET", ["api", "app", "equalizer-settings", var id]) => Found(Load("equalizer-settings.json", new JObject())[id]),
        ("POST", ["api", "app", "equalizer-settings", var id, "apply"]) => Found(Applied(id, With(body))),
        // Telecare: daily satisfaction (the operator's questionnaire) and hearing lessons (the catalogue).
        ("GET", ["api", "app", "dailysatisfaction", "questions"]) => Ok(Load("questionnaire.json", new JObject())),
        ("GET", ["api", "app", "dailysatisfaction", "rating"]) => Ok(TodaysRating()),
        ("POST", ["api", "app", "dailysatisfaction", "rating"]) => Ok(Add("ratings.json", With(body))),
        ("GET", ["api", "app", "hearing-lessons"]) => Ok(AssignedLessons()),
        ("POST", ["api", "app", "hearing-lessons", "answer"]) => Ok(Add("lesson-answers.json", With(body))),
        // 009: the use-case API of the digital assistant.
        ("HEAD", ["api", "graphdata"]) => Ok(null),
        ("GET", ["api", "dialogroot"]) => Ok(Load("dialog-root.json", new JObject())),
        ("POST", ["api", "app", "digital-assistant", "v2", "ml-solution"]) => Ok(Solution(JObject.Parse(body))),
        ("GET", ["api", var kind and ("hcp-settings" or "backend-state"), var id]) => Found(Load(kind + ".json", new JObject())[id]),
        ("POST", ["api", var kind and ("hcp-settings" or "backend-state"), var id]) => Ok(Keep(kind + ".json", id, JToken.Parse(body))),
        ("POST", ["api", "app", "digital-assistant", "da-modifications", "revert-to-original-settings", var id]) => Ok(Add("assistant-reverts.json", With("{}", "Id", id))),
        ("DELETE", ["api", "app", "digital-assistant", "remove-data", var id]) => Ok(RemoveAssistantData(id)),
        ("POST", ["api", "app", "digital-assistant", var id]) => Ok(Add("assistant-ids.json", With("{}", "Id", id))),
        // 014: the wearing-time partner.
        ("POST", ["api", "data-provider", "fenroren", "consent"]) => Ok(Add("partner-consents.json", With(body))),
        ("POST", ["api", "data-provider", "fenroren", "wearing-time"]) => Ok(Add("wearing-times.json", With(body))),
        // Crash reports: Sentry envelopes (a header line, then item headers and payloads).
        ("POST", ["api", _, "envelope"]) => Ok(Add("crash-reports.json", With("{}", "Envelope", body))),
        _ => (404, null),
    };

    private static (int, JToken?) Ok(JToken? body) => (200, body);

    private static (int, JToken?) Found(JToken? body) => body == null ? (404, null) : (200, body);

    private static JObject Allowed(bool allowed) => new() { ["IsPseudonymousDataCollectionAllowed"] = allowed, ["IsAnonymousDataCollectionAllowed"] = allowed };

    /// <summary>What the app posted, with when it arrived and the given fields.</summary>
    private static JObject With(string body, params string[] fields)
    {
        var item = JObject.Parse(body);
        item["Received"] = DateTime.UtcNow;
        for (var i = 0; i < fields.Length; i += 2)
            item[fields[i]] = fields[i + 1];
        return item;
    }

    private JToken Load(string name, JToken empty)
    {
        var file = Path.Combine(_folder, name);
        return File.Exists(file) ? JToken.Parse(File.ReadAllText(file)) : empty;
    }

    private void Save(string name, JToken value) => File.WriteAllText(Path.Combine(_folder, name), value.ToString());

    private JToken Add(string name, JToken item)
    {
        var list = (JArray)Load(name, new JArray());
        list.Add(item);
        Save(name, list);
        return item;
    }

    /// <summary>Keeps the value under the id (the assistant's HCP settings and backend state).</summary>
    private JToken Keep(string name, string id, JToken value)
    {
        var values = (JObject)Load(name, new JObject());
        values[id] = value;
        Save(name, values);
        return value;
    }

    private JArray ChatPage(int page, int size)
        => new(((JArray)Load("chat.json", new JArray())).OrderByDescending(m => (DateTime)m["CreateDate"]!).Skip(page * size).Take(size));

    /// <summary>A chat message from the app (its ChatResponse) or the audiologist (the portal).</summary>
    private JObject AddChat(JObject message, string origin)
    {
        var stored = new JObject
        {
            ["Id"] = Guid.NewGuid().ToString("N"), ["Message"] = message["Message"], ["MessageType"] = message["MessageType"] ?? "Text",
            ["MessageOrigin"] = origin, ["CreateDate"] = message["CreatedDate"] ?? DateTime.UtcNow, ["ReadOnDate"] = null, ["Payload"] = message["Payload"],
        };
        Add("chat.json", stored);
        return stored;
    }

    private JArray MarkRead(JArray ids)
    {
        var chat = (JArray)Load("chat.json", new JArray());
        foreach (var message in chat.Where(m => ids.Any(id => (string?)id == (string?)m["Id"]) && m["ReadOnDate"]!.Type == JTokenType.Null))
            message["ReadOnDate"] = DateTime.UtcNow;
        Save("chat.json", chat);
        return ids;
    }

    /// <summary>The app's report on an equalizer setting, kept with the setting.</summary>
    private JToken? Applied(string id, JObject status)
    {
        var settings = (JObject)Load("equalizer-settings.json", new JObject());
        if (settings[id] is not JObject setting)
            return null;
        setting["ApplyStatus"] = status;
        Save("equalizer-settings.json", settings);
        return new JObject();
    }

    private JObject TodaysRating()
    {
        var today = ((JArray)Load("ratings.json", new JArray())).LastOrDefault(r => ((DateTime)r["Received"]!).Date == DateTime.UtcNow.Date);
        return new JObject { ["Rating"] = today?["SatisfactionRating"] ?? 0, ["RatingDate"] = today?["Received"] };
    }

    /// <summary>The lessons the audiologist assigned, from the catalogue, rated once an answer to them arrived.</summary>
    private JArray AssignedLessons()
    {
        var assigned = Load("assigned-lessons.json", new JArray()).Select(id => (int)id).ToList();
        var answers = Load("lesson-answers.json", new JArray());
        return new JArray(Load("lessons.json", new JArray()).Where(lesson => assigned.Contains((int)lesson["LessonId"]!)).Select(lesson =>
        {
            var copy = (JObject)lesson.DeepClone();
            copy["IsRated"] = answers.Any(a => (int)a["LessonId"]! == (int)lesson["LessonId"]!);
            return copy;
        }));
    }

    private JObject RemoveAssistantData(string id)
    {
        foreach (var name in new[] { "hcp-settings.json", "backend-state.json" })
        {
            var values = (JObject)Load(name, new JObject());
            values.Remove(id);
            Save(name, values);
        }

        return (JObject)Add("assistant-removals.json", With("{}", "Id", id));
    }

    /// <summary>
    /// The ML solution for the assistant's request: the operator's solutions for the first context whose values the
    /// request's context state holds, handed out in their order (first, then the next for "more" or "other"; undo goes
    /// back to the one before, or to the aids' settings at the first). The backend state the app sends back says which
    /// was handed out; with none left the solution holds no settings.
    /// </summary>
    private JObject Solution(JObject request)
    {
        var state = request["ContextState"] as JObject ?? new JObject();
        var action = (string?)state["SolutionAction"] ?? "First";
        var backendState = request["BackendState"] as JObject ?? new JObject();
        var applied = (int?)backendState["applied_solution"] ?? -1;
        var solutions = Load("ml-solutions.json", new JArray())
            .FirstOrDefault(entry => ((JObject)entry["When"]!).Properties().All(p => (string?)state[p.Name] == (string?)p.Value))?["Solutions"] as JArray ?? new JArray();
        var next = action switch { "First" => 0, "More" or "Other" => applied + 1, "Undo" => applied - 1, _ => applied };
        if (action == "First")
        {
            var settings = request.SelectToken("HiContext.HiSettingsContext.ActorSettings");
            backendState = new JObject { ["undo_hearing_aid_settings"] = new JObject { ["OwnVoiceStrength"] = settings?["OwnVoiceStrength"], ["NaturalFocusStrength"] = settings?["NaturalFocusStrength"] } };
        }

        var solution = action == "Keep" ? new JObject()
            : next < 0 ? (JObject)backendState["undo_hearing_aid_settings"]!.DeepClone()
            : next < solutions.Count ? (JObject)solutions[next].DeepClone() : new JObject();
        backendState["applied_solution"] = next;
        backendState["solution_key"] = next >= 0 && next < solutions.Count ? $"solution-{next}" : null;
        solution["BackendState"] = backendState;
        return new JObject
        {
            ["IsOptimizable"] = next + 1 < solutions.Count, ["IsOtherSolutionAvailable"] = next + 1 < solutions.Count, ["SolutionAction"] = action, ["Solution"] = solution,
        };
    }
}
