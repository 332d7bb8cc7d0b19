/*
 * Lets a SuperAdmin edit the public landing model and manage its testimonials, carousel slides,
 * visitor feedback and visit counter. LoadAsync fills every field from LandingPageService, and
 * BuildRenderTree builds the whole page by hand from those fields through small helpers, each
 * wrapped in its own region. The testimonial and slide forms edit one working object each: the
 * grid's RowClick loads a Clone() of the clicked row, and saving writes it through the service,
 * resets it to a new object and reloads only that list. An uploaded slide picture waits in memory
 * until SaveSlideAsync writes it under a GUID name, and the counter reset flushes the
 * VisitorCounter before clearing the stored counts.
 */
using System.Linq.Expressions;
using Best.Controls;
using Best.Core.Branding;
using Best.Core.Components.Entry;
using Best.Core.Components.Layout;
using Best.Core.Hosting;
using Best.Core.Landing;
using Best.Core.Models;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Best.Core.Components.Pages;

// SuperAdmin-only: edits the public landing model shown on the demo site's sign-in.
[Authorize(Roles = "SuperAdmin")]
[Authorize(Policy = "PageAccess")]
[Route("/manage-landing")]
[ManageLanding.InteractiveServerRenderMode]
public class ManageLanding : ComponentBase
{
    /// <summary>
    /// Only DataFolderName is read, to find the folder that uploaded slide pictures are written to.
    /// </summary>
    [Inject]
    private AppBranding Branding { get; set; } = null!;
    [Inject]
    private IToastNotificationService ToastService { get; set; } = null!;
    [Inject]
    private IJSRuntime JS { get; set; } = null!;
    /// <summary>
    /// Supplies the local date whose stored hits LoadAsync shows as "today".
    /// </summary>
    [Inject]
    private TimeProvider Clock { get; set; } = null!;
    /// <summary>
    /// Its Pending value is added to the stored total on each load, and it is flushed before a
    /// reset.
    /// </summary>
    [Inject]
    private VisitorCounter Visitors { get; set; } = null!;
    [Inject]
    private LandingPageService Landing { get; set; } = null!;

    /// <summary>
    /// Stays null until the first LoadAsync finishes; BuildRenderTree shows "Loading..." and
    /// OnAfterRenderAsync skips the script setup while it is null.
    /// </summary>
    private LandingPage model = null!;
    /// <summary>
    /// The grids are bound to these list references, so the reload methods replace the whole list
    /// to refresh a grid.
    /// </summary>
    private List<LandingTestimonial> testimonials = [];
    private List<LandingSlide> slides = [];
    private List<VisitorFeedback> feedback = [];
    /// <summary>
    /// The testimonial being edited; Id 0 means the form adds a new entry, and a row click puts a
    /// Clone() of the clicked row here.
    /// </summary>
    private LandingTestimonial testimonial = new();
    /// <summary>
    /// The slide being edited, following the same Id 0 rule as the testimonial form.
    /// </summary>
    private LandingSlide slide = new();
    /// <summary>
    /// Total is the stored total plus Visitors.Pending, while Today is the stored count for the
    /// local date only, so the two can differ by the pending hits.
    /// </summary>
    private (long Total, long Today) counts;
    /// <summary>
    /// Bound two ways to the reset dialog's Visible; the "Reset count" button sets it and
    /// ResetAsync or closing the dialog clears it.
    /// </summary>
    private bool resetConfirm;
    /// <summary>
    /// Makes the keyboard script start once per component instance, not after every render.
    /// </summary>
    private bool keyboardBound;
    /// <summary>
    /// Picture bytes held between choosing a file and saving the slide; together with
    /// pendingUploadName it is cleared on save or on New.
    /// </summary>
    private byte[]? pendingUpload;
    private string? pendingUploadName;

    /// <summary>
    /// While this await is pending, the first render already runs with model still null, which
    /// shows the loading text.
    /// </summary>
    protected override async Task OnInitializedAsync() => await LoadAsync();

    /// <summary>
    /// Reads the model, the three lists and the stored hits in turn. With a stored total of 120 and
    /// 3 pending hits, the total shown is 123, while Today keeps only the stored figure for the
    /// day.
    /// </summary>
    private async Task LoadAsync()
    {
        model = await Landing.GetAsync();
        testimonials = await Landing.TestimonialsAsync();
        slides = await Landing.SlidesAsync();
        feedback = await Landing.AllFeedbackAsync();
        // GetLocalNow().Date is midnight of the local day, the key the stored daily count is read
        // by.
        var stored = await Landing.StoredHitsAsync(Clock.GetLocalNow().Date);
        counts = (stored.Total + Visitors.Pending, stored.Today);
    }

    /// <summary>
    /// Each reload refreshes a single list, leaving the model, the counts and the open forms as
    /// they are.
    /// </summary>
    private async Task ReloadTestimonialsAsync() => testimonials = await Landing.TestimonialsAsync();

    private async Task ReloadSlidesAsync() => slides = await Landing.SlidesAsync();

    private async Task ReloadFeedbackAsync() => feedback = await Landing.AllFeedbackAsync();

    /// <summary>
    /// Checks model instead of firstRender because the first render can be the loading placeholder,
    /// which has no .save-btn for the script to find. The flag is set before the await, so a render
    /// during the interop call cannot start the script a second time.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (model != null && !keyboardBound)
        {
            keyboardBound = true;
            // Passes the id of the root div and two class selectors from this page's markup;
            // changing those classes or the id means changing these arguments too.
            await JS.InvokeVoidAsync("formKeyboard.init", "landingAdminRoot", ".save-btn", ".landing-reset-none");
        }
    }

    /// <summary>
    /// Runs only from the EditForm's OnValidSubmit, so the data annotations have passed; the full
    /// reload then replaces the model with the stored copy and also refreshes the counts and lists.
    /// </summary>
    private async Task SaveAsync()
    {
        await Landing.SaveAsync(model);
        await LoadAsync();
        Toast("Landing model saved.", ToastRenderStyle.Success);
    }

    /// <summary>
    /// Closes the dialog first, then flushes before resetting. The order matters for what LoadAsync
    /// reads next, since it adds Visitors.Pending to the stored total, so anything the flush leaves
    /// pending still shows after the reset.
    /// </summary>
    private async Task ResetAsync()
    {
        resetConfirm = false;
        await Visitors.FlushAsync();
        await Landing.ResetVisitorsAsync();
        await LoadAsync();
        Toast("The visitor count starts again from zero.", ToastRenderStyle.Warning);
    }

    /// <summary>
    /// After a valid submit the service saves the entry, and the form gets a fresh object with Id 0
    /// so the next submit adds rather than overwrites.
    /// </summary>
    private async Task SaveTestimonialAsync()
    {
        await Landing.SaveTestimonialAsync(testimonial);
        testimonial = new LandingTestimonial();
        await ReloadTestimonialsAsync();
        Toast("Testimonial saved.", ToastRenderStyle.Success);
    }

    /// <summary>
    /// When the deleted row is the one open in the form, the form is cleared so it does not keep
    /// editing a row that is gone.
    /// </summary>
    private async Task DeleteTestimonialAsync(int id)
    {
        await Landing.DeleteTestimonialAsync(id);
        if (testimonial.Id == id)
            testimonial = new LandingTestimonial();
        await ReloadTestimonialsAsync();
    }

    /// <summary>
    /// Takes only the first file and writes nothing to disk; it just keeps the bytes for
    /// SaveSlideAsync.
    /// </summary>
    private async Task OnSlideUploadAsync(FilesUploadingEventArgs e)
    {
        var file = e.Files.FirstOrDefault();
        if (file is null) return;
        // The limit is 2 × 1024 × 1024 = 2,097,152 bytes, so a 3,000,000-byte file stops here with
        // an error toast.
        if (file.Size > 2 * 1024 * 1024)
        {
            Toast("The picture is over 2 MB.", ToastRenderStyle.Danger);
            return;
        }
        // Lower-casing lets "Shot.JPG" pass as ".jpg"; a ".gif" file, or a name with no extension
        // (which gives an empty extension), is refused.
        var extension = Path.GetExtension(file.Name).ToLowerInvariant();
        if (extension is not ".png" and not ".jpg" and not ".jpeg" and not ".webp")
        {
            Toast("Only png, jpg or webp pictures.", ToastRenderStyle.Danger);
            return;
        }
        await using var stream = new MemoryStream();
        // The read limit matches the size check above, so the two must change together.
        await file.OpenReadStream(2 * 1024 * 1024).CopyToAsync(stream);
        pendingUpload = stream.ToArray();
        // Only the file name part is kept, for display as the pending file; it also fills the
        // slide's required image until the save gives the stored name.
        pendingUploadName = Path.GetFileName(file.Name);
        slide.ImageFile = pendingUploadName;
    }

    /// <summary>
    /// Three cases: a pending upload is written to disk and marked as uploaded; a name from
    /// BundledSlides is marked as not uploaded; otherwise IsUploaded keeps whatever the edited
    /// slide already had.
    /// </summary>
    private async Task SaveSlideAsync()
    {
        if (pendingUpload is not null && pendingUploadName is not null)
        {
            // The disk name is 32 hex digits from the GUID plus the original extension lowercased,
            // so "Shot.PNG" is stored as a GUID name ending in ".png" and the client's file name
            // never reaches the path.
            var safeName = $"{Guid.NewGuid():N}{Path.GetExtension(pendingUploadName).ToLowerInvariant()}";
            var folder = AppDataPaths.Combine(Branding.DataFolderName, "landing");
            // Creates the landing folder on first use; when it already exists this does nothing.
            Directory.CreateDirectory(folder);
            // The file is written before the slide is saved, so the stored name on the slide
            // refers to a file that already exists.
            await File.WriteAllBytesAsync(Path.Combine(folder, safeName), pendingUpload);
            slide.ImageFile = safeName;
            slide.IsUploaded = true;
            pendingUpload = null;
            pendingUploadName = null;
        }
        else if (LandingPageService.BundledSlides.Any(s => s.Item1 == slide.ImageFile))
        {
            slide.IsUploaded = false;
        }
        // Reached with an empty name only when no upload is pending and the bundled choice was
        // cleared; the pending path always sets a GUID name first.
        if (string.IsNullOrWhiteSpace(slide.ImageFile))
        {
            Toast("Choose a bundled image or upload a picture.", ToastRenderStyle.Danger);
            return;
        }
        await Landing.SaveSlideAsync(slide);
        // A fresh slide puts the form back into add mode for the next entry.
        slide = new LandingSlide();
        await ReloadSlidesAsync();
        Toast("Slide saved.", ToastRenderStyle.Success);
    }

    /// <summary>
    /// Same rule as for testimonials: clears the form when the deleted slide is the one being
    /// edited.
    /// </summary>
    private async Task DeleteSlideAsync(int id)
    {
        await Landing.DeleteSlideAsync(id);
        if (slide.Id == id)
            slide = new LandingSlide();
        await ReloadSlidesAsync();
    }

    /// <summary>
    /// Sets the approval flag; the page's own note says only approved entries appear on the landing
    /// model.
    /// </summary>
    private async Task ApproveAsync(int id, bool approved)
    {
        await Landing.SetFeedbackApprovedAsync(id, approved);
        await ReloadFeedbackAsync();
    }

    private async Task DeleteFeedbackAsync(int id)
    {
        await Landing.DeleteFeedbackAsync(id);
        await ReloadFeedbackAsync();
    }

    // Every entry to CSV, sample ones flagged too.
    private async Task ExportFeedbackAsync()
    {
        // The stamp gives names in the form Visitor_feedback_yyyyMMdd_HHmmss.csv.
        var stamp = DateTime.Now;
        var fileName = $"Visitor_feedback_{stamp:yyyyMMdd}_{stamp:HHmmss}.csv";
        var lines = new List<string> { "When,Name,Rating,Comment,Shown,Sample" };
        // Exports the list already loaded on the page, not a new query. Times go through
        // ClientTime.ToClient as on the grid; text fields are quoted by Csv, while the rating and
        // the yes/no flags cannot hold commas and stay unquoted.
        lines.AddRange(feedback.Select(f => string.Join(",",
            Csv(ClientTime.ToClient(f.CreatedUtc).ToString("yyyy-MM-dd HH:mm")), Csv(f.DisplayName), f.Rating.ToString(),
            Csv(f.Comment), f.Approved ? "yes" : "no", f.IsSample ? "yes" : "no")));
        // Rows are joined with CRLF and no line follows the last one; Encoding.UTF8.GetBytes
        // writes no byte-order mark.
        await using var stream = new MemoryStream(System.Text.Encoding.UTF8.GetBytes(string.Join("\r\n", lines)));
        // leaveOpen keeps the reference from closing the stream, which the await using disposes
        // after the download call returns.
        using var reference = new DotNetStreamReference(stream, leaveOpen: true);
        await JS.InvokeVoidAsync("vkDownload.save", fileName, reference);
        Toast($"Exported {feedback.Count:N0} entries to {fileName}.", ToastRenderStyle.Success);
    }

    /// <summary>
    /// Quotes every value and doubles any quote inside it, so He said "hi" becomes "He said ""hi"""
    /// and null becomes "". Commas and line breaks then stay inside one CSV field.
    /// </summary>
    private static string Csv(string? text) => "\"" + (text ?? string.Empty).Replace("\"", "\"\"") + "\"";

    /// <summary>
    /// Every message on the page goes through here, so all toasts have a close button.
    /// </summary>
    private void Toast(string text, ToastRenderStyle style)
        => ToastService.ShowToast(new ToastOptions { Text = text, RenderStyle = style, ShowCloseButton = true });

    /// <summary>
    /// Each section is built in its own region, which gives it a separate sequence-number space, so
    /// the helpers can start numbering at 0 again. The root div's id is the one the keyboard script
    /// is started with.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<PageHeader>(0);
        builder.AddComponentParameter(1, "Title", "Landing Page");
        builder.CloseComponent();
        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "p-3 landing-admin");
        builder.AddAttribute(4, "id", "landingAdminRoot");
        if (model == null)
        {
            builder.AddMarkupContent(5, "<p class=\"text-muted\">Loading...</p>");
        }
        else
        {
            builder.OpenRegion(6);
            BuildLandingForm(builder);
            builder.CloseRegion();
            builder.OpenRegion(7);
            BuildResetDialog(builder);
            builder.CloseRegion();
            builder.OpenRegion(8);
            BuildTestimonials(builder);
            builder.CloseRegion();
            builder.OpenRegion(9);
            BuildSlides(builder);
            builder.CloseRegion();
            builder.OpenRegion(10);
            BuildFeedback(builder);
            builder.CloseRegion();
        }
        builder.CloseElement();
    }

    /// <summary>
    /// The EditForm is bound to model, and the Save button submits it through SubmitFormOnClick, so
    /// SaveAsync runs only after validation. Each field gets its value, a setter and an expression;
    /// the expression lets the form link validation to that property. Spans refer to a 12-column
    /// row: Hashtag 4 + credentials 8 fill one row, and checkbox 4 + offset 4 + stats 4 fill
    /// another.
    /// </summary>
    private void BuildLandingForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        builder.AddComponentParameter(1, "Model", model);
        builder.AddComponentParameter(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SaveAsync));
        builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(_ => form =>
        {
            form.OpenComponent<DataAnnotationsValidator>(0);
            form.CloseComponent();
            form.OpenComponent<DxFormLayout>(1);
            form.AddComponentParameter(2, "CssClass", "w-100 floating-form");
            form.AddComponentParameter(3, "CaptionPosition", CaptionPosition.Horizontal);
            form.AddAttribute(4, "ChildContent", (RenderFragment)(items =>
            {
                // No caption is passed, because the checkbox shows its own label.
                FormItem(items, 0, null, 12, CheckBox("landing-enabled", model.Enabled, v => model.Enabled = v, () => model.Enabled,
                    "Show the landing model on the demo site's sign-in (off = the plain sign-in card)"));
                FormItem(items, 1, "About (one paragraph per line)", 12,
                    Memo("landingAboutInput", 4, model.AboutText, v => model.AboutText = v, () => model.AboutText));
                FormItem(items, 2, "Benefits and cost saving (one bullet per line)", 6,
                    Memo("landingBenefitsInput", 7, model.BenefitsText, v => model.BenefitsText = v, () => model.BenefitsText));
                FormItem(items, 3, "For management and staff (one bullet per line)", 6,
                    Memo("landingManagementInput", 7, model.ManagementText, v => model.ManagementText = v, () => model.ManagementText));
                FormItem(items, 4, "Hashtag", 4,
                    TextBox("landingHashtagInput", model.Hashtag, v => model.Hashtag = v, () => model.Hashtag, nullText: "#BestPMCS"));
                FormItem(items, 5, "Try the demo - what to show (shown verbatim; empty = section hidden)", 8,
                    TextBox("landingCredentialsInput", model.DemoCredentialsText, v => model.DemoCredentialsText = v, () => model.DemoCredentialsText,
                        nullText: "#e.g. superadmin / the demo password you choose to publish"));
                FormItem(items, 6, null, 4, CheckBox("landing-counter-enabled", model.ShowVisitorCounter, v => model.ShowVisitorCounter = v,
                    () => model.ShowVisitorCounter, "Show visitor counter"));
                // The L suffixes keep the bounds long, so T is inferred as long for the spin
                // editor.
                FormItem(items, 7, "Visitor count starts at (offset, 0 = none)", 4,
                    SpinEdit("landingVisitorBaseInput", 0L, 100000000L, model.VisitorBase, v => model.VisitorBase = v, () => model.VisitorBase));
                // Shows counts, which only LoadAsync updates, so the figures change after a save
                // or a reset, not as visits arrive.
                FormItem(items, 8, "Real visits", 4, stats =>
                {
                    stats.OpenElement(0, "div");
                    stats.AddAttribute(1, "class", "pt-2");
                    stats.AddAttribute(2, "id", "landingVisitorStats");
                    stats.OpenElement(3, "span");
                    stats.AddContent(4, "total ");
                    stats.OpenElement(5, "strong");
                    stats.AddAttribute(6, "id", "landingVisitorsTotal");
                    stats.AddContent(7, counts.Total.ToString("N0"));
                    stats.CloseElement();
                    stats.AddContent(8, ", today ");
                    stats.OpenElement(9, "strong");
                    stats.AddAttribute(10, "id", "landingVisitorsToday");
                    stats.AddContent(11, counts.Today.ToString("N0"));
                    stats.CloseElement();
                    stats.CloseElement();
                    stats.OpenComponent<DxButton>(12);
                    stats.AddComponentParameter(13, "Text", "Reset count");
                    stats.AddComponentParameter(14, "CssClass", "landing-reset-btn ms-2");
                    stats.AddComponentParameter(15, "SizeMode", SizeMode.Small);
                    stats.AddComponentParameter(16, "RenderStyle", ButtonRenderStyle.Danger);
                    stats.AddComponentParameter(17, "RenderStyleMode", ButtonRenderStyleMode.Text);
                    // Only opens the confirm dialog; the reset itself runs from the dialog's
                    // OnConfirm.
                    stats.AddComponentParameter(18, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => resetConfirm = true));
                    stats.CloseComponent();
                    stats.CloseElement();
                });
            }));
            form.CloseComponent();
            form.OpenElement(5, "div");
            form.AddAttribute(6, "class", "d-flex gap-2 mt-3");
            form.OpenComponent<DxButton>(7);
            form.AddComponentParameter(8, "Text", "Save");
            form.AddComponentParameter(9, "RenderStyle", ButtonRenderStyle.Primary);
            form.AddComponentParameter(10, "SubmitFormOnClick", true);
            form.AddComponentParameter(11, "CssClass", "save-btn");
            form.AddComponentParameter(12, "title", "Save (Ctrl+S)");
            form.CloseComponent();
            form.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// A confirm dialog whose visibility follows resetConfirm in both directions and whose confirm
    /// runs ResetAsync; the text shows the total as last loaded.
    /// </summary>
    private void BuildResetDialog(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ConfirmDialog>(0);
        builder.AddComponentParameter(1, "HeaderText", "Reset the visitor count?");
        builder.AddComponentParameter(2, "Width", "440px");
        builder.AddComponentParameter(3, "OnConfirm", EventCallback.Factory.Create(this, ResetAsync));
        builder.AddComponentParameter(4, "ConfirmText", "Reset");
        builder.AddComponentParameter(5, "Visible", resetConfirm);
        builder.AddComponentParameter(6, "VisibleChanged", EventCallback.Factory.Create<bool>(this, v => resetConfirm = v));
        builder.AddAttribute(7, "ChildContent", (RenderFragment)(body =>
        {
            body.OpenElement(0, "p");
            body.AddAttribute(1, "class", "mb-0");
            body.AddContent(2, "The stored visits (");
            body.AddContent(3, counts.Total.ToString("N0"));
            body.AddContent(4, ") and the daily counts start again from zero. This cannot be undone.");
            body.CloseElement();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The heading uses model.Hashtag as bound to the form, so an unsaved edit to the hashtag shows
    /// here on the next render. The sample note appears when any loaded testimonial is flagged
    /// IsSample.
    /// </summary>
    private void BuildTestimonials(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "h5");
        builder.AddAttribute(1, "class", "mt-4 mb-1");
        builder.AddContent(2, "What customers say - ");
        builder.AddContent(3, model.Hashtag);
        builder.CloseElement();
        if (testimonials.Any(t => t.IsSample))
        {
            builder.AddMarkupContent(4, "<p class=\"text-muted small\" id=\"testimonialSampleNote\">These are sample quotes - replace them with real customer feedback.</p>");
        }
        builder.OpenComponent<EditForm>(5);
        builder.AddComponentParameter(6, "Model", testimonial);
        builder.AddComponentParameter(7, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SaveTestimonialAsync));
        builder.AddAttribute(8, "ChildContent", (RenderFragment<EditContext>)(_ => form =>
        {
            form.OpenComponent<DataAnnotationsValidator>(0);
            form.CloseComponent();
            // Its sequence number only has to stay unique and fixed within this fragment, not in
            // order.
            form.OpenComponent<ValidationSummary>(17);
            form.CloseComponent();
            form.OpenComponent<DxFormLayout>(1);
            form.AddComponentParameter(2, "CssClass", "w-100 floating-form");
            form.AddComponentParameter(3, "CaptionPosition", CaptionPosition.Horizontal);
            form.AddAttribute(4, "ChildContent", (RenderFragment)(items =>
            {
                FormItem(items, 0, "Name", 3,
                    TextBox("testimonialNameInput", testimonial.Name, v => testimonial.Name = v, () => testimonial.Name, cssClass: "required-field"));
                FormItem(items, 1, "Company", 3,
                    TextBox("testimonialCompanyInput", testimonial.Company, v => testimonial.Company = v, () => testimonial.Company));
                FormItem(items, 2, "Platform", 2, platform =>
                {
                    platform.OpenComponent<EnumComboBox<SocialPlatform>>(0);
                    platform.AddComponentParameter(1, "InputId", "testimonialPlatformInput");
                    platform.AddComponentParameter(2, "Value", testimonial.Platform);
                    platform.AddComponentParameter(3, "ValueChanged", EventCallback.Factory.Create<SocialPlatform>(this, v => testimonial.Platform = v));
                    platform.AddComponentParameter(4, "ValueExpression", (Expression<Func<SocialPlatform>>)(() => testimonial.Platform));
                    platform.CloseComponent();
                });
                FormItem(items, 3, "Link to the post (optional)", 4,
                    TextBox("testimonialLinkInput", testimonial.Link, v => testimonial.Link = v, () => testimonial.Link,
                        nullText: "#empty = the platform's search for the hashtag"));
                FormItem(items, 4, "Quote", 12,
                    TextBox("testimonialQuoteInput", testimonial.Quote, v => testimonial.Quote = v, () => testimonial.Quote, cssClass: "required-field"));
            }));
            form.CloseComponent();
            form.OpenElement(5, "div");
            form.AddAttribute(6, "class", "d-flex gap-2 mt-2");
            form.OpenComponent<DxButton>(7);
            // The caption follows the Id rule: 0 adds a new entry, any other value saves the one
            // being edited.
            form.AddComponentParameter(8, "Text", testimonial.Id == 0 ? "Add testimonial" : "Save testimonial");
            form.AddComponentParameter(9, "RenderStyle", ButtonRenderStyle.Secondary);
            form.AddComponentParameter(10, "SubmitFormOnClick", true);
            form.AddComponentParameter(11, "CssClass", "testimonial-save-btn");
            form.CloseComponent();
            if (testimonial.Id != 0)
            {
                form.OpenComponent<DxButton>(12);
                form.AddComponentParameter(13, "Text", "New");
                form.AddComponentParameter(14, "RenderStyle", ButtonRenderStyle.Secondary);
                form.AddComponentParameter(15, "RenderStyleMode", ButtonRenderStyleMode.Text);
                // Drops the current edit without saving by putting an empty object with Id 0 into
                // the form.
                form.AddComponentParameter(16, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => testimonial = new LandingTestimonial()));
                form.CloseComponent();
            }
            form.CloseElement();
        }));
        builder.CloseComponent();

        builder.OpenComponent<StandardGrid<LandingTestimonial>>(9);
        builder.AddComponentParameter(10, "Items", testimonials);
        builder.AddComponentParameter(11, "OnRefresh", EventCallback.Factory.Create(this, ReloadTestimonialsAsync));
        builder.AddComponentParameter(12, "PaneCssClass", "mt-2");
        builder.AddComponentParameter(13, "CssClass", "landing-testimonial-grid");
        builder.AddComponentParameter(14, "FocusedRowEnabled", false);
        // GetDataItem at the clicked visible index gives the row object, and its Clone() goes into
        // the form.
        builder.AddComponentParameter(15, "RowClick", EventCallback.Factory.Create<GridRowClickEventArgs>(this,
            e => testimonial = ((LandingTestimonial)e.Grid.GetDataItem(e.VisibleIndex)).Clone()));
        builder.AddAttribute(16, "Columns", (RenderFragment)(columns =>
        {
            Column(columns, 0, "Name", null, "160px", cell: context => content =>
            {
                var item = (LandingTestimonial)context.DataItem;
                content.AddContent(0, item.Name);
                if (item.IsSample)
                    Badge(content, 1, BadgeTone.Info, "Sample", "ms-1 testimonial-sample");
            });
            Column(columns, 1, "Company", null, "180px");
            Column(columns, 2, "Platform", null, "110px");
            Column(columns, 3, "Quote", null, null, minWidth: 300);
            // An unbound column, since fieldName is null, which Column also marks as not sortable;
            // each row's Remove button captures that row's Id.
            Column(columns, 4, null, "", "90px", cell: context => content =>
            {
                var row = (LandingTestimonial)context.DataItem;
                SmallButton(content, 0, "Remove", ButtonRenderStyle.Danger, "testimonial-remove-btn", () => DeleteTestimonialAsync(row.Id));
            });
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Two ways to fill slide.ImageFile: the combo box of BundledSlides names, or the upload field,
    /// whose handler writes the chosen file name there. The upload control shows a current file
    /// only for an uploaded slide, plus any pending name.
    /// </summary>
    private void BuildSlides(RenderTreeBuilder builder)
    {
        builder.AddMarkupContent(0, "<h5 class=\"mt-4 mb-1\">Screenshots (carousel)</h5>");
        builder.AddMarkupContent(1, "<p class=\"text-muted small\">Pick a bundled screenshot or upload a picture (App_Data\\landing). Order = the carousel order.</p>");
        builder.OpenComponent<EditForm>(2);
        builder.AddComponentParameter(3, "Model", slide);
        builder.AddComponentParameter(4, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, SaveSlideAsync));
        builder.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(_ => form =>
        {
            form.OpenComponent<DataAnnotationsValidator>(0);
            form.CloseComponent();
            form.OpenComponent<ValidationSummary>(17);
            form.CloseComponent();
            form.OpenComponent<DxFormLayout>(1);
            form.AddComponentParameter(2, "CssClass", "w-100 floating-form");
            form.AddComponentParameter(3, "CaptionPosition", CaptionPosition.Horizontal);
            form.AddAttribute(4, "ChildContent", (RenderFragment)(items =>
            {
                FormItem(items, 0, "Bundled image", 4, image =>
                {
                    image.OpenComponent<DxComboBox<string, string>>(0);
                    // Only the first item of each BundledSlides entry is offered, the same value
                    // SaveSlideAsync compares ImageFile against.
                    image.AddComponentParameter(1, "Data", LandingPageService.BundledSlides.Select(s => s.Item1).ToList());
                    image.AddComponentParameter(2, "InputId", "slideImageInput");
                    image.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
                    image.AddComponentParameter(4, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    image.AddComponentParameter(5, "NullText", "#choose, or upload below");
                    image.AddComponentParameter(6, "Value", slide.ImageFile);
                    image.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<string>(this, v => slide.ImageFile = v));
                    image.AddComponentParameter(8, "ValueExpression", (Expression<Func<string>>)(() => slide.ImageFile));
                    image.CloseComponent();
                });
                FormItem(items, 1, "Caption", 6,
                    TextBox("slideCaptionInput", slide.Caption, v => slide.Caption = v, () => slide.Caption, cssClass: "required-field"));
                FormItem(items, 2, "Order", 2,
                    SpinEdit("slideOrderInput", 0, 999, slide.SortOrder, v => slide.SortOrder = v, () => slide.SortOrder));
                FormItem(items, 3, "Or upload a picture (png/jpg/webp, up to 2 MB)", 12, upload =>
                {
                    upload.OpenComponent<SingleFileAttach>(0);
                    upload.AddComponentParameter(1, "Label", "");
                    upload.AddComponentParameter(2, "FilesUploading", EventCallback.Factory.Create<FilesUploadingEventArgs>(this, OnSlideUploadAsync));
                    upload.AddComponentParameter(3, "CurrentFileName", slide.IsUploaded ? slide.ImageFile : null);
                    upload.AddComponentParameter(4, "PendingFileName", pendingUploadName);
                    upload.AddComponentParameter(5, "SelectButtonText", "Choose picture");
                    upload.CloseComponent();
                });
            }));
            form.CloseComponent();
            form.OpenElement(5, "div");
            form.AddAttribute(6, "class", "d-flex gap-2 mt-2");
            form.OpenComponent<DxButton>(7);
            form.AddComponentParameter(8, "Text", slide.Id == 0 ? "Add slide" : "Save slide");
            form.AddComponentParameter(9, "RenderStyle", ButtonRenderStyle.Secondary);
            form.AddComponentParameter(10, "SubmitFormOnClick", true);
            form.AddComponentParameter(11, "CssClass", "slide-save-btn");
            form.CloseComponent();
            if (slide.Id != 0)
            {
                form.OpenComponent<DxButton>(12);
                form.AddComponentParameter(13, "Text", "New");
                form.AddComponentParameter(14, "RenderStyle", ButtonRenderStyle.Secondary);
                form.AddComponentParameter(15, "RenderStyleMode", ButtonRenderStyleMode.Text);
                // Besides a fresh slide, this clears the pending picture, so a later save does not
                // write the abandoned upload.
                form.AddComponentParameter(16, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    slide = new LandingSlide();
                    pendingUpload = null;
                    pendingUploadName = null;
                }));
                form.CloseComponent();
            }
            form.CloseElement();
        }));
        builder.CloseComponent();

        builder.OpenComponent<StandardGrid<LandingSlide>>(6);
        builder.AddComponentParameter(7, "Items", slides);
        builder.AddComponentParameter(8, "OnRefresh", EventCallback.Factory.Create(this, ReloadSlidesAsync));
        builder.AddComponentParameter(9, "PaneCssClass", "mt-2");
        builder.AddComponentParameter(10, "CssClass", "landing-slide-grid");
        builder.AddComponentParameter(11, "FocusedRowEnabled", false);
        builder.AddComponentParameter(12, "RowClick", EventCallback.Factory.Create<GridRowClickEventArgs>(this,
            e => slide = ((LandingSlide)e.Grid.GetDataItem(e.VisibleIndex)).Clone()));
        builder.AddAttribute(13, "Columns", (RenderFragment)(columns =>
        {
            Column(columns, 0, "SortOrder", "Order", "80px");
            Column(columns, 1, "ImageFile", "Image", "220px");
            Column(columns, 2, "Caption", null, null, minWidth: 300);
            Column(columns, 3, null, "", "90px", cell: context => content =>
            {
                var row = (LandingSlide)context.DataItem;
                SmallButton(content, 0, "Remove", ButtonRenderStyle.Danger, "slide-remove-btn", () => DeleteSlideAsync(row.Id));
            });
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// A header with the CSV export button, disabled while the list is empty, then a grid whose
    /// last column acts on each row.
    /// </summary>
    private void BuildFeedback(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "d-flex align-items-center gap-2 mt-4 mb-1");
        builder.AddMarkupContent(2, "<h5 class=\"mb-0\">Visitor feedback</h5>");
        builder.OpenComponent<DxButton>(3);
        builder.AddComponentParameter(4, "CssClass", "grid-icon-btn grid-export-btn");
        builder.AddComponentParameter(5, "RenderStyle", ButtonRenderStyle.Link);
        builder.AddComponentParameter(6, "Enabled", feedback.Count > 0);
        builder.AddComponentParameter(7, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, ExportFeedbackAsync));
        builder.AddComponentParameter(8, "title", "Export to CSV (Ctrl+E)");
        builder.AddAttribute(9, "ChildContent", (RenderFragment<RenderFragment>)(_ => icon =>
            icon.AddMarkupContent(0, "<svg width=\"16\" height=\"16\" viewBox=\"0 0 16 16\" aria-hidden=\"true\" style=\"fill: currentColor;\"><use href=\"_content/DevExpress.Blazor.Resources/dx-blazor.svg#dx-uc-upload\"></use></svg>")));
        builder.CloseComponent();
        builder.CloseElement();
        builder.AddMarkupContent(10, "<p class=\"text-muted small\">Only approved entries show on the landing model (the last five, newest first). Sample entries carry a badge - delete them when real ones arrive.</p>");

        builder.OpenComponent<StandardGrid<VisitorFeedback>>(11);
        builder.AddComponentParameter(12, "Items", feedback);
        builder.AddComponentParameter(13, "OnRefresh", EventCallback.Factory.Create(this, ReloadFeedbackAsync));
        builder.AddComponentParameter(14, "CssClass", "landing-feedback-grid");
        builder.AddComponentParameter(15, "FocusedRowEnabled", false);
        builder.AddAttribute(16, "Columns", (RenderFragment)(columns =>
        {
            // Shows times after ClientTime.ToClient, the same conversion the export uses, in a
            // different format.
            Column(columns, 0, "CreatedUtc", "When", "150px", cell: context => content =>
                content.AddContent(0, ClientTime.ToClient(((VisitorFeedback)context.DataItem).CreatedUtc).ToString("dd MMM yyyy HH:mm")));
            Column(columns, 1, "Name", null, "140px", cell: context => content =>
            {
                var item = (VisitorFeedback)context.DataItem;
                content.AddContent(0, item.DisplayName);
                if (item.IsSample)
                    Badge(content, 1, BadgeTone.Info, "Sample", "ms-1 feedback-sample");
            });
            // The rating cell shows LandingPageService.Stars for the number, not the number
            // itself.
            Column(columns, 2, "Rating", null, "90px", cell: context => content =>
                content.AddContent(0, LandingPageService.Stars(((VisitorFeedback)context.DataItem).Rating)));
            Column(columns, 3, "Comment", null, null, minWidth: 280);
            Column(columns, 4, "Approved", "Shown", "90px", cell: context => content =>
            {
                var item = (VisitorFeedback)context.DataItem;
                Badge(content, 0, item.Approved ? BadgeTone.Success : BadgeTone.Warning, item.Approved ? "Shown" : "Waiting");
            });
            Column(columns, 5, null, "", "200px", cell: context => content =>
            {
                var row = (VisitorFeedback)context.DataItem;
                // Hide and Approve use different sequence numbers, so toggling a row's state swaps
                // the button component rather than reusing it with new parameters.
                if (row.Approved)
                    SmallButton(content, 0, "Hide", ButtonRenderStyle.Secondary, "feedback-hide-btn", () => ApproveAsync(row.Id, false));
                else
                    SmallButton(content, 1, "Approve", ButtonRenderStyle.Primary, "feedback-approve-btn", () => ApproveAsync(row.Id, true));
                SmallButton(content, 2, "Delete", ButtonRenderStyle.Danger, "feedback-delete-btn", () => DeleteFeedbackAsync(row.Id));
            });
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps one layout item in a region keyed by the caller's sequence, so items can be added or
    /// removed without shifting the others' numbers. The caption is left off when null, and the
    /// content is handed over as a child template that ignores its context.
    /// </summary>
    private static void FormItem(RenderTreeBuilder builder, int sequence, string? caption, int colSpan, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutItem>(0);
        if (caption is not null)
            builder.AddComponentParameter(1, "Caption", caption);
        builder.AddComponentParameter(2, "ColSpanMd", colSpan);
        builder.AddAttribute(3, "ChildContent", (RenderFragment<object>)(_ => content));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Returns a fragment instead of rendering at once, so FormItem can place it. Creating the
    /// callback with this as receiver makes the page render again after each change.
    /// </summary>
    private RenderFragment TextBox(string inputId, string? value, Action<string> set, Expression<Func<string>> expression,
        string? nullText = null, string? cssClass = null) => builder =>
    {
        builder.OpenComponent<DxTextBox>(0);
        builder.AddComponentParameter(1, "InputId", inputId);
        if (nullText is not null)
            builder.AddComponentParameter(2, "NullText", nullText);
        if (cssClass is not null)
            builder.AddComponentParameter(3, "CssClass", cssClass);
        builder.AddComponentParameter(4, "Text", value);
        builder.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create(this, set));
        builder.AddComponentParameter(6, "TextExpression", expression);
        builder.CloseComponent();
    };

    private RenderFragment Memo(string inputId, int rows, string? value, Action<string> set, Expression<Func<string>> expression) => builder =>
    {
        builder.OpenComponent<DxMemo>(0);
        builder.AddComponentParameter(1, "InputId", inputId);
        builder.AddComponentParameter(2, "Rows", rows);
        builder.AddComponentParameter(3, "Text", value);
        builder.AddComponentParameter(4, "TextChanged", EventCallback.Factory.Create(this, set));
        builder.AddComponentParameter(5, "TextExpression", expression);
        builder.CloseComponent();
    };

    /// <summary>
    /// The cssClass also serves as the box's handle in the markup, as the enabled box's class
    /// shows.
    /// </summary>
    private RenderFragment CheckBox(string cssClass, bool value, Action<bool> set, Expression<Func<bool>> expression, string label) => builder =>
    {
        builder.OpenComponent<DxCheckBox<bool>>(0);
        builder.AddComponentParameter(1, "LabelPosition", LabelPosition.Right);
        builder.AddComponentParameter(2, "CssClass", cssClass);
        builder.AddComponentParameter(3, "Checked", value);
        builder.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create(this, set));
        builder.AddComponentParameter(5, "CheckedExpression", expression);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(text => text.AddContent(0, label)));
        builder.CloseComponent();
    };

    /// <summary>
    /// Generic so the same helper serves the long visitor offset and the int slide order; T has to
    /// match the bound property's type. The spin buttons are hidden, which leaves typing as the
    /// only input.
    /// </summary>
    private RenderFragment SpinEdit<T>(string inputId, T min, T max, T value, Action<T> set, Expression<Func<T>> expression) => builder =>
    {
        builder.OpenComponent<DxSpinEdit<T>>(0);
        builder.AddComponentParameter(1, "MinValue", min);
        builder.AddComponentParameter(2, "MaxValue", max);
        builder.AddComponentParameter(3, "ShowSpinButtons", false);
        builder.AddComponentParameter(4, "InputId", inputId);
        builder.AddComponentParameter(5, "Value", value);
        builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create(this, set));
        builder.AddComponentParameter(7, "ValueExpression", expression);
        builder.CloseComponent();
    };

    /// <summary>
    /// Each optional parameter is added only when given, so the grid's defaults apply otherwise. A
    /// null fieldName makes an unbound column, which also gets sorting turned off, since there is
    /// no field to sort on.
    /// </summary>
    private static void Column(RenderTreeBuilder builder, int sequence, string? fieldName, string? caption, string? width,
        int? minWidth = null, RenderFragment<GridDataColumnCellDisplayTemplateContext>? cell = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxGridDataColumn>(0);
        if (fieldName is not null)
            builder.AddComponentParameter(1, "FieldName", fieldName);
        if (caption is not null)
            builder.AddComponentParameter(2, "Caption", caption);
        if (width is not null)
            builder.AddComponentParameter(3, "Width", width);
        if (minWidth is not null)
            builder.AddComponentParameter(4, "MinWidth", minWidth.Value);
        if (fieldName is null)
            builder.AddComponentParameter(5, "AllowSort", (bool?)false);
        if (cell is not null)
            builder.AddAttribute(6, "CellDisplayTemplate", cell);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// A region per badge, so a badge can be added only under a condition without shifting its
    /// neighbours' sequence numbers.
    /// </summary>
    private static void Badge(RenderTreeBuilder builder, int sequence, BadgeTone tone, string text, string? cssClass = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<StatusBadge>(0);
        builder.AddComponentParameter(1, "Tone", tone);
        builder.AddComponentParameter(2, "Text", text);
        if (cssClass is not null)
            builder.AddComponentParameter(3, "CssClass", cssClass);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The click delegate is wrapped with this as receiver, so after an action such as a delete the
    /// page renders again with the reloaded list.
    /// </summary>
    private void SmallButton(RenderTreeBuilder builder, int sequence, string text, ButtonRenderStyle style, string cssClass, Func<Task> click)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxButton>(0);
        builder.AddComponentParameter(1, "Text", text);
        builder.AddComponentParameter(2, "SizeMode", SizeMode.Small);
        builder.AddComponentParameter(3, "RenderStyle", style);
        builder.AddComponentParameter(4, "RenderStyleMode", ButtonRenderStyleMode.Text);
        builder.AddComponentParameter(5, "CssClass", cssClass);
        builder.AddComponentParameter(6, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, click));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Puts the interactive server render mode on the page through the attribute at the top of the
    /// class.
    /// </summary>
    private sealed class InteractiveServerRenderModeAttribute : RenderModeAttribute
    {
        public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
    }
}
