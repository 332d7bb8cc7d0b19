/*
 * Fakes an upload: it reports progress 0, 0.1 up to 0.9 at half-second steps, about five seconds
 * in all, then returns Ok without reading the file path or name.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace teldetor.Services.UploadDataLog
{
    public class MockBestServiceService : IBestService
    {
        public async Task<UploadDataLogStatusCode> UploadFileAsync(string filePath, string fileName, CancellationToken cancellationToken, IProgress<double> progress)
        {
            await Task.Run(async () =>
            {
                for (int i = 0; i < 10; i++)
                {
                    progress?.Report(i / 10.0f);
                    await Task.Delay(500);
                }
            }, cancellationToken);


            return UploadDataLogStatusCode.Ok;
        }
    }
}
