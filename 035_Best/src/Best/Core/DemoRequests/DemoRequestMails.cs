using System.Globalization;
using System.Text;
using Best.Core.Collaboration;
using Best.Core.Models;

namespace Best.Core.DemoRequests;

/// <summary>
/// The three messages a request produces - to the requester, to the vendor,
/// and the personal download link. Pure text building, no I/O: the service
/// decides who sends which and what is logged when sending fails.
/// </summary>
public static class DemoRequestMails
{
    /// <summary>
    /// Relative with no leading slash, unlike the two download routes.
    /// </summary>
    public const string AdminRoute = "manage-demo-requests";

    /// <summary>The vendor's inbox: the setting when set, otherwise the given default (null when neither is).</summary>
    public static string? VendorAddress(MailSettings settings, string? brandDefault) =>
        string.IsNullOrWhiteSpace(settings.DemoRequestsTo)
            ? (string.IsNullOrWhiteSpace(brandDefault) ? null : brandDefault.Trim())
            : settings.DemoRequestsTo.Trim();

    /// <summary>
    /// Confirmation to the person who asked - they reply to confirm their request.
    /// </summary>
    public static OutgoingMail ForRequester(DemoRequest request, string brand, string vendorAddress)
    {
        // An e-mail is not HTML - line breaks only.
        string body = new StringBuilder()
            .Append("Dear ").Append(Line(request.Name)).AppendLine(",")
            .AppendLine()
            .Append("Thank you for asking for a demo of ").Append(brand).AppendLine(". This is what we received:")
            .AppendLine()
            .Append(Fields(request))
            .AppendLine()
            .AppendLine("Please REPLY to this e-mail to confirm your request (a simple \"Yes, please\" is enough).")
            .AppendLine("Once we have your reply our sales team will contact you.")
            .AppendLine()
            .AppendLine("If you did not ask for this, please ignore this message - nothing more will be sent.")
            .AppendLine()
            .AppendLine(brand)
            .ToString();

        // The subject holds only the brand and fixed text. Every requester field in the body has
        // already passed through Line.
        return new OutgoingMail([request.Email], "Please confirm your " + brand + " demo request", body, vendorAddress);
    }

    /// <summary>
    /// The vendor copy - the requester's details in the body, with the link to the admin page.
    /// </summary>
    public static OutgoingMail ForVendor(DemoRequest request, string brand, string vendorAddress, string adminUrl, string? requesterMailProblem)
    {
        // A null requesterMailProblem means the confirmation went out. Any other text is flattened
        // by Line so it stays inside its sentence.
        string body = new StringBuilder()
            .Append("A new request for a demo of ").Append(brand).AppendLine(" came in from the Request a demo page.")
            .AppendLine()
            .Append(Fields(request))
            .Append("  Received: ").AppendLine(request.CreatedUtc.ToString("yyyy-MM-dd HH:mm 'UTC'", CultureInfo.InvariantCulture))
            .AppendLine()
            .AppendLine(requesterMailProblem is null
                ? "The confirmation e-mail went to the requester; their reply comes to this address."
                : "The confirmation e-mail could NOT be sent to the requester (" + Line(requesterMailProblem) + ") - please contact them yourself.")
            .AppendLine()
            .AppendLine("Open it in Administration > Demo Requests:")
            .AppendLine(adminUrl)
            .ToString();

        // The subject is built from requester input, so each field passes through Line. A line
        // break there could otherwise start a new header line.
        return new OutgoingMail([vendorAddress],
            $"New demo request: {Line(request.Name)}, {Line(request.Company)}, {Line(request.City)}", body);
    }

    /// <summary>
    /// The personal download link, with install steps.
    /// </summary>
    public static OutgoingMail ForDownloadLink(DemoRequest request, string brand, string link, DateTime expiresUtc, int maxUses,
        string vendorAddress, string? supportLine, bool sqlPrerequisite = false)
    {
        // The expiry is formatted with the invariant culture (day, full English month name, year)
        // straight from UTC with no client conversion. maxUses is printed invariantly as well.
        // When sqlPrerequisite is false the prerequisite line is left out entirely. A null or
        // empty supportLine turns into "reply to this e-mail" so the sentence above it never ends
        // with nothing.
        string body = new StringBuilder()
            .Append("Dear ").Append(Line(request.Name)).AppendLine(",")
            .AppendLine()
            .Append("Thank you for confirming. Here is your personal link to download ").Append(brand).AppendLine(":")
            .AppendLine()
            .AppendLine(link)
            .AppendLine()
            .Append("The link works until ").Append(expiresUtc.ToString("d MMMM yyyy", CultureInfo.InvariantCulture)).Append(" and can be used ").Append(maxUses.ToString(CultureInfo.InvariantCulture)).AppendLine(" times.")
            .AppendLine()
            .AppendLine("To install:")
            .Append(sqlPrerequisite ? "  Prerequisite: Microsoft SQL Server Express LocalDB (free) - install it first: https://www.microsoft.com/en-in/sql-server/sql-server-downloads (Download Media -> LocalDB)." + Environment.NewLine : string.Empty)
            .AppendLine("  1. Open the downloaded Setup file (right-click it and choose \"Run as administrator\" if Windows asks).")
            .AppendLine("  2. Follow the setup; it installs the program and its local database on this computer - nothing else is needed.")
            .Append("  3. ").Append(brand).AppendLine(" opens in your browser when it is ready (later: the desktop shortcut).")
            .AppendLine()
            .Append(brand).AppendLine(" starts with a 30-day trial (or 1000 transactions, whichever comes first) - everything works fully.")
            // Empty would mail a dangling "contact us:" with no address.
            .AppendLine("To keep using it after the trial, or for any help, contact us:")
            .AppendLine(supportLine is { Length: > 0 } ? "  " + supportLine : "  reply to this e-mail")
            .AppendLine()
            .AppendLine(brand)
            .ToString();

        return new OutgoingMail([request.Email], "Your " + brand + " trial download", body, vendorAddress);
    }

    /// <summary>
    /// The labels are padded to the same width so the values line up in a plain-text mail. Every
    /// value goes through Line, which turns control characters, line breaks included, into spaces
    /// and trims the result. Null becomes an empty string.
    /// </summary>
    private static string Fields(DemoRequest request) =>
        new StringBuilder()
            .Append("  Name:     ").AppendLine(Line(request.Name))
            .Append("  Company:  ").AppendLine(Line(request.Company))
            .Append("  Phone:    ").AppendLine(Line(request.Phone))
            .Append("  E-mail:   ").AppendLine(Line(request.Email))
            .Append("  City:     ").AppendLine(Line(request.City))
            .ToString();

    /// <summary>A field pasted into a subject or a body row - never a way to start a new one.</summary>
    public static string Line(string text) =>
        new string((text ?? string.Empty).Select(c => char.IsControl(c) ? ' ' : c).ToArray()).Trim();
}
