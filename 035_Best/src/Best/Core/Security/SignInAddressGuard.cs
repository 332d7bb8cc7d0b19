/*
 * Counts failed sign-ins per address key and refuses an address for a set time once too many fall
 * within a sliding window. Failed records each failure under a lock on that address's entry,
 * Succeeded drops the entry, and BlockedFor reports the time left. Key folds IPv4-mapped IPv6
 * addresses to IPv4 and groups other IPv6 addresses by /64. Tidy prunes stale entries only after a
 * new block, and only once the table holds 5000 or more.
 */
using System.Collections.Concurrent;
using System.Net;
using System.Net.Sockets;

using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;

namespace Best.Core.Security;

/// <summary>Stops password guessing by address: too many failed sign-ins and that address is refused for a while.</summary>
public sealed class SignInAddressGuard
{
    private readonly TimeProvider time;
    private readonly ILogger<SignInAddressGuard>? logger;
    /// <summary>
    /// Keyed by Key(address); each Entry is locked on its own, so addresses do not wait on one
    /// another.
    /// </summary>
    private readonly ConcurrentDictionary<string, Entry> entries = new();

    public SignInAddressGuard(
        IConfiguration? configuration = null,
        TimeProvider? time = null,
        ILogger<SignInAddressGuard>? logger = null)
    {
        this.time = time ?? TimeProvider.System;
        this.logger = logger;
        // MaxFailures 0 turns the guard off: Failed returns false and BlockedFor returns null.
        // Window and Block are each at least one minute.
        MaxFailures = Math.Max(0, configuration?.GetValue<int?>("Security:SignInMaxFailuresPerAddress") ?? 10);
        Window = TimeSpan.FromMinutes(Math.Max(1, configuration?.GetValue<int?>("Security:SignInFailureWindowMinutes") ?? 15));
        Block = TimeSpan.FromMinutes(Math.Max(1, configuration?.GetValue<int?>("Security:SignInAddressBlockMinutes") ?? 15));
    }

    public int MaxFailures { get; }
    public TimeSpan Window { get; }
    public TimeSpan Block { get; }

    /// <summary>The address used as the key; for IPv6 the last 64 bits are cleared so one customer's addresses across a /64 share one count.</summary>
    public static string Key(IPAddress? address)
    {
        if(address is null) return "unknown";
        if(address.IsIPv4MappedToIPv6) address = address.MapToIPv4();
        if(address.AddressFamily == AddressFamily.InterNetworkV6)
        {
            var bytes = address.GetAddressBytes();
            // Bytes 8 to 15 are the interface part, so 2001:db8:1:2:a:b:c:d becomes
            // 2001:db8:1:2::/64.
            Array.Clear(bytes, 8, 8);
            return new IPAddress(bytes) + "/64";
        }
        return address.ToString();
    }

    /// <summary>How long remains while this address is being refused; null if it is not.</summary>
    public TimeSpan? BlockedFor(IPAddress? address)
    {
        if(MaxFailures == 0 || !entries.TryGetValue(Key(address), out var entry)) return null;
        lock(entry)
        {
            var now = time.GetUtcNow();
            return entry.BlockedUntil is { } until && until > now ? until - now : null;
        }
    }

    /// <summary>Records a failed sign-in. True when the address has just been blocked.</summary>
    public bool Failed(IPAddress? address, string account)
    {
        if(MaxFailures == 0) return false;

        var key = Key(address);
        var entry = entries.GetOrAdd(key, _ => new Entry());
        var now = time.GetUtcNow();

        lock(entry)
        {
            // Failures during a block are neither counted nor extend it; once the block ends, the
            // stale value is cleared.
            if(entry.BlockedUntil is { } until && until > now) return false;   // already being refused
            entry.BlockedUntil = null;

            while(entry.Failures.Count > 0 && now - entry.Failures.Peek() >= Window) entry.Failures.Dequeue();
            entry.Failures.Enqueue(now);

            // With the defaults, the tenth failure within 15 minutes blocks the address for 15
            // minutes, and the count restarts empty.
            if(entry.Failures.Count < MaxFailures) return false;

            entry.Failures.Clear();
            entry.BlockedUntil = now + Block;
        }

        logger?.LogWarning("Sign-in blocked for address {Address} for {Minutes} minutes after {Failures} failed sign-ins within {Window} minutes (last account tried: {Account})",
            key, (int)Block.TotalMinutes, MaxFailures, (int)Window.TotalMinutes, account);

        // Tidy runs only when a new block is set, so pruning cost falls on blocking events.
        Tidy(now);
        return true;
    }

    /// <summary>A successful sign-in clears the address.</summary>
    public void Succeeded(IPAddress? address) => entries.TryRemove(Key(address), out _);

    private sealed class Entry
    {
        public readonly Queue<DateTimeOffset> Failures = new();
        public DateTimeOffset? BlockedUntil;
    }

    private void Tidy(DateTimeOffset now)
    {
        if(entries.Count < 5000) return;
        foreach(var (key, entry) in entries)
        {
            lock(entry)
            {
                var blocked = entry.BlockedUntil is { } until && until > now;
                // Last is the newest failure, since failures are enqueued in time order.
                var recent = entry.Failures.Count > 0 && now - entry.Failures.Last() < Window;
                if(!blocked && !recent) entries.TryRemove(key, out _);
            }
        }
    }
}
