using System;
using Best.Core.Identity;
using Best.Core.Support;
using Microsoft.EntityFrameworkCore;

namespace Best.Core.Collaboration;

/// <summary>A chat message as the client sees it.</summary>
public sealed record ChatMessageView(int Id, int ChannelId, string SenderId, string SenderName, string Text, DateTime SentUtc);

/// <summary>A short note for the bell when somebody is @-mentioned.</summary>
public sealed record UserNotice(string UserId, string Text, string? Url = null);
