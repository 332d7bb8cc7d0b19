// A stand-in for the EmbedIO library (not the real library): the static-folder module of the
// small HttpListener web server, with only the members the parts call.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;

namespace EmbedIO.Files
{
    public class FileModule
    {
        private static readonly Dictionary<string, string> MimeTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { ".html", "text/html" }, { ".htm", "text/html" }, { ".css", "text/css" }, { ".js", "application/javascript" },
            { ".json", "application/json" }, { ".txt", "text/plain" }, { ".xml", "text/xml" }, { ".svg", "image/svg+xml" },
            { ".png", "image/png" }, { ".jpg", "image/jpeg" }, { ".jpeg", "image/jpeg" }, { ".gif", "image/gif" },
            { ".pdf", "application/pdf" }, { ".mp4", "video/mp4" }, { ".woff", "font/woff" }, { ".woff2", "font/woff2" },
        };

        private readonly ConcurrentDictionary<string, byte[]> cache = new ConcurrentDictionary<string, byte[]>();

        public FileModule(string baseRoute, string fileSystemPath, bool isImmutable)
        {
            BaseRoute = baseRoute.TrimEnd('/') + "/";
            FileSystemPath = fileSystemPath;
            IsImmutable = isImmutable;
        }

        public string BaseRoute { get; }

        public string FileSystemPath { get; }

        public bool IsImmutable { get; }

        public bool ContentCaching { get; set; }

        public string DefaultDocument { get; set; } = "index.html";

        internal async Task<bool> TryServeAsync(IHttpContext context, string requestPath)
        {
            if (!(requestPath + "/").StartsWith(BaseRoute, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            string relative = requestPath.Length > BaseRoute.Length ? requestPath.Substring(BaseRoute.Length) : string.Empty;
            string root = Path.GetFullPath(FileSystemPath);
            string fullPath = Path.GetFullPath(Path.Combine(root, relative.Replace('/', Path.DirectorySeparatorChar)));
            if (!fullPath.StartsWith(root, StringComparison.Ordinal))
            {
                return false;
            }
            if (Directory.Exists(fullPath))
            {
                fullPath = Path.Combine(fullPath, DefaultDocument);
            }
            if (!File.Exists(fullPath))
            {
                return false;
            }
            byte[] content = ContentCaching && IsImmutable
                ? cache.GetOrAdd(fullPath, File.ReadAllBytes)
                : await File.ReadAllBytesAsync(fullPath).ConfigureAwait(false);
            string contentType;
            context.Response.ContentType = MimeTypes.TryGetValue(Path.GetExtension(fullPath), out contentType) ? contentType : "application/octet-stream";
            context.Response.StatusCode = 200;
            context.Response.ContentLength64 = content.Length;
            if (context.Request.HttpMethod != "HEAD")
            {
                await context.Response.OutputStream.WriteAsync(content, 0, content.Length).ConfigureAwait(false);
            }
            return true;
        }
    }

    public static class FileModuleExtensions
    {
        public static FileModule WithContentCaching(this FileModule module, bool value = true)
        {
            module.ContentCaching = value;
            return module;
        }
    }
}
