// A stand-in for the EmbedIO library (not the real library): a small static-file web server on
// System.Net.HttpListener with only the members the parts call.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading;
using System.Threading.Tasks;
using EmbedIO.Files;

namespace EmbedIO
{
    public enum HttpListenerMode
    {
        EmbedIO,
        Microsoft,
    }

    public interface IHttpContext
    {
        HttpListenerRequest Request { get; }

        HttpListenerResponse Response { get; }
    }

    public interface IHttpException
    {
        int StatusCode { get; }

        string Message { get; }
    }

    public delegate Task ExceptionHandlerCallback(IHttpContext context, Exception exception);

    public delegate Task HttpExceptionHandlerCallback(IHttpContext context, IHttpException httpException);

    public class HttpException : Exception, IHttpException
    {
        public HttpException(int statusCode, string message = null)
            : base(message ?? ("HTTP " + statusCode))
        {
            StatusCode = statusCode;
        }

        public int StatusCode { get; }
    }

    public sealed class WebServerOptions
    {
        private readonly List<string> urlPrefixes = new List<string>();

        public IReadOnlyList<string> UrlPrefixes => urlPrefixes;

        public HttpListenerMode Mode { get; set; } = HttpListenerMode.EmbedIO;

        public WebServerOptions WithUrlPrefix(string urlPrefix)
        {
            urlPrefixes.Add(urlPrefix.EndsWith("/") ? urlPrefix : urlPrefix + "/");
            return this;
        }

        public WebServerOptions WithMode(HttpListenerMode mode)
        {
            Mode = mode;
            return this;
        }
    }

    public class WebServer : IDisposable
    {
        private readonly WebServerOptions options;
        private readonly List<FileModule> modules = new List<FileModule>();
        private readonly HttpListener listener = new HttpListener();
        private readonly CancellationTokenSource disposeCts = new CancellationTokenSource();
        private ExceptionHandlerCallback unhandledExceptionHandler = (context, exception) => Task.CompletedTask;
        private HttpExceptionHandlerCallback httpExceptionHandler = (context, exception) => Task.CompletedTask;

        public WebServer(Func<WebServerOptions, WebServerOptions> configure)
        {
            options = configure(new WebServerOptions());
        }

        public WebServerOptions Options => options;

        public WebServer WithLocalSessionManager()
        {
            // Sessions are not used by the static files this stand-in serves.
            return this;
        }

        public WebServer WithStaticFolder(string baseRoute, string fileSystemPath, bool isImmutable, Action<FileModule> configure = null)
        {
            var module = new FileModule(baseRoute, fileSystemPath, isImmutable);
            configure?.Invoke(module);
            modules.Add(module);
            return this;
        }

        public WebServer HandleUnhandledException(ExceptionHandlerCallback handler)
        {
            unhandledExceptionHandler = handler;
            return this;
        }

        public WebServer HandleHttpException(HttpExceptionHandlerCallback handler)
        {
            httpExceptionHandler = handler;
            return this;
        }

        public async Task RunAsync(CancellationToken cancellationToken = default)
        {
            foreach (var prefix in options.UrlPrefixes)
            {
                listener.Prefixes.Add(prefix);
            }
            listener.Start();
            using (var linked = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, disposeCts.Token))
            using (linked.Token.Register(() => { try { listener.Stop(); } catch (ObjectDisposedException) { } }))
            {
                while (!linked.IsCancellationRequested)
                {
                    HttpListenerContext listenerContext;
                    try
                    {
                        listenerContext = await listener.GetContextAsync().ConfigureAwait(false);
                    }
                    catch (Exception) when (linked.IsCancellationRequested || !listener.IsListening)
                    {
                        break;
                    }
                    _ = HandleAsync(new HttpContext(listenerContext));
                }
            }
        }

        private async Task HandleAsync(HttpContext context)
        {
            try
            {
                string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
                foreach (var module in modules)
                {
                    if (await module.TryServeAsync(context, path).ConfigureAwait(false))
                    {
                        return;
                    }
                }
                var notFound = new HttpException((int)HttpStatusCode.NotFound);
                context.Response.StatusCode = notFound.StatusCode;
                await httpExceptionHandler(context, notFound).ConfigureAwait(false);
            }
            catch (Exception exception)
            {
                context.Response.StatusCode = (int)HttpStatusCode.InternalServerError;
                await unhandledExceptionHandler(context, exception).ConfigureAwait(false);
            }
            finally
            {
                try { context.Response.Close(); } catch (Exception) { }
            }
        }

        public void Dispose()
        {
            disposeCts.Cancel();
            try { listener.Close(); } catch (Exception) { }
        }

        private sealed class HttpContext : IHttpContext
        {
            private readonly HttpListenerContext inner;

            public HttpContext(HttpListenerContext inner)
            {
                this.inner = inner;
            }

            public HttpListenerRequest Request => inner.Request;

            public HttpListenerResponse Response => inner.Response;
        }
    }
}
