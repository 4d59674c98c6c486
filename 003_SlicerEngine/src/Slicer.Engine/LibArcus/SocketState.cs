namespace Slicer.Engine.LibArcus
{
    /// <summary>
    /// States an ArcusSocket goes through.
    /// </summary>
    public enum SocketState
    {
        Initial,    // Created, not running
        Connecting, // Connecting to an address and port
        Connected,  // Connected and ready to send and receive messages
        Opening,    // Opening for incoming connections
        Listening,  // Listening for incoming connections
        Closing,    // Closing down
        Closed,     // Closed
        Error       // A fatal error happened that blocks the socket from operating
    }
}
