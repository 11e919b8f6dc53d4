/*
 * Declares the callback a client implements to be told each new heartbeat number from the server.
 */
namespace Stellar
{
    /**
    * \brief This interface is implemented by clients in order to receive callbacks when heartbeats are received from the server.
    */
    public interface APIHeartbeatCallback
    {
        void OnHeartbeatNumberUpdated(UInt32Wrapper heartbeatNumber);
    };
}
