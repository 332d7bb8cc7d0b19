using wclCommon;

namespace wclCommunication
{
    // Exceptions base class
    public class wclEConnection : wclException
    {
        /// <summary>
        /// Root of this library's connection exceptions. Catching it covers both client and server
        /// failures, while wclException remains the wider base.
        /// </summary>
        public wclEConnection() { }
    }

    // Client connection exceptions base class
    public class wclEClientConnection : wclEConnection
    {
        public wclEClientConnection() { }
    }

    // Client active exception
    public class wclEClientActive : wclEClientConnection
    {
        public wclEClientActive() { }
    }

    // Server connection exceptions base class
    public class wclEServerConnection : wclEConnection
    {
        public wclEServerConnection() { }
    }

    // Server active exception
    public class wclEServerActive : wclEServerConnection
    {
        public wclEServerActive() { }
    }

    // Server client connection exception
    public class wclEServerClientConnection : wclEServerConnection
    {
        public wclEServerClientConnection() { }
    }
}
