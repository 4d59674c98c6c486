// Stand-in for the slicing engine RenveraXCore.exe: the engine's end of the Arcus socket.
// libArcus framing, all numbers in network byte order: header 0x2BAD0100, payload size, type id
// (32-bit FNV-1a hash of the message's full name), payload. A bare 0 is a keep-alive; 0xF0F0F0F0 asks to close.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;
using Google.Protobuf;
using Google.Protobuf.Reflection;

namespace RenveraXCore
{
    internal class ArcusClient : IDisposable
    {
        private const uint HeaderSignature = 0x2BAD0100;
        private const uint KeepAlive = 0;
        private const uint CloseRequest = 0xF0F0F0F0;

        private readonly Dictionary<uint, MessageDescriptor> types = new Dictionary<uint, MessageDescriptor>();
        private TcpClient client;
        private NetworkStream stream;

        public void Register(MessageDescriptor descriptor)
        {
            types[Hash(descriptor.FullName)] = descriptor;
        }

        public void Connect(string host, int port)
        {
            client = new TcpClient();
            client.NoDelay = true;
            client.Connect(host, port);
            stream = client.GetStream();
        }

        /// <summary>Next message of a registered type; null when the peer closes.</summary>
        public IMessage Receive()
        {
            while (true)
            {
                uint header = ReadUInt32();
                if (header == KeepAlive)
                {
                    continue;
                }
                if (header == CloseRequest)
                {
                    WriteUInt32(CloseRequest);
                    return null;
                }
                if ((header & 0xFFFF0000) != (HeaderSignature & 0xFFFF0000))
                {
                    throw new InvalidDataException("Header mismatch");
                }
                int size = (int)ReadUInt32();
                uint typeId = ReadUInt32();
                byte[] data = ReadBytes(size);
                if (types.TryGetValue(typeId, out var descriptor))
                {
                    IMessage message = descriptor.Parser.ParseFrom(data);
                    return message;
                }
                Console.Error.WriteLine("Unknown message type " + typeId);
            }
        }

        public void Send(IMessage message)
        {
            byte[] data = message.ToByteArray();
            WriteUInt32(HeaderSignature);
            WriteUInt32((uint)data.Length);
            WriteUInt32(Hash(message.Descriptor.FullName));
            stream.Write(data, 0, data.Length);
            stream.Flush();
        }

        /// <summary>
        /// Asks the peer to close and waits for its answer, so that it has taken every message sent before.
        /// </summary>
        public void Close(int timeoutMs)
        {
            WriteUInt32(CloseRequest);
            client.ReceiveTimeout = timeoutMs;
            try
            {
                while (true)
                {
                    uint word = ReadUInt32();
                    if (word == CloseRequest)
                    {
                        break;
                    }
                    if (word != KeepAlive)
                    {
                        // a message still on its way: drop it
                        int size = (int)ReadUInt32();
                        ReadUInt32();
                        ReadBytes(size);
                    }
                }
            }
            catch (IOException)
            {
                // peer gone or no answer in time
            }
            client.Close();
        }

        public void Dispose()
        {
            client?.Close();
        }

        public static uint Hash(string name)
        {
            uint hash = 2166136261;
            foreach (byte b in Encoding.UTF8.GetBytes(name))
            {
                hash ^= b;
                hash *= 16777619;
            }
            return hash;
        }

        private uint ReadUInt32()
        {
            byte[] b = ReadBytes(4);
            return ((uint)b[0] << 24) | ((uint)b[1] << 16) | ((uint)b[2] << 8) | b[3];
        }

        private byte[] ReadBytes(int count)
        {
            byte[] buffer = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int n = stream.Read(buffer, offset, count - offset);
                if (n <= 0)
                {
                    throw new EndOfStreamException();
                }
                offset += n;
            }
            return buffer;
        }

        private void WriteUInt32(uint value)
        {
            byte[] b = { (byte)(value >> 24), (byte)(value >> 16), (byte)(value >> 8), (byte)value };
            stream.Write(b, 0, 4);
        }
    }
}
