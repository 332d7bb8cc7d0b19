using System.Text.RegularExpressions;
using Best.Core.Branding;
using Best.Core.Hosting;

namespace Best.Core.Tenancy;

/// <summary>The company the running request or circuit event serves; none outside a company's request.</summary>
public static class TenantContext
{
    private static readonly AsyncLocal<TenantInfo?> current = new();

    public static TenantInfo? Current => current.Value;

    /// <summary>Serves <paramref name="tenant"/> until the returned scope is disposed, then the previous one again.</summary>
    public static IDisposable Use(TenantInfo? tenant)
    {
        var previous = current.Value;
        current.Value = tenant;
        return new Scope(previous);
    }

    /// <summary>The current company's code; throws where there is none.</summary>
    public static string RequireCode() =>
        current.Value?.Code ?? throw new InvalidOperationException("This needs a company, and the request is not for one.");

    private sealed class Scope(TenantInfo? previous) : IDisposable
    {
        private bool disposed;

        public void Dispose()
        {
            if (disposed) return;
            disposed = true;
            current.Value = previous;
        }
    }
}

/// <summary>Cache keys kept apart per company.</summary>
public static class TenantCache
{
    public static string Key(string key) =>
        TenantContext.Current is { } tenant ? "tenant:" + tenant.Code + ":" + key : key;
}

/// <summary>The names derived from a company code: its schemas and its data-protection purposes.</summary>
public static partial class TenantNames
{
    /// <summary>2 to 20 lower-case letters and digits, starting with a letter.</summary>
    public static bool IsValidCode(string? code) => code is not null && CodePattern().IsMatch(code);

    /// <summary>The schema of one module of one company, e.g. <c>acme_hr</c>.</summary>
    public static string Schema(string code, string module) => code + "_" + module;

    /// <summary>A data-protection purpose of the current company, so one company cannot read another's secrets.</summary>
    public static string Purpose(string purpose) =>
        TenantContext.Current is { } tenant ? purpose + ":" + tenant.Code : purpose;

    [GeneratedRegex("^[a-z][a-z0-9]{1,19}$")]
    private static partial Regex CodePattern();
}

/// <summary>A company's own name and pictures, shown in place of the product's on its pages.</summary>
public static class TenantBrand
{
    /// <summary>The picture kinds a company may set, and the file types of each.</summary>
    public static readonly IReadOnlyList<string> Kinds = ["logo", "mark", "icon"];

    public const int MaxBytes = 2 * 1024 * 1024;

    /// <summary>The data folder the pictures are kept under; set at start.</summary>
    public static string DataFolderName { get; set; } = "Best";

    public static bool IsCompany => TenantContext.Current is not null;

    public static string Name(AppBranding branding) => TenantContext.Current?.CompanyName ?? branding.Name;

    /// <summary>The company's picture of <paramref name="kind"/> as a data URL; null when it has none.</summary>
    public static string? Url(string kind)
    {
        if (TenantContext.Current is null) return null;
        var path = PicturePath(kind);
        if (path is null || !File.Exists(path)) return null;
        return "data:" + ContentType(path) + ";base64," + Convert.ToBase64String(File.ReadAllBytes(path));
    }

    /// <summary>Where the current company's picture of <paramref name="kind"/> is kept (any of its file types).</summary>
    public static string? PicturePath(string kind) =>
        new[] { ".png", ".jpg", ".ico" }.Select(e => AppDataPaths.CombineForTenant(DataFolderName, "brand", kind + e)).FirstOrDefault(File.Exists)
        ?? (Kinds.Contains(kind) ? null : null);

    /// <summary>Why the picture can't be used; null when it can.</summary>
    public static string? Problem(string kind, byte[] bytes)
    {
        if (!Kinds.Contains(kind)) return "Unknown picture kind: " + kind + ".";
        if (bytes.Length == 0) return "The picture is empty.";
        if (bytes.Length > MaxBytes) return "The picture is over 2 MB.";
        if (Extension(bytes) is null) return kind == "icon" ? "Only png, jpg or ico pictures." : "Only png or jpg pictures.";
        if (kind != "icon" && Extension(bytes) == ".ico") return "Only png or jpg pictures.";
        return null;
    }

    /// <summary>The file type of picture bytes by their signature; null when not a picture.</summary>
    public static string? Extension(byte[] bytes) => bytes switch
    {
        [0x89, 0x50, 0x4E, 0x47, ..] => ".png",
        [0xFF, 0xD8, 0xFF, ..] => ".jpg",
        [0x00, 0x00, 0x01, 0x00, ..] => ".ico",
        _ => null
    };

    /// <summary>A byte count as people read it, e.g. <c>1.4 MB</c>.</summary>
    public static string Size(long bytes) => bytes switch
    {
        < 1024 => bytes + " B",
        < 1024 * 1024 => (bytes / 1024.0).ToString("0.#", System.Globalization.CultureInfo.CurrentCulture) + " KB",
        < 1024L * 1024 * 1024 => (bytes / 1024.0 / 1024).ToString("0.#", System.Globalization.CultureInfo.CurrentCulture) + " MB",
        _ => (bytes / 1024.0 / 1024 / 1024).ToString("0.##", System.Globalization.CultureInfo.CurrentCulture) + " GB"
    };

    private static string ContentType(string path) => Path.GetExtension(path) switch
    {
        ".png" => "image/png",
        ".jpg" => "image/jpeg",
        _ => "image/x-icon"
    };
}
