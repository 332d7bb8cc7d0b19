using System.Collections.Concurrent;
using System.Reflection;
using System.Security.Cryptography;
using System.Speech.Synthesis;
using SkiaSharp;

using Microsoft.Extensions.Caching.Memory;
using Microsoft.Extensions.Configuration;

namespace Best.Core.Security;

/// <summary>The sign-in picture check: a code read from a picture that no program reads.</summary>
public sealed class SignInCaptcha
{
    /// <summary>Five characters: an alphabet of 30 gives about 24 million combinations, against which an attempt has been blocked already.</summary>
    public const int Length = 5;
    public const int Width = 180;
    public const int Height = 56;

    private IMemoryCache cache;
    private IConfiguration? configuration;

    public SignInCaptcha(IMemoryCache cache, IConfiguration? configuration = null)
    {
        this.cache = cache;
        this.configuration = configuration;
    }

    /// <summary>Off by default; switched on in configuration.</summary>
    public bool Enabled => configuration?.GetValue<bool?>("Security:SignInCaptcha") ?? false;

    private static readonly TimeSpan Lifetime = TimeSpan.FromMinutes(5);

    /// <summary>No letter that could be taken for another, so never a doubt when read out loud.</summary>
    private const string Alphabet = "ABCDEFGHJKMNPRSTUVWXYZ23456789";

    private static string CacheKey(string id) => "signin-captcha:" + id;

    /// <summary>A new challenge. The id names it; the code stays with this server.</summary>
    public string NewChallenge()
    {
        // Sixteen random bytes give a 32-character lowercase hex id, the only form IsId accepts.
        var id = Convert.ToHexString(RandomNumberGenerator.GetBytes(16)).ToLowerInvariant();
        var code = new System.Text.StringBuilder(Length);
        for(var i = 0; i < Length; i++)
            code.Append(Alphabet[RandomNumberGenerator.GetInt32(Alphabet.Length)]);

        // Size is set because a cache with a size limit refuses entries that lack one; the entry
        // expires five minutes after creation whether used or not.
        cache.Set(CacheKey(id), new Challenge(code.ToString()),
            new MemoryCacheEntryOptions { AbsoluteExpirationRelativeToNow = Lifetime, Size = 1 });
        return id;
    }

    /// <summary>The picture for a challenge; null if expired or spent.</summary>
    public byte[]? Picture(string id)
        => IsId(id) && cache.TryGetValue<Challenge>(CacheKey(id), out var challenge) && challenge is not null
            ? Draw(challenge.Code) : null;

    /// <summary>The code read out, as a wave file the browser plays itself; null if there is no speech here to do it, or the challenge is gone.</summary>
    public byte[]? Audio(string id)
        => IsId(id) && cache.TryGetValue<Challenge>(CacheKey(id), out var challenge) && challenge is not null
            ? Spoken(challenge.Code) ?? Recorded(challenge.Code) : null;

    /// <summary>The code said in the voice of the running machine, straight from the installed voice - so nothing has to be shipped for it.
    /// Nothing is logged and nothing is sent anywhere; the sentence exists as long as the answer must be heard.</summary>
    private static byte[]? Spoken(string code)
    {
        // System.Speech works only on Windows, so elsewhere this returns null straight away.
        if(!OperatingSystem.IsWindows()) return null;
        try
        {
            using var synthesizer = new SpeechSynthesizer();
            // Without an enabled voice Speak would fail, so this goes straight to the recorded
            // clips.
            if(!synthesizer.GetInstalledVoices().Any(v => v.Enabled)) return null;

            // Each character spoken on its own, twice, with silence between.
            var prompt = new PromptBuilder();
            for(var repeat = 0; repeat < 2; repeat++)
            {
                foreach(var c in code)
                {
                    prompt.AppendTextWithHint(c.ToString(), SayAs.SpellOut);
                    prompt.AppendBreak(TimeSpan.FromMilliseconds(450));
                }
                prompt.AppendBreak(TimeSpan.FromMilliseconds(1200));
            }

            using var audio = new MemoryStream();
            synthesizer.Rate = -2;
            synthesizer.SetOutputToWaveStream(audio);
            synthesizer.Speak(prompt);
            // Output is detached before the stream is read so the synthesizer no longer holds it.
            synthesizer.SetOutputToNull();
            return audio.ToArray();
        }
        catch(Exception)
        {
            // Any speech failure falls back to the recordings rather than failing the request.
            return null;
        }
    }

    /// <summary>The same code said from what was recorded by a human voice, one character at a time.
    /// Used where no installed voice is available.</summary>
    internal static byte[]? Recorded(string code)
    {
        // At 16 kHz, 16-bit mono is 32000 bytes a second, so 14400 bytes is 450 ms and 38400 is
        // 1.2 s, matching the spoken version.
        var pause = new byte[14400];   // 450 ms of silence
        var rest = new byte[38400];    // 1.2 s between the two passes

        using var wav = new MemoryStream();
        for(var repeat = 0; repeat < 2; repeat++)
        {
            foreach(var c in code)
            {
                var clip = ClipSamples(c);
                // One missing character spoils the whole sentence, so no partial audio is
                // returned.
                if(clip is null) return null;
                wav.Write(clip);
                wav.Write(pause);
            }
            wav.Write(rest);
        }

        var samples = wav.ToArray();
        // A 44-byte header: the RIFF size counts everything after its own eight bytes, hence 36
        // plus the samples.
        using(var file = new MemoryStream(44 + samples.Length))
        using(var writer = new BinaryWriter(file))
        {
            writer.Write("RIFF"u8);
            writer.Write(36 + samples.Length);
            writer.Write("WAVE"u8);
            writer.Write("fmt "u8);
            writer.Write(16);
            writer.Write((short)1);          // PCM
            writer.Write((short)1);          // mono
            writer.Write(16000);             // sample rate
            writer.Write(16000 * 2);         // bytes a second
            writer.Write((short)2);          // block align
            writer.Write((short)16);         // bits a sample
            writer.Write("data"u8);
            writer.Write(samples.Length);
            writer.Write(samples);
            writer.Flush();
            return file.ToArray();
        }
    }

    /// <summary>
    /// Clips are read from the assembly once per character and kept, missing ones included as null.
    /// </summary>
    private static readonly ConcurrentDictionary<char, byte[]?> Clips = new();

    /// <summary>One character's samples, taken out of its wav; null if there is no recording of it.</summary>
    private static byte[]? ClipSamples(char c) => Clips.GetOrAdd(c, key =>
    {
        // The clips are assumed to be 16 kHz 16-bit mono already; their samples are copied in
        // without conversion.
        using var stream = typeof(SignInCaptcha).Assembly.GetManifestResourceStream("Best.Core.CaptchaVoice." + key + ".wav");
        if(stream is null) return null;

        using var wav = new MemoryStream();
        stream.CopyTo(wav);
        var data = wav.ToArray();

        // The chunks are found by name rather than assumed to follow one another.
        for(var i = 12; i + 8 <= data.Length;)
        {
            var size = BitConverter.ToInt32(data, i + 4);
            if(data[i] == 'd' && data[i + 1] == 'a' && data[i + 2] == 't' && data[i + 3] == 'a')
                return data.AsSpan(i + 8, Math.Min(size, data.Length - i - 8)).ToArray();
            i += 8 + size + (size & 1);
        }
        return null;
    });

    /// <summary>Checks an answer. Either way the challenge is spent: nobody has ten guesses at the same picture.</summary>
    public bool Verify(string? id, string? answer)
    {
        if(!IsId(id) || !cache.TryGetValue<Challenge>(CacheKey(id!), out var challenge) || challenge is null) return false;
        // Removed before comparing, so a wrong answer and a right one both end the challenge.
        cache.Remove(CacheKey(id!));

        // Spaces are dropped and case ignored, so "ab 3c d" matches "AB3CD".
        var given = new string((answer ?? string.Empty).Where(c => !char.IsWhiteSpace(c)).ToArray()).ToUpperInvariant();
        // The fixed-time comparison does not reveal how many leading characters were right; inputs
        // of different lengths simply fail.
        return CryptographicOperations.FixedTimeEquals(
            System.Text.Encoding.ASCII.GetBytes(given), System.Text.Encoding.ASCII.GetBytes(challenge.Code));
    }

    /// <summary>For tests and nothing else: which code a given challenge is waiting for.</summary>
    internal string? CodeFor(string id)
        => cache.TryGetValue<Challenge>(CacheKey(id), out var challenge) ? challenge?.Code : null;

    private sealed record Challenge(string Code);

    /// <summary>
    /// Checking the form first keeps arbitrary strings from being built into cache keys.
    /// </summary>
    private static bool IsId(string? id) => id is { Length: 32 } && id.All(Uri.IsHexDigit);

    private static int Next(int min, int max) => RandomNumberGenerator.GetInt32(min, max);

    /// <summary>The picture itself: scrambled lettering over a noisy background, never two pictures alike.</summary>
    private static byte[] Draw(string code)
    {
        using var surface = SKSurface.Create(new SKImageInfo(Width, Height));
        var canvas = surface.Canvas;

        // A pale background, not the text's own colour.
        using(var background = new SKPaint())
        {
            background.Shader = SKShader.CreateLinearGradient(
                new SKPoint(0, 0), new SKPoint(Width, Height),
                [ new SKColor(242, 238, 250), new SKColor(226, 232, 244) ], SKShaderTileMode.Clamp);
            canvas.DrawRect(0, 0, Width, Height, background);
        }

        // Small noise dots over the background.
        using(var dirt = new SKPaint { IsAntialias = true })
            for(var i = 0; i < 140; i++)
            {
                dirt.Color = new SKColor((byte)Next(90, 200), (byte)Next(90, 200), (byte)Next(110, 220), (byte)Next(80, 170));
                canvas.DrawCircle(Next(0, Width), Next(0, Height), Next(1, 3) / 1.5f, dirt);
            }

        // Falls back to the default typeface where Arial is not installed.
        using var face = SKTypeface.FromFamilyName("Arial", SKFontStyle.Bold) ?? SKTypeface.Default;
        using var font = new SKFont(face, 30);
        using var ink = new SKPaint { IsAntialias = true };

        // The word sits inside the picture with a margin; each letter turned and shifted on its own.
        var slot = 156f / code.Length;
        for(var i = 0; i < code.Length; i++)
        {
            font.Size = Next(27, 35);
            // A skew of -0.25 to 0.25 slants each letter independently.
            font.SkewX = Next(-25, 26) / 100f;
            ink.Color = new SKColor((byte)Next(30, 110), (byte)Next(20, 80), (byte)Next(80, 150));

            var x = 14 + i * slot + Next(-3, 4);
            var y = 28 + font.Size / 2.8f + Next(-6, 7);

            canvas.Save();
            // Each letter turns up to 22 degrees about its own middle; Save and Restore keep the
            // turn from passing to the next letter.
            canvas.RotateDegrees(Next(-22, 23), x + slot / 2, y - font.Size / 3);
            canvas.DrawText(code[i].ToString(), x, y, SKTextAlign.Left, font, ink);
            canvas.Restore();
        }

        // Strokes drawn over the lettering as well, so nothing under one is clean to read from.
        using(var strokes = new SKPaint { IsAntialias = true, Style = SKPaintStyle.Stroke })
            for(var i = 0; i < 3; i++)
            {
                strokes.StrokeWidth = Next(15, 25) / 10f;
                strokes.Color = new SKColor((byte)Next(60, 140), (byte)Next(40, 110), (byte)Next(110, 180), 190);
                using var path = new SKPath();
                path.MoveTo(0, Next(8, 48));
                // Each curve crosses the full width, through the lettering, at random heights.
                path.CubicTo(60, Next(0, Height), 120, Next(0, Height), Width, Next(8, 48));
                canvas.DrawPath(path, strokes);
            }

        using var image = surface.Snapshot();
        using var data = image.Encode(SKEncodedImageFormat.Png, 90);
        return data.ToArray();
    }
}
