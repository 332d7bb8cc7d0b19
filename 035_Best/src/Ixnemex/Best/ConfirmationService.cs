/*
 * Routes a confirmation request to one of four delegates, each taking a title and a subject and
 * returning the user's answer. Any delegate not passed to the constructor is replaced by one that
 * answers without asking: OK for the plain OK prompt, No for Yes/No, and Cancel for OK/Cancel and
 * Yes/No/Cancel. With no arguments, every prompt except the plain OK is declined.
 */
namespace Ixnemex.Best;

public class ConfirmationService : IConfirmationService
{
    private readonly Func<string, string, ConfirmationResult> _funcOk;
    private readonly Func<string, string, ConfirmationResult> _funcOkCancel;
    private readonly Func<string, string, ConfirmationResult> _funcYesNo;
    private readonly Func<string, string, ConfirmationResult> _funcNesNoCancel;

    public ConfirmationService(
        Func<string, string, ConfirmationResult>? funcOk = default,
        Func<string, string, ConfirmationResult>? funcOkCancel = default,
        Func<string, string, ConfirmationResult>? funcYesNo = default,
        Func<string, string, ConfirmationResult>? funcNesNoCancel = default
    )
    {
        _funcOk = funcOk ?? ((_,_) => ConfirmationResult.OK);
        _funcOkCancel = funcOkCancel ?? ((_,_) => ConfirmationResult.Cancel);
        _funcYesNo = funcYesNo ?? ((_, _) => ConfirmationResult.No);
        _funcNesNoCancel = funcNesNoCancel ?? ((_, _) => ConfirmationResult.Cancel);
    }

    /// <summary>
    /// Exposes the delegate actually in use, which is the default one when none was supplied.
    /// </summary>
    public Func<string, string, ConfirmationResult> FuncOk => _funcOk;
    public Func<string, string, ConfirmationResult> FuncOkCancel => _funcOkCancel;
    public Func<string, string, ConfirmationResult> FuncYesNo => _funcYesNo;
    public Func<string, string, ConfirmationResult> FuncYesNoCancel => _funcNesNoCancel;

    public ConfirmationResult Confirm(ConfirmationRequest request, string title, string subject)
    {
        // Enum values outside the four named cases, such as an integer cast to
        // ConfirmationRequest, fall through to Cancel.
        return request switch {
            ConfirmationRequest.OK          => FuncOk.Invoke(title, subject),
            ConfirmationRequest.OkCancel    => FuncOkCancel.Invoke(title, subject),
            ConfirmationRequest.YesNo       => FuncYesNo.Invoke(title, subject),
            ConfirmationRequest.YesNoCancel => FuncYesNoCancel.Invoke(title, subject),
            _                               => ConfirmationResult.Cancel
        };
    }
}
