namespace Best.Core.DemoRequests
{
    /// <summary>
    /// Wynik wysłania formularza demo na serwerze — do obsługi po stronie UI.
    /// </summary>
    public sealed record DemoSubmitResult(
        DemoSubmitOutcome Outcome,
        int? RequestId = null,
        bool ConfirmationSent = false,
        string? Why = null,
        string? DownloadLink = null);
}
