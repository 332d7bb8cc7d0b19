using System.IO;
using DevExpress.AIIntegration;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;
using Microsoft.Extensions.AI;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace Best.Core.Help;

/// <summary>
/// Registers and maps the manual-based help chat and its voice endpoint; AddHelpAssistant and
/// MapHelpAssistant are both needed.
/// </summary>
public static class HelpAssistantServices
{
    /// <summary>Where the hosting page posts the microphone's <c>.wav</c> bytes; mapped once per app, in <see cref="MapHelpAssistant"/>.</summary>
    public const string TranscribeRoute = "/help/transcribe";

    /// <summary>The header the hosting page's microphone sends, set to <c>1</c>, with every recording.</summary>
    public const string VoiceHeader = "X-Help-Voice";

    public static IServiceCollection AddHelpAssistant(this IServiceCollection services, HelpAssistantOptions options)
    {
        // HelpLibrary and the options are singletons, so the manuals are shared by every request
        // rather than loaded per scope.
        services.AddSingleton(options);
        services.AddSingleton<HelpLibrary>();

        // The microphone: a hosting app that registered its own recognizer keeps it; any other gets the Windows one.
        services.TryAddSingleton<IHelpSpeechRecognizer, WindowsHelpSpeechRecognizer>();

        // The chat's backend, under the key the hosting page resolves it by.
        services.AddKeyedScoped<IChatClient>(HelpAssistantOptions.ChatClientKey, (sp, _) => ActivatorUtilities.CreateInstance<LocalHelpChatClient>(sp));

        // The unkeyed registration, so no host needs to know the key at all.
        services.TryAddScoped(sp => sp.GetRequiredKeyedService<IChatClient>(HelpAssistantOptions.ChatClientKey));

        services.AddDevExpressAI(aiWeb =>
        {
        });

        return services;
    }

    /// <summary>
    /// Maps the endpoint the hosting page posts the microphone's recording to, as raw <c>audio/wav</c> rather
    /// than JSON; the answer is the recognized text as JSON.
    /// </summary>
    public static IEndpointRouteBuilder MapHelpAssistant(this IEndpointRouteBuilder endpoints)
    {
        // The recognizer comes from DI per request; without AddHelpAssistant there is none and the
        // endpoint cannot resolve it.
        endpoints.MapPost(HelpAssistantServices.TranscribeRoute, async (HttpContext context, IHelpSpeechRecognizer recognizer) =>
            {
                // Checked before the body is read, so an unavailable recognizer costs no upload.
                if (!recognizer.IsAvailable)
                {
                    return Results.StatusCode(StatusCodes.Status503ServiceUnavailable);
                }

                // Only the hosting page's own microphone asks this: the header is not a credential, so the
                // request has to be recognizable as one that came from a chat already on the page rather than
                // from something passing an authenticated cookie through an HTTP client.
                if (context.Request.Headers[HelpAssistantServices.VoiceHeader] != "1")
                {
                    return Results.BadRequest();
                }

                // The announced length is checked first, and the body again once read.
                if (context.Request.ContentLength is null or > 961_068)
                {
                    return Results.StatusCode(StatusCodes.Status413PayloadTooLarge);
                }

                using var body = new MemoryStream();
                await context.Request.Body.CopyToAsync(body, context.RequestAborted);
                // Caps the bytes actually read, in case the body exceeds its announced length.
                if (body.Length > 961_068)
                {
                    return Results.StatusCode(StatusCodes.Status413PayloadTooLarge);
                }

                // Anything that is not a WAV the parser accepts is a bad request, not an empty
                // transcription.
                if (HelpSpeechAudio.PcmFromWav(body.ToArray()) is not { } pcm)
                {
                    return Results.BadRequest();
                }

                return Results.Json(new { text = await recognizer.RecognizeAsync(pcm, context.RequestAborted) });
            }).RequireAuthorization().DisableAntiforgery();

        return endpoints;
    }
}
