using System.IO.Compression;
using Microsoft.Extensions.Hosting;
using Serilog;

namespace Best.Updates;

/// <summary>Starts the install of a downloaded update from its plan.</summary>
public interface IUpdateLauncher
{
    /// <summary>
    /// Cancellation stops the launch before the install starts; the result reports the outcome
    /// rather than throwing.
    /// </summary>
    Task<UpdateLaunchResult> LaunchAsync(UpdateInstallPlan plan, CancellationToken cancellationToken);
}
