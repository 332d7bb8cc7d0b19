/*
 * Renders a visitor feedback box that takes a name, a star rating and a comment, submits them
 * through LandingPageService, and lists approved entries. On initialization it records the UTC
 * time and loads approved feedback. SendAsync passes the form, the caller's remote IP and the time
 * elapsed since initialization to SubmitFeedbackAsync. An Invalid outcome shows the returned
 * reason beside the Send button; any other outcome swaps the form for a receipt and reloads the
 * list. The render methods share the form, approved, sent, busy and problem fields, and the
 * editors write straight into form through their TextChanged and Click callbacks.
 */
using Best.Core.Landing;
using Best.Core.Models;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Http;
using System.Linq.Expressions;

namespace Best.Core.Components.Account;

public class VisitorFeedbackBox : ComponentBase
{
    [Inject]
    private IHttpContextAccessor HttpContextAccessor { get; set; }

    [Inject]
    private TimeProvider Clock { get; set; }

    [Inject]
    private LandingPageService Landing { get; set; }

    [Parameter]
    public bool AfterSignOut { get; set; }

    [Parameter]
    public string BrandName { get; set; } = "Best";

    /// <summary>
    /// One model instance is bound by the EditForm and by every editor, so typed values survive
    /// re-renders, and it is the object SendAsync submits.
    /// </summary>
    private VisitorFeedbackForm form = new();
    private List<VisitorFeedback> approved = [];
    /// <summary>
    /// SendAsync subtracts this from the current time: shown at T and sent at T plus 45 seconds
    /// passes a 45-second span.
    /// </summary>
    private DateTimeOffset shownAt;
    /// <summary>
    /// Once set, nothing here resets it, so the receipt replaces the form for the rest of the
    /// component's life.
    /// </summary>
    private bool sent;
    private bool busy;
    /// <summary>
    /// Null means no error span is rendered; otherwise it holds the Why text of an Invalid result.
    /// </summary>
    private string? problem;

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "landing-feedback");
        builder.AddAttribute(2, "id", "landingFeedback");
        builder.AddMarkupContent(3, "<h2 class=\"landing-h2\">Your feedback</h2>");

        if (AfterSignOut)
        {
            builder.OpenElement(4, "p");
            builder.AddAttribute(5, "class", "landing-feedback-thanks fw-semibold");
            builder.AddAttribute(6, "id", "feedbackThanks");
            builder.AddContent(7, "Thanks for trying ");
            builder.AddContent(8, BrandName);
            builder.AddContent(9, " - how was it?");
            builder.CloseElement();
        }

        if (sent)
        {
            builder.AddMarkupContent(10, "<div class=\"alert alert-success py-2\" id=\"feedbackSent\" role=\"status\">Thank you! Your feedback is with us and will appear here once it is approved.</div>");
        }
        else
        {
            builder.OpenComponent<EditForm>(11);
            builder.AddComponentParameter(12, "Model", form);
            // SendAsync runs only after the EditContext passes validation, which the
            // DataAnnotationsValidator in the form body supplies.
            builder.AddComponentParameter(13, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SendAsync));
            // The fragment ignores its EditContext argument and returns RenderFormBody, which
            // reads the component's fields directly.
            builder.AddAttribute(14, "ChildContent", (RenderFragment<EditContext>)(feedbackForm => RenderFormBody));
            builder.CloseComponent();
        }

        // When nothing is approved, both the heading and the list are skipped.
        if (approved.Count > 0)
        {
            RenderApproved(builder);
        }

        builder.CloseElement();
    }

    private void RenderFormBody(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DataAnnotationsValidator>(15);
        builder.CloseComponent();
        builder.AddMarkupContent(16, "\r\n            ");

        builder.OpenComponent<DxFormLayout>(17);
        builder.AddComponentParameter(18, "CssClass", "w-100 floating-form landing-feedback-form");
        builder.AddComponentParameter(19, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddAttribute(20, "ChildContent", (RenderFragment)RenderFormItems);
        builder.CloseComponent();
        // Sequence numbers 21 to 72 are used inside RenderFormItems, so the body resumes at 73;
        // Blazor diffs by these numbers, so each code location keeps its own fixed value.
        builder.AddMarkupContent(73, "\r\n            ");

        builder.OpenElement(74, "div");
        builder.AddAttribute(75, "class", "d-flex gap-2 mt-2 align-items-center flex-wrap");
        builder.OpenComponent<DxButton>(76);
        builder.AddComponentParameter(77, "Text", "Send");
        builder.AddComponentParameter(78, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddComponentParameter(79, "SubmitFormOnClick", true);
        builder.AddComponentParameter(80, "CssClass", "landing-feedback-send");
        // Disabling Send while busy stops a second click from starting another submission before
        // the first finishes.
        builder.AddComponentParameter(81, "Enabled", !busy);
        builder.CloseComponent();

        if (problem != null)
        {
            builder.OpenElement(82, "span");
            builder.AddAttribute(83, "class", "text-danger small");
            builder.AddAttribute(84, "id", "feedbackProblem");
            builder.AddContent(85, problem);
            builder.CloseElement();
        }

        builder.CloseElement();
    }

    private void RenderFormItems(RenderTreeBuilder builder)
    {
        // Name
        builder.OpenComponent<DxFormLayoutItem>(21);
        builder.AddComponentParameter(22, "Caption", "Your name (optional)");
        builder.AddComponentParameter(23, "ColSpanMd", 6);
        builder.AddAttribute(24, "ChildContent", (RenderFragment<object>)(context => inner =>
        {
            inner.OpenComponent<DxTextBox>(25);
            inner.AddComponentParameter(26, "InputId", "feedbackNameInput");
            inner.AddComponentParameter(27, "NullText", "#as you would like it shown");
            inner.AddComponentParameter(28, "Text", form.Name);
            inner.AddComponentParameter(29, "TextChanged", EventCallback.Factory.Create<string>(this, (string text) => { form.Name = text; }));
            // The expression tells the EditContext which model field this editor edits, so that
            // field's validation state applies to it.
            inner.AddComponentParameter(30, "TextExpression", (Expression<Func<string>>)(() => form.Name));
            inner.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(31, "\r\n                ");

        // Rating
        builder.OpenComponent<DxFormLayoutItem>(32);
        builder.AddComponentParameter(33, "Caption", "Rating");
        builder.AddComponentParameter(34, "ColSpanMd", 6);
        builder.AddAttribute(35, "ChildContent", (RenderFragment<object>)(context => inner =>
        {
            inner.OpenElement(36, "div");
            inner.AddAttribute(37, "class", "landing-stars");
            inner.AddAttribute(38, "role", "radiogroup");
            inner.AddAttribute(39, "aria-label", "Rating");
            inner.AddAttribute(40, "id", "feedbackStars");
            for (var star = 1; star <= 5; star++)
            {
                // Copying star gives each Click lambda its own variable; the for loop's star is
                // one shared variable that ends at 6, so capturing it would make every button set
                // 6.
                var value = star;
                // With Rating 3, buttons 1 to 3 show ★ and get landing-star-on, while 4 and 5 show
                // ☆; a Rating of 0 or less lights none.
                var on = value <= form.Rating;
                inner.OpenComponent<DxButton>(41);
                inner.AddComponentParameter(42, "Text", on ? "★" : "☆");
                inner.AddComponentParameter(43, "CssClass", "landing-star" + (on ? " landing-star-on" : ""));
                inner.AddComponentParameter(44, "RenderStyle", ButtonRenderStyle.Link);
                inner.AddComponentParameter(45, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => { form.Rating = value; }));
                // Gives "1 star" in the singular and "2 stars" to "5 stars" in the plural.
                inner.AddComponentParameter(46, "title", $"{value} star{(value == 1 ? "" : "s")}");
                inner.CloseComponent();
            }
            inner.CloseElement();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(47, "\r\n                ");

        // Comment
        builder.OpenComponent<DxFormLayoutItem>(48);
        builder.AddComponentParameter(49, "Caption", "Your comment");
        builder.AddComponentParameter(50, "ColSpanMd", 12);
        builder.AddAttribute(51, "ChildContent", (RenderFragment<object>)(context => inner =>
        {
            inner.OpenComponent<DxMemo>(52);
            inner.AddComponentParameter(53, "InputId", "feedbackCommentInput");
            inner.AddComponentParameter(54, "CssClass", "required-field");
            inner.AddComponentParameter(55, "Rows", 3);
            inner.AddComponentParameter(56, "NullText", "#what worked, what did not, what you would like (up to 500 characters)");
            inner.AddComponentParameter(57, "Text", form.Comment);
            inner.AddComponentParameter(58, "TextChanged", EventCallback.Factory.Create<string>(this, (string text) => { form.Comment = text; }));
            inner.AddComponentParameter(59, "TextExpression", (Expression<Func<string>>)(() => form.Comment));
            inner.CloseComponent();
            inner.AddMarkupContent(60, "\r\n                    ");
            // Only the comment gets an inline message, showing the data-annotation errors raised
            // for form.Comment.
            inner.OpenComponent<ValidationMessage<string>>(61);
            inner.AddComponentParameter(62, "For", (Expression<Func<string>>)(() => form.Comment));
            inner.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(63, "\r\n                ");

        // Honeypot: hidden from people, filled in by bots.
        builder.OpenComponent<DxFormLayoutItem>(64);
        builder.AddComponentParameter(65, "CssClass", "landing-honeypot");
        builder.AddComponentParameter(66, "ColSpanMd", 12);
        builder.AddAttribute(67, "ChildContent", (RenderFragment<object>)(context => inner =>
        {
            inner.OpenComponent<DxTextBox>(68);
            inner.AddComponentParameter(69, "InputId", "feedbackWebsiteInput");
            inner.AddComponentParameter(70, "Text", form.Website);
            inner.AddComponentParameter(71, "TextChanged", EventCallback.Factory.Create<string>(this, (string text) => { form.Website = text; }));
            inner.AddComponentParameter(72, "TextExpression", (Expression<Func<string>>)(() => form.Website));
            inner.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void RenderApproved(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(86, "<h3 class=\"landing-h3 mt-3\">What visitors say</h3>\r\n        ");
        builder.OpenElement(87, "ul");
        builder.AddAttribute(88, "class", "landing-feedback-list");
        builder.AddAttribute(89, "id", "feedbackList");
        foreach (var entry in approved)
        {
            builder.OpenElement(90, "li");
            builder.AddAttribute(91, "class", "landing-feedback-item");
            // The whole comment is repeated as the list item's hover text.
            builder.AddAttribute(92, "title", entry.Comment);

            builder.OpenElement(93, "span");
            builder.AddAttribute(94, "class", "landing-feedback-stars");
            builder.AddAttribute(95, "aria-label", $"{entry.Rating} of 5");
            builder.AddContent(96, LandingPageService.Stars(entry.Rating));
            builder.CloseElement();
            builder.AddMarkupContent(97, "\r\n                    ");

            builder.OpenElement(98, "span");
            builder.AddAttribute(99, "class", "landing-feedback-name");
            builder.AddContent(100, entry.DisplayName);
            builder.CloseElement();
            builder.AddMarkupContent(101, "\r\n                    ");

            builder.OpenElement(102, "span");
            builder.AddAttribute(103, "class", "landing-feedback-text");
            builder.AddContent(104, entry.Comment);
            builder.CloseElement();

            builder.CloseElement();
        }
        builder.CloseElement();
    }

    protected override async Task OnInitializedAsync()
    {
        // The time is taken before the awaited load, so the elapsed span also covers that load.
        shownAt = Clock.GetUtcNow();
        approved = await Landing.ApprovedFeedbackAsync(5);
    }

    private async Task SendAsync()
    {
        busy = true;
        // Clearing the earlier reason means a retry after an Invalid result shows no stale
        // message.
        problem = null;
        try
        {
            // Null if there is no HttpContext or no remote address; it is passed on as null.
            var ip = HttpContextAccessor.HttpContext?.Connection.RemoteIpAddress?.ToString();
            var result = await Landing.SubmitFeedbackAsync(
                form, ip, Clock.GetUtcNow() - shownAt);

            if (result.Outcome == FeedbackOutcome.Invalid)
            {
                // Returning leaves sent false, so the form stays up with the entered values for
                // correction; the finally block still clears busy.
                problem = result.Why;
                return;
            }

            // "Spam" gets the same receipt as "accepted" - a bot never learns it failed.
            sent = true;
            // The list is reloaded with the same argument used at initialization, so it shows the
            // current approved set.
            approved = await Landing.ApprovedFeedbackAsync(5);
        }
        finally
        {
            // Running in finally re-enables Send even when the service throws, so a failure cannot
            // leave the button disabled.
            busy = false;
        }
    }
}
