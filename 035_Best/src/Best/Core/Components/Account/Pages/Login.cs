/*
 * Serves the sign-in route either as a bare sign-in card or, when a landing page is switched on,
 * as a full marketing page with the same card beside it. OnInitializedAsync resolves each optional
 * service with GetService, so an unregistered service only drops its section, and it fills the
 * component's fields once. BuildRenderTree then reads those fields and the query-string
 * parameters, with no further service calls. The landing page is assembled by a chain of Render
 * methods called in a fixed order, each writing its own block of element frames to the shared
 * RenderTreeBuilder.
 */
using Best.Core.Branding;
using Best.Core.Components.Layout;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Components.Account.Pages;

#pragma warning disable CA1861

[Layout(typeof(AccountLayout))]
[Route("/Account/Login")]
public class Login : ComponentBase
{
    /// <summary>
    /// Stays null unless the landing service exists and reports the page as shown; BuildRenderTree
    /// uses null to pick the plain sign-in card.
    /// </summary>
    private Best.Core.Models.LandingPage? landing;
    /// <summary>
    /// Filled once during initialisation. An empty list makes RenderTestimonials skip its whole
    /// section, heading included.
    /// </summary>
    private readonly List<Best.Core.Models.LandingTestimonial> testimonials = [];
    /// <summary>
    /// Holds the offer only when the campaign service judged it active, so the download section
    /// never needs to re-check dates or flags.
    /// </summary>
    private Best.Core.Models.CampaignOffer? campaign;
    /// <summary>
    /// Total and today's counts. Left null unless the page asks for the counter and a counter
    /// service is registered.
    /// </summary>
    private (long Total, long Today)? visitors;
    /// <summary>
    /// Fallback trial length, shown only when no demo options are registered; otherwise the
    /// configured value replaces it.
    /// </summary>
    private int trialDays = 8;
    /// <summary>
    /// When null, the download button becomes a request-the-trial link instead of a direct
    /// download.
    /// </summary>
    private string? trialUrl;
    /// <summary>
    /// Switches the download text between "nothing else to install" and a separate LocalDB
    /// prerequisite paragraph.
    /// </summary>
    private bool sqlPrerequisite;

    [SupplyParameterFromQuery] private string? ReturnUrl { get; set; }
    [SupplyParameterFromQuery] private string? Error { get; set; }

    /// <summary>
    /// Only the exact value "1" counts; any other value, or none, renders the feedback box in its
    /// normal state.
    /// </summary>
    [SupplyParameterFromQuery] private string? Feedback { get; set; }
    /// <summary>
    /// The provider is injected instead of the services themselves, so GetService can return null
    /// for a missing registration rather than failing the page.
    /// </summary>
    [Inject] private IServiceProvider Services { get; set; } = default!;
    [Inject] private AppBranding Branding { get; set; } = default!;
    /// <summary>
    /// True only for a non-blank domain; drives the suffix note in the demo-credentials section.
    /// </summary>
    private bool HasDomain => !string.IsNullOrWhiteSpace(Branding.AccountDomain);

    /// <summary>
    /// Gives the label on each testimonial card: the enum member's name, with the X member written
    /// as "X".
    /// </summary>
    private static string PlatformName(Best.Core.Models.SocialPlatform platform)
        => platform == Best.Core.Models.SocialPlatform.X ? "X" : platform.ToString();

    protected override async Task OnInitializedAsync()
    {
        // Everything below depends on this service being registered and IsShownAsync returning
        // true; otherwise every field keeps its default and the plain card renders.
        if (Services.GetService<Best.Core.Landing.LandingPageService>() is { } landingPages
            && await landingPages.IsShownAsync())
        {
            // Setting this field is what switches BuildRenderTree to the landing layout.
            landing = await landingPages.GetAsync();
            testimonials.AddRange(await landingPages.TestimonialsAsync());
            if (Services.GetService<Best.Core.Campaigns.CampaignOfferService>() is { } campaigns)
            {
                // The offer is read first and then passed back to IsActive; an inactive offer is
                // discarded so the page shows default button text and link.
                var candidate = await campaigns.GetAsync();
                campaign = campaigns.IsActive(candidate) ? candidate : null;
            }
            // The call to action points at whichever trial distribution is configured: the
            // download link when the demo supplies one, otherwise the request-a-demo form.
            if (Services.GetService<Best.Core.DemoRequests.DemoRequestOptions>() is { } demo)
            {
                // These three values overwrite the field defaults together, so they always come
                // from the same options object.
                trialDays = demo.TrialDays;
                trialUrl = demo.TrialMsiUrl;
                sqlPrerequisite = demo.TrialRequiresSqlPrerequisite;
            }
            // The counter service is only queried when the page wants the counter shown. The
            // footer checks the same flag again before printing.
            if (landing.ShowVisitorCounter
                && Services.GetService<Best.Core.Landing.VisitorCounter>() is { } counter)
            {
                visitors = await counter.CountsAsync();
            }
        }
    }

    /// <summary>
    /// The page is built by hand on the RenderTreeBuilder. The landing layout, when loaded,
    /// replaces the plain card entirely, and the early return keeps the two layouts from ever
    /// rendering together.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (landing is { } page)
        {
            RenderLanding(builder, page);
            return;
        }

        // No landing page: the plain sign-in card on its own.
        builder.OpenElement(240, "div");
        // The sequence numbers 240 to 244 sit above the 0 to 239 range used by the landing
        // methods, so every source position in this component keeps a distinct number for render
        // diffing.
        builder.AddAttribute(241, "class", "account-page");
        // Unlike the landing version, no Landing parameter is passed here, so the card gets its
        // own default for it.
        builder.OpenComponent<SignInCard>(242);
        builder.AddComponentParameter(243, "ReturnUrl", ReturnUrl);
        builder.AddComponentParameter(244, "Error", Error);
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Opens the outer wrapper, then calls the section writers in page order. Each writer uses its
    /// own ascending block of sequence numbers, so a new element should take an unused number
    /// instead of renumbering, which would disturb diffing between renders.
    /// </summary>
    private void RenderLanding(RenderTreeBuilder builder, Best.Core.Models.LandingPage page)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "landing");
        builder.AddAttribute(2, "id", "landingPage");

        RenderHeader(builder);
        // Constant whitespace between blocks. AddMarkupContent inserts it as raw markup, unlike
        // AddContent, which encodes text.
        builder.AddMarkupContent(9, "\r\n\r\n        ");
        RenderSignInColumn(builder);
        builder.AddMarkupContent(25, "\r\n\r\n        ");

        // Every section from the hero down to the footer sits inside this main element, which is
        // closed just before the outer wrapper.
        builder.OpenElement(26, "main");
        builder.AddAttribute(27, "class", "landing-main");
        RenderHero(builder);
        RenderTextSections(builder, page);
        RenderTestimonials(builder, page);
        RenderTryDemo(builder, page);
        RenderDownload(builder);
        builder.AddMarkupContent(196, "\r\n\r\n            ");
        RenderFeedback(builder);
        builder.AddMarkupContent(203, "\r\n\r\n            ");
        RenderFooter(builder, page);
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// Static, since it reads no component state; only the brand lockup at a fixed height of 34.
    /// </summary>
    private static void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenElement(3, "header");
        builder.AddAttribute(4, "class", "landing-header");
        builder.OpenElement(5, "div");
        builder.AddAttribute(6, "class", "landing-brand");
        builder.OpenComponent<BrandLockup>(7);
        builder.AddComponentParameter(8, "Height", 34);
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderSignInColumn(RenderTreeBuilder builder)
    {
        builder.OpenElement(10, "div");
        builder.AddAttribute(11, "class", "landing-signin");
        builder.AddAttribute(12, "id", "landingSignIn");
        // Same card as the plain page, but with Landing set to true for the side-column placement.
        builder.OpenComponent<SignInCard>(13);
        builder.AddComponentParameter(14, "ReturnUrl", ReturnUrl);
        builder.AddComponentParameter(15, "Error", Error);
        builder.AddComponentParameter(16, "Landing", true);
        builder.CloseComponent();
        builder.AddMarkupContent(17, "\r\n            ");

        builder.OpenElement(18, "figure");
        builder.AddAttribute(19, "class", "landing-daily-quote");
        builder.AddAttribute(20, "id", "landingDailyQuote");
        builder.AddMarkupContent(21, "<figcaption class=\"landing-daily-quote-title\">Thought for the day</figcaption>\r\n                ");
        builder.OpenElement(22, "blockquote");
        builder.AddAttribute(23, "class", "landing-daily-quote-text");
        // AddContent encodes the quote as text, so any markup characters in it show literally
        // rather than being parsed.
        builder.AddContent(24, Best.Core.Landing.DailyQuotes.Today(null));
        builder.CloseElement();
        builder.CloseElement();

        builder.CloseElement();
    }

    /// <summary>
    /// The carousel is the only child in this section given an interactive server render mode, so
    /// it handles its own events over a live connection.
    /// </summary>
    private void RenderHero(RenderTreeBuilder builder)
    {
        builder.OpenElement(28, "section");
        builder.AddAttribute(29, "class", "landing-hero");
        builder.AddAttribute(30, "id", "landingHero");
        builder.OpenComponent<LandingCarousel>(31);
        builder.AddComponentParameter(32, "Id", "landingHeroCarousel");
        builder.AddComponentParameter(33, "CssClass", "landing-hero-carousel");
        builder.AddComponentRenderMode(RenderMode.InteractiveServer);
        builder.CloseComponent();
        // The name-and-tagline line appears only when a non-blank tagline exists. For example,
        // name "Best" and tagline "Run your shop" give "Best - Run your shop".
        if (!string.IsNullOrWhiteSpace(Branding.Tagline))
        {
            builder.OpenElement(34, "p");
            builder.AddAttribute(35, "class", "landing-hero-line");
            builder.AddContent(36, Branding.Name);
            builder.AddContent(37, " - ");
            builder.AddContent(38, Branding.Tagline);
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    private void RenderTextSections(RenderTreeBuilder builder, Best.Core.Models.LandingPage page)
    {
        // Each line returned by LandingPage.Lines becomes its own paragraph under an "About"
        // heading built from the brand name.
        if (!string.IsNullOrWhiteSpace(page.AboutText))
        {
            builder.OpenElement(39, "section");
            builder.AddAttribute(40, "class", "landing-section");
            builder.AddAttribute(41, "id", "landingAbout");
            builder.OpenElement(42, "h2");
            builder.AddAttribute(43, "class", "landing-h2");
            builder.AddContent(44, "About ");
            builder.AddContent(45, Branding.Name);
            builder.CloseElement();
            foreach (var line in Best.Core.Models.LandingPage.Lines(page.AboutText))
            {
                builder.OpenElement(46, "p");
                builder.AddContent(47, line);
                builder.CloseElement();
            }
            builder.CloseElement();
        }

        // Lines is called once to test for content and again to iterate, so the section and its
        // heading are left out when the text yields no lines. Three lines give three cards.
        if (Best.Core.Models.LandingPage.Lines(page.BenefitsText).Count > 0)
        {
            builder.OpenElement(48, "section");
            builder.AddAttribute(49, "class", "landing-section");
            builder.AddAttribute(50, "id", "landingBenefits");
            builder.AddMarkupContent(51, "<h2 class=\"landing-h2\">Benefits and cost saving</h2>\r\n                    ");
            builder.OpenElement(52, "div");
            builder.AddAttribute(53, "class", "landing-cards");
            foreach (var benefit in Best.Core.Models.LandingPage.Lines(page.BenefitsText))
            {
                builder.OpenElement(54, "div");
                builder.AddAttribute(55, "class", "landing-card");
                builder.AddContent(56, benefit);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }

        // Same pattern as benefits, but the lines become list items rather than cards.
        if (Best.Core.Models.LandingPage.Lines(page.ManagementText).Count > 0)
        {
            builder.OpenElement(57, "section");
            builder.AddAttribute(58, "class", "landing-section");
            builder.AddAttribute(59, "id", "landingManagement");
            builder.AddMarkupContent(60, "<h2 class=\"landing-h2\">For management and staff</h2>\r\n                    ");
            builder.OpenElement(61, "ul");
            builder.AddAttribute(62, "class", "landing-bullets");
            foreach (var point in Best.Core.Models.LandingPage.Lines(page.ManagementText))
            {
                builder.OpenElement(63, "li");
                builder.AddContent(64, point);
                builder.CloseElement();
            }
            builder.CloseElement();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Returns before writing anything when there are no testimonials, so no empty heading is left
    /// behind.
    /// </summary>
    private void RenderTestimonials(RenderTreeBuilder builder, Best.Core.Models.LandingPage page)
    {
        if (testimonials.Count == 0)
        {
            return;
        }

        builder.OpenElement(65, "section");
        builder.AddAttribute(66, "class", "landing-section");
        builder.AddAttribute(67, "id", "landingTestimonials");
        builder.OpenElement(68, "h2");
        builder.AddAttribute(69, "class", "landing-h2");
        builder.AddContent(70, "What customers say - ");
        builder.OpenElement(71, "span");
        builder.AddAttribute(72, "class", "landing-hashtag");
        // The hashtag is shown in the heading and again on each card, and it is also passed into
        // each card's link.
        builder.AddContent(73, page.Hashtag);
        builder.CloseElement();
        builder.CloseElement();
        builder.AddMarkupContent(74, "\r\n                    ");

        builder.OpenElement(75, "div");
        builder.AddAttribute(76, "class", "landing-cards");
        // Frames inside the loop reuse sequence numbers 77 to 101 for every card. This is
        // expected, since the numbers mark source positions, not individual items.
        foreach (var testimonial in testimonials)
        {
            builder.OpenElement(77, "a");
            builder.AddAttribute(78, "class", "landing-card landing-testimonial");
            // The card's target comes from LandingPageService.LinkFor, given the testimonial and
            // the page hashtag.
            builder.AddAttribute(79, "href", Best.Core.Landing.LandingPageService.LinkFor(testimonial, page.Hashtag));
            builder.AddAttribute(80, "target", "_blank");
            // Paired with target _blank so the opened tab gets no handle back to this page.
            builder.AddAttribute(81, "rel", "noopener");
            // Keeps the card out of keyboard tab order. The other landing links and buttons below
            // do the same.
            builder.AddAttribute(82, "tabindex", "-1");
            builder.AddAttribute(83, "data-platform", testimonial.Platform);

            builder.OpenElement(84, "span");
            builder.AddAttribute(85, "class", "landing-platform");
            builder.AddContent(86, PlatformName(testimonial.Platform));
            builder.CloseElement();
            builder.AddMarkupContent(87, "\r\n                                ");

            builder.OpenElement(88, "span");
            builder.AddAttribute(89, "class", "landing-quote");
            builder.AddContent(90, "\"");
            builder.AddContent(91, testimonial.Quote);
            builder.AddContent(92, "\"");
            builder.CloseElement();
            builder.AddMarkupContent(93, "\r\n                                ");

            builder.OpenElement(94, "span");
            builder.AddAttribute(95, "class", "landing-who");
            builder.AddContent(96, testimonial.Name);
            // The company is added only when non-blank. Name "Ann" with company "Acme" renders
            // "Ann, Acme", and with a blank company just "Ann".
            builder.AddContent(97, string.IsNullOrWhiteSpace(testimonial.Company) ? "" : ", " + testimonial.Company);
            builder.CloseElement();
            builder.AddMarkupContent(98, "\r\n                                ");

            builder.OpenElement(99, "span");
            builder.AddAttribute(100, "class", "landing-tag");
            builder.AddContent(101, page.Hashtag);
            builder.CloseElement();

            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
    }

    private void RenderTryDemo(RenderTreeBuilder builder, Best.Core.Models.LandingPage page)
    {
        // The whole try-the-demo section depends on the credentials text; a blank value hides it.
        if (string.IsNullOrWhiteSpace(page.DemoCredentialsText))
        {
            return;
        }

        builder.OpenElement(102, "section");
        builder.AddAttribute(103, "class", "landing-section landing-try");
        builder.AddAttribute(104, "id", "landingTry");
        builder.AddMarkupContent(105, "<h2 class=\"landing-h2\">Try the demo</h2>\r\n                    ");
        builder.OpenElement(106, "p");
        builder.AddAttribute(107, "class", "landing-credentials");
        builder.AddAttribute(108, "id", "landingCredentials");
        builder.AddContent(109, page.DemoCredentialsText);
        builder.CloseElement();
        builder.AddMarkupContent(110, "\r\n                    ");
        builder.OpenElement(111, "p");
        builder.AddAttribute(112, "class", "text-muted small");
        builder.AddContent(113, "The account is ");
        builder.AddMarkupContent(114, "<strong>superadmin</strong>");
        // With AccountDomain "shop.example", the sentence reads "The account is superadmin (the
        // box adds @shop.example) - the password is in the line above."; without a domain, the
        // parenthesis is dropped.
        builder.AddContent(115, HasDomain ? " (the box adds @" + Branding.AccountDomain + ")" : "");
        builder.AddContent(116, " - the password is in the line above.");
        builder.CloseElement();
        builder.AddMarkupContent(117, "\r\n                    ");
        // Written as raw markup with no event handler attached by this component.
        builder.AddMarkupContent(118, "<button type=\"button\" class=\"btn btn-outline-primary landing-try-btn\" id=\"landingTryButton\" tabindex=\"-1\">Sign in with these</button>");
        builder.CloseElement();
    }

    /// <summary>
    /// Always rendered on the landing page. Its contents vary with the campaign, the trial URL, the
    /// SQL prerequisite flag and the two optional app links.
    /// </summary>
    private void RenderDownload(RenderTreeBuilder builder)
    {
        builder.OpenElement(119, "section");
        builder.AddAttribute(120, "class", "landing-section landing-download");
        builder.AddAttribute(121, "id", "landingDownload");
        builder.AddMarkupContent(122, "<h2 class=\"landing-h2\">Download the trial</h2>");

        // The offer paragraph appears only for an active campaign, with its text and sales email
        // handed to OfferText.
        if (campaign is { } offer)
        {
            builder.OpenElement(123, "p");
            builder.AddAttribute(124, "class", "fw-semibold");
            builder.AddAttribute(125, "id", "landingOffer");
            builder.OpenComponent<OfferText>(126);
            builder.AddComponentParameter(127, "Text", offer.Text);
            builder.AddComponentParameter(128, "Email", offer.SalesEmail);
            builder.CloseComponent();
            builder.CloseElement();
        }

        builder.OpenElement(129, "p");
        builder.AddContent(130, "The free trial runs for ");
        builder.OpenElement(131, "strong");
        builder.AddContent(132, trialDays);
        builder.AddContent(133, " days");
        builder.CloseElement();
        builder.AddContent(134, " on your own PC - one download, one setup");
        // With trialDays 8 and no prerequisite, the paragraph reads "The free trial runs for 8
        // days on your own PC - one download, one setup, nothing else to install."; with the
        // prerequisite, the last clause is dropped and the paragraph below explains it.
        builder.AddContent(135, sqlPrerequisite ? "" : ", nothing else to install");
        builder.AddContent(136, ".");
        builder.CloseElement();

        if (sqlPrerequisite)
        {
            builder.OpenElement(137, "p");
            builder.AddAttribute(138, "class", "small");
            builder.AddAttribute(139, "id", "landingSqlPrerequisite");
            builder.AddContent(140, "Prerequisite: Microsoft SQL Server Express LocalDB (free) - install it first: ");
            builder.OpenElement(141, "a");
            builder.AddAttribute(142, "href", "https://www.microsoft.com/en-in/sql-server/sql-server-downloads");
            builder.AddAttribute(143, "target", "_blank");
            builder.AddAttribute(144, "rel", "noopener");
            builder.AddAttribute(145, "tabindex", "-1");
            builder.AddContent(146, "Microsoft SQL Server downloads");
            builder.CloseElement();
            builder.AddMarkupContent(147, " (Download Media -> LocalDB).");
            builder.CloseElement();
        }

        // A configured trial URL gives a direct download button. Without one, the same element id
        // is reused for a request link, so exactly one element carries landingDownloadButton.
        if (trialUrl != null)
        {
            builder.OpenElement(148, "a");
            builder.AddAttribute(149, "class", "btn btn-primary landing-download-btn");
            builder.AddAttribute(150, "href", trialUrl);
            builder.AddAttribute(151, "id", "landingDownloadButton");
            builder.AddAttribute(152, "tabindex", "-1");
            builder.AddAttribute(153, "rel", "noopener");
            builder.AddContent(154, "Download the Web App");
            builder.CloseElement();
        }
        else
        {
            builder.OpenElement(155, "a");
            builder.AddAttribute(156, "class", "btn btn-primary landing-download-btn");
            // The campaign's link and text override the defaults only on this request path. With
            // no active campaign, the button reads "Request the trial" and points to
            // /request-demo.
            builder.AddAttribute(157, "href", campaign?.ButtonLink ?? "/request-demo");
            builder.AddAttribute(158, "id", "landingDownloadButton");
            builder.AddAttribute(159, "tabindex", "-1");
            builder.AddContent(160, campaign?.ButtonText ?? "Request the trial");
            builder.CloseElement();
        }

        // Each app paragraph and button appears only when its link is set in branding; both can
        // show together.
        if (Branding.DesktopAppLink is { } desktopLink)
        {
            builder.OpenElement(161, "p");
            builder.AddAttribute(162, "class", "mt-3 mb-2");
            builder.AddAttribute(163, "id", "landingDesktopApp");
            builder.AddContent(164, "Prefer a Windows program? The ");
            builder.OpenElement(165, "strong");
            builder.AddContent(166, Branding.Name);
            builder.AddContent(167, " Windows app");
            builder.CloseElement();
            // The 14-day figure is fixed text, separate from trialDays.
            builder.AddContent(168, " works with this demo straight away - a free 14-day trial, no browser needed.");
            builder.CloseElement();
            builder.AddMarkupContent(169, "\r\n                    ");
            builder.OpenElement(170, "a");
            builder.AddAttribute(171, "class", "btn btn-outline-primary landing-download-btn");
            builder.AddAttribute(172, "href", desktopLink);
            builder.AddAttribute(173, "id", "landingDesktopAppButton");
            builder.AddAttribute(174, "tabindex", "-1");
            builder.AddAttribute(175, "rel", "noopener");
            builder.AddContent(176, "Download the Windows app");
            builder.CloseElement();
        }

        if (Branding.AndroidAppLink is { } androidLink)
        {
            builder.OpenElement(177, "p");
            builder.AddAttribute(178, "class", "mt-3 mb-2");
            builder.AddAttribute(179, "id", "landingAndroidApp");
            builder.AddContent(180, "On a phone or tablet? The ");
            builder.OpenElement(181, "strong");
            builder.AddContent(182, Branding.Name);
            builder.AddContent(183, " Android app");
            builder.CloseElement();
            builder.AddContent(184, " works with this demo too - install it and sign in with company ");
            builder.AddMarkupContent(185, "<strong>demo</strong>.");
            builder.CloseElement();
            builder.AddMarkupContent(186, "\r\n                    ");
            builder.OpenElement(187, "a");
            builder.AddAttribute(188, "class", "btn btn-outline-primary landing-download-btn");
            builder.AddAttribute(189, "href", androidLink);
            builder.AddAttribute(190, "id", "landingAndroidAppButton");
            builder.AddAttribute(191, "tabindex", "-1");
            builder.AddAttribute(192, "rel", "noopener");
            builder.AddContent(193, "Download the Android app");
            builder.CloseElement();
        }

        // With a direct download the request form is still reachable through the sales link.
        if (trialUrl != null)
        {
            // Appears together with the direct download button, so the sales link and the
            // request-trial button never both render.
            builder.AddMarkupContent(194, "<p class=\"mt-3 mb-2\" id=\"landingSales\">A price, a licence or a walk-through with us? Leave your details and the sales team will call you.</p>\r\n                    ");
            builder.AddMarkupContent(195, "<a class=\"btn btn-outline-primary landing-download-btn\" href=\"/request-demo\" id=\"landingSalesButton\" tabindex=\"-1\">Talk to our sales team</a>");
        }

        builder.CloseElement();
    }

    private void RenderFeedback(RenderTreeBuilder builder)
    {
        builder.OpenElement(197, "section");
        builder.AddAttribute(198, "class", "landing-section");
        builder.AddAttribute(199, "id", "landingFeedbackSection");
        builder.OpenComponent<VisitorFeedbackBox>(200);
        // Passes true only after a redirect with Feedback=1; every other query value renders the
        // box normally.
        builder.AddComponentParameter(201, "AfterSignOut", Feedback == "1");
        builder.AddComponentParameter(202, "BrandName", Branding.Name);
        // Runs interactively on the server, like the carousel, so the form can respond without a
        // full page post.
        builder.AddComponentRenderMode(RenderMode.InteractiveServer);
        builder.CloseComponent();
        builder.CloseElement();
    }

    private void RenderFooter(RenderTreeBuilder builder, Best.Core.Models.LandingPage page)
    {
        builder.OpenElement(204, "footer");
        builder.AddAttribute(205, "class", "landing-footer");
        builder.AddAttribute(206, "id", "landingFooter");

        builder.OpenElement(207, "div");
        // The credit is a pair. The first line always renders; the separating space and the second
        // span are added only when the second item is non-null.
        if (Branding.DeveloperCreditLines is { } credit)
        {
            builder.OpenElement(208, "span");
            builder.AddAttribute(209, "class", "developer-credit");
            builder.OpenElement(210, "span");
            builder.AddAttribute(211, "class", "developer-credit-line");
            builder.AddContent(212, credit.Item1);
            builder.CloseElement();
            // Passing null to AddContent renders nothing, so a one-line credit gets no trailing
            // space.
            builder.AddContent(213, credit.Item2 == null ? null : " ");
            if (credit.Item2 != null)
            {
                builder.OpenElement(214, "span");
                builder.AddAttribute(215, "class", "developer-credit-line");
                builder.AddContent(216, credit.Item2);
                builder.CloseElement();
            }
            builder.CloseElement();
        }
        // The support address is written both as a mailto link and as the visible link text.
        if (!string.IsNullOrWhiteSpace(Branding.SupportEmail))
        {
            builder.OpenElement(217, "span");
            builder.AddContent(218, " - ");
            builder.OpenElement(219, "a");
            builder.AddAttribute(220, "href", "mailto:" + Branding.SupportEmail);
            builder.AddAttribute(221, "tabindex", "-1");
            builder.AddContent(222, Branding.SupportEmail);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.AddMarkupContent(223, "\r\n                ");

        builder.OpenElement(224, "div");
        builder.AddMarkupContent(225, "\r\n                    &copy; ");
        // The year comes from the server's local clock when the page renders.
        builder.AddContent(226, DateTime.Now.Year);
        builder.AddContent(227, " ");
        builder.AddContent(228, Branding.Name);
        // The flag is checked again because visitors could be null even when the flag is on, if no
        // counter service is registered.
        if (page.ShowVisitorCounter && visitors is { } counts)
        {
            builder.OpenElement(229, "span");
            builder.AddAttribute(230, "class", "landing-visitors");
            builder.AddAttribute(231, "id", "landingVisitors");
            builder.AddContent(232, " - Visitors: ");
            // N0 groups digits with the current culture and drops decimals, so 12345 shows as
            // "12,345" under an English culture.
            builder.AddContent(233, counts.Total.ToString("N0"));
            builder.AddContent(234, " ");
            builder.OpenElement(235, "span");
            builder.AddAttribute(236, "class", "text-muted");
            builder.AddContent(237, "(today: ");
            builder.AddContent(238, counts.Today.ToString("N0"));
            builder.AddContent(239, ")");
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();

        builder.CloseElement();
    }
}
