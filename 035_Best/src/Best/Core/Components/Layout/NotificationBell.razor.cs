/*
 * Keeps a bell in the page header that lists recent service notices and import problems for the
 * signed-in user, with the unread total on a badge. On initialization it subscribes to the notice
 * publisher's Posted event and resolves the user from the cascading authentication state. Only if
 * an ImportNoticeService is registered does it also subscribe to that service's Changed event and
 * load the import list. Both handlers run through InvokeAsync and then re-render, so updates
 * raised outside the UI appear live. Opening the panel moves a seen-up-to mark that drops notices
 * from the unread count, while import problems stay counted until dismissed.
 */
using Best.Core.Data;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;
using System.Security.Claims;
using Best.Core.Models;

namespace Best.Core.Components.Layout
{
    /// <summary>
    /// The header bell: shows the latest notices on every page, and pops up a toast for
    /// announcements posted while the user is looking at the portal.
    /// </summary>
    public class NotificationBell : ComponentBase, IDisposable
    {
        [Inject] IServiceProvider Services { get; set; } = default!;
        [Inject] IToastNotificationService ToastService { get; set; } = default!;
        [Inject] ServiceNotices Notices { get; set; } = default!;

        /// <summary>
        /// Starts empty so that Unread and the render work before initialization finishes; each
        /// refresh replaces the whole list with a new one from RecentFor.
        /// </summary>
        IReadOnlyList<ServiceNotice> recent = Array.Empty<ServiceNotice>();
        IReadOnlyList<ImportNotice> imports = Array.Empty<ImportNotice>();
        ClaimsPrincipal? user;
        bool open;
        /// <summary>
        /// Null when no ImportNoticeService is registered. Every use with the null-forgiving
        /// operator can only be reached when the service was found, because otherwise the import
        /// list stays empty and no Dismiss button or reload is ever triggered.
        /// </summary>
        ImportNoticeService? importNotices;
        /// <summary>
        /// MinValue means nothing has been seen yet, so every recent notice counts as unread until
        /// the panel is first opened.
        /// </summary>
        DateTimeOffset seenUpTo = DateTimeOffset.MinValue;

        [CascadingParameter] Task<AuthenticationState>? AuthenticationStateTask { get; set; }

        /// <summary>
        /// Example: with three recent notices, one of them posted after the panel was last opened,
        /// and two import problems, the total is 1 + 2 = 3. The badge shows 9+ once the total
        /// exceeds 9.
        /// </summary>
        int Unread => recent.Count(n => n.At > seenUpTo) + imports.Count;

        protected override async Task OnInitializedAsync()
        {
            Notices.Posted += OnPosted;
            // The user stays null when no authentication state cascades down, and that null is
            // passed on as is to RecentFor, ListForAsync and IsVisibleTo.
            user = AuthenticationStateTask is null ? null : (await AuthenticationStateTask).User;
            recent = Notices.RecentFor(user);
            // Resolved through GetService because the service is optional. When it is not
            // registered, imports stay empty and the bell shows service notices only.
            importNotices = Services.GetService<ImportNoticeService>();
            if (importNotices is not null)
            {
                importNotices.Changed += OnImportsChanged;
                await LoadImportsAsync();
            }
        }

        async Task LoadImportsAsync()
        {
            // Database or invalid-state failures leave an empty list instead of failing the
            // component, so the bell still renders its service notices. Any other exception type
            // propagates.
            try { imports = await importNotices!.ListForAsync(user); }
            catch (Exception ex) when (ex is InvalidOperationException or Microsoft.Data.SqlClient.SqlException)
            { imports = Array.Empty<ImportNotice>(); }
        }

        /// <summary>
        /// Changed can be raised outside this component's rendering context, so the reload and
        /// StateHasChanged are dispatched through InvokeAsync. The whole list is reloaded rather
        /// than relying on the passed count.
        /// </summary>
        void OnImportsChanged(int count) => InvokeAsync(async () =>
        {
            await LoadImportsAsync();
            StateHasChanged();
        });

        /// <summary>
        /// Reloads after dismissing so the dismissed problem leaves both the list and the unread
        /// count. The re-render follows from the click's event callback.
        /// </summary>
        async Task DismissAsync(int id)
        {
            await importNotices!.DismissAsync(id);
            await LoadImportsAsync();
        }

        /// <summary>
        /// The recent list is refreshed for every posted notice, but the toast is shown only when
        /// the notice is visible to this user.
        /// </summary>
        void OnPosted(ServiceNotice notice) => InvokeAsync(() =>
        {
            recent = Notices.RecentFor(user);
            if (!notice.IsVisibleTo(user)) return;
            // The toast stays for 30 seconds unless the user closes it earlier with its close
            // button.
            ToastService.ShowToast(new ToastOptions
            {
                Title = notice.Title,
                Text = notice.Text,
                RenderStyle = ToastRenderStyle.Info,
                ShowCloseButton = true,
                DisplayTime = TimeSpan.FromSeconds(30)
            });
            StateHasChanged();
        });

        /// <summary>
        /// Each toggle re-reads the recent list. Opening stamps the current time as seen, so
        /// notices at or before that instant stop counting as unread; closing leaves the mark where
        /// it was.
        /// </summary>
        void Toggle()
        {
            open = !open;
            recent = Notices.RecentFor(user);
            if (open) seenUpTo = DateTimeOffset.Now;
        }

        /// <summary>
        /// Removes both handlers so the publishers stop calling into a disposed component and no
        /// longer keep it reachable. The import handler is removed only if it was attached.
        /// </summary>
        public void Dispose()
        {
            Notices.Posted -= OnPosted;
            if (importNotices is not null) importNotices.Changed -= OnImportsChanged;
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            #pragma warning disable BL0006
            // Everything inside renders only for an authorized user, so anonymous visitors see no
            // bell at all.
            __builder.OpenComponent<AuthorizeView>(0);
            __builder.AddAttribute(1, "Authorized", (Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.Authorization.AuthenticationState>)((context) => (Microsoft.AspNetCore.Components.RenderFragment)((__builder2) => {
            __builder2.OpenElement(2, "div");
            __builder2.AddAttribute(3, "class", "notification-bell");
            __builder2.OpenElement(4, "button");
            __builder2.AddAttribute(5, "type", "button");
            __builder2.AddAttribute(6, "class", "notification-bell-toggle");
            // The tooltip includes the unread total only when it is above zero.
            __builder2.AddAttribute(7, "title", Unread > 0 ? $"Notifications ({Unread} new)" : "Notifications");
            __builder2.AddAttribute(8, "aria-label", "Notifications");
            __builder2.AddAttribute(9, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Toggle));
            __builder2.AddMarkupContent(10, "<span class=\"notification-bell-glyph\" aria-hidden=\"true\"><svg viewBox=\"0 0 24 24\" width=\"21\" height=\"21\" fill=\"none\" stroke=\"currentColor\" stroke-width=\"2.2\" stroke-linecap=\"round\" stroke-linejoin=\"round\"><path d=\"M6 9a6 6 0 0 1 12 0c0 6 2.5 7.5 2.5 7.5h-17S6 15 6 9Z\"></path>\r\n                        <path d=\"M10 20a2 2 0 0 0 4 0\"></path></svg></span>");
            if (Unread > 0)
            {
                __builder2.OpenElement(11, "span");
                __builder2.AddAttribute(12, "class", "notification-bell-badge");
                // Counts above 9 are capped as 9+ to keep the badge short.
                __builder2.AddContent(13, Unread > 9 ? "9+" : Unread.ToString());
                __builder2.CloseElement();
            }
            __builder2.CloseElement();
            __builder2.CloseElement();
            // The backdrop sits behind the open panel and closes it on any click outside.
            if (open)
            {
                __builder2.OpenElement(14, "div");
                __builder2.AddAttribute(15, "class", "notification-bell-backdrop");
                __builder2.AddAttribute(16, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Toggle));
                __builder2.CloseElement();
                __builder2.AddMarkupContent(17, "\r\n            ");
                __builder2.OpenElement(18, "div");
                __builder2.AddAttribute(19, "class", "notification-bell-panel");
                __builder2.AddAttribute(20, "role", "dialog");
                __builder2.AddAttribute(21, "aria-label", "Notifications");
                __builder2.AddMarkupContent(22, "<div class=\"notification-bell-head\">Notifications</div>");
                // The empty message appears only when both lists are empty. Import problems are
                // listed before service notices.
                if (recent.Count == 0 && imports.Count == 0)
                {
                    __builder2.AddMarkupContent(23, "<div class=\"notification-bell-empty\">Nothing new.</div>");
                }
                foreach (var imp in imports)
                {
                    __builder2.OpenElement(24, "div");
                    __builder2.AddAttribute(25, "class", "notification-bell-item notification-bell-import");
                    __builder2.OpenElement(26, "div");
                    __builder2.AddAttribute(27, "class", "notification-bell-title");
                    __builder2.AddContent(28, "To correct: ");
                    __builder2.AddContent(29, imp.Title);
                    __builder2.AddMarkupContent(30, "\r\n                            ");
                    __builder2.OpenElement(31, "span");
                    __builder2.AddAttribute(32, "class", "notification-bell-time");
                    // Import times are stored in UTC and converted to the client's time before
                    // being shown as a short date in the current culture.
                    __builder2.AddContent(33, Best.Controls.ClientTime.ToClient(imp.CreatedUtc).ToString("d"));
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(34, "\r\n                        ");
                    __builder2.OpenElement(35, "a");
                    __builder2.AddAttribute(36, "class", "notification-bell-text notification-bell-link d-block");
                    __builder2.AddAttribute(37, "href", imp.Route);
                    // Following the link also closes the panel.
                    __builder2.AddAttribute(38, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Toggle));
                    __builder2.AddContent(39, imp.Problem);
                    __builder2.CloseElement();
                    __builder2.AddMarkupContent(40, "\r\n                        ");
                    __builder2.OpenElement(41, "div");
                    __builder2.AddAttribute(42, "class", "notification-bell-by");
                    __builder2.AddContent(43, imp.ImportedBy);
                    __builder2.AddMarkupContent(44, "\r\n                            ");
                    __builder2.OpenElement(45, "button");
                    __builder2.AddAttribute(46, "type", "button");
                    __builder2.AddAttribute(47, "class", "btn btn-link btn-sm p-0 ms-2 notification-bell-dismiss");
                    // The Dismiss button is kept out of the keyboard tab order.
                    __builder2.AddAttribute(48, "tabindex", "-1");
                    // The lambda captures the loop variable of this iteration, so each button
                    // dismisses its own import notice.
                    __builder2.AddAttribute(49, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => DismissAsync(imp.Id)));
                    __builder2.AddContent(50, "Dismiss");
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                }
                foreach (var n in recent)
                {
                    __builder2.OpenElement(51, "div");
                    __builder2.AddAttribute(52, "class", "notification-bell-item");
                    __builder2.OpenElement(53, "div");
                    __builder2.AddAttribute(54, "class", "notification-bell-title");
                    __builder2.AddContent(55, n.Title);
                    __builder2.AddContent(56, " ");
                    __builder2.OpenElement(57, "span");
                    __builder2.AddAttribute(58, "class", "notification-bell-time");
                    // Notice times show as 24-hour hours and minutes, with no date.
                    __builder2.AddContent(59, n.At.ToString("HH:mm"));
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                    // A notice without a link shows its text as a plain block; with a link, the
                    // text itself becomes the link.
                    if (n.Link is { Length: > 0 })
                    {
                        // A link starting with http in any case, which also covers https, opens in
                        // a new tab with noopener. Any other link opens in the same tab.
                        if (n.Link.StartsWith("http", StringComparison.OrdinalIgnoreCase))
                        {
                            __builder2.OpenElement(60, "a");
                            __builder2.AddAttribute(61, "class", "notification-bell-text notification-bell-link d-block");
                            __builder2.AddAttribute(62, "href", n.Link);
                            __builder2.AddAttribute(63, "target", "_blank");
                            __builder2.AddAttribute(64, "rel", "noopener");
                            __builder2.AddAttribute(65, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Toggle));
                            __builder2.AddContent(66, n.Text);
                            __builder2.CloseElement();
                        }
                        else
                        {
                            __builder2.OpenElement(67, "a");
                            __builder2.AddAttribute(68, "class", "notification-bell-text notification-bell-link d-block");
                            __builder2.AddAttribute(69, "href", n.Link);
                            __builder2.AddAttribute(70, "onclick", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, Toggle));
                            __builder2.AddContent(71, n.Text);
                            __builder2.CloseElement();
                        }
                    }
                    else
                    {
                        __builder2.OpenElement(72, "div");
                        __builder2.AddAttribute(73, "class", "notification-bell-text");
                        __builder2.AddContent(74, n.Text);
                        __builder2.CloseElement();
                    }
                    __builder2.OpenElement(75, "div");
                    __builder2.AddAttribute(76, "class", "notification-bell-by");
                    __builder2.AddContent(77, n.PostedBy);
                    __builder2.CloseElement();
                    __builder2.CloseElement();
                }
                __builder2.CloseElement();
            }
        })));
            __builder.CloseComponent();
            #pragma warning restore BL0006
        }
    }
}
