/*
 * Acts as the application shell. It renders the global toast and dialog providers and the
 * invisible session, guard and presence components once, then the page frame: header widgets,
 * sidebar navigation, the licence and campaign banners, and the routed page body. The frame's CSS
 * classes are recomputed on every render from the current route and branding, through Page,
 * HidesSidebar and ShowsRail. The body sits inside an ErrorBoundary that shows ServerErrorPanel on
 * an unhandled exception. A captured reference to that boundary lets OnParametersSet recover it,
 * so a failed page is replaced when new content arrives.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Best.Core.Components.Layout;

public class MainLayout : LayoutComponentBase
{
    [Inject]
    private IServiceProvider Services { get; set; }

    [Inject]
    private Branding.AppBranding Branding { get; set; }

    [Inject]
    private NavigationManager Navigation { get; set; }

    /// <summary>
    /// Set by the reference capture during rendering, so it is null until the first render
    /// completes.
    /// </summary>
    private ErrorBoundary errorBoundary;

    protected override void BuildRenderTree(RenderTreeBuilder __builder)
    {
        __builder.OpenComponent<DxToastProvider>(0);
        __builder.AddComponentParameter(1, "HorizontalAlignment", HorizontalAlignment.Right);
        __builder.AddComponentParameter(2, "VerticalAlignment", VerticalEdge.Top);
        __builder.CloseComponent();
        __builder.AddMarkupContent(3, "\r\n");
        __builder.OpenComponent<DxDialogProvider>(4);
        __builder.CloseComponent();
        __builder.AddMarkupContent(5, "\r\n");
        __builder.OpenComponent<SessionActivity>(6);
        __builder.CloseComponent();
        __builder.AddMarkupContent(7, "\r\n");
        __builder.OpenComponent<Best.Controls.ExitGuard>(8);
        __builder.CloseComponent();
        __builder.AddMarkupContent(9, "\r\n");
        __builder.OpenComponent<MustChangePasswordGuard>(10);
        __builder.CloseComponent();
        __builder.AddMarkupContent(11, "\r\n");
        __builder.OpenComponent<CollabNotifications>(12);
        __builder.CloseComponent();
        __builder.AddMarkupContent(13, "\r\n");
        __builder.OpenComponent<PresenceTracker>(14);
        __builder.CloseComponent();
        __builder.AddMarkupContent(15, "\r\n\r\n");
        __builder.OpenElement(16, "div");
        // A false flag contributes null, which concatenates as empty. At the site root with help
        // enabled, and with a documents URL that does not trim to empty, this gives "page
        // page-home has-rail has-help".
        __builder.AddAttribute(17, "class", "page " + (this.HidesSidebar ? "page-home" : null) + " " + (this.ShowsRail ? "has-rail" : null) + " " + (this.HasHelp ? "has-help" : null));
        __builder.AddMarkupContent(18, "<input type=\"checkbox\" title=\"Navigation menu (Ctrl+Q)\" class=\"navbar-toggler\">\r\n    ");
        __builder.OpenComponent<HelpAssistant>(19);
        __builder.CloseComponent();
        __builder.AddMarkupContent(20, "\r\n    ");
        __builder.OpenComponent<NotificationBell>(21);
        __builder.CloseComponent();
        __builder.AddMarkupContent(22, "\r\n    ");
        __builder.OpenComponent<MenuSearch>(23);
        __builder.CloseComponent();
        __builder.AddMarkupContent(24, "\r\n    ");
        __builder.OpenComponent<AccountMenu>(25);
        __builder.CloseComponent();
        __builder.AddMarkupContent(26, "\r\n\r\n    ");
        __builder.OpenElement(27, "div");
        __builder.AddAttribute(28, "class", "sidebar");
        __builder.OpenComponent<NavMenu>(29);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.AddMarkupContent(30, "\r\n\r\n    ");
        __builder.OpenElement(31, "main");
        __builder.OpenComponent<LicenseBanner>(32);
        __builder.CloseComponent();
        __builder.AddMarkupContent(33, "\r\n        ");
        __builder.OpenComponent<CampaignBanner>(34);
        __builder.CloseComponent();
        __builder.AddMarkupContent(35, "\r\n        ");
        __builder.OpenElement(36, "article");
        __builder.AddAttribute(37, "class", "content px-4");
        __builder.OpenComponent<ErrorBoundary>(38);
        __builder.AddAttribute(39, "ChildContent", (RenderFragment)(__builder2 =>
        {
            __builder2.AddContent(40, this.Body);
        }
        ));
        // The exception caught by the boundary is passed on for ServerErrorPanel to display.
        __builder.AddAttribute(41, "ErrorContent", (RenderFragment<Exception>)(failure => __builder2 =>
        {
            __builder2.OpenComponent<ServerErrorPanel>(42);
            __builder2.AddComponentParameter(43, "Exception", failure);
            __builder2.CloseComponent();
        }
        ));
        // The boundary instance is kept so OnParametersSet can call Recover on it.
        __builder.AddComponentReferenceCapture(44, __value => this.errorBoundary = (ErrorBoundary)__value);
        __builder.CloseComponent();
        __builder.CloseElement();
        __builder.CloseElement();
        __builder.CloseElement();
    }

    /// <summary>
    /// A checkout enables its own Help assistant; outside one the toggle and panel are removed.
    /// </summary>
    private bool HasHelp => this.Services.GetService(typeof(Help.HelpAssistantOptions)) is not null;

    /// <summary>
    /// The sidebar rail, shown on every page except the branding's documents page (and always when branding names no documents page).
    /// </summary>
    private bool ShowsRail
    {
        get
        {
            // DocumentsUrl may carry slashes: "/docs/" is trimmed to "docs" before comparing with
            // Page.
            string rail = this.Branding.DocumentsUrl;

            // The comparison is case-insensitive, so "Docs" and "docs" both count as the documents
            // page and hide the rail.
            return string.IsNullOrEmpty(rail)
                || !this.Page.Equals(rail.Trim('/'), StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// Full-screen pages: the home page, Administration, Settings and the branding's documents page.
    /// </summary>
    private bool HidesSidebar
    {
        get
        {
            // An empty path is the site root, which counts as the home page.
            string page = this.Page;

            if (string.IsNullOrEmpty(page)
                || page.Equals("administration", StringComparison.OrdinalIgnoreCase)
                || page.Equals("settings", StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            string rail = this.Branding.DocumentsUrl;

            // A null or empty DocumentsUrl never matches, so only the three fixed pages hide the
            // sidebar in that case.
            return rail is not null && rail.Length > 0 && string.Equals(page, rail.Trim('/'), StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>The current page path (the base, query and fragment stripped).</summary>
    private string Page
    {
        get
        {
            // ToBaseRelativePath drops the app base, leaving for example "Settings/?tab=2".
            string uri = this.Navigation.ToBaseRelativePath(this.Navigation.Uri);
            int cut = uri.IndexOfAny(new[] { '?', '#' });

            // The path is cut at the first '?' or '#' and then trimmed of slashes, so
            // "Settings/?tab=2" becomes "Settings".
            return (cut < 0 ? uri : uri[..cut]).Trim('/');
        }
    }

    /// <summary>
    /// The layout receives new parameters, including a new Body on navigation, so recovering here
    /// clears a previous error panel and lets the new page render. Before the first render the
    /// boundary is null, and the call is skipped.
    /// </summary>
    protected override void OnParametersSet() =>
        this.errorBoundary?.Recover();
}
