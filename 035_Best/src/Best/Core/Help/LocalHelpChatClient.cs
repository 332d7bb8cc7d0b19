using System.Runtime.CompilerServices;
using System.Text;
using Microsoft.Extensions.AI;
using ChatMessage = Microsoft.Extensions.AI.ChatMessage;

namespace Best.Core.Help;

/// <summary>
/// The help chat's backend: answers each question from the manuals in <see cref="HelpLibrary"/>, with the
/// best matching sections the user's roles may read. Runs on this machine; no outside model is asked.
/// </summary>
public sealed class LocalHelpChatClient(HelpLibrary library, AuthenticationStateProvider? authentication = null) : IChatClient
{
    public const string NoAnswer = "I could not find that in the manuals. Try other words, or ask support.";

    public async Task<ChatResponse> GetResponseAsync(IEnumerable<ChatMessage> messages, ChatOptions? options = null, CancellationToken cancellationToken = default)
    {
        var question = messages.LastOrDefault(m => m.Role == ChatRole.User)?.Text ?? string.Empty;
        var user = authentication is null ? null : (await authentication.GetAuthenticationStateAsync()).User;
        var hits = library.Search(question, document => CanRead(document, user));
        return new ChatResponse(new ChatMessage(ChatRole.Assistant, Answer(hits)));
    }

    public async IAsyncEnumerable<ChatResponseUpdate> GetStreamingResponseAsync(IEnumerable<ChatMessage> messages, ChatOptions? options = null,
        [EnumeratorCancellation] CancellationToken cancellationToken = default)
    {
        var response = await GetResponseAsync(messages, options, cancellationToken);
        yield return new ChatResponseUpdate(ChatRole.Assistant, response.Text);
    }

    /// <summary>The answer in markdown: each matching section under its heading, with the manual it is from.</summary>
    public static string Answer(IReadOnlyList<HelpHit> hits)
    {
        if (hits.Count == 0) return NoAnswer;
        var answer = new StringBuilder();
        foreach (var hit in hits.Take(2))
        {
            answer.Append("**").Append(hit.Section.Heading).Append("** (").Append(hit.Section.Document.Title).AppendLine(")");
            answer.AppendLine();
            foreach (var paragraph in hit.Section.Paragraphs)
                answer.AppendLine(paragraph).AppendLine();
        }
        return answer.ToString().TrimEnd();
    }

    private static bool CanRead(HelpDocument document, ClaimsPrincipal? user) =>
        string.IsNullOrWhiteSpace(document.Roles)
        || user is not null && document.Roles.Split(',', StringSplitOptions.TrimEntries | StringSplitOptions.RemoveEmptyEntries).Any(user.IsInRole);

    public object? GetService(Type serviceType, object? serviceKey = null) =>
        serviceKey is null && serviceType.IsInstanceOfType(this) ? this : null;

    public void Dispose()
    {
    }
}
