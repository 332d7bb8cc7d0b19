/*
 * Shows a floating help button for signed-in users, with a panel that holds an AI chat and an
 * optional voice-input area. Nothing renders unless HelpAssistantOptions can be resolved from the
 * service provider. The panel is first built on the first open and then kept in the render tree,
 * hidden by CSS class, so the chat survives closing. After each render, OnAfterRenderAsync starts
 * or stops an outside-click watcher in appearance.js as the open state changes. On the first
 * render with the panel open and voice enabled, it imports helpVoice.js. Both scripts call back
 * through the JSInvokable methods using one shared DotNetObjectReference, which DisposeAsync
 * releases with the voice module.
 */
using Best.Core.Help;
using DevExpress.AIIntegration.Blazor.Chat;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.JSInterop;

namespace Best.Core.Components.Layout;

/// <summary>
/// The floating help assistant: a button that opens a panel holding a
/// DevExpress AI chat box (client key <c>best-help</c>). It renders only for
/// signed-in users and only when help assistant options are registered. The
/// panel content is rendered lazily on the first open, so an app that never
/// opens the assistant carries nothing.
///
/// Answers can be read aloud, and when a speech recognizer is available,
/// spoken questions are recognized on this computer - helpVoice.js owns the
/// microphone, and disposing the component releases it.
/// </summary>
public class HelpAssistant : ComponentBase, IAsyncDisposable
{
    /// <summary>
    /// The DevExpress icon sprite sheet, versioned with the AI chat assembly
    /// so a DevExpress update does not serve stale icons.
    /// </summary>
    private static readonly string IconSet =
        $"_content/DevExpress.Blazor.Resources/dx-blazor.svg?v={typeof(DxAIChat).Assembly.GetName().Version}";

    [Inject] private IJSRuntime JS { get; set; } = default!;
    [Inject] private Branding.AppBranding Branding { get; set; } = default!;
    /// <summary>
    /// Used for optional lookups with GetService, which returns null for unregistered services
    /// instead of throwing.
    /// </summary>
    [Inject] private IServiceProvider Services { get; set; } = default!;

    /// <summary>
    /// Null when no HelpAssistantOptions are registered; the component then renders nothing at all.
    /// </summary>
    private HelpAssistantOptions? options;
    private bool open;
    /// <summary>
    /// Becomes true on the first open and never resets, so the panel and its chat stay in the tree
    /// from then on.
    /// </summary>
    private bool everOpened;
    /// <summary>
    /// Captured from the rendered DxAIChat so VoiceHeard can send recognized speech as a message;
    /// it stays null until the panel has rendered.
    /// </summary>
    private DxAIChat? chat;
    private bool voiceInput;
    /// <summary>
    /// The element passed to helpVoice.js init and dispose; it is captured only when the voice area
    /// is rendered.
    /// </summary>
    private ElementReference voiceHost;
    private ElementReference panel;
    /// <summary>
    /// Tracks whether the outside-click watcher is registered, so it is registered and removed once
    /// per open/close transition rather than on every render.
    /// </summary>
    private bool watching;
    private IJSObjectReference? voiceModule;
    /// <summary>
    /// Created lazily and shared by the outside-click watcher and the voice module, so both scripts
    /// call back into the same reference.
    /// </summary>
    private DotNetObjectReference<HelpAssistant>? self;
    private string? voiceStatus;
    private bool voiceIsError;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Skips even the AuthorizeView, so without options nothing is rendered for any user.
        if (options is null)
        {
            return;
        }

        builder.OpenComponent<AuthorizeView>(0);
        builder.AddAttribute(1, "Authorized", (RenderFragment<AuthenticationState>)(context => content =>
        {
            content.OpenElement(2, "div");
            content.AddAttribute(3, "class", "help-assistant");
            content.OpenElement(4, "button");
            content.AddAttribute(5, "type", "button");
            content.AddAttribute(6, "class", "help-assistant-toggle");
            content.AddAttribute(7, "title", "Help assistant - ask how to do something");
            content.AddAttribute(8, "aria-label", "Help assistant");
            content.AddAttribute(9, "aria-expanded", open ? "true" : "false");
            content.AddAttribute(10, "tabindex", "-1");
            content.AddAttribute(11, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Toggle));
            content.AddAttribute(12, "id", "helpAssistantToggle");
            content.OpenElement(13, "span");
            content.AddAttribute(14, "class", "help-assistant-glyph");
            content.AddAttribute(15, "aria-hidden", "true");
            content.OpenElement(16, "svg");
            content.AddAttribute(17, "class", "dxbl-image help-assistant-sparkle");
            content.AddAttribute(18, "aria-hidden", "true");
            content.AddAttribute(19, "focusable", "false");
            content.OpenElement(20, "use");
            content.AddAttribute(21, "class", "dxbl-icon-set-default");
            content.AddAttribute(22, "href", IconSet + "#dx-ai-chat");
            content.CloseElement();
            content.AddMarkupContent(23, "\r\n                            ");
            content.OpenElement(24, "use");
            content.AddAttribute(25, "class", "dxbl-icon-set-fluent");
            content.AddAttribute(26, "href", IconSet + "#dx-ai-chat-fluent");
            content.CloseElement();
            content.CloseElement();
            content.CloseElement();
            content.CloseElement();
            content.CloseElement();

            // Before the first open, only the toggle button is rendered and the chat component is
            // never created.
            if (!everOpened)
            {
                return;
            }

            content.OpenElement(27, "div");
            // When closed, the panel stays in the DOM without the is-open class, so the DxAIChat
            // instance and its conversation are kept across toggles.
            content.AddAttribute(28, "class", "help-assistant-panel " + (open ? "is-open" : null));
            content.AddAttribute(29, "role", "complementary");
            content.AddAttribute(30, "aria-label", "Help assistant");
            content.AddAttribute(31, "id", "helpAssistantPanel");
            content.AddAttribute(32, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDown));
            // This reference is what OnAfterRenderAsync passes to the outside-click watcher.
            content.AddElementReferenceCapture(33, value => panel = value);

            content.OpenElement(34, "div");
            content.AddAttribute(35, "class", "help-assistant-head");
            content.AddMarkupContent(36, "<span class=\"help-assistant-title\">Help assistant</span>\r\n                        ");
            content.OpenElement(37, "span");
            content.AddAttribute(38, "class", "help-assistant-note");
            content.AddContent(39, "Answers from the ");
            content.AddContent(40, Branding.Name);
            content.AddContent(41, " documents only - nothing leaves this computer.");
            content.CloseElement();
            content.AddMarkupContent(42, "\r\n                        ");
            content.OpenElement(43, "button");
            content.AddAttribute(44, "type", "button");
            content.AddAttribute(45, "class", "help-assistant-close");
            content.AddAttribute(46, "title", "Close (Esc)");
            content.AddAttribute(47, "aria-label", "Close");
            content.AddAttribute(48, "tabindex", "-1");
            content.AddAttribute(49, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            content.AddContent(50, "×");
            content.CloseElement();
            content.CloseElement();
            content.AddMarkupContent(51, "\r\n                    ");

            content.OpenComponent<DxAIChat>(52);
            content.AddComponentParameter(53, "ChatClientServiceKey", "best-help");
            content.AddComponentParameter(54, "ResponseContentFormat", ResponseContentFormat.Plain);
            content.AddComponentParameter(55, "UseStreaming", false);
            content.AddComponentParameter(56, "ShowHeader", false);
            content.AddComponentParameter(57, "CssClass", "help-assistant-chat");
            content.AddComponentParameter(58, "InputBoxNullText", "Ask how to do something...");
            content.AddComponentParameter(59, "EmptyMessageAreaText", "Ask about any " + Branding.Name + " screen or task.");
            content.AddAttribute(60, "MessageContentTemplate", (RenderFragment<BlazorChatMessage>)(message => messageBuilder =>
            {
                messageBuilder.OpenElement(61, "div");
                messageBuilder.AddAttribute(62, "class", "help-assistant-message");
                // The converted markdown is inserted as raw markup, so whatever
                // HelpMarkdown.ToHtml returns reaches the page unescaped.
                messageBuilder.AddContent(63, (MarkupString)HelpMarkdown.ToHtml(message.Content));
                messageBuilder.CloseElement();
                // The read-aloud button appears only on assistant messages with non-blank text. No
                // Blazor handler is attached to it; its speech text travels in the data-speech
                // attribute.
                if (message.Role == ChatMessageRole.Assistant && !string.IsNullOrWhiteSpace(message.Content))
                {
                    messageBuilder.OpenElement(64, "button");
                    messageBuilder.AddAttribute(65, "type", "button");
                    messageBuilder.AddAttribute(66, "class", "help-assistant-speak");
                    messageBuilder.AddAttribute(67, "tabindex", "-1");
                    messageBuilder.AddAttribute(68, "title", "Read aloud");
                    messageBuilder.AddAttribute(69, "aria-label", "Read the answer aloud");
                    messageBuilder.AddAttribute(70, "aria-pressed", "false");
                    messageBuilder.AddAttribute(71, "data-speech", HelpMarkdown.ToSpeech(message.Content));
                    messageBuilder.AddMarkupContent(72, "<svg viewBox=\"0 0 24 24\" width=\"16\" height=\"16\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2\" stroke-linecap=\"round\" stroke-linejoin=\"round\" aria-hidden=\"true\"><path d=\"M4 9.5h3.5L12 5.5v13l-4.5-4H4z\"></path>\r\n                                        <path d=\"M15.5 9a4 4 0 0 1 0 6\"></path>\r\n                                        <path d=\"M18.2 6.5a7.5 7.5 0 0 1 0 11\"></path></svg>");
                    messageBuilder.CloseElement();
                }
            }));
            content.AddAttribute(73, "PromptSuggestions", (RenderFragment)(suggestions =>
            {
                // One suggestion per configured question; the question serves as both title and
                // prompt and is sent as soon as it is clicked.
                foreach (var question in options.SuggestedQuestions)
                {
                    suggestions.OpenComponent<DxAIChatPromptSuggestion>(74);
                    suggestions.AddComponentParameter(75, "Title", question);
                    suggestions.AddComponentParameter(76, "Text", string.Empty);
                    suggestions.AddComponentParameter(77, "PromptMessage", question);
                    suggestions.AddComponentParameter(78, "SendOnClick", true);
                    suggestions.CloseComponent();
                }
            }));
            content.AddComponentReferenceCapture(79, value => chat = (DxAIChat)value);
            content.CloseComponent();

            // If loading the voice script fails, voiceInput becomes false and this block,
            // including the host element, disappears on the next render.
            if (voiceInput)
            {
                content.OpenElement(80, "div");
                content.AddAttribute(81, "class", "help-assistant-voice");
                content.AddAttribute(82, "id", "helpAssistantVoice");
                content.AddAttribute(83, "data-vk-skip-autofocus", "true");
                content.AddElementReferenceCapture(84, value => voiceHost = value);
                content.CloseElement();

                // An empty status, including an error state with a null message, renders no status
                // line.
                if (!string.IsNullOrEmpty(voiceStatus))
                {
                    content.OpenElement(85, "div");
                    content.AddAttribute(86, "class", "help-assistant-voice-status " + (voiceIsError ? "is-error" : null));
                    content.AddAttribute(87, "role", "status");
                    content.AddAttribute(88, "aria-live", "polite");
                    content.AddContent(89, voiceStatus);
                    content.CloseElement();
                }
            }

            content.CloseElement();
        }));
        builder.CloseComponent();
    }

    protected override void OnInitialized()
    {
        options = Services.GetService<HelpAssistantOptions>();
        // Voice input needs both the options and a registered recognizer that reports IsAvailable.
        // A missing recognizer makes the comparison false rather than throwing.
        voiceInput = options is not null && Services.GetService<IHelpSpeechRecognizer>()?.IsAvailable == true;
    }

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Watching is set before the awaited call, so a render that overlaps the call does not
        // register a second watcher.
        if (open && !watching)
        {
            watching = true;
            // The existing reference is reused if the voice module already created it, and vice
            // versa.
            self ??= DotNetObjectReference.Create(this);
            try
            {
                // Clicks outside the panel close it; the toggle button is
                // excluded so that it can close the panel itself.
                await JS.InvokeVoidAsync("appearance.watchFloatingSettings", panel, self, "#helpAssistantToggle");
            }
            catch (JSDisconnectedException)
            {
            }
        }
        else if (!open && watching)
        {
            // Reached after Close, Escape or the toggle button close the panel; CloseFloatingPanel
            // has already cleared watching, so a close from the script skips this call.
            watching = false;
            try
            {
                await JS.InvokeVoidAsync("appearance.unwatchFloatingSettings");
            }
            catch (JSDisconnectedException)
            {
            }
        }

        // The voice module is loaded at most once, and only once the panel is open. Because open
        // implies everOpened, the voice host was rendered in this pass and voiceHost holds a valid
        // reference.
        if (!open || !voiceInput || voiceModule is not null)
        {
            return;
        }

        try
        {
            // The module version id changes per build, so the query string
            // keeps the browser from serving a stale script.
            var version = typeof(HelpAssistant).Assembly.ManifestModule.ModuleVersionId.ToString("N")[..8];
            // The script is served from this assembly's static web assets under _content/{assembly
            // name}.
            var assemblyName = typeof(HelpAssistant).Assembly.GetName().Name;
            voiceModule = await JS.InvokeAsync<IJSObjectReference>(
                "import",
                $"./_content/{assemblyName}/js/helpVoice.js?v={version}");
            self ??= DotNetObjectReference.Create(this);
            await voiceModule.InvokeVoidAsync("init", voiceHost, self);
        }
        catch (JSDisconnectedException)
        {
        }
        catch (JSException)
        {
            // A script error during import or init turns voice input off for this component. The
            // re-render removes the voice area.
            voiceInput = false;
            StateHasChanged();
        }
    }

    /// <summary>Called from appearance.js when a click lands outside the panel.</summary>
    [JSInvokable]
    public void CloseFloatingPanel()
    {
        // Cleared here so the next open registers the watcher again, and a close from the script
        // does not trigger an unwatch call.
        watching = false;
        if (open)
        {
            open = false;
            StateHasChanged();
        }
    }

    /// <summary>Called from helpVoice.js with a recognized spoken question.</summary>
    [JSInvokable]
    public async Task VoiceHeard(string text)
    {
        // The status is cleared before sending; if the chat has not been captured, the recognized
        // text is dropped.
        voiceStatus = null;
        voiceIsError = false;
        StateHasChanged();
        if (chat is not null)
        {
            await chat.SendMessageAsync(text, new List<IAIChatMessageContextItem>(), CancellationToken.None);
        }
    }

    /// <summary>Called from helpVoice.js on recognizer state changes.</summary>
    [JSInvokable]
    public void VoiceState(string state, string? message)
    {
        (voiceStatus, voiceIsError) = state switch
        {
            "listening" => ("Listening... stop speaking or press the button again to finish.", false),
            "working" => ("Recognizing your question on this computer...", false),
            "error" => (message, true),
            _ => (null, false),
        };
        // Any unrecognized state clears the status line. An error shows the message from the
        // script, if it sent one.
        StateHasChanged();
    }

    public async ValueTask DisposeAsync()
    {
        // Only a loaded module is told to release the voice host before its reference is disposed;
        // a lost connection is ignored.
        if (voiceModule is not null)
        {
            try
            {
                await voiceModule.InvokeVoidAsync("dispose", voiceHost);
                await voiceModule.DisposeAsync();
            }
            catch (JSDisconnectedException)
            {
            }
        }

        // Disposed whether or not voice was used, since the outside-click watcher may also hold
        // it.
        self?.Dispose();
    }

    private void Toggle()
    {
        open = !open;
        // The OR assignment keeps everOpened true after the first open, even when later toggles
        // close the panel.
        everOpened |= open;
    }

    private void Close() => open = false;

    private void OnKeyDown(KeyboardEventArgs e)
    {
        if (e.Key == "Escape")
        {
            // Escape only changes the flag; the following OnAfterRenderAsync sees the panel closed
            // while watching and removes the outside-click watcher.
            open = false;
        }
    }
}
