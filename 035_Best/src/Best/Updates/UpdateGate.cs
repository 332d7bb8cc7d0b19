using Best.Licensing;

namespace Best.Updates;

/// <summary>
/// whether online updates may be installed for this particular install : the rules for an AMC owner. licensing turned off,
/// a trial, an unlicensed copy, a licence with no AMC, a lapsed or not-yet-started AMC is each refused with a clear reason ;
/// an AMC-active (or expiring-soon) install is permitted. only a licensed install with an active AMC gets updates.
/// </summary>
public static class UpdateGate
{
    /// <summary>
    /// state null means licensing is off : reported with the NotLicensed block, since there is no
    /// separate block for it.
    /// </summary>
    public static UpdateGateResult Evaluate(LicenseState? state, AmcStatus? amc)
    {
        if (state is null)
        {
            return new UpdateGateResult(
                false,
                UpdateBlock.NotLicensed,
                "Licensing is not turned on for this app, so online updates are not offered.");
        }

        // trial is checked only once the copy is unlicensed, so a licensed copy never gets the
        // Trial block.
        if (!state.IsLicensed)
        {
            var trial = state.Trial;

            return trial.IsTrial
                ? new UpdateGateResult(false, UpdateBlock.Trial, "This copy is running as a free trial. Online updates are for licensed copies with an active maintenance contract (AMC).")
                : new UpdateGateResult(false, UpdateBlock.NotLicensed, "This copy is not licensed. Online updates are for licensed copies with an active maintenance contract (AMC).");
        }

        // a null amc matches no named arm and falls to the default NoAmc refusal, so amc is never
        // dereferenced when null ; ExpiringSoon still permits updates, only Expired and NotStarted
        // refuse.
        return amc?.State switch
        {
            AmcState.Active or AmcState.ExpiringSoon => new UpdateGateResult(
                true,
                UpdateBlock.None,
                $"The {amc.Tier} AMC is active until {amc.End:dd MMM yyyy}: updates are included."),

            AmcState.Expired => new UpdateGateResult(
                false,
                UpdateBlock.AmcExpired,
                $"The {amc.Tier} maintenance contract (AMC) ended on {amc.End:dd MMM yyyy}."),

            AmcState.NotStarted => new UpdateGateResult(
                false,
                UpdateBlock.AmcNotStarted,
                $"The {amc.Tier} maintenance contract (AMC) starts on {amc.Start:dd MMM yyyy}."),

            _ => new UpdateGateResult(
                false,
                UpdateBlock.NoAmc,
                "This license has no maintenance contract (AMC)."),
        };
    }
}

/// <summary>
/// the yes/no answer for one install, why no when it refused and the line for the admin : renewal goes through customer support
/// ("renew your AMC with customer support to receive updates")
/// </summary>
public sealed record UpdateGateResult(bool MayInstall, UpdateBlock Block, string Reason)
{
    /// <summary>
    /// kept apart from Reason : no refusal message above includes it, so a caller shows it
    /// alongside the reason when it wants to.
    /// </summary>
    public const string RenewText = "Renew your AMC with customer support to receive updates.";
}
