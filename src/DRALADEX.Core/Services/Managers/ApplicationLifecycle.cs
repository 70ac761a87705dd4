using System;
using Component.Contracts;
using Component.Contracts.Models;

namespace DRALADEX.Core.Services.Managers
{
    /// <summary>
    /// Passes the app's start, sleep and resume on to the components that follow the lifecycle.
    /// </summary>
    public class ApplicationLifecycle : IApplicationLifecycle
    {
        public event EventHandler<LifecycleState> LifecycleStateChanged;

        public void OnStart() => LifecycleStateChanged?.Invoke(this, LifecycleState.OnStart);

        public void OnSleep() => LifecycleStateChanged?.Invoke(this, LifecycleState.OnSleep);

        public void OnResume() => LifecycleStateChanged?.Invoke(this, LifecycleState.OnResume);
    }
}
