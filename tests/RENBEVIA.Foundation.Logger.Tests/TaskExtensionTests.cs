/*
 * Checks the task helpers, which race a work task against a TaskCompletionSource that
 * RegisterCancellation ties to a token and a timeout. It also checks the extensions that run tasks
 * and event handlers without awaiting them. Failures on those detached paths are expected to show
 * up in Foundation.Logs rather than propagate to the caller.
 */
using RENBEVIA.Foundation.TaskExtension;

namespace RENBEVIA.Foundation.Logger.Tests
{
    public class TaskExtensionTests
    {
        private readonly ITaskHelper _helper = Foundation.Resolve<ITaskHelper>();

        [Fact]
        public async Task WhenAny_returns_the_result_or_times_out_naming_the_member_and_logging_it()
        {
            var done = new TaskCompletionSource<int>();
            // A 5000 ms timeout leaves the completed task plenty of room to win; the registrations
            // are disposed once the race is decided.
            var registrations = _helper.RegisterCancellation(done, CancellationToken.None, 5000, "Read");
            Assert.Equal(7, await _helper.WhenAny(Task.FromResult(7), done));
            _helper.DisposeRegistrations(registrations);

            var late = new TaskCompletionSource<int>();
            // With 50 ms and a work task that never completes, the timeout side wins the race.
            _helper.RegisterCancellation(late, CancellationToken.None, 50, "Write");
            var error = await Assert.ThrowsAsync<OperationExceededTimeoutException>(
                () => _helper.WhenAny(new TaskCompletionSource<int>().Task, late));
            Assert.Equal("Write exceeded timeout.", error.Message);
            // The double space before "was" is part of the logged text as asserted.
            Assert.Contains(Foundation.Logs, e => e.Content.Contains("Task Write  was cancelled after 50 ms."));
        }

        [Fact]
        public async Task Cancellation_surfaces_unwrapped_and_the_task_own_fault_wins()
        {
            using var source = new CancellationTokenSource();
            var tcs = new TaskCompletionSource<int>();
            _helper.RegisterCancellation(tcs, source.Token, 5000, "Scan");
            // The token is cancelled before WhenAny runs, so the cancellation side has already
            // finished.
            source.Cancel();

            // Cancellation surfaces as OperationCanceledException itself, not wrapped in another
            // exception.
            await Assert.ThrowsAsync<OperationCanceledException>(() => _helper.WhenAny(new TaskCompletionSource<int>().Task, tcs));
            // When the work task has already faulted, its own exception wins over the cancelled
            // source.
            await Assert.ThrowsAsync<TimeoutException>(() => _helper.WhenAny(Task.FromException<int>(new TimeoutException()), tcs));
            // Registering with a token that is already cancelled throws at once instead of
            // returning registrations.
            Assert.Throws<OperationCanceledException>(() => _helper.RegisterCancellation(new TaskCompletionSource<int>(), source.Token, 10, "Late"));
        }

        [Fact]
        public async Task Fire_and_forget_logs_failures_and_a_failing_handler_does_not_stop_the_others()
        {
            // Nothing awaits this fault, so the log is the only place it can surface.
            Task.FromException(new InvalidOperationException("lost write")).AsFireAndForget();
            var reached = new TaskCompletionSource<string>();
            // The first handler throws; the second must still receive the value.
            EventHandler<string> handlers = (_, _) => throw new InvalidOperationException("bad handler");
            handlers += (_, value) => reached.TrySetResult(value);

            handlers.InvokeAsFireAndForget(this, "sleep");

            Assert.Equal("sleep", await reached.Task.WaitAsync(TimeSpan.FromSeconds(5)));
            Assert.Contains(Foundation.Logs, e => e.Type == "Exception" && e.Content.Contains("lost write"));
            // Handler failures are logged asynchronously, so the test polls rather than checking
            // once.
            Assert.True(await Foundation.WaitFor(() => Foundation.Logs.Any(e => e.Type == "Exception" && e.Content.Contains("bad handler"))));
        }
    }
}
