using System.IO;

namespace Best.Updates;

public sealed partial class UpdateService
{
    /// <summary>
    /// Reads the update file now and verifies it; returns what to tell the user. A failed read or a file that
    /// is not genuine is reported, never thrown.
    /// </summary>
    public async Task<string> CheckNowAsync(CancellationToken cancellationToken = default)
    {
        await InitializeAsync();
        if (!options.Enabled || options.FeedUri is null)
            return Set(options.DisabledReason ?? "Online updates are off.", false, null, null, persist: false);

        await checkGate.WaitAsync(cancellationToken);
        try
        {
            string feed;
            try
            {
                using var timeout = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
                timeout.CancelAfter(options.FeedTimeout);
                using var response = await http.GetAsync(options.FeedUri, HttpCompletionOption.ResponseHeadersRead, timeout.Token);
                if (!response.IsSuccessStatusCode)
                    return Set($"The update check failed: the update site answered {(int)response.StatusCode}.", true, Available, null, persist: true);
                feed = await ReadLimitedAsync(response, MaxFeedBytes, timeout.Token);
            }
            catch (Exception ex) when (ex is HttpRequestException or InvalidDataException
                                       || ex is OperationCanceledException && !cancellationToken.IsCancellationRequested)
            {
                return Set("The update check failed: the update site could not be reached (" + ex.Message + ").", true, Available, null, persist: true);
            }

            var check = UpdateFeed.Verify(feed, options.PublicKey, options.ProductCode, options.CustomerCode ?? "");
            if (!check.IsValid)
                return Set(check.Message, true, null, null, persist: true);

            var newer = UpdateVersion.IsNewer(check.Manifest!.Version, options.CurrentVersion);
            var said = Set(newer
                    ? "Version " + check.Manifest.Version + " is available."
                    : options.AppName + " is up to date (" + options.CurrentVersion + ").",
                false, newer ? check.Manifest : null, feed, persist: true);
            await RefreshNoticeAsync();
            Changed?.Invoke();
            return said;
        }
        finally
        {
            checkGate.Release();
        }
    }
}
