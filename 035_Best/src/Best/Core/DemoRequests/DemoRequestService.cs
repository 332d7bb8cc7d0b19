using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using Best.Core.Branding;
using Best.Core.Collaboration;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.DemoRequests;

/// <summary>
/// The "request a demo" flow: storing a visitor's request (with its flood and bot checks), the mails to
/// the requester and the vendor, the staff's status changes, and the personal trial download link.
/// </summary>
public sealed class DemoRequestService(
    IDbContextFactory<CoreDbContext> dbFactory,
    DemoRequestOptions options,
    AppBranding branding,
    IOutgoingMail? mail = null,
    IDemoRequestPrefill? prefill = null,
    TimeProvider? clock = null)
{
    private readonly TimeProvider clock = clock ?? TimeProvider.System;

    public DemoRequestOptions Options => options;

    public Task<DemoRequestForm?> PrefillAsync(System.Security.Claims.ClaimsPrincipal? user) =>
        prefill is null ? Task.FromResult<DemoRequestForm?>(new DemoRequestForm()) : prefill.PrefillAsync(user);

    /// <summary>Stores a request. A filled honeypot or a form sent faster than a person types is ignored; too
    /// many from one address in an hour is ignored too.</summary>
    public async Task<DemoSubmitResult> SubmitAsync(DemoRequestForm form, string? clientIp, TimeSpan fillTime, string baseUri)
    {
        var context = new System.ComponentModel.DataAnnotations.ValidationContext(form);
        if (!System.ComponentModel.DataAnnotations.Validator.TryValidateObject(form, context, null, validateAllProperties: true))
            return new DemoSubmitResult(DemoSubmitOutcome.Invalid, Why: "invalid");
        if (!string.IsNullOrWhiteSpace(form.Website))
            return new DemoSubmitResult(DemoSubmitOutcome.Ignored, Why: "honeypot");
        if (fillTime < options.MinFillTime)
            return new DemoSubmitResult(DemoSubmitOutcome.Ignored, Why: "too fast");

        var now = clock.GetUtcNow().UtcDateTime;
        var ipHash = string.IsNullOrWhiteSpace(clientIp) ? null : Hash(options.IpSalt + "|" + clientIp);
        await using var db = await dbFactory.CreateDbContextAsync();
        if (ipHash is not null)
        {
            var since = now.AddHours(-1);
            if (await db.DemoRequests.CountAsync(r => r.IpHash == ipHash && r.CreatedUtc >= since) >= options.MaxPerHour)
                return new DemoSubmitResult(DemoSubmitOutcome.Ignored, Why: "flood");
        }

        var request = new DemoRequest
        {
            Name = form.Name.Trim(), Company = form.Company.Trim(), Phone = form.Phone.Trim(),
            Email = form.Email.Trim(), City = form.City.Trim(), CreatedUtc = now, IpHash = ipHash,
            Status = DemoRequestStatus.New
        };
        db.DemoRequests.Add(request);
        await db.SaveChangesAsync();

        string? link = null;
        if (options.DownloadOnSubmit && options.TrialMsiUrl is not null)
            link = IssueLink(request, baseUri, now, options.ImmediateLinkValidFor);

        if (mail is not null)
        {
            var settings = await mail.GetAsync();
            var vendor = settings is null ? branding.SalesEmail : DemoRequestMails.VendorAddress(settings, branding.SalesEmail);
            if (vendor is not null)
            {
                request.MailProblem = await mail.SendAsync(DemoRequestMails.ForRequester(request, branding.Name, vendor));
                request.VendorMailProblem = await mail.SendAsync(DemoRequestMails.ForVendor(request, branding.Name, vendor,
                    baseUri.TrimEnd('/') + "/" + DemoRequestMails.AdminRoute, request.MailProblem));
            }
            else
                request.MailProblem = "No address to send from is set up.";
        }
        else
            request.MailProblem = "Mail is not set up.";
        await db.SaveChangesAsync();
        return new DemoSubmitResult(DemoSubmitOutcome.Stored, request.Id, request.MailProblem is null, DownloadLink: link);
    }

    public async Task<List<DemoRequest>> ListAsync()
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        return await db.DemoRequests.AsNoTracking().OrderByDescending(r => r.CreatedUtc).ToListAsync();
    }

    /// <summary>Sets status and notes; false when the request no longer exists.</summary>
    public async Task<bool> UpdateAsync(int id, DemoRequestStatus status, string? notes)
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        var request = await db.DemoRequests.FirstOrDefaultAsync(r => r.Id == id);
        if (request is null) return false;
        if (request.Status != status) request.StatusChangedUtc = clock.GetUtcNow().UtcDateTime;
        request.Status = status;
        request.Notes = string.IsNullOrWhiteSpace(notes) ? null : notes.Trim();
        await db.SaveChangesAsync();
        return true;
    }

    /// <summary>Mails the requester a personal download link; null on success, else what went wrong.</summary>
    public async Task<string?> SendDownloadLinkAsync(int id, string baseUri)
    {
        if (options.TrialMsiUrl is null) return "No trial download is set up.";
        if (mail is null) return "Mail is not set up.";
        await using var db = await dbFactory.CreateDbContextAsync();
        var request = await db.DemoRequests.FirstOrDefaultAsync(r => r.Id == id);
        if (request is null) return "This request no longer exists.";
        if (!CanSendLink(request.Status)) return "A link can't be sent for a request that is " + StatusText(request.Status) + ".";
        var now = clock.GetUtcNow().UtcDateTime;
        var link = IssueLink(request, baseUri, now, options.LinkValidFor);
        var settings = await mail.GetAsync();
        var vendor = (settings is null ? branding.SalesEmail : DemoRequestMails.VendorAddress(settings, branding.SalesEmail)) ?? string.Empty;
        var support = string.Join(" / ", new[] { branding.SupportPhone, branding.SupportEmail }.Where(s => !string.IsNullOrWhiteSpace(s)));
        var problem = await mail.SendAsync(DemoRequestMails.ForDownloadLink(request, branding.Name, link, request.DownloadExpiresUtc!.Value,
            options.LinkMaxUses, vendor, support, options.TrialRequiresSqlPrerequisite));
        if (problem is not null) return problem;
        request.LinkSentUtc = now;
        request.Status = DemoRequestStatus.LinkSent;
        request.StatusChangedUtc = now;
        await db.SaveChangesAsync();
        return null;
    }

    /// <summary>A visit of a download link: the installer's address while the link is valid and not used up.</summary>
    public async Task<DownloadResult> UseDownloadAsync(string token)
    {
        if (string.IsNullOrWhiteSpace(token) || options.TrialMsiUrl is null) return new DownloadResult(null, DownloadProblem.Unknown);
        var hash = Hash(token);
        await using var db = await dbFactory.CreateDbContextAsync();
        var request = await db.DemoRequests.FirstOrDefaultAsync(r => r.DownloadTokenHash == hash);
        if (request is null) return new DownloadResult(null, DownloadProblem.Unknown);
        var now = clock.GetUtcNow().UtcDateTime;
        if (request.DownloadExpiresUtc is not { } expires || expires < now) return new DownloadResult(null, DownloadProblem.Expired);
        if (request.DownloadCount >= options.LinkMaxUses) return new DownloadResult(null, DownloadProblem.UsedUp);
        request.DownloadCount++;
        request.LastDownloadUtc = now;
        request.Status = DemoRequestStatus.Downloaded;
        await db.SaveChangesAsync();
        return new DownloadResult(options.TrialMsiUrl, DownloadProblem.None);
    }

    public static bool CanSendLink(DemoRequestStatus status) =>
        status is DemoRequestStatus.New or DemoRequestStatus.Confirmed or DemoRequestStatus.LinkSent or DemoRequestStatus.Downloaded;

    public static string StatusText(DemoRequestStatus status) => status switch
    {
        DemoRequestStatus.New => "New",
        DemoRequestStatus.Confirmed => "Confirmed",
        DemoRequestStatus.LinkSent => "Link sent",
        DemoRequestStatus.Downloaded => "Downloaded",
        DemoRequestStatus.Closed => "Closed",
        _ => status.ToString()
    };

    /// <summary>The requests as UTF-8 CSV with a byte-order mark (header line first), for a spreadsheet.</summary>
    public static byte[] ToCsv(IEnumerable<DemoRequest> rows)
    {
        var csv = new StringBuilder("Received,Name,Company,Phone,E-mail,City,Status,Downloads,Notes\r\n");
        foreach (var r in rows)
            csv.AppendJoin(',', new[]
            {
                r.CreatedUtc.ToString("yyyy-MM-dd HH:mm", CultureInfo.InvariantCulture), r.Name, r.Company, r.Phone, r.Email, r.City,
                StatusText(r.Status), r.DownloadCount.ToString(CultureInfo.InvariantCulture), r.Notes ?? string.Empty
            }.Select(Cell)).Append("\r\n");
        return Encoding.UTF8.GetPreamble().Concat(Encoding.UTF8.GetBytes(csv.ToString())).ToArray();
    }

    private static string Cell(string value)
    {
        return value.IndexOfAny([',', '"', '\r', '\n']) >= 0 ? "\"" + value.Replace("\"", "\"\"") + "\"" : value;
    }

    private static string IssueLink(DemoRequest request, string baseUri, DateTime now, TimeSpan validFor)
    {
        var token = Convert.ToHexString(RandomNumberGenerator.GetBytes(24)).ToLowerInvariant();
        request.DownloadTokenHash = Hash(token);
        request.DownloadExpiresUtc = now + validFor;
        request.DownloadCount = 0;
        return baseUri.TrimEnd('/') + DemoRequestEndpoints.DownloadRoute.Replace("{token}", token);
    }

    private static string Hash(string text) => Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(text))).ToLowerInvariant();
}
