using System.Buffers.Binary;
using System.Text;

namespace Best.Core.Help;

/// <summary>The microphone's recording: a WAV file of 16-bit PCM, from which the samples are taken.</summary>
public static class HelpSpeechAudio
{
    /// <summary>The PCM samples of a 16-bit PCM WAV file; null when the bytes are not one.</summary>
    public static byte[]? PcmFromWav(byte[] wav)
    {
        if (wav.Length < 12 || Encoding.ASCII.GetString(wav, 0, 4) != "RIFF" || Encoding.ASCII.GetString(wav, 8, 4) != "WAVE")
            return null;
        var format = false;
        var at = 12;
        while (at + 8 <= wav.Length)
        {
            var id = Encoding.ASCII.GetString(wav, at, 4);
            var size = BinaryPrimitives.ReadInt32LittleEndian(wav.AsSpan(at + 4));
            if (size < 0 || at + 8 + (long)size > wav.Length) return null;
            if (id == "fmt ")
            {
                if (size < 16) return null;
                var encoding = BinaryPrimitives.ReadInt16LittleEndian(wav.AsSpan(at + 8));
                var bits = BinaryPrimitives.ReadInt16LittleEndian(wav.AsSpan(at + 22));
                format = encoding == 1 && bits == 16;
            }
            else if (id == "data")
                return format ? wav.AsSpan(at + 8, size).ToArray() : null;
            at += 8 + size + (size & 1);
        }
        return null;
    }
}

/// <summary>Windows' own on-device speech recognizer (SAPI); not available elsewhere.</summary>
public sealed class WindowsHelpSpeechRecognizer : IHelpSpeechRecognizer
{
    public bool IsAvailable => OperatingSystem.IsWindows();

    public Task<string?> RecognizeAsync(byte[] pcm, CancellationToken cancellationToken = default)
    {
        if (!OperatingSystem.IsWindows())
            throw new PlatformNotSupportedException("Speech recognition needs Windows.");
        return Task.Run(() =>
        {
            using var engine = new System.Speech.Recognition.SpeechRecognitionEngine();
            using var audio = new MemoryStream(pcm);
            engine.SetInputToAudioStream(audio, new System.Speech.AudioFormat.SpeechAudioFormatInfo(
                16000, System.Speech.AudioFormat.AudioBitsPerSample.Sixteen, System.Speech.AudioFormat.AudioChannel.Mono));
            engine.LoadGrammar(new System.Speech.Recognition.DictationGrammar());
            return engine.Recognize()?.Text;
        }, cancellationToken);
    }
}
