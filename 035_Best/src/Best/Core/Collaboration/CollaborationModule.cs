/*
 * Declares the collaboration feature to the app: its name, menu route and icon, the pages listed
 * under its two groups, the endpoints it maps and the services it registers. The page list mixes
 * group headings made with ModulePage.Group and page entries, and only the recordings entry sets
 * Roles.
 */
using Best.Core.Collaboration;
using Best.Core.Modules;
using Best.Core.Support;
using Microsoft.Extensions.DependencyInjection;

namespace Best.Core.Collaboration;

/// <summary>
/// Chat, meetings and video calls between the people who use the app. Each of those has its own
/// page, so each gets its own menu entry rather than living behind this one.
/// </summary>
public sealed class CollaborationModule : IAppModule
{
    public string Key => "Collaboration";
    public string Caption => "Collaboration";
    public string Description => "Chat, meetings and video calls with your team.";
    public string Route => "/collaboration";
    public string Icon => "employee";
    public int SortOrder => 50;

    /// <summary>
    /// Entries appear in list order, so each Group heading must come before the pages it covers.
    /// </summary>
    public System.Collections.Generic.IReadOnlyList<ModulePage> Pages { get; } =
    [
        ModulePage.Group("Talk"),
        new("Chat", "Direct messages and group chats with the people who use this app.", "/chat", "list"),
        new("Meetings", "Schedule meetings, invite people (by e-mail too) and join the video call.", "/meetings", "contract"),
        ModulePage.Group("Support"),
        new("Support", "Ask for help: a support person can see your screen and, if you allow it, take control.", "/support", "customer"),
        new("Support Tickets", "Raise a ticket, follow its progress, and accept the answer with your feedback. The support team works the queue here.", "/support/tickets", "order_item"),
        new("Support Recordings", "Recorded support sessions, kept on the server for the support team.", "/support/recordings", "report", Roles: "Support,SuperAdmin")
    ];

    /// <summary>
    /// The support endpoints are the only routes this module maps.
    /// </summary>
    public void MapEndpoints(Microsoft.AspNetCore.Routing.IEndpointRouteBuilder endpoints) =>
        Support.SupportEndpoints.Map(endpoints);

    public void ConfigureServices(Microsoft.Extensions.DependencyInjection.IServiceCollection services, Microsoft.Extensions.Configuration.IConfiguration configuration)
    {
        // CollabBus keeps call rooms in an in-memory dictionary, so a singleton is needed: any
        // other lifetime would give each consumer its own empty rooms and separate event
        // subscribers.
        services.AddSingleton<CollabBus>();
        services.AddSingleton<ChatService>();
        services.AddSingleton<MailService>();
        services.AddSingleton<MeetingService>();
        // Runs in the background for the life of the host rather than being resolved on request.
        services.AddHostedService<MeetingReminderService>();
        services.AddSingleton<Best.Core.Support.SupportHub>();
        services.AddSingleton<SupportRecordingStore>();
        services.AddSingleton<SupportService>();
        services.AddSingleton<PresenceService>();
        services.AddSingleton<Best.Core.Support.TicketService>();
    }
}
