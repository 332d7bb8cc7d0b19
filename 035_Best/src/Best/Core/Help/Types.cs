using System.Collections.Generic;

namespace Best.Core.Help;

/// <summary>One manual, named for the reader and kept to the roles allowed to open it.</summary>
/// <param name="File">The Markdown file, relative to the documents folder.</param>
/// <param name="Title">What the reader sees as the document's name.</param>
/// <param name="Roles">The role names that open it; <see langword="null"/> when not restricted by the document itself.</param>
public sealed record HelpDocument(string File, string Title, string? Roles = null);

/// <summary>
/// The hosting app's configuration of the help chat, given once to AddHelpAssistant and held as a
/// singleton.
/// </summary>
public sealed class HelpAssistantOptions
{
    /// <summary>The keyed DI registration the hosting page's chat module resolves its backend from.</summary>
    public const string ChatClientKey = "best-help";

    /// <summary>The folder the documents' files are relative to.</summary>
    public required string DocumentsFolder { get; init; }

    /// <summary>
    /// Only the manuals listed here are offered, each filtered by its own roles.
    /// </summary>
    public required IReadOnlyList<HelpDocument> Documents { get; init; }

    /// <summary>Questions offered to the reader as suggestions.</summary>
    public IReadOnlyList<string> SuggestedQuestions { get; init; } = [];
}

/// <summary>One heading and the paragraphs under it.</summary>
public sealed record HelpSection(HelpDocument Document, string Heading, IReadOnlyList<string> Paragraphs)
{
    /// <summary>The section's paragraphs, joined by spaces.</summary>
    public string Text => string.Join(" ", Paragraphs);
}

/// <summary>
/// A section found for a question, with its match score.
/// </summary>
public sealed record HelpHit(HelpSection Section, double Score);
