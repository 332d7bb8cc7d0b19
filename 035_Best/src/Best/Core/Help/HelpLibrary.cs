using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;

namespace Best.Core.Help;

/// <summary>The indexed help corpus: every configured .docx under <see cref="HelpAssistantOptions.DocumentsFolder"/>.</summary>
public sealed class HelpLibrary
{
    private const int MaxSectionChars = 1600;
    private readonly object gate = new();
    private IReadOnlyList<Indexed> sections = [];
    private Dictionary<string, double> idf = [];
    private string? loadedStamp;

    public HelpLibrary(HelpAssistantOptions options) => Options = options;

    public HelpAssistantOptions Options { get; }

    /// <summary>Sections that match <paramref name="question"/>, best first (deterministic lexical score).</summary>
    public IReadOnlyList<HelpHit> Search(string question, Func<HelpDocument, bool> canRead, int take = 4)
    {
        EnsureLoaded();
        // Duplicates are dropped so a repeated word in the question cannot count twice in the
        // score or in the matched share.
        var terms = HelpText.Terms(question).Distinct().ToList();
        if (terms.Count == 0)
        {
            return [];
        }
        // Verbs carry meaning only in combination ("add division" must not answer "how is a division
        // added?"): required when the question has subject terms, demoted (to 0.3) otherwise so that
        // "how do I add a user" still matches sections that merely say "Click Add".
        var distinctive = terms.Where(term => !HelpText.IsActionWord(term)).ToList();
        var hits = new List<HelpHit>();
        foreach (var indexed in this.sections)
        {
            if (!canRead(indexed.Section.Document))
            {
                // Only what this user may open may shape what the answer says.
                continue;
            }
            // When the question has subject terms, a section must contain at least one of them in
            // body or heading before it is scored at all.
            if (distinctive.Count > 0 && !distinctive.Any(term => indexed.Body.ContainsKey(term) || indexed.Heading.Contains(term)))
            {
                continue;
            }
            var score = 0.0;
            var matched = 0;
            foreach (var term in terms)
            {
                var weight = this.idf.GetValueOrDefault(term);
                var frequency = indexed.Body.GetValueOrDefault(term);
                var inHeading = indexed.Heading.Contains(term);
                if (frequency == 0 && !inHeading)
                {
                    continue;
                }
                matched++;
                // Saturating term frequency, headings count three times, rare terms dominate.
                var contribution = weight * (1 + Math.Log(1 + frequency)) + (inHeading ? 3 * weight : 0);
                score += HelpText.IsActionWord(term) ? contribution * 0.3 : contribution;
            }
            var distinctiveMatched = distinctive.Count(term => indexed.Body.ContainsKey(term) || indexed.Heading.Contains(term));
            // Zero happens only when no question term appears anywhere in the section, which can
            // occur when every term is an action word.
            if (matched == 0)
            {
                continue;
            }
            // With two or more subject terms, at least half of them must be present: with 3 terms
            // a section finding only 1 is dropped.
            if (distinctive.Count >= 2 && distinctiveMatched * 2 < distinctive.Count)
            {
                continue;
            }
            // Questions made only of action words still need half their terms matched once they
            // reach three terms.
            if (distinctive.Count == 0 && terms.Count >= 3 && matched * 2 < terms.Count)
            {
                continue;
            }
            // Relevance decays to a share of the distinctive terms found, so a section that speaks of
            // divisions in passing ranks far below the one about the Division screen - it may still
            // surface if nothing better exists.
            score *= distinctive.Count > 0
                ? (double)distinctiveMatched / distinctive.Count
                : (double)matched / terms.Count;
            // Only the distinctive terms locate a section when any exist: "how do I add division" must not let a heading that merely contains the verb outrank one about divisions.
            if ((distinctive.Count > 0 ? distinctive : terms).Any(indexed.Heading.Contains))
            {
                score *= 2.5;
            }
            // Named screens and menu paths are near-unique in their own section, so standing close together there is strong evidence the section answers.
            if (terms.Count >= 2 && HelpText.ContainsInOrder(indexed.Sequence, terms))
            {
                score *= 1.4;
            }
            hits.Add(new HelpHit(indexed.Section, score));
        }
        // OrderByDescending is a stable sort, so equal scores keep document order and results stay
        // repeatable.
        return [.. hits.OrderByDescending(h => h.Score).Take(take)];
    }

    /// <summary>Every loaded section, in document order (for tests and diagnostics).</summary>
    public IReadOnlyList<HelpSection> Sections { get { EnsureLoaded(); return [.. this.sections.Select(s => s.Section)]; } }

    /// <summary>The question's terms the loaded help recognises at all - zero means ask instead.</summary>
    public int KnownTerms(string text) { EnsureLoaded(); return HelpText.Terms(text).Count(this.idf.ContainsKey); }

    /// <summary>
    /// The stamp is read before any lock, so an unchanged set of files costs only a string build
    /// and compare per call.
    /// </summary>
    private void EnsureLoaded()
    {
        var stamp = Stamp();
        // A stale read outside the lock at worst causes a second check inside it, never a partial
        // index.
        if (stamp == this.loadedStamp)
        {
            return;
        }
        lock (this.gate)
        {
            // Another caller may have rebuilt the index while this one waited for the lock.
            if (stamp == this.loadedStamp)
            {
                return;
            }
            var indexed = new List<Indexed>();
            foreach (var document in Options.Documents)
            {
                var path = Path.Combine(Options.DocumentsFolder, document.File);
                // A missing file is skipped here and stamped as 0, so it is indexed as soon as it
                // appears.
                if (!File.Exists(path))
                {
                    continue;
                }
                try
                {
                    foreach (var section in DocxReader.Read(path, document))
                    {
                        if (IsListing(section.Heading))
                        {
                            // Listings exist to be browsed, not justified against.
                            continue;
                        }
                        var ordered = HelpText.Terms(section.Text).ToArray();
                        indexed.Add(new Indexed(
                            section,
                            ordered.GroupBy(w => w).ToDictionary(g => g.Key, g => g.Count()),
                            HelpText.Terms(section.Heading).ToHashSet(),
                            ordered));
                    }
                }
                catch (Exception)
                {
                    // A damaged manual must not take the assistant down.
                }
            }
            // Max keeps the division defined when no sections load; the dictionary is then empty
            // anyway.
            var total = Math.Max(1, indexed.Count);
            // Each term counts once per section, body and heading together. Example: 100 sections,
            // term in 4 gives ln(1 + 25), about 3.26.
            this.idf = indexed
                .SelectMany(s => s.Body.Keys.Concat(s.Heading).Distinct())
                .GroupBy(t => t)
                .ToDictionary(g => g.Key, g => Math.Log(1 + (double)total / g.Count()));
            // Both fields are replaced with new objects, never mutated, so a search running
            // concurrently sees old or new collections rather than a half-built one.
            this.sections = indexed;
            this.loadedStamp = stamp;
        }
    }

    private static bool IsListing(string heading)
    {
        // Only the deepest breadcrumb level decides; "Contents > Orders" is still indexed.
        var last = heading.Split(" > ").Last().Trim();
        return last.Equals("Contents", System.StringComparison.OrdinalIgnoreCase)
            || last.Equals("Table of contents", System.StringComparison.OrdinalIgnoreCase)
            || last.Contains("What is new", System.StringComparison.OrdinalIgnoreCase)
            || last.Contains("What's new", System.StringComparison.OrdinalIgnoreCase);
    }

    private string Stamp()
    {
        var builder = new StringBuilder();
        foreach (var document in Options.Documents)
        {
            var path = Path.Combine(Options.DocumentsFolder, document.File);
            // The key changes when any file is added, removed or rewritten, which triggers a full
            // reindex.
            builder.Append(document.File).Append('=').Append(File.Exists(path) ? File.GetLastWriteTimeUtc(path).Ticks : 0).Append(';');
        }
        return builder.ToString();
    }

    private sealed record Indexed(HelpSection Section, Dictionary<string, int> Body, HashSet<string> Heading, string[] Sequence);

    /// <summary>Reads a .docx's body into sections keyed by heading, without OpenXML SDK: the format is a stable ZIP of XML parts.</summary>
    public static class DocxReader
    {
        private const string W = "http://schemas.openxmlformats.org/wordprocessingml/2006/main";

        public static IEnumerable<HelpSection> Read(string path, HelpDocument document)
        {
            using var zip = ZipFile.OpenRead(path);
            using var part = (zip.GetEntry("word/document.xml") ?? throw new InvalidDataException("Not a Word document.")).Open();
            // With DTDs prohibited and no resolver, a manual cannot pull in external entities or
            // files while loading.
            var xml = new XmlDocument { XmlResolver = null };
            using (var reader = XmlReader.Create(part, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
            {
                xml.Load(reader);
            }
            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("w", W);
            // Holds heading levels 1 to 3; deeper headings are folded into level 3 by
            // HeadingLevel.
            var path3 = new string?[3];
            var paragraphs = new List<string>();
            var sections = new List<HelpSection>();
            void Flush()
            {
                // Built before the empty check so the breadcrumb reflects headings current at
                // flush time.
                var breadcrumb = string.Join(" > ", path3.Where(h => !string.IsNullOrEmpty(h)));
                if (paragraphs.Count == 0)
                {
                    return;
                }
                // One section per ~1600 characters keeps every answer specific.
                List<string> part = [];
                var size = 0;
                foreach (var paragraph in paragraphs)
                {
                    // A paragraph is never split: a single paragraph over the limit becomes its
                    // own oversized section, and a section always holds at least one paragraph.
                    if (size > 0 && size + paragraph.Length > MaxSectionChars)
                    {
                        // Text before any heading falls back to the document title as its heading.
                        sections.Add(new HelpSection(document, breadcrumb.Length > 0 ? breadcrumb : document.Title, part));
                        part = [];
                        size = 0;
                    }
                    part.Add(paragraph);
                    size += paragraph.Length;
                }
                sections.Add(new HelpSection(document, breadcrumb.Length > 0 ? breadcrumb : document.Title, part));
                paragraphs.Clear();
            }
            foreach (XmlNode paragraph in xml.SelectNodes("//w:body//w:p", ns)!)
            {
                var text = ParagraphText(paragraph, ns);
                if (text.Length == 0)
                {
                    continue;
                }
                var level = HeadingLevel(paragraph.SelectSingleNode("w:pPr/w:pStyle/@w:val", ns)?.Value ?? string.Empty);
                if (level > 0)
                {
                    Flush();
                    path3[level - 1] = text;
                    // A new heading clears all deeper levels so a level-2 heading does not inherit
                    // the previous level-3 text.
                    for (var i = level; i < path3.Length; i++)
                    {
                        path3[i] = null;
                    }
                    continue;
                }
                // Figure captions are left out of every section's text.
                if (FigureCaption.IsMatch(text))
                {
                    continue;
                }
                paragraphs.Add(text);
            }
            // Closes the final section, which no following heading would flush.
            Flush();
            return sections;
        }

        private static int HeadingLevel(string style)
        {
            if (style.Equals("Title", System.StringComparison.OrdinalIgnoreCase))
            {
                return 1;
            }
            var match = Regex.Match(style, @"^heading\s*([1-9])$", RegexOptions.IgnoreCase);
            // "Title" counts as level 1 and "Heading 4" to "Heading 9" are capped at 3 to fit the
            // three-slot breadcrumb.
            return match.Success ? System.Math.Min(3, int.Parse(match.Groups[1].Value)) : 0;
        }

        private static string ParagraphText(XmlNode paragraph, XmlNamespaceManager ns)
        {
            var builder = new StringBuilder();
            foreach (XmlNode run in paragraph.SelectNodes(".//w:t | .//w:tab | .//w:br", ns)!)
            {
                // Tabs and line breaks become spaces so the words on either side stay separate
                // terms.
                builder.Append(run.LocalName == "t" ? run.InnerText : " ");
            }
            return Regex.Replace(builder.ToString(), @"\s+", " ").Trim();
        }

        private static readonly Regex FigureCaption = new(@"^(Figure|Fig\.)\s*\d+[.:]", RegexOptions.IgnoreCase);
    }
}

/// <summary>Lower-cased, stop-worded, lightly stemmed terms - the aggregate search's tokeniser.</summary>
public static class HelpText
{
    /// <summary>
    /// Only ASCII letters and digits form terms; accented letters split a word, and tokens of one
    /// character are dropped.
    /// </summary>
    public static IEnumerable<string> Terms(string text) =>
        Regex.Matches(text.ToLowerInvariant(), "[a-z0-9]+")
            .Select(m => m.Value)
            .Where(w => w.Length >= 2 && !Stop.Contains(w))
            .Select(Stem);

    /// <summary>A very small suffix stemmer - enough to unify "record"/"records", not linguistics.</summary>
    public static string Stem(string word)
    {
        var w = word;
        // Requiring more than five letters keeps short words such as "bring" whole.
        if (w.Length is > 5 and var _ && w.EndsWith("ing", System.StringComparison.Ordinal))
        {
            w = w[..^3];
        }
        else if (w.Length is > 4 && (w.EndsWith("ied", System.StringComparison.Ordinal) || w.EndsWith("ies", System.StringComparison.Ordinal)))
        {
            w = w[..^3] + "y";
        }
        else if (w.Length is > 4 && w.EndsWith("ed", System.StringComparison.Ordinal))
        {
            w = w[..^2];
        }
        else if (w.Length is > 4 && (w.EndsWith("xes", System.StringComparison.Ordinal) || w.EndsWith("ches", System.StringComparison.Ordinal) || w.EndsWith("shes", System.StringComparison.Ordinal)))
        {
            // Only the "es" is removed: "boxes" becomes "box", "matches" becomes "match".
            w = w[..^2];
        }
        else if (w.Length is > 3 && w.EndsWith('s') && !w.EndsWith("ss", System.StringComparison.Ordinal))
        {
            w = w[..^1];
        }
        // A silent trailing e carries no meaning for matching: "handle"/"handling" must meet "handled".
        return w.Length is > 4 && w.EndsWith('e') ? w[..^1] : w;
    }
    private static readonly HashSet<string> Stop = new([
        "a", "an", "the", "and", "or", "of", "to", "in", "on", "at", "by", "for", "with", "from", "is", "are", "was",
        "be", "it", "its", "this", "that", "i", "me", "my", "we", "our", "you", "your", "do", "does", "did", "can",
        "could", "how", "what", "where", "when", "which", "who", "why", "will", "would", "should", "there", "here",
        "as", "if", "then", "so", "not", "no", "yes", "please", "want", "need", "get", "use", "using", "about",
        "into", "one", "all", "any", "some", "has", "have", "had", "been", "them", "they", "he", "she", "his",
        "her", "help", "tell", "show", "way", "hi", "hello", "hey", "thanks", "thank", "ok", "okay", "good",
        "morning", "afternoon", "evening", "dear", "sir", "madam"], System.StringComparer.Ordinal);

    /// <summary>Terms that carry the work to be done rather than its subject.</summary>
    public static bool IsActionWord(string stemmedTerm) => Actions.Contains(stemmedTerm);
    /// <summary>
    /// The list is run through Stem so its entries match stemmed question terms; "creat" becomes
    /// "crea".
    /// </summary>
    private static readonly HashSet<string> Actions = new(new[] {
        "add", "new", "take", "make", "creat", "open", "find", "see", "set", "go", "chang", "edit", "enter", "put",
        "giv", "keep", "start", "do", "work", "first",
    }.Select(Stem), System.StringComparer.Ordinal);

    /// <summary>Do <paramref name="terms"/> occur in <paramref name="sequence"/>, in order?</summary>
    public static bool ContainsInOrder(string[] sequence, IReadOnlyList<string> terms)
    {
        var index = 0;
        foreach (var word in sequence)
        {
            // terms must be non-empty; the caller only passes two or more. A word may match only
            // the next pending term, so gaps are allowed but order is not relaxed.
            if (word == terms[index] && ++index == terms.Count)
            {
                return true;
            }
        }
        return false;
    }
}
