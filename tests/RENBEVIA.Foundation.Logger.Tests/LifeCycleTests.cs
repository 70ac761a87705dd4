using RENBEVIA.Foundation.LifeCycle;
using RENBEVIA.Foundation.LifeCycle.Foundation.Core.Models;

namespace RENBEVIA.Foundation.Logger.Tests
{
    public class LifeCycleTests
    {
        [Fact]
        public async Task Observer_calls_set_the_app_state_and_raise_AppStateChanged()
        {
            var observer = Foundation.Locator.Resolve<ILifeCycleObserver>();
            var manager = Foundation.Locator.Resolve<ILifeCycleManager>();
            var raised = new TaskCompletionSource<LifeCycleState>();
            EventHandler<LifeCycleState> handler = (_, state) => raised.TrySetResult(state);
            manager.AppStateChanged += handler;

            observer.OnSleep();
            Assert.Equal(AppState.Background, manager.AppState);
            Assert.Equal(LifeCycleState.Sleep, await raised.Task.WaitAsync(TimeSpan.FromSeconds(5)));

            raised = new TaskCompletionSource<LifeCycleState>();
            observer.OnResume();
            Assert.Equal(AppState.Foreground, manager.AppState);
            Assert.Equal(LifeCycleState.Resume, await raised.Task.WaitAsync(TimeSpan.FromSeconds(5)));
            manager.AppStateChanged -= handler;

            Assert.Contains(Foundation.Logs, e => e.Content.Contains("App has been put to sleep."));
        }
    }
}
