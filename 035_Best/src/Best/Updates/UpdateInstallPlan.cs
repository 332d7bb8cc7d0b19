using System.IO;
using System.Text.RegularExpressions;

namespace Best.Updates;

/// <summary>
/// Where one install's files go and how it is run: the installer, its log, the exit-code file, the script
/// and the one-shot task that runs it. Every name comes from <see cref="For"/>; <see cref="IsSafe"/> says
/// whether they can be used.
/// </summary>
public sealed partial class UpdateInstallPlan
{
  public string Folder { get; private init; } = string.Empty;
  public string MsiPath { get; private init; } = string.Empty;
  public string LogPath { get; private init; } = string.Empty;
  public string ExitCodePath { get; private init; } = string.Empty;
  public string ScriptPath { get; private init; } = string.Empty;
  public string TaskXmlPath { get; private init; } = string.Empty;
  public string TaskName { get; private init; } = string.Empty;

  /// <summary>True when the version, file name and task prefix are plain names that stay inside the folder.</summary>
  public bool IsSafe { get; private init; }

  public IReadOnlyList<string> MsiexecArguments => ["/i", Quote(MsiPath), "/qn", "/norestart", "/l*v", Quote(LogPath)];

  public static UpdateInstallPlan For(string updatesFolder, string version, string file, string taskPrefix)
  {
    var safe = PlainName().IsMatch(version ?? "") && PlainName().IsMatch(file ?? "") && PlainName().IsMatch(taskPrefix ?? "");
    var folder = Path.Combine(updatesFolder, version ?? "");
    return new UpdateInstallPlan
    {
      Folder = folder,
      MsiPath = Path.Combine(folder, file ?? ""),
      LogPath = Path.Combine(folder, "install.log"),
      ExitCodePath = Path.Combine(folder, "install.exitcode"),
      ScriptPath = Path.Combine(folder, "install.cmd"),
      TaskXmlPath = Path.Combine(folder, "install-task.xml"),
      TaskName = taskPrefix + "-Update-" + version,
      IsSafe = safe
    };
  }

  /// <summary>The script the task runs: msiexec with the plan's arguments, its exit code written to <see cref="ExitCodePath"/>.</summary>
  public string Script(string systemDirectory) =>
    "@echo off\r\n"
    + Quote(Path.Combine(systemDirectory, "msiexec.exe")) + " " + string.Join(' ', MsiexecArguments) + "\r\n"
    + "echo %ERRORLEVEL% > " + Quote(ExitCodePath) + "\r\n";

  /// <summary>The one-shot task definition that runs <see cref="ScriptPath"/> as the system account.</summary>
  public string TaskXml(string systemDirectory) =>
    "<?xml version=\"1.0\" encoding=\"UTF-16\"?>\r\n"
    + "<Task version=\"1.2\" xmlns=\"http://schemas.microsoft.com/windows/2004/02/mit/task\">"
    + "<Principals><Principal id=\"Author\"><UserId>S-1-5-18</UserId><RunLevel>HighestAvailable</RunLevel></Principal></Principals>"
    + "<Settings><MultipleInstancesPolicy>IgnoreNew</MultipleInstancesPolicy><DisallowStartIfOnBatteries>false</DisallowStartIfOnBatteries></Settings>"
    + "<Actions Context=\"Author\"><Exec><Command>" + System.Security.SecurityElement.Escape(Path.Combine(systemDirectory, "cmd.exe")) + "</Command>"
    + "<Arguments>/c " + System.Security.SecurityElement.Escape(Quote(ScriptPath)) + "</Arguments></Exec></Actions></Task>";

  private static string Quote(string path) => "\"" + path + "\"";

  [GeneratedRegex(@"^[A-Za-z0-9][A-Za-z0-9._-]{0,99}$")]
  private static partial Regex PlainName();
}
