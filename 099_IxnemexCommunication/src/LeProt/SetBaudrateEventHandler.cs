/*
 * Internal handler signature, since it has no modifier, for baud-rate change events.
 */
namespace Ixnemex.Communication.LeProt
{
    delegate void SetBaudrateEventHandler( object sender, SetBaudrateEventArgs e );
}
