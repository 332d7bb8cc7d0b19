using Best.Core.Data;
using Best.Core.Models;
using Best.Core.Tenancy;
using Microsoft.AspNetCore.DataProtection;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using System.Net;
using System.Net.Mail;

namespace Best.Core.Collaboration;

/// <summary>Sends e-mail from this tenant using the configured SMTP account.
/// Nothing is sent when there is nobody to send to;
/// the password is encrypted before it is stored.</summary>
public sealed class MailService : IOutgoingMail
{
    private readonly IDbContextFactory<CoreDbContext> dbFactory;
    private readonly IDataProtectionProvider protection;
    private readonly ILogger<MailService> logger;
    private readonly IConfiguration? configuration;

    public MailService(IDbContextFactory<CoreDbContext> dbFactory, IDataProtectionProvider protection,
        ILogger<MailService> logger, IConfiguration? configuration = null)
    {
        this.dbFactory = dbFactory;
        this.protection = protection;
        this.logger = logger;
        this.configuration = configuration;
    }

    /// <summary>
    /// Protect and Unprotect must use the same purpose, so changing this string makes every stored
    /// password unreadable and sending then fails with a decryption error.
    /// </summary>
    private IDataProtector Protector => protection.CreateProtector(TenantNames.Purpose("PrinoNor.MailSettings"));

    /// <summary>True when the e-mail server comes from server configuration rather than the
    /// database. That is how an installed site headed for several tenants is set up: one
    /// value, set by the installer, instead of a copy per database.</summary>
    public bool FromConfiguration => !string.IsNullOrWhiteSpace(configuration?["Mail:Host"]);

    /// <summary>True when the e-mail server may not be changed from within the application:
    /// either it comes from server configuration or the server's configuration is locked.</summary>
    public bool Locked => FromConfiguration || Hosting.SecretConfig.IsLocked(configuration);

    private MailSettings ReadConfiguration()
    {
        // The configured password is protected here so that SendAsync can always unprotect
        // settings the same way, whichever source they came from.
        var password = Cfg("Password");
        return new MailSettings
        {
            Host = Cfg("Host")!.Trim(),
            Port = int.TryParse(Cfg("Port"), out var p) && p > 0 && p <= 65535 ? p : 587,
            UseSsl = !string.Equals(Cfg("UseSsl"), "false", StringComparison.OrdinalIgnoreCase),
            UserName = Cfg("UserName")?.Trim() ?? string.Empty,
            FromAddress = Cfg("FromAddress")?.Trim() ?? string.Empty,
            FromName = Cfg("FromName")?.Trim() ?? string.Empty,
            DemoRequestsTo = string.IsNullOrWhiteSpace(Cfg("DemoRequestsTo")) ? null : Cfg("DemoRequestsTo")!.Trim(),
            ProtectedPassword = string.IsNullOrEmpty(password) ? null : Protector.Protect(password),
        };
    }

    /// <summary>The mail settings from server configuration when set there, otherwise the
    /// tenant's own; empty until an admin first saves them.</summary>
    public async Task<MailSettings> GetAsync()
    {
        if (FromConfiguration)
            return ReadConfiguration();

        using var context = await dbFactory.CreateDbContextAsync();
        // The lowest Id is taken as the tenant's single settings row, so reads and saves always
        // agree on which row is used.
        var settings = await context.MailSettings.AsNoTracking()
            .OrderBy(s => s.Id)
            .FirstOrDefaultAsync();
        return settings ?? new MailSettings();
    }

    /// <summary>Saves the settings. An empty password keeps whatever is already stored.</summary>
    public async Task SaveAsync(MailSettings edited, string? newPassword)
    {
        // This is checked before the database is opened, so a locked site never writes a row.
        if (Locked)
            throw new InvalidOperationException("Email settings are fixed on this site and cannot be changed here - they are set on the server (installer\\Set-HostingConfig.ps1).");

        using var context = await dbFactory.CreateDbContextAsync();
        var settings = await context.MailSettings.OrderBy(s => s.Id).FirstOrDefaultAsync();
        if (settings == null)
        {
            settings = new MailSettings();
            context.MailSettings.Add(settings);
        }

        settings.Host = edited.Host.Trim();
        settings.Port = edited.Port;
        settings.UseSsl = edited.UseSsl;
        settings.UserName = edited.UserName.Trim();
        settings.FromAddress = edited.FromAddress.Trim();
        settings.FromName = edited.FromName.Trim();
        settings.DemoRequestsTo = string.IsNullOrWhiteSpace(edited.DemoRequestsTo) ? null : edited.DemoRequestsTo.Trim();
        // A null or empty password leaves the stored one untouched rather than clearing it.
        if (!string.IsNullOrEmpty(newPassword))
            settings.ProtectedPassword = Protector.Protect(newPassword);

        await context.SaveChangesAsync();
    }

    /// <summary>Sends one message to these recipients, optionally with an attachment.
    /// Returns null when sent (or when there is nobody to send to), otherwise a readable reason.</summary>
    public Task<string?> SendAsync(IEnumerable<string> to, string subject, string body,
        MailAttachment? attachment = null) =>
        SendAsync(new OutgoingMail(to.ToList(), subject, body, Attachment: attachment));

    /// <summary>Sends one message - same recipients, subject and body to everyone, with the
    /// reply address and attachment that <see cref="OutgoingMail"/> carries.
    /// Returns null when sent (or when there is nobody to send to), otherwise a
    /// readable reason.</summary>
    public async Task<string?> SendAsync(OutgoingMail mail)
    {
        var (to, subject, body, replyTo, attachment) = mail;
        var recipients = to.Where(a => !string.IsNullOrWhiteSpace(a))
            .Select(a => a.Trim())
            .Distinct(StringComparer.OrdinalIgnoreCase)
            .ToList();
        // This returns before settings are read, so an empty list succeeds even on a site with no
        // mail set up.
        if (recipients.Count == 0)
            return null;

        var settings = await GetAsync();
        if (!settings.IsConfigured)
            return "E-mail is not set up (Administration > Email Settings).";

        // Bad addresses, decryption and SMTP errors all end up in the catch and come back as text;
        // this method does not throw them.
        try
        {
            using var message = new MailMessage { From = new MailAddress(settings.FromAddress, settings.FromName), Subject = subject, Body = body, IsBodyHtml = false };
            foreach (var address in recipients)
                message.To.Add(address);
            if (!string.IsNullOrWhiteSpace(replyTo))
                message.ReplyToList.Add(new MailAddress(replyTo.Trim()));
            if (attachment is not null)
            {
                var content = new MemoryStream(attachment.Content);
                message.Attachments.Add(new Attachment(content, attachment.FileName, attachment.ContentType));
            }
            // Timeout only limits the client's own waiting; the token below also ends the send
            // after 20 seconds.
            using var client = new SmtpClient(settings.Host, settings.Port) { EnableSsl = settings.UseSsl, Timeout = 20_000 };
            // Credentials are only sent when a user name is set; with a user name and no stored
            // password, an empty password is used.
            if (!string.IsNullOrWhiteSpace(settings.UserName))
            {
                var password = string.IsNullOrEmpty(settings.ProtectedPassword)
                    ? string.Empty : Protector.Unprotect(settings.ProtectedPassword);
                client.Credentials = new NetworkCredential(settings.UserName, password);
            }
            using var limit = new CancellationTokenSource(TimeSpan.FromSeconds(20));
            await client.SendMailAsync(message, limit.Token);
            return null;
        }
        catch (Exception ex)
        {
            logger.LogWarning(ex, "Sending mail '{Subject}' failed", subject);
            return "The mail could not be sent: " + ex.Message;
        }
    }

    /// <summary>One <c>Mail</c> entry from server configuration, or null when it is not set.</summary>
    private string? Cfg(string name) => configuration?["Mail:" + name];
}
