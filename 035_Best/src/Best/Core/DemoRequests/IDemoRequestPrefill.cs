namespace Best.Core.DemoRequests;

using System.Security.Claims;
using Best.Core.Models;

/// <summary>
/// Who the demo grant is for - filled from the signed-in person when there <em>is</em> one.
/// </summary>
/// <remarks>
/// The seam that lets the public form know things about someone who is signed in without
/// Best.Core referencing the suite that knows them: a host with nothing to prefill registers none
/// and the form stays anonymous.
/// </remarks>
public interface IDemoRequestPrefill
{
    /// <summary>Known values for the signed-in person, or <c>null</c>.</summary>
    Task<DemoRequestForm?> PrefillAsync(ClaimsPrincipal? user);
}
