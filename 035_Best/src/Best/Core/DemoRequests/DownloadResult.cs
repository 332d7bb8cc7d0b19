namespace Best.Core.DemoRequests
{
    /// <summary>
    /// Wynik próby uzyskania linku do pobrania.
    /// </summary>
    public sealed record DownloadResult(string? Url, DownloadProblem Problem);
}
