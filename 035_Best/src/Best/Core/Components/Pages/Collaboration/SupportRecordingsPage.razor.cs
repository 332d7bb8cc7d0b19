/*
 * Lists support recordings in a grid, with per-row Play, Download and Delete actions, and plays a
 * chosen recording in a popup video player. The render tree is built by hand. The grid reads the
 * `rows` list, which `OnInitializedAsync` and the grid's refresh callback fill from
 * `SupportService`, and which the delete handler refills after removing a recording. `Play` only
 * sets three fields, and the re-render after the click shows the popup with a video pointing at
 * that recording's file URL. Access needs the Support or SuperAdmin role plus the PageAccess
 * policy, and the page runs in interactive server mode through a nested attribute.
 */
using Best.Controls;
using Best.Core.Components.Entry;
using Best.Core.Components.Layout;
using Best.Core.Models;
using Best.Core.Support;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using Math = System.Math;

namespace Best.Core.Components.Pages.Collaboration
{
    [Authorize(Roles = "Support,SuperAdmin")]
    [Authorize(Policy = "PageAccess")]
    [Route("/support/recordings")]
    [SupportRecordingsPage.InteractiveServer]
    public class SupportRecordingsPage : ComponentBase
    {
        /// <summary>
        /// Each row pairs a recording with a user name. The list starts empty so the grid can
        /// render before the first load finishes.
        /// </summary>
        private IReadOnlyList<(SupportRecording Recording, string User)> rows = Array.Empty<(SupportRecording, string)>();

        /// <summary>
        /// `playing` drives the popup's Visible parameter and also gates the video element inside
        /// it, so closing the popup removes the video from the page.
        /// </summary>
        private bool playing;
        private int playId;
        private string playTitle = string.Empty;

        [Inject] private IDialogService DialogService { get; set; } = default!;
        [Inject] private SupportService Support { get; set; } = default!;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<PageHeader>(0);
            builder.AddComponentParameter(1, "Title", "Support Recordings");
            builder.CloseComponent();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "p-3 support-recordings");

            builder.OpenComponent<StandardGrid<(SupportRecording Recording, string User)>>(4);
            builder.AddComponentParameter(5, "Items", rows);
            builder.AddComponentParameter(6, "OnRefresh", EventCallback.Factory.Create(this, new Func<Task>(LoadAsync)));
            // Search matches against the title, the user and the client-local start time in "g"
            // format, so a date typed as the grid shows it will match.
            builder.AddComponentParameter(7, "SearchText", new Func<(SupportRecording Recording, string User), string>(
                r => $"{r.Recording.Title} {r.User} {ClientTime.ToClient(r.Recording.StartedUtc):g}"));
            builder.AddComponentParameter(8, "CssClass", "recordings-grid");
            builder.AddComponentParameter(9, "FocusedRowEnabled", false);
            builder.AddAttribute(10, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridDataColumn>(11);
                columns.AddComponentParameter(12, "Caption", "Recording");
                columns.AddComponentParameter(13, "MinWidth", 240);
                // The grid hands each data item over as object, and `Item` casts it back to the
                // row tuple.
                columns.AddAttribute(14, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
                    cell.AddContent(15, Item(context.DataItem).Recording.Title)));
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(16);
                columns.AddComponentParameter(17, "Caption", "By");
                columns.AddComponentParameter(18, "Width", "130px");
                columns.AddAttribute(19, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
                    cell.AddContent(20, Item(context.DataItem).User)));
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(21);
                columns.AddComponentParameter(22, "Caption", "Started");
                columns.AddComponentParameter(23, "Width", "150px");
                columns.AddAttribute(24, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
                    cell.AddContent(25, ClientTime.ToClient(Item(context.DataItem).Recording.StartedUtc).ToString("g"))));
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(26);
                columns.AddComponentParameter(27, "Caption", "Length");
                columns.AddComponentParameter(28, "Width", "90px");
                columns.AddAttribute(29, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
                    cell.AddContent(30, TimeSpan.FromSeconds(Item(context.DataItem).Recording.DurationSeconds).ToString("h\\:mm\\:ss"))));
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(31);
                columns.AddComponentParameter(32, "Caption", "Size");
                columns.AddComponentParameter(33, "Width", "90px");
                columns.AddAttribute(34, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
                {
                    // Bytes divided by 1048576 (2^20) and rounded to one decimal, for example
                    // 5767168 bytes shows as 5.5 followed by " MB". The cast selects the object
                    // overload of AddContent.
                    cell.AddContent(35, (object)Math.Round(Item(context.DataItem).Recording.SizeBytes / 1048576.0, 1));
                    cell.AddContent(36, " MB");
                }));
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(37);
                columns.AddComponentParameter(38, "Caption", "");
                columns.AddComponentParameter(39, "Width", "260px");
                columns.AddAttribute(40, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
                {
                    // The recording is captured per cell so each button's lambda acts on its own
                    // row.
                    SupportRecording r = Item(context.DataItem).Recording;
                    cell.OpenElement(41, "div");
                    cell.AddAttribute(42, "class", "d-flex gap-1");

                    cell.OpenComponent<DxButton>(43);
                    cell.AddComponentParameter(44, "Text", "Play");
                    cell.AddComponentParameter(45, "RenderStyle", ButtonRenderStyle.Primary);
                    cell.AddComponentParameter(46, "SizeMode", (SizeMode?)SizeMode.Small);
                    cell.AddComponentParameter(47, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => Play(r)));
                    cell.AddComponentParameter(48, "CssClass", "recording-play-btn");
                    cell.CloseComponent();

                    cell.OpenElement(49, "a");
                    cell.AddAttribute(50, "class", "btn btn-sm btn-outline-secondary");
                    // Download is a plain relative link with download=true, so the browser fetches
                    // the file directly and no component handler runs.
                    cell.AddAttribute(51, "href", $"support/recordings/{r.Id}/file?download=true");
                    cell.AddContent(52, "Download");
                    cell.CloseElement();

                    cell.OpenComponent<DxButton>(53);
                    cell.AddComponentParameter(54, "Text", "Delete");
                    cell.AddComponentParameter(55, "RenderStyle", ButtonRenderStyle.Danger);
                    cell.AddComponentParameter(56, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                    cell.AddComponentParameter(57, "SizeMode", (SizeMode?)SizeMode.Small);
                    // Wrapping the handler as Func<Task> lets the callback await the confirmation,
                    // the delete and the reload before the component re-renders.
                    cell.AddComponentParameter(58, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, new Func<Task>(() => DeleteAsync(r))));
                    cell.CloseComponent();

                    cell.CloseElement();
                }));
                columns.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();

            builder.OpenComponent<DxPopup>(59);
            builder.AddComponentParameter(60, "HeaderText", playTitle);
            builder.AddComponentParameter(61, "Width", "min(900px, 96vw)");
            builder.AddComponentParameter(62, "CloseOnOutsideClick", true);
            builder.AddComponentParameter(63, "Visible", playing);
            // Writes the popup's own visibility changes back into `playing`, so closing it
            // (including by an outside click) keeps the field in sync.
            builder.AddComponentParameter(64, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { playing = value; }));
            builder.AddAttribute(65, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(popupContext => body =>
            {
                // When `playing` is false no video element is rendered, so closing the popup also
                // stops playback.
                if (playing)
                {
                    body.OpenElement(66, "video");
                    body.AddAttribute(67, "controls");
                    body.AddAttribute(68, "autoplay");
                    body.AddAttribute(69, "style", "width:100%");
                    // The same file endpoint is used without the download flag, so the video
                    // streams inline instead of downloading.
                    body.AddAttribute(70, "src", $"support/recordings/{playId}/file");
                    body.CloseElement();
                }
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Throws InvalidCastException if the grid ever passes an item that is not the row tuple.
        /// </summary>
        private static (SupportRecording Recording, string User) Item(object dataItem) => ((SupportRecording, string))dataItem;

        protected override Task OnInitializedAsync() => LoadAsync();

        private async Task LoadAsync()
        {
            // Replaces the whole list. When this runs through the refresh event callback, the
            // re-render that follows shows the new rows.
            rows = await Support.ListRecordingsAsync();
        }

        /// <summary>
        /// Nothing is fetched here. The click's automatic re-render opens the popup with the new id
        /// and title.
        /// </summary>
        private void Play(SupportRecording recording)
        {
            playId = recording.Id;
            playTitle = recording.Title;
            playing = true;
        }

        private async Task DeleteAsync(SupportRecording recording)
        {
            // If the user picks Keep or dismisses the dialog, the method returns and nothing
            // changes.
            bool go = await DialogService.ConfirmAsync(new MessageBoxOptions
            {
                Title = "Delete recording",
                Text = "Delete \"" + recording.Title + "\" from the server? This cannot be undone.",
                OkButtonText = "Delete",
                CancelButtonText = "Keep"
            });
            if (!go) return;

            // The list is re-fetched after deleting so the grid reflects what the server now
            // holds, not a locally edited copy.
            await Support.DeleteRecordingAsync(recording.Id);
            rows = await Support.ListRecordingsAsync();
        }

        /// <summary>
        /// A nested attribute applies the InteractiveServer render mode at class level, because
        /// there is no .razor markup to hold a render-mode directive.
        /// </summary>
        private sealed class InteractiveServerAttribute : RenderModeAttribute
        {
            public override IComponentRenderMode Mode => RenderMode.InteractiveServer;
        }
    }
}
