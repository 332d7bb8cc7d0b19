using System.Net.Http;
using System.Net.Http.Json;
using System.Text.Json;

namespace Best.Core.Help;

/// <summary>Transcribes a short audio clip — the demo guide's "push to talk" button.
/// Mirrors <see cref="IHelpSpeaker"/>: an interface so the server can substitute OpenAI's
/// Whisper (the same key reading aloud already uses, no Windows dependency) for
/// the Windows on-device SAPI recognizer the way <see cref="IHelpSpeaker"/> substitutes
/// OpenAI's TTS voices for Windows' own, and absent entirely — button hidden, no error shown
/// — where neither is configured or reached. A throw (not a null) means "tried, failed":
/// the caller reports it instead of silently doing nothing.</summary>
public interface IHelpSpeechRecognizer
{
    /// <summary>
    /// When false the push-to-talk button is hidden and no error is shown; it means neither
    /// recognizer is configured or reachable.
    /// </summary>
    bool IsAvailable { get; }
    /// <summary>
    /// A throw means recognition was tried and failed, and the caller reports it; a null result is
    /// not that failure signal.
    /// </summary>
    Task<string?> RecognizeAsync(byte[] pcm, CancellationToken cancellationToken = default);
}
