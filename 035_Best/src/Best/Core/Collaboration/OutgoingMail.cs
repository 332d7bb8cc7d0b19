namespace Best.Core.Collaboration;

/// <summary>One message as the mail service sends it: who it is for, what it says, where replies go.
/// Carrying the reply address and the attachment here keeps a signature from growing a
/// parameter every time a caller needs more of the message.</summary>
/// <param name="ReplyTo">Where a reply goes; null keeps the sender's own reply address.</param>
/// <param name="Attachment">A file attached to the message; null when there is none.</param>
public sealed record OutgoingMail(IReadOnlyList<string> To, string Subject, string Body,
    string? ReplyTo = null, MailAttachment? Attachment = null);
