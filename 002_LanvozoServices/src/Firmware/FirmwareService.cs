/*
 * Talks to the backend's firmware endpoints for gateways. It asks which gateways have updates,
 * posts a gateway's firmware info, and streams a firmware file into the app's data folder. Both
 * HTTP-calling methods check reachability first and throw NoInternetException when the service is
 * unreachable, then build their URL from the current environment's base URL. The download is
 * exposed as an observable of progress fractions ending at 1. CancelDownload stops only the
 * download whose token source was created last, because each real download subscription replaces
 * the shared _cancellationTokenSource.
 */
using Lanvozo.Domain.DTO;
using Lanvozo.Domain.Entities;
using Lanvozo.Services.AppConfig;
using Lanvozo.Services.LanvozoUsers;
using Flurl;
using Flurl.Http;
using teldetor.Domain.Exceptions;
using teldetor.Services;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace Lanvozo.Services.Firmware
{
    public class FirmwareService : IFirmwareService
    {
        private readonly IServiceFactory _serviceFactory;
        private readonly ILanvozoUsersService _usersService;
        private readonly IAppConfigService _appConfigService;
        /// <summary>
        /// Replaced on every subscription to a real download, so a cancel reaches only the most
        /// recent one; it stays null until the first such subscription, which the null-conditional
        /// call in CancelDownload allows for.
        /// </summary>
        private CancellationTokenSource _cancellationTokenSource;

        public FirmwareService(IServiceFactory serviceFactory, ILanvozoUsersService usersService,
            IAppConfigService appConfigService)
        {
            _serviceFactory = serviceFactory;
            _usersService = usersService;
            _appConfigService = appConfigService;
        }
        /// <summary>
        /// Flurl writes an array query value as one repeated parameter per item, e.g. ids 3 and 7
        /// give gatewayIds=3&amp;gatewayIds=7.
        /// </summary>
        public async Task<List<FirmwareInfoDTO>> CheckDevicesForFirmwareUpdate(int[] gatewayIds)
        {
            if (!_serviceFactory.Reachability.IsServiceReachable)
                throw new NoInternetException();
            var firmware = await (_serviceFactory.Config.CurrentEnvironment.BaseUrl + "/Firmware/CheckMultipleFirmwareForUpdate")
            .WithLanvozoConfig(_usersService.AuthToken, _serviceFactory.Config)
            .SetQueryParam("gatewayIds", gatewayIds, NullValueHandling.Ignore)
            .GetJsonAsync<List<FirmwareInfoDTO>>();

            return firmware;
        }

        /// <summary>
        /// Sends firmwareInfo as the JSON body and the gateway id as a query parameter; no reply
        /// body is read.
        /// </summary>
        public async Task UpdateGatewayFirmwareInfo(int gatewayId, FirmwareInfo firmwareInfo)
        {
            if (!_serviceFactory.Reachability.IsServiceReachable)
                throw new NoInternetException();
            await (_serviceFactory.Config.CurrentEnvironment.BaseUrl + "/Firmware/UpdateGatewayFirmwareInfo")
                .WithLanvozoConfig(_usersService.AuthToken, _serviceFactory.Config)
                .SetQueryParam("gatewayId", gatewayId, NullValueHandling.Ignore)
                .PostJsonAsync(firmwareInfo);
        }

        public IObservable<float> DownloadFirmwareUpdate(int gatewayId, string firmwareId)
        {

            // In demo mode no request is made. The timer ticks 0, 1, 2, … every 100 ms, dividing
            // by 5 gives 0, 0.2, … 1.0, and TakeWhile stops at 1.2, so six values arrive and the
            // sequence completes.
            if (_appConfigService.IsDemoModeOn())
            {
                return Observable.Timer(TimeSpan.FromMilliseconds(100), TimeSpan.FromMilliseconds(100))
                .Select(x => x / 5f)
                .TakeWhile(x => x <= 1f);
            }

            // The download starts anew for each subscriber. An exception thrown inside, including
            // the cancellation raised by ThrowIfCancellationRequested or ReadAsync, reaches the
            // subscriber as OnError.
            return Observable.Create<float>(async observer =>
            {
                // The request URL uses the gateway id; firmwareId only names the local file.
                var downloadUrl = $"{_serviceFactory.Config.CurrentEnvironment.BaseUrl}/Firmware/firmwarefile/" + gatewayId;
                _cancellationTokenSource = new CancellationTokenSource();
                var cancellationToken = _cancellationTokenSource.Token;
                // ResponseHeadersRead returns once the headers arrive, so the body is streamed by
                // the loop below rather than buffered whole first.
                var response = await downloadUrl.WithLanvozoConfig(_usersService.AuthToken, _serviceFactory.Config).GetAsync(cancellationToken, HttpCompletionOption.ResponseHeadersRead);
                if (!response.IsSuccessStatusCode)
                {
                    throw new Exception(string.Format("The request returned with HTTP status code {0}", response.StatusCode));
                }

                var total = response.Content.Headers.ContentLength.HasValue
                    ? response.Content.Headers.ContentLength.Value
                    : -1L;
                // Without a Content-Length no intermediate progress is sent, only the final 1.
                // With a length of 0 the loop reads nothing, so again only the final 1 arrives.
                var canReportProgress = total != -1;

                // the app's data folder (FileSystem.AppDataDirectory throws off-device)
                var filePath = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create) + "/firmware-" + firmwareId + ".lep";

                // Create truncates any older file under this name, so no trailing bytes remain
                // after the new data.
                using (var writer = new System.IO.BinaryWriter(System.IO.File.Open(filePath, System.IO.FileMode.Create)))
                {
                    using (var stream = await response.Content.ReadAsStreamAsync())
                    {
                        var totalRead = 0L;
                        var buffer = new byte[4096];
                        var isMoreToRead = true;

                        do
                        {
                            cancellationToken.ThrowIfCancellationRequested();

                            var read = await stream.ReadAsync(buffer, 0, buffer.Length, cancellationToken);

                            if (read == 0)
                            {
                                isMoreToRead = false;
                            }
                            else
                            {
                                // Only the bytes of this read are copied out, so a short last read
                                // never writes leftover buffer contents; e.g. a read of 1000
                                // writes 1000 bytes, not 4096.
                                var data = new byte[read];
                                buffer.ToList().CopyTo(0, data, 0, read);

                                writer.Write(data);
                                totalRead += read;

                                if (canReportProgress)
                                {
                                    // Fraction of the body received so far, e.g. 4096 of 8192
                                    // bytes gives 0.5.
                                    observer.OnNext(totalRead / (total * 1f));
                                }
                            }
                        } while (isMoreToRead);
                    }
                }

                // The final 1 is always emitted, so subscribers finish at 100% even when the
                // length was unknown (after the file is closed, so a subscriber can open it).
                observer.OnNext(1f);
                observer.OnCompleted();
            });
        }

        public void CancelDownload() { _cancellationTokenSource?.Cancel(); }
    }
}
