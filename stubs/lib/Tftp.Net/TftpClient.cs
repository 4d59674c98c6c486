// Stand-in for the Tftp.Net library: a TFTP client that writes a stream to a server over UDP (RFC 1350, with the
// option extension of RFC 2347 for the block size option of RFC 2348), written from the program's callers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Tftp.Net
{
    public enum TftpTransferMode
    {
        octet
    }

    public delegate void TftpEventHandler(ITftpTransfer transfer);

    public delegate void TftpProgressHandler(ITftpTransfer transfer, TftpTransferProgress progress);

    public delegate void TftpErrorHandler(ITftpTransfer transfer, TftpTransferError error);

    public class TftpTransferProgress
    {
        public TftpTransferProgress(long transferredBytes)
        {
            TransferredBytes = transferredBytes;
        }

        public long TransferredBytes { get; }
    }

    /// <summary>Why a transfer failed: an ERROR packet of the server (its code and message), a time-out or a
    /// network error.</summary>
    public class TftpTransferError
    {
        public TftpTransferError(ushort errorCode, string message)
        {
            ErrorCode = errorCode;
            Message = message;
        }

        public TftpTransferError(string message) : this(0, message)
        {
        }

        public ushort ErrorCode { get; }

        public string Message { get; }

        public override string ToString() => ErrorCode != 0 ? $"TFTP error {ErrorCode}: {Message}" : Message;
    }

    public interface ITftpTransfer : IDisposable
    {
        event TftpProgressHandler OnProgress;
        event TftpEventHandler OnFinished;
        event TftpErrorHandler OnError;

        string Filename { get; }
        TftpTransferMode TransferMode { get; set; }
        int BlockSize { get; set; }
        object UserContext { get; set; }

        /// <summary>Starts sending the stream in the background; the events tell how it goes.</summary>
        void Start(Stream data);
    }

    public class TftpClient
    {
        private readonly IPEndPoint server;

        public TftpClient(IPAddress ip, int port)
        {
            server = new IPEndPoint(ip, port);
        }

        /// <summary>A write request of the file name to the server, started by ITftpTransfer.Start.</summary>
        public ITftpTransfer Upload(string filename)
        {
            return new TftpWriteTransfer(server, filename);
        }
    }

    internal class TftpWriteTransfer : ITftpTransfer
    {
        private const ushort OpWrq = 2, OpData = 3, OpAck = 4, OpError = 5, OpOack = 6;
        private const int DefaultBlockSize = 512;
        private const int RetryTimeoutMs = 5000;
        private const int RetryCount = 5;

        private readonly IPEndPoint server;
        private UdpClient socket;
        private Thread worker;
        private volatile bool stopped;

        public TftpWriteTransfer(IPEndPoint server, string filename)
        {
            this.server = server;
            Filename = filename;
        }

        public event TftpProgressHandler OnProgress;
        public event TftpEventHandler OnFinished;
        public event TftpErrorHandler OnError;

        public string Filename { get; }
        public TftpTransferMode TransferMode { get; set; } = TftpTransferMode.octet;
        public int BlockSize { get; set; } = DefaultBlockSize;
        public object UserContext { get; set; }

        public void Start(Stream data)
        {
            if (worker != null)
                throw new InvalidOperationException("The transfer has already been started");
            if (BlockSize < 8 || BlockSize > 65464)
                throw new ArgumentOutOfRangeException(nameof(BlockSize), "RFC 2348 allows 8 to 65464 bytes");
            socket = new UdpClient(server.AddressFamily);
            socket.Client.ReceiveTimeout = RetryTimeoutMs;
            worker = new Thread(() => Run(data)) { IsBackground = true, Name = "TFTP upload " + Filename };
            worker.Start();
        }

        public void Dispose()
        {
            stopped = true;
            socket?.Close();
        }

        private void Run(Stream data)
        {
            try
            {
                Send(data);
            }
            catch (Exception ex) when (stopped && (ex is SocketException || ex is ObjectDisposedException))
            {
                // disposed: no events
            }
            catch (TftpFailure f)
            {
                if (!stopped)
                    OnError?.Invoke(this, f.Error);
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException || ex is ObjectDisposedException)
            {
                if (!stopped)
                    OnError?.Invoke(this, new TftpTransferError(ex.Message));
            }
            finally
            {
                socket?.Close();
            }
        }

        private void Send(Stream data)
        {
            int blockSize = DefaultBlockSize;

            // WRQ: opcode, file name, mode, and the blksize option when another size is wanted
            List<string> fields = new List<string> { Filename, TransferMode.ToString() };
            if (BlockSize != DefaultBlockSize)
                fields.AddRange(new[] { "blksize", BlockSize.ToString() });
            byte[] request = Packet(OpWrq, fields.ToArray());

            // The server answers from its own port (its transfer id), with OACK, ACK 0 or ERROR.
            IPEndPoint peer = null;
            byte[] answer = Exchange(request, server, p => Opcode(p) == OpOack || (Opcode(p) == OpAck && Block(p) == 0), ref peer);
            if (Opcode(answer) == OpOack)
            {
                Dictionary<string, string> options = Options(answer);
                if (options.TryGetValue("blksize", out string value) && int.TryParse(value, out int accepted))
                {
                    if (accepted < 8 || accepted > BlockSize)
                        throw Abort(peer, 8, "blksize not acceptable: " + value);
                    blockSize = accepted;
                }
            }

            byte[] buffer = new byte[blockSize];
            long sent = 0;
            ushort block = 0;
            while (true)
            {
                int n = ReadBlock(data, buffer);
                block = unchecked((ushort)(block + 1));
                byte[] packet = new byte[4 + n];
                packet[0] = 0; packet[1] = (byte)OpData;
                packet[2] = (byte)(block >> 8); packet[3] = (byte)block;
                Buffer.BlockCopy(buffer, 0, packet, 4, n);
                ushort expected = block;
                IPEndPoint from = peer;
                Exchange(packet, peer, p => Opcode(p) == OpAck && Block(p) == expected, ref from);
                sent += n;
                if (stopped)
                    return;
                OnProgress?.Invoke(this, new TftpTransferProgress(sent));
                if (n < blockSize)
                    break; // a short (or empty) block ends the transfer
            }
            if (!stopped)
                OnFinished?.Invoke(this);
        }

        /// <summary>Sends a packet until an answer that `wanted` accepts comes from the peer (any port of the server
        /// for the request, when peer is null), resending it after each time-out. An ERROR ends the transfer.</summary>
        private byte[] Exchange(byte[] packet, IPEndPoint to, Func<byte[], bool> wanted, ref IPEndPoint peer)
        {
            for (int attempt = 0; attempt <= RetryCount; attempt++)
            {
                socket.Send(packet, packet.Length, to);
                DateTime deadline = DateTime.UtcNow.AddMilliseconds(RetryTimeoutMs);
                while (DateTime.UtcNow < deadline)
                {
                    IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                    byte[] answer;
                    try
                    {
                        socket.Client.ReceiveTimeout = Math.Max(1, (int)(deadline - DateTime.UtcNow).TotalMilliseconds);
                        answer = socket.Receive(ref from);
                    }
                    catch (SocketException ex) when (ex.SocketErrorCode == SocketError.TimedOut)
                    {
                        break;
                    }
                    if (!from.Address.Equals(server.Address) || (peer != null && from.Port != peer.Port))
                    {
                        // a packet of another transfer id: tell its sender, go on waiting (RFC 1350, section 4)
                        byte[] e = ErrorPacket(5, "Unknown transfer ID");
                        socket.Send(e, e.Length, from);
                        continue;
                    }
                    if (answer.Length < 4)
                        continue;
                    if (Opcode(answer) == OpError)
                        throw new TftpFailure(new TftpTransferError(Block(answer), CString(answer, 4)));
                    if (wanted(answer))
                    {
                        peer = from;
                        return answer;
                    }
                    // a duplicate ACK of an earlier block: ignored (no resend, against the Sorcerer's Apprentice bug)
                }
            }
            throw new TftpFailure(new TftpTransferError("TFTP time-out: no answer from " + (peer ?? to)));
        }

        private TftpFailure Abort(IPEndPoint peer, ushort code, string message)
        {
            byte[] e = ErrorPacket(code, message);
            socket.Send(e, e.Length, peer);
            return new TftpFailure(new TftpTransferError(code, message));
        }

        private static int ReadBlock(Stream s, byte[] buffer)
        {
            int n = 0;
            while (n < buffer.Length)
            {
                int r = s.Read(buffer, n, buffer.Length - n);
                if (r == 0)
                    break;
                n += r;
            }
            return n;
        }

        private static ushort Opcode(byte[] p) => (ushort)((p[0] << 8) | p[1]);

        private static ushort Block(byte[] p) => (ushort)((p[2] << 8) | p[3]);

        private static byte[] Packet(ushort opcode, params string[] fields)
        {
            MemoryStream m = new MemoryStream();
            m.WriteByte((byte)(opcode >> 8));
            m.WriteByte((byte)opcode);
            foreach (string f in fields)
            {
                byte[] b = Encoding.ASCII.GetBytes(f);
                m.Write(b, 0, b.Length);
                m.WriteByte(0);
            }
            return m.ToArray();
        }

        private static byte[] ErrorPacket(ushort code, string message)
        {
            byte[] text = Encoding.ASCII.GetBytes(message);
            byte[] p = new byte[5 + text.Length];
            p[1] = (byte)OpError;
            p[2] = (byte)(code >> 8); p[3] = (byte)code;
            Buffer.BlockCopy(text, 0, p, 4, text.Length);
            return p;
        }

        private static string CString(byte[] p, int offset)
        {
            int end = Array.IndexOf(p, (byte)0, offset);
            if (end < 0) end = p.Length;
            return Encoding.ASCII.GetString(p, offset, end - offset);
        }

        /// <summary>The name/value pairs of an OACK packet, names in lower case.</summary>
        private static Dictionary<string, string> Options(byte[] p)
        {
            Dictionary<string, string> options = new Dictionary<string, string>();
            int i = 2;
            while (i < p.Length)
            {
                string name = CString(p, i);
                i += Encoding.ASCII.GetByteCount(name) + 1;
                if (i >= p.Length)
                    break;
                string value = CString(p, i);
                i += Encoding.ASCII.GetByteCount(value) + 1;
                options[name.ToLowerInvariant()] = value;
            }
            return options;
        }

        private class TftpFailure : Exception
        {
            public TftpFailure(TftpTransferError error) : base(error.ToString())
            {
                Error = error;
            }

            public TftpTransferError Error { get; }
        }
    }
}
