using Microsoft.EntityFrameworkCore;

namespace Best.Core.Collaboration;

/// <summary>A person one can chat with.</summary>
public sealed record PersonView(string Id, string Name);

/// <summary>
/// The chat: conversations (direct, group and the everyone channel), their members, messages and unread
/// counts. Every posted message goes out on the <see cref="CollabBus"/>.
/// </summary>
public sealed class ChatService(IDbContextFactory<CoreDbContext> dbFactory, CollabBus bus)
{
    /// <summary>The name shown for a user: the user name, else the e-mail address.</summary>
    public static string DisplayName(ApplicationUser user) =>
        !string.IsNullOrWhiteSpace(user.UserName) ? user.UserName! : user.Email ?? user.Id;

    public async Task<IReadOnlyList<PersonView>> ListPeopleAsync()
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        var users = await db.Users.AsNoTracking().ToListAsync();
        return users.Select(u => new PersonView(u.Id, DisplayName(u))).OrderBy(p => p.Name, StringComparer.CurrentCultureIgnoreCase).ToList();
    }

    public async Task<bool> IsMemberAsync(int channelId, string userId)
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        var channel = await db.ChatChannels.AsNoTracking().FirstOrDefaultAsync(c => c.Id == channelId);
        if (channel is null) return false;
        return channel.IsEveryone || await db.ChatMembers.AnyAsync(m => m.ChannelId == channelId && m.UserId == userId);
    }

    public async Task<IReadOnlyList<ChannelView>> ListChannelsAsync(string userId)
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        await EnsureEveryoneAsync(db);
        var memberships = await db.ChatMembers.AsNoTracking().Where(m => m.UserId == userId).ToListAsync();
        var ids = memberships.Select(m => m.ChannelId).ToList();
        var channels = await db.ChatChannels.AsNoTracking().Where(c => c.IsEveryone || ids.Contains(c.Id)).ToListAsync();
        var users = await db.Users.AsNoTracking().ToDictionaryAsync(u => u.Id);
        var result = new List<ChannelView>();
        foreach (var channel in channels)
        {
            var lastRead = memberships.FirstOrDefault(m => m.ChannelId == channel.Id)?.LastReadMessageId ?? 0;
            var unread = await db.ChatMessages.CountAsync(m => m.ChannelId == channel.Id && m.Id > lastRead && m.SenderId != userId);
            var name = channel.Name;
            if (channel.IsDirect)
            {
                var other = await db.ChatMembers.AsNoTracking().Where(m => m.ChannelId == channel.Id && m.UserId != userId).Select(m => m.UserId).FirstOrDefaultAsync();
                name = other is not null && users.TryGetValue(other, out var u) ? DisplayName(u) : name;
            }
            result.Add(new ChannelView(channel.Id, name, channel.IsDirect, channel.IsEveryone, unread, channel.LastMessageUtc));
        }
        return result.OrderByDescending(c => c.IsEveryone).ThenByDescending(c => c.LastMessageUtc).ToList();
    }

    public async Task<IReadOnlyList<ChatMessageView>> GetMessagesAsync(int channelId, string userId, int take)
    {
        if (!await IsMemberAsync(channelId, userId)) return Array.Empty<ChatMessageView>();
        await using var db = await dbFactory.CreateDbContextAsync();
        var rows = await db.ChatMessages.AsNoTracking().Where(m => m.ChannelId == channelId)
            .OrderByDescending(m => m.Id).Take(take).ToListAsync();
        var users = await db.Users.AsNoTracking().ToDictionaryAsync(u => u.Id);
        return rows.OrderBy(m => m.Id)
            .Select(m => new ChatMessageView(m.Id, m.ChannelId, m.SenderId, users.TryGetValue(m.SenderId, out var u) ? DisplayName(u) : "?", m.Text, m.SentUtc))
            .ToList();
    }

    public async Task MarkReadAsync(int channelId, string userId)
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        var last = await db.ChatMessages.Where(m => m.ChannelId == channelId).MaxAsync(m => (int?)m.Id) ?? 0;
        var member = await db.ChatMembers.FirstOrDefaultAsync(m => m.ChannelId == channelId && m.UserId == userId);
        if (member is null)
        {
            if (!await db.ChatChannels.AnyAsync(c => c.Id == channelId && c.IsEveryone)) return;
            member = new ChatMember { ChannelId = channelId, UserId = userId };
            db.ChatMembers.Add(member);
        }
        member.LastReadMessageId = last;
        await db.SaveChangesAsync();
    }

    public async Task SendAsync(int channelId, string userId, string text)
    {
        if (string.IsNullOrWhiteSpace(text) || !await IsMemberAsync(channelId, userId)) return;
        await using var db = await dbFactory.CreateDbContextAsync();
        var message = new ChatMessage { ChannelId = channelId, SenderId = userId, Text = text.Trim(), SentUtc = DateTime.UtcNow };
        db.ChatMessages.Add(message);
        var channel = await db.ChatChannels.FirstAsync(c => c.Id == channelId);
        channel.LastMessageUtc = message.SentUtc;
        await db.SaveChangesAsync();
        var sender = await db.Users.AsNoTracking().FirstOrDefaultAsync(u => u.Id == userId);
        bus.PostMessage(new ChatMessageView(message.Id, channelId, userId, sender is null ? "?" : DisplayName(sender), message.Text, message.SentUtc));
    }

    public async Task<int> OpenDirectAsync(string userId, string otherId)
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        var mine = db.ChatMembers.Where(m => m.UserId == userId).Select(m => m.ChannelId);
        var theirs = db.ChatMembers.Where(m => m.UserId == otherId).Select(m => m.ChannelId);
        var existing = await db.ChatChannels.Where(c => c.IsDirect && mine.Contains(c.Id) && theirs.Contains(c.Id)).Select(c => (int?)c.Id).FirstOrDefaultAsync();
        if (existing is { } id) return id;
        return await CreateAsync(db, new ChatChannel { IsDirect = true, Name = "Direct" }, [userId, otherId]);
    }

    public async Task<int> CreateGroupAsync(string userId, string name, IEnumerable<string> memberIds)
    {
        await using var db = await dbFactory.CreateDbContextAsync();
        return await CreateAsync(db, new ChatChannel { Name = name.Trim() }, memberIds.Append(userId).Distinct());
    }

    private static async Task<int> CreateAsync(CoreDbContext db, ChatChannel channel, IEnumerable<string> members)
    {
        db.ChatChannels.Add(channel);
        await db.SaveChangesAsync();
        foreach (var member in members)
            db.ChatMembers.Add(new ChatMember { ChannelId = channel.Id, UserId = member });
        await db.SaveChangesAsync();
        return channel.Id;
    }

    private static async Task EnsureEveryoneAsync(CoreDbContext db)
    {
        if (await db.ChatChannels.AnyAsync(c => c.IsEveryone)) return;
        db.ChatChannels.Add(new ChatChannel { IsEveryone = true, Name = "Everyone" });
        await db.SaveChangesAsync();
    }
}
