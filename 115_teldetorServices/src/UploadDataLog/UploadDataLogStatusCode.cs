/*
 * Lists upload outcomes: Ok is 0, the named failures are positive, and -1 and -2 mark an unknown
 * error and cancellation.
 */
namespace teldetor.Services.UploadDataLog
{
    public enum UploadDataLogStatusCode
    {
        Ok,
        UnknownProduct = 1,
        MissingOrMalformedProjectInfo = 2,
        NotLoggedIn = 3,
        UnknownError = -1,
        Cancelled = -2
    }
}
