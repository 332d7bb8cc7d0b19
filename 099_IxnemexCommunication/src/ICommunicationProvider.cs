using System.IO;

namespace Ixnemex.Communication
{
    /// <summary>
    /// Creates the stream of one kind of transport; returns null for configs of other kinds.
    /// </summary>
    public interface ICommunicationProvider
    {
        string Name { get; }

        Stream CreatePort(ITransportConfig transportConfig);
    }

    /// <summary>
    /// Creates the communicator of one kind of transport; returns null for configs of other kinds.
    /// </summary>
    public interface ICommunicatorProvider
    {
        string Name { get; }

        Communicator CreateCommunicator(ITransportConfig transportConfig);
    }
}
