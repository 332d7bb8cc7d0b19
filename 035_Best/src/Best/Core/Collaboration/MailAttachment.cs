using System.Net.Mail;
using Best.Core.Identity;
using Best.Core.Tenancy;

namespace Best.Core.Collaboration;

/// <summary>A file to attach to outgoing mail.</summary>
public sealed record MailAttachment(string FileName, string ContentType, byte[] Content);
