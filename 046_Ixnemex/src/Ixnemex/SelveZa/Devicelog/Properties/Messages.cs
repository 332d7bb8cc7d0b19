namespace Ixnemex.SelveZa.Devicelog.Properties
{
    /// <summary>
    /// Texts of the device log records: the alarm actions are compared with the lowercased
    /// display name of a record's last item; Event names an event record without a name.
    /// </summary>
    internal static class Messages
    {
        internal static string Acknowledge => "acknowledge";
        internal static string StayActive => "stay active";
        internal static string Event => "Event";
    }
}
