using System;
using System.Threading;
using System.Threading.Tasks;

namespace Ixnemex.Common.UpdateService
{
    /// <summary>
    /// Checks an update source for a newer version of the program and downloads it.
    /// </summary>
    public interface IUpdateService
    {
        bool Active { get; set; }

        TimeSpan CheckInterval { get; set; }

        string UpdateSource { get; set; }

        UpdateEventArgs LatestUpdateInfo { get; }

        event EventHandler<UpdateEventArgs> UpdateAvailable;

        Task<UpdateEventArgs> CheckNowAsync(CancellationToken cancellationToken);

        Task GetAvailableVersionAsync(string destinationFilename, Action<long, long> prorgessCallback, CancellationToken cancelToken);
    }
}
