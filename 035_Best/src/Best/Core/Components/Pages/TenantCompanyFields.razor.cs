/*
 * Renders a tenant's company details as a DevExpress form of text boxes, followed by a row of
 * three picture upload controls. Each text box edits a property of the Details object supplied by
 * the parent in place. An uploaded picture is checked by TenantBrand.Problem: if accepted, its
 * bytes go into the parent's Chosen dictionary under its kind and its file name into the private
 * names map; if rejected, the message goes out through OnProblem. Saved only decides whether a
 * control shows "Already saved".
 */
using System.Linq.Expressions;
using Best.Controls;
using Best.Core.Tenancy;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.IO;

namespace Best.Core.Components.Pages;

public class TenantCompanyFields : ComponentBase
{
    [Parameter][EditorRequired] public string Id { get; set; } = string.Empty;
    [Parameter][EditorRequired] public TenantCompanyDetails Details { get; set; } = new();
    /// <summary>
    /// UploadAsync and Remove change this dictionary in place, so the parent sees accepted bytes
    /// through the same instance rather than through a callback.
    /// </summary>
    [Parameter][EditorRequired] public Dictionary<string, byte[]> Chosen { get; set; } = new();
    [Parameter] public IReadOnlyList<string> Saved { get; set; } = Array.Empty<string>();
    [Parameter] public EventCallback<string> OnProblem { get; set; }
    [Parameter] public object? ResetKey { get; set; }

    /// <summary>
    /// Holds the display file name of the last accepted upload for each kind, alongside the bytes
    /// kept in Chosen.
    /// </summary>
    private readonly Dictionary<string, string> names = new();
    /// <summary>
    /// Each kind string is the key used in Chosen, names and Saved, and "icon" selects the
    /// extension list that also allows .ico.
    /// </summary>
    private static readonly (string kind, string label)[] Pictures =
    [
        ("logo", "Logo (top bar and sign-in)"), ("icon", "Icon (title bar)"),
        ("band", "Brand band (printouts)")
    ];
    private static readonly List<string> pictureTypes = [".png", ".jpg", ".jpeg"];
    private static readonly List<string> iconTypes = [".png", ".jpg", ".jpeg", ".ico"];

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayout>(0);
        builder.AddComponentParameter(1, "CssClass", "floating-form");
        builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(form =>
        {
            // Each field takes a sequence number from 4 to 15, and AddField opens a region on it,
            // so the 0 to 4 numbering inside AddField can repeat across fields without clashing.
            AddField(form, 4, "Address line 1", 6, "Address1Input",
                Details.AddressLine1, v => Details.AddressLine1 = v, () => Details.AddressLine1);
            AddField(form, 5, "Address line 2", 6, "Address2Input",
                Details.AddressLine2, v => Details.AddressLine2 = v, () => Details.AddressLine2);
            AddField(form, 6, "City", 3, "CityInput",
                Details.City, v => Details.City = v, () => Details.City);
            AddField(form, 7, "Phone", 3, "PhoneInput",
                Details.Phone, v => Details.Phone = v, () => Details.Phone);
            AddField(form, 8, "E-mail", 3, "EmailInput",
                Details.Email, v => Details.Email = v, () => Details.Email);
            AddField(form, 9, "GSTIN", 3, "GstinInput",
                Details.Gstin, v => Details.Gstin = v, () => Details.Gstin);
            AddField(form, 10, "Bank account name", 4, "BankAccountNameInput",
                Details.BankAccountName, v => Details.BankAccountName = v, () => Details.BankAccountName);
            AddField(form, 11, "Bank", 4, "BankNameInput",
                Details.BankName, v => Details.BankName = v, () => Details.BankName);
            AddField(form, 12, "Branch", 4, "BankBranchInput",
                Details.BankBranch, v => Details.BankBranch = v, () => Details.BankBranch);
            AddField(form, 13, "Account number", 4, "BankAccountNumberInput",
                Details.BankAccountNumber, v => Details.BankAccountNumber = v, () => Details.BankAccountNumber);
            AddField(form, 14, "IFSC", 4, "BankIfscInput",
                Details.BankIfsc, v => Details.BankIfsc = v, () => Details.BankIfsc);
            AddField(form, 15, "UPI id", 4, "UpiInput",
                Details.UpiId, v => Details.UpiId = v, () => Details.UpiId);
        }));
        builder.CloseComponent();

        builder.OpenElement(16, "div");
        builder.AddAttribute(17, "class", "row mt-2");
        // All three items reuse sequence numbers 18 to 30, so the renderer matches them by their
        // position within the loop.
        foreach (var (kind, label) in Pictures)
        {
            builder.OpenElement(18, "div");
            builder.AddAttribute(19, "class", "col-md-4");
            builder.OpenComponent<SingleFileAttach>(20);
            builder.AddComponentParameter(21, "Label", label);
            builder.AddComponentParameter(22, "AllowedExtensions", kind == "icon" ? iconTypes : pictureTypes);
            builder.AddComponentParameter(23, "MaxBytes", TenantBrand.MaxBytes);
            builder.AddComponentParameter(24, "SelectButtonText", "Choose picture");
            builder.AddComponentParameter(25, "ResetKey", ResetKey);
            builder.AddComponentParameter(26, "CssClass", "tenant-picture-" + kind);
            // The deconstructed kind is a new variable on each iteration, so each control's
            // callbacks act on its own picture.
            builder.AddComponentParameter(27, "FilesUploading",
                EventCallback.Factory.Create<FilesUploadingEventArgs>(this, e => UploadAsync(kind, e)));
            builder.AddComponentParameter(28, "FileRemoved",
                EventCallback.Factory.Create(this, () => Remove(kind)));
            // Checking Chosen first hides a name still held in names once the parent has removed
            // that kind from Chosen itself.
            builder.AddComponentParameter(29, "PendingFileName",
                Chosen.ContainsKey(kind) ? names.GetValueOrDefault(kind) : null);
            builder.AddComponentParameter(30, "CurrentFileName",
                Saved.Contains(kind) ? "Already saved" : null);
            builder.CloseComponent();
            builder.CloseElement();
        }
        builder.CloseElement();
    }

    private void AddField(RenderTreeBuilder builder, int sequence, string caption, int span, string input,
        string value, Action<string> changed, Expression<Func<string>> expression)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddComponentParameter(1, "Caption", caption);
        builder.AddComponentParameter(2, "ColSpanMd", span);
        // The layout item's context argument is ignored; the fragment only renders the text box.
        builder.AddAttribute(3, "ChildContent", (RenderFragment<object>)(_ => box =>
        {
            box.OpenComponent<DxTextBox>(0);
            box.AddComponentParameter(1, "InputId", Id + input);
            box.AddComponentParameter(2, "Text", value);
            // The box shows the captured value, so typed text appears only after the changed
            // setter has written Details and the form renders again.
            box.AddComponentParameter(3, "TextChanged", EventCallback.Factory.Create(this, changed));
            // The expression names the bound Details property, which Blazor forms use to identify
            // the field for validation.
            box.AddComponentParameter(4, "TextExpression", expression);
            box.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    private async Task UploadAsync(string kind, FilesUploadingEventArgs e)
    {
        // Only the first selected file is read; an empty selection changes nothing.
        var file = e.Files.FirstOrDefault();
        if (file is null) return;

        using var memory = new MemoryStream();
        // The read limit is one byte above TenantBrand.MaxBytes, the same maximum given to the
        // attach control, and the whole file is buffered in memory before any check.
        await using (var input = file.OpenReadStream(TenantBrand.MaxBytes + 1))
            await input.CopyToAsync(memory);
        var bytes = memory.ToArray();

        var problem = TenantBrand.Problem(kind, bytes);
        // On a problem, Chosen and names are left as they were, so an earlier accepted picture of
        // this kind stays chosen.
        if (problem is not null) { await OnProblem.InvokeAsync(problem); return; }

        Chosen[kind] = bytes;
        // Path.GetFileName drops any directory part from the reported name before it is shown as
        // pending.
        names[kind] = Path.GetFileName(file.Name);
    }

    /// <summary>
    /// Both maps are cleared together, and removing a kind that was never chosen does nothing.
    /// </summary>
    private void Remove(string kind) { Chosen.Remove(kind); names.Remove(kind); }
}
