/*
 * Declares a state processor that runs one step against a context and reports a result code.
 */
namespace Localization
{
    enum ProcessResult
    {
        Ok,
        AGAIN,
        TIMEOUT,
        ERROR,
    }
    internal interface IStateProcessor
    {
        ProcessResult Process(IProcessContext context);
    }
}
