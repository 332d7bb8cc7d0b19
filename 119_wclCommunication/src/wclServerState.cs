/*
 * Four server states: closed, preparing, listening and closing.
 */
namespace wclCommunication
{
    public enum wclServerState { ssClosed, ssPreparing, ssListening, ssClosing }
}
