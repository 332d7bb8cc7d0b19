using System.Diagnostics;

namespace Best.Updates;

/// <summary>
/// Starts the install through a one-shot Windows scheduled task (the plan's task definition), so the installer
/// outlives this process when it stops the service. Elsewhere nothing can install, and that is the answer.
/// </summary>
public sealed class ScheduledTaskUpdateLauncher : IUpdateLauncher
{
    public async Task<UpdateLaunchResult> LaunchAsync(UpdateInstallPlan plan, CancellationToken cancellationToken)
    {
        if (!OperatingSystem.IsWindows())
            return new UpdateLaunchResult(false, "Updates can only be installed on Windows.");
        var schtasks = Path.Combine(Environment.SystemDirectory, "schtasks.exe");
        var created = await RunAsync(schtasks, ["/Create", "/TN", plan.TaskName, "/XML", plan.TaskXmlPath, "/F"], cancellationToken);
        if (created is not 0)
            return new UpdateLaunchResult(false, $"The install task could not be created (schtasks exit code {created}).");
        var ran = await RunAsync(schtasks, ["/Run", "/TN", plan.TaskName], cancellationToken);
        return ran is 0
            ? new UpdateLaunchResult(true, "The installer is running.")
            : new UpdateLaunchResult(false, $"The install task could not be started (schtasks exit code {ran}).");
    }

    private static async Task<int> RunAsync(string file, IEnumerable<string> arguments, CancellationToken cancellationToken)
    {
        var start = new ProcessStartInfo(file) { UseShellExecute = false, CreateNoWindow = true };
        foreach (var argument in arguments) start.ArgumentList.Add(argument);
        using var process = Process.Start(start) ?? throw new InvalidOperationException("schtasks did not start.");
        await process.WaitForExitAsync(cancellationToken);
        return process.ExitCode;
    }
}
