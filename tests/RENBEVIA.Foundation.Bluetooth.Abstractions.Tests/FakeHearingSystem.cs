using System.Reflection;
using RENBEVIA.Foundation.Bluetooth.Abstractions;

namespace RENBEVIA.Foundation.Bluetooth.Abstractions.Tests;

/// <summary>
/// Test fake: a hearing system that hands out the extensions it was given (null for any other),
/// and bare extension instances; the real hearing system (058) is not part of these tests.
/// </summary>
public class FakeHearingSystem : DispatchProxy
{
    private readonly Dictionary<Type, object> _extensions = new();

    public static T Extension<T>() => Create<T, FakeHearingSystem>();

    public static IHearingSystem With(params object[] extensions)
    {
        var hearingSystem = Create<IHearingSystem, FakeHearingSystem>();
        foreach (var extension in extensions)
        foreach (var type in extension.GetType().GetInterfaces())
            ((FakeHearingSystem)(object)hearingSystem)._extensions[type] = extension;
        return hearingSystem;
    }

    protected override object Invoke(MethodInfo method, object[] args) =>
        method.Name == nameof(IHearingSystem.GetExtension)
            ? _extensions.GetValueOrDefault(method.GetGenericArguments()[0])
            : throw new NotSupportedException(method.Name);
}
