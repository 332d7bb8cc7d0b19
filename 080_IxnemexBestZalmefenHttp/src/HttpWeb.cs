/*
 * Talks to a device's HTTP API through a DigestAuthFixer client. It reads a fixed set of named
 * configuration values as a JSON array, reads a firmware status text, and posts a firmware stream
 * together with form fields. The static helpers each build a short-lived HttpWeb from an IP and
 * credentials, and turn exceptions into a bool or a WebConnectionResult. WebConnectionUpgradeDone
 * polls every two seconds and maps the configuration values and the status text to a private
 * FirmwareStatus state and a (percent, message) progress report. It returns only once that state
 * reaches Done.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using Ixnemex.Best.Zalmefen.Http.Properties;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;

namespace Ixnemex.Best.Zalmefen.Http;

public class HttpWeb
{
    /// <summary>
    /// WebConnection assigns only Ok, Unauthorized, UnableToConnect and UnknownError from this set.
    /// </summary>
    public enum WebConnectionResult
    {
        Unauthorized,
        BadIp,
        UnknownError,
        UnableToConnect,
        Ok,
        PingNetworkError
    }

    /// <summary>
    /// States of the polling loop in WebConnectionUpgradeDone. Done ends the loop, and entering
    /// Rebooting starts the reboot timer. WaitForLup200Upgrade is entered only from Rebooting, and
    /// only after upgrade_one_lup200 has reported in_progress.
    /// </summary>
    private enum FirmwareStatus
    {
        NotStarted,
        Started,
        Rebooting,
        WaitForLup200Upgrade,
        Done
    }

    private readonly DigestAuthFixer _client;
    /// <summary>
    /// GetValues joins these with commas into the query string, so their spelling decides which
    /// values come back and which names the polling loop can react to.
    /// </summary>
    private readonly List<string> _names = ["led_status", "lock", "upgrade_request", "pinlock1", "pinlock2", "upgrade_status", "program", "pulse_out", "upgrade_one_lup200" ];
    private readonly ILogger _logger;

    public HttpWeb(string host, string username, string password, ILogger logger)
    {
        _client = new DigestAuthFixer(host, username, password);
        _logger = logger;
    }

    /// <summary>
    /// Returns the same list instance, not a copy, so callers that add or remove entries change
    /// what later GetValues calls request.
    /// </summary>
    public List<string> Names => _names;

    /// <summary>
    /// Errors from the client or from JSON parsing propagate to the caller. WebConnection and
    /// WebConnectionUpgradeDone rely on that propagation to detect failures.
    /// </summary>
    public IEnumerable<Value> GetValues()
    {
        return JsonConvert.DeserializeObject<Value[]>(_client.GrabResponse($"api/configuration?&names={string.Join(",", Names)}"))!;
    }

    /// <summary>
    /// Sends a plain unauthenticated GET to the host root. It counts as connected only with status
    /// 200 and a non-empty content type. A WebException, which HttpWebRequest also raises for
    /// non-success status codes, gives false. Other exceptions, such as a UriFormatException for a
    /// malformed host, propagate.
    /// </summary>
    public static bool CheckConnection(string host)
    {
        var uri = new Uri($"http://{host}/");

        var isConnected = false;
        var webRequest = (HttpWebRequest)WebRequest.Create(uri);
        HttpWebResponse? response;

        try
        {
            response = (HttpWebResponse)webRequest.GetResponse();
        }
        catch (WebException)
        {
            return false;
        }

        if (response != null)
        {
            if (!string.IsNullOrEmpty(response.ContentType))
            {
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    isConnected = true;
                }
            }

            response.Dispose();
        }

        return isConnected;
    }

    /// <summary>
    /// A body containing "Not Found" becomes an empty string, so a missing endpoint looks the same
    /// as no status. The upgrade loop counts such empty results toward its timeout.
    /// </summary>
    public string GetFirmwareStatus()
    {
        var status = _client.GrabResponse("api/firmwarestatus");
        if (status.Contains("Not Found"))
        {
            return string.Empty;
        }

        return status;
    }

    /// <summary>
    /// Posts to api/transferfile with form fields that address all hosts and a fixed tar path. It
    /// hands streamName and the "firmwarefile" field name on to PostRequest. Exceptions from
    /// PostRequest propagate, and WebConnectionTransferFile turns them into false.
    /// </summary>
    public bool TransferFile(Stream inStream, string streamName)
    {
        const string uri = "api/transferfile";
        var formFields = new Dictionary<string, string>
        {
            {"host", "all"},
            {"path", "host:///fw/zalmefen_update.tar"}
        };
    
        const string contentType = "host:///fw/zalmefen_update.tar";
        const string stream = "firmwarefile";
     
        var result = _client.PostRequest(uri, formFields, inStream, streamName, stream, contentType);
        return true;
    }

    /// <summary>
    /// Probes reachability and credentials by reading the configuration values. It returns true
    /// only when the read succeeds.
    /// </summary>
    public static bool WebConnection(string ip, string username, string password, out WebConnectionResult result)
    {
        var client = new HttpWeb($"http://{ip}", username, password, null!);
        try
        {
            var json = client.GetValues();
            result = WebConnectionResult.Ok;
            return true;
        }
        catch (Exception ex)
        {
            result = WebConnectionResult.UnknownError;
            if (ex is WebException we)
            {
                // An HTTP response with any status other than 401 leaves UnknownError in place.
                if (we.Response is HttpWebResponse hwr )
                {
                    if (hwr.StatusCode == HttpStatusCode.Unauthorized)
                    {
                        result = WebConnectionResult.Unauthorized;
                    }
                }
                else
                {
                    // Only a WebException with no HTTP response and ConnectFailure maps here.
                    // Timeouts, name-resolution failures and JSON errors stay UnknownError.
                    if (we.Status == WebExceptionStatus.ConnectFailure)
                    {
                        result = WebConnectionResult.UnableToConnect;
                    }
                }
            }
        }

        return false;
    }

    /// <summary>
    /// Blocks the caller until the upgrade counts as finished, and never returns false. Exceptions
    /// inside each poll are swallowed, so an unreachable device ends only through a timeout.
    /// Exceptions thrown by progress.Report are not caught.
    /// </summary>
    public static bool WebConnectionUpgradeDone(string ip, string username, string password, IProgress<(int, string)> progress)
    {
        var noResponceStr = $@"{HttpResources.RestZalmefenWebNoResponse}: {ip}";

        // The first counter counts consecutive empty status reads outside Rebooting. The second
        // counts iterations spent in Rebooting and is never reset.
        var firmwareStatusOkCount = 0;
        var firmwareStatusRebootringOkCount = 0;
        var firmwareStatusReadReboot = false;

        const int sleepTimeInSeconds = 2;
        const int firmwareStatusOkCountOkWaitAt = 10;
        const int firmwareStatusOkCountReBootWaitAt = 5;

        var webResult = string.Empty;
        var info = (0, "");
        var netSecState = FirmwareStatus.NotStarted;

        var host = $"http://{ip}";

        var firmwareUpdateStarted = DateTime.Now;
        DateTime firmwareUpgradeRebootStarted = default;
        DateTime waitForupGrade200 = default;
        var onlyLup200 = false;

        var foundFirmwareStatus = false;

        TimeSpan span;

        HttpWeb? client = null;

        while (true)
        {
            // A fresh client is created on every iteration and dropped at its end.
            client = new HttpWeb(host, username, password, null!);

            if(client!=null)
            {
                // Cleared in the catch. Combined with an empty result and the Started state, it
                // triggers the no-response text.
                foundFirmwareStatus = true;

                try
                {
                    var json = client.GetValues();
                    foreach (var value in json)
                    {
                        #region Check upgrade_request

                        // Moves to Started only from NotStarted. "one" enters Rebooting and
                        // restarts the reboot timer unless the state is already Rebooting. "two"
                        // finishes only from Rebooting and reports at once.
                        if (string.Equals(value.name, "upgrade_request"))
                        {
                            if (string.Equals(value.value, "in_progress") && netSecState==FirmwareStatus.NotStarted)
                            {
                                netSecState = FirmwareStatus.Started;
                            }
                            else if(string.Equals(value.value, "one") && netSecState != FirmwareStatus.Rebooting)
                            {
                                info =  (80, HttpResources.FirmwareWaitForReboot);
                                netSecState = FirmwareStatus.Rebooting;
                                firmwareUpgradeRebootStarted = DateTime.Now;
                            }
                            else if (string.Equals(value.value, "two") && netSecState == FirmwareStatus.Rebooting)
                            {
                                info =  (100, HttpResources.FirmwareUpdateDone);
                                progress.Report(info);
                                netSecState = FirmwareStatus.Done;
                            }

                        }
                        #endregion

                        #region Check LUP-200
                        // Once set, onlyLup200 is never cleared. It lengthens the overall limit to
                        // 29 minutes and diverts Rebooting into WaitForLup200Upgrade.
                        if (string.Equals(value.name, "upgrade_one_lup200"))
                        {
                            if (string.Equals(value.value, "in_progress"))
                            {
                                onlyLup200 = true;
                            }
                        }
                        #endregion

                        #region Wait for LUP-200
                        if (string.Equals(value.name, "upgrade_status"))
                        {
                            // Completes only in WaitForLup200Upgrade, and only more than 3 minutes
                            // after that state was entered.
                            if (string.Equals(value.value, "two") && netSecState==FirmwareStatus.WaitForLup200Upgrade)
                            {
                                if (DateTime.Now.Subtract(waitForupGrade200).TotalMinutes > 3)
                                {
                                    info =  (100, HttpResources.FirmwareUpdateDone);
                                    netSecState = FirmwareStatus.Done;
                                }
                            }
                        }
                        #endregion
                    }
                    // The status checks run in sequence, and each match overwrites info, so the
                    // last marker found wins. For example, text that holds both the kernel start
                    // and kernel done markers yields 55.
                    webResult = client.GetFirmwareStatus();
                    if (webResult.Contains(HttpResources.FirmwareStatusTransferred))
                    {
                        info =  (25, HttpResources.FirmwareTransferred);
                        if (netSecState == FirmwareStatus.NotStarted)
                        {
                            netSecState = FirmwareStatus.Started;
                        }
                    }
                    if (webResult.Contains(HttpResources.FirmwareStatusStartUpdate300))
                    {
                        info =  (30, HttpResources.FirmwareUpdateLMC300);
                    }

                    if (webResult.Contains(HttpResources.FirmwareStatusUpdateDone300))
                    {
                        info =  (35, HttpResources.FirmwareLMC300Updated);
                    }

                    if (webResult.Contains(HttpResources.FirmwareStatusStartUpdateRoot))
                    {
                        info =  (40, HttpResources.FirmwareUpdateRoot);
                    }

                    if (webResult.Contains(HttpResources.FirmwareStatusUpdateRootDone))
                    {
                        info =  (45, HttpResources.FirmwareRootUpdated);
                    }

                    if (webResult.Contains(HttpResources.FirmwareStatusStartUpdateKernel))
                    {
                        info =  (50, HttpResources.FirmwareUpdateKernel);
                    }

                    if (webResult.Contains(HttpResources.FirmwareStatusUpdateKernelDone))
                    {
                        info =  (55, HttpResources.FirmwareKernelUpdated);
                    }

                    if (webResult.Contains(HttpResources.FirmwareStatusStartUpdate))
                    {
                        info =  (60, HttpResources.FirmwareUpdateBoot);
                    }

                    if (webResult.Contains(HttpResources.FirmwareStatusStartUpdateBootDone))
                    {
                        info =  (65, HttpResources.FirmwareBootUpdated);
                    }

                    if (webResult.Contains(HttpResources.FirmwareStatusStartUpdateFs))
                    {
                        info =  (70, HttpResources.FirmwareUpdateJFFS2);
                    }

                    if (webResult.Contains(HttpResources.FirmwareStatusUpdateFsDone))
                    {
                        if(netSecState!= FirmwareStatus.Done)
                        {
                            info = (100, HttpResources.FirmwareStatusExit);
                            netSecState = FirmwareStatus.Done;
                        }
                    }

                    // This check runs after the update-done marker. If both markers appear, the
                    // state ends as Rebooting rather than Done, and the reboot timer starts.
                    if (webResult.Contains(HttpResources.FirmwareRebootResult))
                    {
                        info =  (80, HttpResources.FirmwareWaitForReboot);
                        if (netSecState != FirmwareStatus.Rebooting)
                        {
                            netSecState = FirmwareStatus.Rebooting;
                            firmwareUpgradeRebootStarted = DateTime.Now;
                        }
                    }
                }
                catch (Exception)
                {
                    // Any failure of either request leaves the state unchanged and only marks this
                    // poll as empty.
                    webResult = string.Empty;
                    foundFirmwareStatus = false;
                }

                client = null;
            }

            if (string.IsNullOrWhiteSpace(webResult) && netSecState==FirmwareStatus.Started && !foundFirmwareStatus)
            {
                // The Contains check keeps the no-response text from being appended again on every
                // failing poll.
                if (!info.Item2.Contains(noResponceStr))
                {
                    info.Item2 = $@"{info.Item2}:\n\n{noResponceStr}";
                }
            }

            // Wait for LUP-200 to get updated
            if (onlyLup200 && netSecState==FirmwareStatus.Rebooting)
            {
                // Runs before the reboot timeout checks, so with onlyLup200 the 5-minute reboot
                // limit never applies. The 3-minute LUP-200 window is counted from this moment.
                info = (85, HttpResources.WaitForLup200ToUpgrade);
                waitForupGrade200 = DateTime.Now;
                netSecState = FirmwareStatus.WaitForLup200Upgrade;
            }

            var utcNow = DateTime.Now;


            // Ends when more than 10 consecutive empty reads have occurred and the time since the
            // method started exceeds the limit. For example, with empty reads every 2 seconds the
            // count passes 10 after about 22 seconds, and Done then waits for the 12-minute mark.
            // Any non-empty read resets the count.
            if (netSecState != FirmwareStatus.Rebooting)
            {
                if (string.IsNullOrEmpty(webResult))
                {
                    firmwareStatusOkCount++;
                }
                else
                {
                    firmwareStatusOkCount = 0;
                }

                var maxWaitForUpgrade = 12;
                if (onlyLup200)
                {
                    maxWaitForUpgrade = 29;
                }

                span = utcNow.Subtract(firmwareUpdateStarted);


                if ((firmwareStatusOkCount > firmwareStatusOkCountOkWaitAt))
                {
                    if (span.TotalMinutes > maxWaitForUpgrade)
                    {
                        netSecState = FirmwareStatus.Done;
                        info =  (100, HttpResources.FirmwareUpdateDone);
                        progress.Report(info);
                    }
                }
            }

            // Ends after more than 5 iterations in Rebooting and more than 5 minutes since the
            // reboot timer was last set.
            if (netSecState == FirmwareStatus.Rebooting)
            {
                firmwareStatusRebootringOkCount++;
                span = utcNow.Subtract(firmwareUpgradeRebootStarted);

                if ((firmwareStatusRebootringOkCount > firmwareStatusOkCountReBootWaitAt))
                {
                    if (span.TotalMinutes > 5)
                    {
                        netSecState = FirmwareStatus.Done;
                        info =  (100, HttpResources.WemLukStatusDone);
                        progress.Report(info);
                    }
                }
            }

            // This is the loop's only exit. Info is reported only when the state is not yet Done,
            // so a Done path that does not call Report itself sends no final message.
            if (netSecState == FirmwareStatus.Done)
            {
                return true;
            }

            progress.Report(info);

            // Sleeps on the calling thread, and the loop offers no cancellation.
            Thread.Sleep(sleepTimeInSeconds*1000);
        }
    }

    /// <summary>
    /// Any exception from the transfer is swallowed and gives false. The stream is not disposed
    /// here, so the caller keeps ownership of it.
    /// </summary>
    public static bool WebConnectionTransferFile(string ip, string username, string password, Stream firmwareStream, string firmwareName)
    {
        var host = $"http://{ip}";
        var client = new HttpWeb(host, username, password, null!);
        try
        {
            var status = client.TransferFile(firmwareStream, firmwareName);
            return true;
        }
        catch (Exception)
        {
            // Ignored
        }

        return false;
    }
}
