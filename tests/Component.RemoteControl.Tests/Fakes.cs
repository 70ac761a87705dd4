using System.Reflection;
using Component.HearingAidConnection.Abstractions;
using Component.RemoteControl.Contracts;
using Component.RemoteControl.Models;
using RENBEVIA.Foundation.Bluetooth.Abstractions;
using RENBEVIA.Foundation.Bluetooth.Abstractions.Models;
using RENBEVIA.Foundation.Shared.Abstractions.Models;
using ArcHearingSystem = RENBEVIA.Foundation.Acoustic.Abstractions.IHearingSystem;
using BleHearingSystem = RENBEVIA.Foundation.Bluetooth.Abstractions.IHearingSystem;

// The phone's audio, the static service providers and the dispatcher are process-wide, so tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Component.RemoteControl.Tests;

/// <summary>
/// A recording stand-in for an interface: each call is logged; an answer set in Answers is returned, else an
/// async answer of true for bools and the type's default otherwise. Subscribed events can be raised.
/// </summary>
public class Fake<T> : DispatchProxy where T : class
{
    public List<(string Name, object?[] Args)> Calls { get; } = new();
    public Dictionary<string, Func<object?[], object?>> Answers { get; } = new();
    private readonly Dictionary<string, Delegate?> _events = new();

    public static (T Object, Fake<T> Fake) Create()
    {
        var proxy = Create<T, Fake<T>>();
        return (proxy, (Fake<T>)(object)proxy);
    }

    public IEnumerable<object?[]> Args(string name) => Calls.Where(c => c.Name == name).Select(c => c.Args);

    public void Raise(string eventName, object sender, EventArgs args) => _events.GetValueOrDefault(eventName)?.DynamicInvoke(sender, args);

    protected override object? Invoke(MethodInfo? method, object?[]? args)
    {
        args ??= Array.Empty<object?>();
        Calls.Add((method!.Name, args));
        if (method.Name.StartsWith("add_") || method.Name.StartsWith("remove_"))
        {
            var name = method.Name[(method.Name.IndexOf('_') + 1)..];
            _events[name] = method.Name.StartsWith("add_")
                ? Delegate.Combine(_events.GetValueOrDefault(name), (Delegate)args[0]!)
                : Delegate.Remove(_events.GetValueOrDefault(name), (Delegate)args[0]!);
            return null;
        }

        var answer = Answers.TryGetValue(method.Name, out var f) ? f(args) : null;
        var type = method.ReturnType;
        if (type == typeof(void)) return null;
        if (type == typeof(Task)) return Task.CompletedTask;
        if (type.IsGenericType && type.GetGenericTypeDefinition() is var g && (g == typeof(Task<>) || g == typeof(ValueTask<>)))
        {
            var inner = type.GetGenericArguments()[0];
            var value = answer ?? (inner == typeof(bool) ? true : Default(inner));
            return (g == typeof(Task<>) ? typeof(Task) : typeof(ValueTask)).GetMethod(nameof(Task.FromResult))!
                .MakeGenericMethod(inner).Invoke(null, new[] { value });
        }

        return answer ?? Default(type);
    }

    private static object? Default(Type type) => type.IsValueType ? Activator.CreateInstance(type) : null;
}

/// <summary>A Bluetooth hearing system (059's IHearingSystem) whose feature extensions are recording fakes.</summary>
public class BleHs : BleHearingSystem
{
    private readonly Dictionary<Type, object> _extensions = new();

    public BleHs(params Side[] sides) => Sides = sides;

    public event EventHandler<HighPerformanceStateChangedArgs>? HighPerformanceStateChange;
    public event EventHandler<SelectionStatus>? SelectionStatusChanged;
    public bool IsSelected => true;
    public Side MasterSide => Sides.First();
    public IEnumerable<Side> Sides { get; }

    /// <summary>The fake behind extension TExtension.</summary>
    public Fake<TExtension> Ext<TExtension>() where TExtension : class, IExtension
    {
        if (!_extensions.TryGetValue(typeof(TExtension), out var extension))
            _extensions[typeof(TExtension)] = extension = Fake<TExtension>.Create().Object;
        return (Fake<TExtension>)extension;
    }

    public TExtension GetExtension<TExtension>(params object[] args) where TExtension : IExtension =>
        (TExtension)(object)typeof(BleHs).GetMethod(nameof(Ext))!.MakeGenericMethod(typeof(TExtension)).Invoke(this, null)!;

    public Task DeselectAsync(CancellationToken cancellationToken) => Task.CompletedTask;
    public HighPerformanceState GetHighPerformanceState(Side side) => default;
    public bool HasSide(Side side) => Sides.Contains(side);
    public Task<bool> SelectAsync(CancellationToken cancellationToken = default) => Task.FromResult(true);
    public string ToString(Side side) => side.ToString();
}

/// <summary>The host's current hearing systems (016/Core provide them in the app).</summary>
public class HsProviders : IBleHearingSystemProvider, IArcHearingSystemProvider
{
    public event EventHandler<BleHearingSystemChangedEventArgs>? BleHearingSystemChanged;
    public event EventHandler<ArcHearingSystemChangedEventArgs>? ArcHearingSystemChanged;
    public BleHearingSystem? BleHearingSystem { get; private set; }
    public ArcHearingSystem? ArcHearingSystem { get; private set; }

    public void SetBle(BleHearingSystem? hs)
    {
        var old = BleHearingSystem;
        BleHearingSystem = hs;
        BleHearingSystemChanged?.Invoke(this, new BleHearingSystemChangedEventArgs(old, hs));
    }

    public void SetArc(ArcHearingSystem? hs)
    {
        var old = ArcHearingSystem;
        ArcHearingSystem = hs;
        ArcHearingSystemChanged?.Invoke(this, new ArcHearingSystemChangedEventArgs(old, hs));
    }
}

/// <summary>The host's program table (Core keeps it in its database).</summary>
public class ProgramStore : IProgramClientHelper
{
    public List<Program> Rows { get; } = new()
    {
        new Program(8, 8) { ProgramID = 0, UserDefinedName = "Universal", IsSelectable = true },
        new Program(8, 8) { ProgramID = 1, UserDefinedName = "Music", IsSelectable = true },
    };

    public IEnumerable<ProgramListModel> Programs =>
        Rows.Select(p => new ProgramListModel("icon") { ProgramId = p.ProgramID, ProgramName = p.UserDefinedName, Program = p });

    public int UpdatePrograms(params Program[] programs) => programs.Count(p => Rows.Contains(p));

    public Program GetProgram(int id) => Rows.FirstOrDefault(p => p.ProgramID == id)!;
}
