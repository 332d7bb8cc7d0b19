namespace Best.Core.Data
{
    // Lets a caller ask every subscriber to refresh, and waits for all of them.
    public class AppRefreshNotifier
    {
        public event Func<Task>? RefreshRequested;

        public async Task NotifyAsync()
        {
            // The invocation list is walked by hand because raising a Func<Task> event directly
            // would await only the last handler's task; WhenAll runs all of them and fails if any
            // fails.
            if (RefreshRequested is not null)
                await Task.WhenAll(RefreshRequested.GetInvocationList().Cast<Func<Task>>().Select(handler => handler()));
        }
    }
}
