using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace Slicer.Engine.LibArcus
{
    /// <summary>
    /// Socket exchanging protobuf messages with libArcus framing (all numbers in network byte order):
    /// header 0x2BAD0100 (signature 0x2BAD, version 1.0), payload size, type id (ArcusHash of the message's
    /// full name), payload. A bare 0 is a keep-alive; 0xF0F0F0F0 asks the peer to close and is echoed back.
    /// One thread per socket accepts the peer, sends the queued messages and receives; listeners are called on it.
    /// </summary>
    public class ArcusSocket : IDisposable
    {
        private const uint HeaderSignature = 0x2BAD0100;
        private const uint KeepAlive = 0;
        private const uint CloseRequest = 0xF0F0F0F0;
        private const int KeepAliveRate = 500;     // ms
        private const int CloseTimeout = 2000;     // ms to wait for the peer to answer a close request
        private const int MaxMessageSize = 500 * 1024 * 1024;

        private readonly MessageTypeStore message_types = new MessageTypeStore();
        private readonly List<ArcusListener> listeners = new List<ArcusListener>();
        private readonly Queue<IMessage> sendQueue = new Queue<IMessage>();
        private readonly Queue<IMessage> receiveQueue = new Queue<IMessage>();
        private readonly object sync = new object();

        private SocketState state = SocketState.Initial;
        private TcpListener server;
        private Socket peer;
        private Thread thread;
        private volatile bool closeRequested;
        private bool closeReceived;

        /// <summary>
        /// Registers a message type so that messages of it can be received. Only before the socket runs.
        /// </summary>
        public bool registerMessageType(MessageDescriptor descriptor)
        {
            if (state != SocketState.Initial)
            {
                return false;
            }
            return message_types.registerMessageType(descriptor);
        }

        public void addListener(ArcusListener listener)
        {
            lock (sync)
            {
                listeners.Add(listener);
            }
        }

        /// <summary>
        /// Listens on the address and port for one peer and talks to it on the socket's thread.
        /// </summary>
        public void listen(string address, int port)
        {
            if (state != SocketState.Initial || thread != null)
            {
                raiseError(new Error(ErrorCode.InvalidStateError, "Socket is not in initial state"));
                return;
            }

            setState(SocketState.Opening);
            try
            {
                server = new TcpListener(IPAddress.Parse(address), port);
                server.Start(1);
            }
            catch (Exception e)
            {
                server = null;
                raiseFatal(ErrorCode.BindFailedError, "Could not bind to the address and port: " + e.Message);
                return;
            }
            setState(SocketState.Listening);

            thread = new Thread(run) { IsBackground = true, Name = "ArcusSocket" };
            thread.Start();
        }

        /// <summary>
        /// Queues a message; it is sent as soon as the peer is connected.
        /// </summary>
        public void sendMessage(IMessage message)
        {
            if (message == null)
            {
                raiseError(new Error(ErrorCode.InvalidMessageError, "Message cannot be null"));
                return;
            }
            lock (sync)
            {
                sendQueue.Enqueue(message);
            }
        }

        /// <summary>
        /// Takes the next received message, null if there is none.
        /// </summary>
        public IMessage takeNextMessage()
        {
            lock (sync)
            {
                return receiveQueue.Count > 0 ? receiveQueue.Dequeue() : null;
            }
        }

        /// <summary>
        /// Asks the peer to close (after the queued messages are sent), closes and stops the thread.
        /// </summary>
        private void close()
        {
            closeRequested = true;
            try
            {
                server?.Stop();
            }
            catch { }

            if (thread != null && thread != Thread.CurrentThread)
            {
                if (!thread.Join(CloseTimeout + 1000))
                {
                    closeSocket();
                    thread.Join(1000);
                }
            }
            else if (thread == null)
            {
                closeSocket();
                if (state != SocketState.Error)
                {
                    setState(SocketState.Closed);
                }
            }
        }

        public void Dispose()
        {
            close();
        }

        private void run()
        {
            try
            {
                peer = server.AcceptSocket();
                peer.NoDelay = true;
            }
            catch (Exception e)
            {
                if (!closeRequested)
                {
                    raiseFatal(ErrorCode.AcceptFailedError, "Could not accept the incoming connection: " + e.Message);
                }
                else
                {
                    setState(SocketState.Closed);
                }
                return;
            }
            finally
            {
                try
                {
                    server.Stop();
                }
                catch { }
            }

            setState(SocketState.Connected);

            DateTime lastKeepAlive = DateTime.UtcNow;
            try
            {
                while (!closeRequested && !closeReceived)
                {
                    sendQueued();

                    if ((DateTime.UtcNow - lastKeepAlive).TotalMilliseconds >= KeepAliveRate)
                    {
                        writeUInt32(KeepAlive);
                        lastKeepAlive = DateTime.UtcNow;
                    }

                    if (peer.Poll(50 * 1000, SelectMode.SelectRead))
                    {
                        receiveNext();
                    }
                }

                setState(SocketState.Closing);
                if (closeReceived)
                {
                    // the peer asked to close: answer it
                    writeUInt32(CloseRequest);
                }
                else
                {
                    sendQueued();
                    writeUInt32(CloseRequest);
                    // take what the peer still sends until its answer
                    DateTime start = DateTime.UtcNow;
                    while (!closeReceived && (DateTime.UtcNow - start).TotalMilliseconds < CloseTimeout)
                    {
                        if (peer.Poll(50 * 1000, SelectMode.SelectRead))
                        {
                            receiveNext();
                        }
                    }
                }
                closeSocket();
                setState(SocketState.Closed);
            }
            catch (EndOfStreamException)
            {
                closeSocket();
                if (closeRequested)
                {
                    setState(SocketState.Closed);
                }
                else
                {
                    raiseFatal(ErrorCode.ConnectionResetError, "Connection reset by peer");
                }
            }
            catch (Exception e)
            {
                closeSocket();
                if (closeRequested)
                {
                    setState(SocketState.Closed);
                }
                else
                {
                    raiseFatal(ErrorCode.ReceiveFailedError, "Socket failed: " + e.Message);
                }
            }
        }

        private void sendQueued()
        {
            while (true)
            {
                IMessage message;
                lock (sync)
                {
                    if (sendQueue.Count == 0)
                    {
                        return;
                    }
                    message = sendQueue.Dequeue();
                }

                byte[] data = message.ToByteArray();
                byte[] frame = new byte[12 + data.Length];
                putUInt32(frame, 0, HeaderSignature);
                putUInt32(frame, 4, (uint)data.Length);
                putUInt32(frame, 8, message_types.getMessageTypeId(message));
                Buffer.BlockCopy(data, 0, frame, 12, data.Length);
                try
                {
                    writeAll(frame);
                }
                catch (SocketException e)
                {
                    raiseError(new Error(ErrorCode.SendFailedError, "Could not send message: " + e.Message));
                    throw;
                }
            }
        }

        private void receiveNext()
        {
            uint header = readUInt32();
            if (header == KeepAlive)
            {
                return;
            }
            if (header == CloseRequest)
            {
                closeReceived = true;
                return;
            }
            if ((header & 0xFFFF0000) != (HeaderSignature & 0xFFFF0000) || ((header >> 8) & 0xFF) != 1)
            {
                raiseError(new Error(ErrorCode.ReceiveFailedError, "Header mismatch"));
                skipToHeader();
                return;
            }

            uint size = readUInt32();
            if (size > MaxMessageSize)
            {
                raiseError(new Error(ErrorCode.ReceiveFailedError, "Size invalid"));
                return;
            }
            uint type_id = readUInt32();
            byte[] data = readBytes((int)size);

            IMessage message = message_types.createMessage(type_id);
            if (message == null)
            {
                raiseError(new Error(ErrorCode.UnknownMessageTypeError, "Unknown message type " + type_id));
                return;
            }
            try
            {
                message.MergeFrom(data);
            }
            catch (InvalidProtocolBufferException e)
            {
                raiseError(new Error(ErrorCode.ParseFailedError, "Failed to parse message: " + e.Message));
                return;
            }

            lock (sync)
            {
                receiveQueue.Enqueue(message);
            }
            foreach (var listener in getListeners())
            {
                listener.messageReceived();
            }
        }

        // after a broken frame: drop what is waiting, the next read starts at a new header
        private void skipToHeader()
        {
            byte[] buffer = new byte[4096];
            while (peer.Available > 0)
            {
                peer.Receive(buffer, Math.Min(buffer.Length, peer.Available), SocketFlags.None);
            }
        }

        private uint readUInt32()
        {
            byte[] b = readBytes(4);
            return ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
        }

        private byte[] readBytes(int count)
        {
            byte[] buffer = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int n = peer.Receive(buffer, offset, count - offset, SocketFlags.None);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                offset += n;
            }
            return buffer;
        }

        private void writeUInt32(uint value)
        {
            byte[] b = new byte[4];
            putUInt32(b, 0, value);
            writeAll(b);
        }

        private void writeAll(byte[] data)
        {
            int offset = 0;
            while (offset < data.Length)
            {
                offset += peer.Send(data, offset, data.Length - offset, SocketFlags.None);
            }
        }

        private static void putUInt32(byte[] b, int offset, uint value)
        {
            b[offset] = (byte)(value >> 24);
            b[offset + 1] = (byte)(value >> 16);
            b[offset + 2] = (byte)(value >> 8);
            b[offset + 3] = (byte)value;
        }

        private void closeSocket()
        {
            try
            {
                peer?.Shutdown(SocketShutdown.Both);
            }
            catch { }
            try
            {
                peer?.Close();
            }
            catch { }
        }

        private List<ArcusListener> getListeners()
        {
            lock (sync)
            {
                return new List<ArcusListener>(listeners);
            }
        }

        private void setState(SocketState newState)
        {
            if (state == newState)
            {
                return;
            }
            state = newState;
            foreach (var listener in getListeners())
            {
                listener.stateChanged(newState);
            }
        }

        private void raiseError(Error error)
        {
            foreach (var listener in getListeners())
            {
                listener.error(error);
            }
        }

        private void raiseFatal(ErrorCode code, string message)
        {
            var error = new Error(code, message);
            error.setFatalError(true);
            raiseError(error);
            setState(SocketState.Error);
        }
    }
}
