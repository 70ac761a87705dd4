using Component.Contracts;
using Component.Contracts.Models;
using RENBEVIA.Foundation.Logger;

namespace DRALADEX.Core
{
    /// <summary>
    /// Logs each start, sleep and resume of the app.
    /// </summary>
    public class LifecycleTracker : ILifecycleTracker
    {
        public LifecycleTracker(IApplicationLifecycle applicationLifecycle)
        {
            applicationLifecycle.LifecycleStateChanged += OnLifecycleStateChanged;
        }

        private static void OnLifecycleStateChanged(object sender, LifecycleState state) => Log.Message($"App lifecycle: {state}");
    }
}
