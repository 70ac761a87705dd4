// One app per process: the tests share it and run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RENBEVIA.Foundation.Persistency.Tests;

/// <summary>The foundation parts as the started app's bootstrapper registered them.</summary>
internal static class Foundation
{
    public static T Resolve<T>() where T : class => RunningApp.Get<T>();
}
