// A stand-in for the DevExpress Blazor library (not the real library): the toast and dialog services
// and their providers, which render plain HTML.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;

namespace DevExpress.Blazor
{
    public interface IToastNotificationService
    {
        void ShowToast(ToastOptions options);
        void ShowToast(ToastOptions options, RenderFragment content);
        void ShowToast(string text);
        void ShowToast<T>(ToastOptions options);
        void CloseToast(string id);
    }

    public interface IDialogService
    {
        Task<bool> ConfirmAsync(MessageBoxOptions options);
    }

    /// <summary>Keeps the toasts of one circuit; <see cref="DxToastProvider"/> shows them.</summary>
    public sealed class ToastNotificationService : IToastNotificationService
    {
        internal readonly List<(ToastOptions Options, RenderFragment Content)> Toasts = new();
        internal event Action Changed;

        public void ShowToast(ToastOptions options) => ShowToast(options, null);

        public void ShowToast(ToastOptions options, RenderFragment content)
        {
            options.Id ??= Guid.NewGuid().ToString("N");
            lock (Toasts) Toasts.Add((options, content));
            Changed?.Invoke();
        }

        public void ShowToast(string text) => ShowToast(new ToastOptions { Text = text });

        public void ShowToast<T>(ToastOptions options) => ShowToast(options, b => { b.OpenComponent(0, typeof(T)); b.CloseComponent(); });

        public void CloseToast(string id)
        {
            lock (Toasts) Toasts.RemoveAll(t => t.Options.Id == id);
            Changed?.Invoke();
        }
    }

    /// <summary>Keeps the open confirm dialog of one circuit; <see cref="DxDialogProvider"/> shows it.</summary>
    public sealed class DialogService : IDialogService
    {
        internal MessageBoxOptions Open;
        TaskCompletionSource<bool> answer;
        internal event Action Changed;

        public Task<bool> ConfirmAsync(MessageBoxOptions options)
        {
            answer?.TrySetResult(false);
            Open = options;
            answer = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
            if (Changed is null)
                answer.TrySetResult(false);
            Changed?.Invoke();
            return answer.Task;
        }

        internal void Answer(bool ok)
        {
            Open = null;
            answer?.TrySetResult(ok);
            Changed?.Invoke();
        }
    }

    public static class DevExpressServiceCollectionExtensions
    {
        public static IServiceCollection AddDevExpressBlazor(this IServiceCollection services, Action<object> configure = null)
        {
            // The provider draws the circuit's own service, also when a decorator stands in front of it.
            services.TryAddScoped<ToastNotificationService>();
            services.TryAddScoped<IToastNotificationService>(sp => sp.GetRequiredService<ToastNotificationService>());
            services.TryAddScoped<IDialogService, DialogService>();
            return services;
        }
    }

    public class DxToastProvider : ComponentBase, IDisposable
    {
        [Inject] ToastNotificationService Service { get; set; }
        [Parameter] public HorizontalAlignment HorizontalAlignment { get; set; }
        [Parameter] public VerticalEdge VerticalAlignment { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> Attributes { get; set; }

        protected override void OnInitialized() => Service.Changed += Refresh;

        void Refresh() => InvokeAsync(StateHasChanged);

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            ToastNotificationService s = Service;
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "dxbl-toast-provider");
            lock (s.Toasts)
            {
                foreach (var (options, content) in s.Toasts)
                {
                    b.OpenElement(2, "div");
                    b.SetKey(options.Id);
                    b.AddAttribute(3, "class", "dxbl-toast dxbl-toast-" + options.RenderStyle.ToString().ToLowerInvariant());
                    b.AddAttribute(4, "role", "status");
                    if (!string.IsNullOrEmpty(options.Title))
                    {
                        b.OpenElement(5, "strong");
                        b.AddContent(6, options.Title);
                        b.CloseElement();
                    }
                    b.OpenElement(7, "span");
                    b.AddContent(8, options.Text);
                    b.CloseElement();
                    b.AddContent(9, content);
                    string id = options.Id;
                    b.OpenElement(10, "button");
                    b.AddAttribute(11, "type", "button");
                    b.AddAttribute(12, "class", "dxbl-toast-close");
                    b.AddAttribute(13, "onclick", EventCallback.Factory.Create(this, () => s.CloseToast(id)));
                    b.AddContent(14, "×");
                    b.CloseElement();
                    b.CloseElement();
                }
            }
            b.CloseElement();
        }

        public void Dispose() => Service.Changed -= Refresh;
    }

    public class DxDialogProvider : ComponentBase, IDisposable
    {
        [Inject] IDialogService Service { get; set; }

        protected override void OnInitialized()
        {
            if (Service is DialogService s) s.Changed += Refresh;
        }

        void Refresh() => InvokeAsync(StateHasChanged);

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (Service is not DialogService s || s.Open is null) return;
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "dxbl-modal dxbl-message-box");
            b.AddAttribute(2, "role", "dialog");
            b.OpenElement(3, "h5");
            b.AddContent(4, s.Open.Title);
            b.CloseElement();
            b.OpenElement(5, "p");
            b.AddContent(6, s.Open.Text);
            b.CloseElement();
            b.OpenElement(7, "button");
            b.AddAttribute(8, "type", "button");
            b.AddAttribute(9, "class", "dxbl-btn dxbl-btn-primary");
            b.AddAttribute(10, "onclick", EventCallback.Factory.Create(this, () => s.Answer(true)));
            b.AddContent(11, s.Open.OkButtonText);
            b.CloseElement();
            b.OpenElement(12, "button");
            b.AddAttribute(13, "type", "button");
            b.AddAttribute(14, "class", "dxbl-btn dxbl-btn-secondary");
            b.AddAttribute(15, "onclick", EventCallback.Factory.Create(this, () => s.Answer(false)));
            b.AddContent(16, s.Open.CancelButtonText);
            b.CloseElement();
            b.CloseElement();
        }

        public void Dispose()
        {
            if (Service is DialogService s) s.Changed -= Refresh;
        }
    }
}
