// A stand-in for the DevExpress Blazor library (not the real library): carousel, scheduler, file
// upload arguments and the AI chat, rendered as plain HTML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.AI;
using Microsoft.Extensions.DependencyInjection;

namespace DevExpress.Blazor
{
    public class DxCarousel : DxComponentBase
    {
        [Parameter] public IEnumerable Data { get; set; }
        [Parameter] public string ImageSrcField { get; set; }
        [Parameter] public string ImageAltField { get; set; }
        [Parameter] public bool SlideShowEnabled { get; set; }
        [Parameter] public int SlideShowDelay { get; set; } = 5000;
        [Parameter] public bool PauseSlideShowOnHover { get; set; }
        [Parameter] public bool StopSlideShowOnPaging { get; set; }
        [Parameter] public bool LoopNavigationEnabled { get; set; }
        [Parameter] public bool AllowPagingByClick { get; set; }
        [Parameter] public bool AllowMouseWheel { get; set; }
        [Parameter] public CarouselControlsDisplayMode NavButtonsDisplayMode { get; set; }
        [Parameter] public CarouselControlsDisplayMode PagerDisplayMode { get; set; }
        [Parameter] public CarouselImageSizeMode ImageSizeMode { get; set; }
        [Parameter] public int ActiveItemIndex { get; set; }
        [Parameter] public EventCallback<int> ActiveItemIndexChanged { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            List<object> items = Data?.Cast<object>().ToList() ?? new List<object>();
            b.OpenElement(0, "div");
            AddCommon(b, 1, "dxbl-carousel");
            if (items.Count > 0)
            {
                int active = Math.Clamp(ActiveItemIndex, 0, items.Count - 1);
                b.OpenElement(5, "img");
                b.AddAttribute(6, "src", Convert.ToString(ReadField(items[active], ImageSrcField), CultureInfo.InvariantCulture));
                b.AddAttribute(7, "alt", Convert.ToString(ReadField(items[active], ImageAltField), CultureInfo.CurrentCulture));
                b.CloseElement();
                if (NavButtonsDisplayMode != CarouselControlsDisplayMode.Never && items.Count > 1)
                {
                    Nav(b, 8, "‹", (active - 1 + items.Count) % items.Count);
                    Nav(b, 9, "›", (active + 1) % items.Count);
                }
            }
            b.CloseElement();
        }

        void Nav(RenderTreeBuilder b, int seq, string text, int target)
        {
            b.OpenRegion(seq);
            b.OpenElement(0, "button");
            b.AddAttribute(1, "type", "button");
            b.AddAttribute(2, "class", "dxbl-carousel-nav");
            b.AddAttribute(3, "onclick", EventCallback.Factory.Create(this, async () =>
            {
                ActiveItemIndex = target;
                await ActiveItemIndexChanged.InvokeAsync(target);
            }));
            b.AddContent(4, text);
            b.CloseElement();
            b.CloseRegion();
        }
    }

    public class DxSchedulerAppointmentMappings
    {
        public string Type { get; set; }
        public string Start { get; set; }
        public string End { get; set; }
        public string Subject { get; set; }
        public string Description { get; set; }
    }

    public class DxSchedulerDataStorage
    {
        public IEnumerable AppointmentsSource { get; set; }
        public DxSchedulerAppointmentMappings AppointmentMappings { get; set; }
    }

    public class DxSchedulerDayView : ComponentBase
    {
        [Parameter] public bool ShowWorkTimeOnly { get; set; }
    }

    public class DxSchedulerWeekView : ComponentBase
    {
        [Parameter] public bool ShowWorkTimeOnly { get; set; }
    }

    public class DxSchedulerMonthView : ComponentBase
    {
    }

    /// <summary>A scheduler shown as the list of the month's appointments.</summary>
    public class DxScheduler : DxComponentBase
    {
        [Parameter] public DxSchedulerDataStorage DataStorage { get; set; }
        [Parameter] public DateTime StartDate { get; set; } = DateTime.Today;
        [Parameter] public bool AllowCreateAppointment { get; set; }
        [Parameter] public bool AllowEditAppointment { get; set; }
        [Parameter] public bool AllowDeleteAppointment { get; set; }
        [Parameter] public bool AllowDragAppointment { get; set; }
        [Parameter] public bool AllowResizeAppointment { get; set; }
        [Parameter] public SchedulerViewType ActiveViewType { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            AddCommon(b, 1, "dxbl-scheduler");
            b.OpenElement(5, "h6");
            b.AddContent(6, StartDate.ToString("Y", CultureInfo.CurrentCulture));
            b.CloseElement();
            b.OpenElement(7, "ul");
            var map = DataStorage?.AppointmentMappings;
            var month = new DateTime(StartDate.Year, StartDate.Month, 1);
            foreach (object item in DataStorage?.AppointmentsSource?.Cast<object>() ?? Enumerable.Empty<object>())
            {
                if (ReadField(item, map?.Start) is not DateTime start || start < month || start >= month.AddMonths(1))
                    continue;
                b.OpenElement(8, "li");
                b.AddAttribute(9, "class", "dxbl-sc-apt");
                b.AddContent(10, start.ToString("g", CultureInfo.CurrentCulture) + " " + ReadField(item, map?.Subject));
                b.CloseElement();
            }
            b.CloseElement();
            b.CloseElement();
        }
    }

    /// <summary>A file chosen for upload.</summary>
    public interface IFileInputSelectedFile
    {
        string Name { get; }
        long Size { get; }
        string Type { get; }
        Stream OpenReadStream(long maxAllowedSize = 512000, CancellationToken cancellationToken = default);
    }

    public class FilesUploadingEventArgs : EventArgs
    {
        public FilesUploadingEventArgs(IEnumerable<IBrowserFile> files)
        {
            Files = files.Select(f => (IFileInputSelectedFile)new BrowserFile(f)).ToList();
        }

        public IReadOnlyList<IFileInputSelectedFile> Files { get; }

        sealed class BrowserFile(IBrowserFile file) : IFileInputSelectedFile
        {
            public string Name => file.Name;
            public long Size => file.Size;
            public string Type => file.ContentType;
            public Stream OpenReadStream(long maxAllowedSize = 512000, CancellationToken cancellationToken = default)
                => file.OpenReadStream(maxAllowedSize, cancellationToken);
        }
    }
}

namespace DevExpress.Export
{
    /// <summary>Stand-in namespace: nothing of it is called.</summary>
    internal static class ExportNamespace
    {
    }
}

namespace DevExpress.AIIntegration
{
    public static class AIIntegrationServiceCollectionExtensions
    {
        /// <summary>The stand-in chat needs nothing registered beyond the host's IChatClient.</summary>
        public static IServiceCollection AddDevExpressAI(this IServiceCollection services, Action<object> configure = null)
        {
            configure?.Invoke(new object());
            return services;
        }
    }
}

namespace DevExpress.AIIntegration.Blazor.Chat
{
    public enum ResponseContentFormat { Plain, Markdown }

    public enum ChatMessageRole { User, Assistant, System }

    public class BlazorChatMessage
    {
        public ChatMessageRole Role { get; init; }
        public string Content { get; init; }
    }

    public interface IAIChatMessageContextItem
    {
    }

    public class DxAIChatPromptSuggestion : ComponentBase
    {
        [CascadingParameter] DxAIChat Chat { get; set; }
        [Parameter] public string Title { get; set; }
        [Parameter] public string Text { get; set; }
        [Parameter] public string PromptMessage { get; set; }
        [Parameter] public bool SendOnClick { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "button");
            b.AddAttribute(1, "type", "button");
            b.AddAttribute(2, "class", "dxbl-ai-chat-suggestion");
            b.AddAttribute(3, "onclick", EventCallback.Factory.Create(this, () => Chat?.SuggestAsync(PromptMessage, SendOnClick) ?? Task.CompletedTask));
            b.AddContent(4, Title);
            b.CloseElement();
        }
    }

    /// <summary>A chat box that sends each question to the keyed <see cref="IChatClient"/> and lists the answers.</summary>
    public class DxAIChat : ComponentBase
    {
        [Inject] IServiceProvider Services { get; set; }
        [Parameter] public string ChatClientServiceKey { get; set; }
        [Parameter] public ResponseContentFormat ResponseContentFormat { get; set; }
        [Parameter] public bool UseStreaming { get; set; }
        [Parameter] public bool ShowHeader { get; set; }
        [Parameter] public string CssClass { get; set; }
        [Parameter] public string InputBoxNullText { get; set; }
        [Parameter] public string EmptyMessageAreaText { get; set; }
        [Parameter] public RenderFragment<BlazorChatMessage> MessageContentTemplate { get; set; }
        [Parameter] public RenderFragment PromptSuggestions { get; set; }

        readonly List<BlazorChatMessage> messages = new();
        string input;
        bool busy;

        internal Task SuggestAsync(string prompt, bool send)
        {
            if (send) return SendMessageAsync(prompt, new List<IAIChatMessageContextItem>(), CancellationToken.None);
            input = prompt;
            StateHasChanged();
            return Task.CompletedTask;
        }

        public async Task SendMessageAsync(string text, List<IAIChatMessageContextItem> context, CancellationToken cancellationToken)
        {
            if (string.IsNullOrWhiteSpace(text) || busy) return;
            messages.Add(new BlazorChatMessage { Role = ChatMessageRole.User, Content = text });
            busy = true;
            input = null;
            await InvokeAsync(StateHasChanged);
            try
            {
                IChatClient client = string.IsNullOrEmpty(ChatClientServiceKey)
                    ? Services.GetRequiredService<IChatClient>()
                    : Services.GetRequiredKeyedService<IChatClient>(ChatClientServiceKey);
                var history = messages.Select(m => new ChatMessage(m.Role == ChatMessageRole.User ? ChatRole.User : ChatRole.Assistant, m.Content)).ToList();
                ChatResponse response = await client.GetResponseAsync(history, null, cancellationToken);
                messages.Add(new BlazorChatMessage { Role = ChatMessageRole.Assistant, Content = response.Text });
            }
            finally
            {
                busy = false;
                await InvokeAsync(StateHasChanged);
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "dxbl-ai-chat " + CssClass);
            b.OpenComponent<CascadingValue<DxAIChat>>(2);
            b.AddComponentParameter(3, "Value", this);
            b.AddComponentParameter(4, "IsFixed", true);
            b.AddComponentParameter(5, "ChildContent", (RenderFragment)(inner =>
            {
                inner.OpenElement(0, "div");
                inner.AddAttribute(1, "class", "dxbl-ai-chat-messages");
                if (messages.Count == 0)
                {
                    inner.OpenElement(2, "p");
                    inner.AddContent(3, EmptyMessageAreaText);
                    inner.CloseElement();
                    inner.AddContent(4, PromptSuggestions);
                }
                foreach (BlazorChatMessage message in messages)
                {
                    inner.OpenElement(5, "div");
                    inner.AddAttribute(6, "class", "dxbl-ai-chat-message " + message.Role.ToString().ToLowerInvariant());
                    if (MessageContentTemplate is not null) inner.AddContent(7, MessageContentTemplate(message));
                    else inner.AddContent(8, message.Content);
                    inner.CloseElement();
                }
                inner.CloseElement();
            }));
            b.CloseComponent();
            b.OpenElement(10, "textarea");
            b.AddAttribute(11, "class", "dxbl-ai-chat-input");
            b.AddAttribute(12, "placeholder", InputBoxNullText);
            b.AddAttribute(13, "value", input);
            b.AddAttribute(14, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => input = e.Value?.ToString()));
            b.CloseElement();
            b.OpenElement(15, "button");
            b.AddAttribute(16, "type", "button");
            b.AddAttribute(17, "class", "dxbl-ai-chat-send");
            if (busy) b.AddAttribute(18, "disabled", true);
            b.AddAttribute(19, "onclick", EventCallback.Factory.Create(this, () => SendMessageAsync(input, new List<IAIChatMessageContextItem>(), CancellationToken.None)));
            b.AddContent(20, "Send");
            b.CloseElement();
            b.CloseElement();
        }
    }
}
