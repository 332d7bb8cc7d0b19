 /*
  * Two-valued outcome carried by CompletionEventArgs: success or error.
  */
 namespace CALMENO.Mobile.Routing
{
    public enum CompletionStatus
    {
        Succeed,
        Error
    };
}
