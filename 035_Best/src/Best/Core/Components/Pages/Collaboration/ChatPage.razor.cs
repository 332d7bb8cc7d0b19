/*
 * Blazor chat page for the signed-in user. On start it reads the user id from the authentication
 * state, loads the other people and the user's channels, opens the first channel, and subscribes
 * to the bus. Opening a channel loads up to 200 messages, marks them read and reloads the channel
 * list. Sending only posts through ChatService, and the thread is updated later when the bus
 * raises MessagePosted. A scrollPending flag makes the next render scroll the message list to the
 * bottom, and disposal unsubscribes from the bus and releases the JS module.
 */
using System.Security.Claims;
using Best.Controls;
using Best.Core.Collaboration;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Authorization;
using Microsoft.JSInterop;

namespace Best.Core.Components.Pages.Collaboration;

[Authorize(Policy = "PageAccess")]
[Route("/chat")]
public partial class ChatPage : ComponentBase, IAsyncDisposable
{
    [CascadingParameter] private Task<AuthenticationState>? AuthenticationStateTask { get; set; }
    [Inject] private IJSRuntime JS { get; set; } = null!;
    [Inject] private NavigationManager Navigation { get; set; } = null!;
    [Inject] private CollabBus Bus { get; set; } = null!;
    [Inject] private ChatService Chat { get; set; } = null!;

    private string userId = string.Empty;
    private List<ChannelView> channels = new();
    private List<ChatMessageView> messages = new();
    private IReadOnlyList<PersonView> people = Array.Empty<PersonView>();

    private int? currentId;
    private string draft = string.Empty;

    // New chat / group dialog.
    private bool newVisible, newIsGroup;
    private string groupName = string.Empty;
    private IEnumerable<string> pickedIds = Array.Empty<string>();
    private string? pickedId;

    protected override async Task OnInitializedAsync()
    {
        var state = AuthenticationStateTask == null ? null : await AuthenticationStateTask;
        // With no authentication state or no NameIdentifier claim, userId stays empty and every
        // query below runs with that empty id.
        userId = state?.User.FindFirstValue(ClaimTypes.NameIdentifier) ?? string.Empty;
        // Leaves out the current user, so the new-chat pickers list only other people.
        people = (await Chat.ListPeopleAsync()).Where(p => p.Id != userId).ToList();

        await ReloadChannelsAsync();
        // With no channels, currentId stays null and no messages are loaded.
        currentId = channels.FirstOrDefault()?.Id;
        if (currentId != null) await LoadMessagesAsync();

        // DisposeAsync must undo this subscription, or the bus keeps calling into a page that is
        // gone.
        Bus.MessagePosted += OnMessagePosted;
    }

    private async Task ReloadChannelsAsync()
    {
        var rows = await Chat.ListChannelsAsync(userId);
        channels = rows.ToList();
    }

    private async Task LoadMessagesAsync()
    {
        // The caller must set currentId first, and at most 200 messages are requested.
        var rows = await Chat.GetMessagesAsync(currentId!.Value, userId, 200);
        messages = rows.ToList();
        await Chat.MarkReadAsync(currentId.Value, userId);
        // Runs after MarkReadAsync, so the channel list is fetched after the read marks are saved.
        await ReloadChannelsAsync();
        scrollPending = true;
    }

    private async Task SelectAsync(int id)
    {
        currentId = id;
        await LoadMessagesAsync();
    }

    private async Task SendAsync()
    {
        if (currentId == null || string.IsNullOrWhiteSpace(draft)) return;
        var text = draft;
        // The draft is cleared before the await, so a second Enter during the send finds it blank
        // and returns early.
        draft = string.Empty;
        await Chat.SendAsync(currentId.Value, userId, text);
        // The new message arrives via Bus.MessagePosted (this user is a
        // member), which updates the thread in OnMessagePosted.
    }

    private async Task OnComposeKey(KeyboardEventArgs e)
    {
        // Enter sends; Shift+Enter does not.
        if (e.Key == "Enter" && !e.ShiftKey) await SendAsync();
    }

    private void OnMessagePosted(ChatMessageView message)
    {
        // The handler may be raised outside the component's dispatcher, so the work goes through
        // InvokeAsync. The task is discarded, so the bus does not wait on it.
        _ = InvokeAsync(async () =>
        {
            if (message.ChannelId == currentId)
            {
                messages.Add(message);
                // The user's own messages are not marked read here.
                if (message.SenderId != userId)
                    await Chat.MarkReadAsync(message.ChannelId, userId);
                scrollPending = true;
            }
            // Runs for a message in any channel, not just the open one.
            await ReloadChannelsAsync();
            StateHasChanged();
        });
    }

    private string CurrentName =>
        channels.FirstOrDefault(c => c.Id == currentId)?.Name ?? string.Empty;

    // --------------------------------------------------------------- new
    private void OpenNew(bool group)
    {
        newIsGroup = group;
        groupName = string.Empty;
        pickedId = null;
        pickedIds = Array.Empty<string>();
        newVisible = true;
    }

    private async Task CreateAsync()
    {
        int id;
        if (newIsGroup)
        {
            // A group needs a non-blank name and at least one picked person. Otherwise the method
            // returns and the dialog stays open.
            if (string.IsNullOrWhiteSpace(groupName) || !pickedIds.Any()) return;
            id = await Chat.CreateGroupAsync(userId, groupName, pickedIds);
        }
        else
        {
            if (pickedId == null) return;
            id = await Chat.OpenDirectAsync(userId, pickedId);
        }

        newVisible = false;
        await ReloadChannelsAsync();
        // SelectAsync loads the messages and reloads the channel list again.
        await SelectAsync(id);
    }

    private void StartCall()
    {
        // For example, currentId 7 gives "meeting/chat-7".
        Navigation.NavigateTo($"meeting/chat-{currentId}");
    }

    // ------------------------------------------------------- scroll to end
    private bool scrollPending;
    private IJSObjectReference? module;

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (scrollPending)
        {
            scrollPending = false;
            // The module is imported on the first render that needs a scroll, then cached for
            // later renders.
            module ??= await JS.InvokeAsync<IJSObjectReference>("import", "./_content/Best.Core/js/collab.js");
            await module.InvokeVoidAsync("scrollToBottom", "chatMessages");
        }
    }

    public async ValueTask DisposeAsync()
    {
        Bus.MessagePosted -= OnMessagePosted;
        if (module != null)
        {
            // The circuit may already be disconnected at disposal, so that exception is ignored.
            try { await module.DisposeAsync(); }
            catch (JSDisconnectedException) { }
        }
    }
}
