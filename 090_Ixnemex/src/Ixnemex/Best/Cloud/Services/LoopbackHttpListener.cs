/*
 * Listens on a single URI prefix and hands back the body of the next request received there.
 */
#nullable enable
using System;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Ixnemex.Best.Cloud.Services
{
    public class LoopbackHttpListener : IDisposable
    {
        private HttpListener? _listener;
        private bool _disposed;

        /// <summary>
        /// Starts listening at once, so a request that arrives before WaitForCallbackAsync is
        /// called is queued rather than lost; HttpListener requires the prefix to end with a slash.
        /// </summary>
        public LoopbackHttpListener(string redirectUri)
        {
            _listener = new HttpListener();
            _listener.Prefixes.Add(redirectUri);
            _listener.Start();
        }

        /// <summary>
        /// Each call waits for one request and reads its body, returning null when the request has
        /// no body.
        /// </summary>
        public async Task<string?> WaitForCallbackAsync()
        {
            var context = await _listener!.GetContextAsync();

            string? data = GetRequestPostData(context.Request);
            return data;
        }

        public static string? GetRequestPostData(HttpListenerRequest request)
        {
            if (!request.HasEntityBody)
            {
                return null;
            }
            using (System.IO.Stream body = request.InputStream) // here we have data
            {
                using (var reader = new System.IO.StreamReader(body, request.ContentEncoding))
                {
                    // Decodes with the request's declared content encoding and reads the whole
                    // body.
                    return reader.ReadToEnd();
                }
            }
        }

        /// <summary>
        /// Closes the listener only once; later calls do nothing.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _listener!.Close();
                    _listener = null;
                }
                _disposed = true;
            }
        }

        public void Dispose()
        {
            Dispose(true);
        }
    }
}
#nullable enable
