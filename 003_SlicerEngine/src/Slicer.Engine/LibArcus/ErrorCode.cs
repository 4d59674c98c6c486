namespace Slicer.Engine.LibArcus
{
    /// <summary>
    /// Possible errors of an ArcusSocket.
    /// </summary>
    public enum ErrorCode
    {
        UnknownError,                   // An unknown error occurred
        CreationError,                  // Socket creation failed
        ConnectFailedError,             // Connection failed
        BindFailedError,                // Bind to IP and port failed
        AcceptFailedError,              // Accepting an incoming connection failed
        SendFailedError,                // Sending a message failed
        ReceiveFailedError,             // Receiving a message failed
        UnknownMessageTypeError,        // Received a message with an unknown message type
        ParseFailedError,               // Parsing the received message failed
        ConnectionResetError,           // The connection was reset by the peer
        MessageRegistrationFailedError, // Message type registration failed
        InvalidStateError,              // Socket is in an invalid state
        InvalidMessageError,            // Message being handled is an invalid message
        Debug                           // Debug message, not an error
    }
}
