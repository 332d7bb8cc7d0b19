using System.Net.WebSockets;
using System.Security.Claims;
using System.Security.Cryptography;
using Best.Core.Models;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.Routing;

namespace Best.Core.Support;

/// <summary>
/// The desktop helper's half of the protocol — the Blazor page signs into the same hub and
/// handles messages through its own connection.
/// </summary>
public static class SupportEndpoints
{
    public const string SupportRole = "Support";

    public static void Map(IEndpointRouteBuilder app)
    {
        // The laptop being helped. Unauthenticated: the person opening it is not a user — the
        // token is. A bad or expired token is refused before anything else happens.
        app.MapGet("/support/ws/agent", async (HttpContext http, string token, SupportService support, SupportHub hub) =>
        {
            // A plain HTTP request to a socket route is refused before any token lookup or session
            // change.
            if (!http.WebSockets.IsWebSocketRequest) return Results.BadRequest();
            var session = await support.FindByTokenAsync(token);
            // The token alone decides access, so an unknown token ends the request before any
            // socket is accepted.
            if (session is null) return Results.Unauthorized();
            using var socket = await http.WebSockets.AcceptWebSocketAsync();
            // The session is marked active only after the socket is accepted, so a failed upgrade
            // leaves it as it was.
            await support.MarkActiveAsync(session.Id);
            // The handler stays inside this call for the whole connection; the using disposes the
            // socket once it returns.
            await hub.RunAgentAsync(session.Id, socket);
            return Results.Empty;
        }).AllowAnonymous();

        // The support person watching. The session id comes from the URL — the page the call
        // opened stays where it was, on its own connection.
        app.MapGet("/support/ws/viewer", async (HttpContext http, int session, SupportHub hub) =>
        {
            if (!http.WebSockets.IsWebSocketRequest) return Results.BadRequest();
            using var socket = await http.WebSockets.AcceptWebSocketAsync();
            // The session number comes unchecked from the query string; the role requirement on
            // this route is the only gate here, and the user id is passed on to the hub.
            await hub.RunViewerAsync(session, socket, http.User.FindFirstValue(ClaimTypes.NameIdentifier));
            return Results.Empty;
        }).RequireAuthorization(p => p.RequireRole(SupportRole, "SuperAdmin"));

        // The helper for assisted users, for any signed-in user.
        app.MapGet("/support/helper", () =>
        {
            var dir = Path.Combine(AppContext.BaseDirectory, "SupportHelper");
            // Serves the first .exe found in the folder; if the folder is missing or holds none,
            // the request gets a 404.
            var exe = Directory.Exists(dir) ? Directory.EnumerateFiles(dir, "*.exe").FirstOrDefault() : null;
            return exe is null
                ? Results.NotFound("The support helper is not installed on this server.")
                : Results.File(exe, "application/octet-stream", Path.GetFileName(exe));
        }).RequireAuthorization();

        var recordings = app.MapGroup("/support/recordings")
            .RequireAuthorization(p => p.RequireRole(SupportRole, "SuperAdmin"))
            .WithOrder(-1); // matched before any catch-all elsewhere in the host

        // The page records chunk by chunk while the call runs: open the recording, post each
        // piece as it is cut, close it on hang-up.
        recordings.MapPost("", async (int? session, string? title, ClaimsPrincipal user, SupportService support) =>
            Results.Ok(new { id = (await support.StartRecordingAsync(session, string.IsNullOrWhiteSpace(title) ? "Support recording" : title!,
                user.FindFirstValue(ClaimTypes.NameIdentifier))).Id })).DisableAntiforgery();

        // Returns 404 when the service reports false for this id and user, and the body is
        // streamed straight through to it.
        recordings.MapPost("/{id:int}/chunk", async (int id, HttpRequest request, ClaimsPrincipal user, SupportService support) =>
            await support.AppendChunkAsync(id, user.FindFirstValue(ClaimTypes.NameIdentifier), request.Body)
                ? Results.NoContent() : Results.NotFound()).DisableAntiforgery();

        recordings.MapPost("/{id:int}/finish", async (int id, int seconds, ClaimsPrincipal user, SupportService support) =>
            await support.FinishRecordingAsync(id, user.FindFirstValue(ClaimTypes.NameIdentifier), seconds)
                ? Results.NoContent() : Results.NotFound()).DisableAntiforgery();

        // Streamed from disk with range support, so the player can seek.
        recordings.MapGet("/{id:int}/file", async (int id, bool? download, SupportService support) =>
        {
            var r = await support.GetRecordingAsync(id);
            var path = r is null ? null : support.FilePath(r);
            if (r is null || path is null || !File.Exists(path)) return Results.NotFound();
            // Only download=true adds a filename and so makes the browser save the file; otherwise
            // it plays inline. Slashes in the title are replaced so they cannot split the
            // filename.
            return download == true
                ? Results.File(path, "video/webm", (r.Title + ".webm").Replace('/', '-'), enableRangeProcessing: true)
                : Results.File(path, "video/webm", enableRangeProcessing: true);
        });
    }
}
