namespace Slicer.Engine.LibArcus
{
    /// <summary>
    /// Receives the events of an ArcusSocket. The methods are called on the socket's thread.
    /// </summary>
    public abstract class ArcusListener
    {
        /// <summary>The socket's state changed</summary>
        public abstract void stateChanged(SocketState newState);

        /// <summary>A message was received; take it with ArcusSocket.takeNextMessage()</summary>
        public abstract void messageReceived();

        /// <summary>An error happened</summary>
        public abstract void error(Error error);
    }
}
