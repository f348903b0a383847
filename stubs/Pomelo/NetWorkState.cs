// Stand-in for Pomelo.DotNetClient.NetWorkState of the Pomelo .NET client: the connection states that
// PomeloClient reports through NetWorkStateChangedEvent.
namespace Pomelo.DotNetClient
{
    public enum NetWorkState
    {
        /// <summary>Closed before any connection was made.</summary>
        CLOSED,
        /// <summary>initClient started the TCP connection.</summary>
        CONNECTING,
        /// <summary>The TCP connection is up.</summary>
        CONNECTED,
        /// <summary>disconnect() was called or the server closed the connection.</summary>
        DISCONNECTED,
        /// <summary>The TCP connection did not come up in time.</summary>
        TIMEOUT,
        /// <summary>Connecting, reading or writing failed.</summary>
        ERROR
    }
}
