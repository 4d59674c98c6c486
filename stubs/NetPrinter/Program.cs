// Stand-in for a network 3D printer, as the program talks to one: it answers the discovery request ("PICASO3D" over
// UDP) with a description of itself, takes task files written to it over TFTP (RFC 1350 with the blksize option
// of RFC 2347/2348) into a folder, and answers the commands to rename it and to start/stop its locating signal (UDP:
// u8 major, u8 minor, u16 command, u16 0, u16 length, data; the answer repeats the command, result u32 1 = OK), and to
// rename or delete one of its filament profiles by its Guid: a .ppf file it received into the folder, renamed to
// <name>.ppf or deleted; a Guid that no such file holds gets IPC_RES_ERR_DATA_NOT_FOUND.
// Listens on 127.0.0.1 only.
// Usage: NetPrinter.exe <discovery port> <tftp port> <command port> <folder>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace NetPrinter
{
    internal static class Program
    {
        const ushort OpWrq = 2, OpData = 3, OpAck = 4, OpOack = 6;

        static string folder;
        static string name = "Stand-in printer";

        static int Main(string[] args)
        {
            if (args.Length != 4)
            {
                Console.Error.WriteLine("usage: NetPrinter.exe <discovery port> <tftp port> <command port> <folder>");
                return 2;
            }
            folder = args[3];
            Directory.CreateDirectory(folder);
            UdpClient discovery = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(args[0])));
            UdpClient tftp = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(args[1])));
            new Thread(() => Discovery(discovery)) { IsBackground = true }.Start();
            new Thread(() => Tftp(tftp)) { IsBackground = true }.Start();
            UdpClient commands = new UdpClient(new IPEndPoint(IPAddress.Loopback, int.Parse(args[2])));
            new Thread(() => Commands(commands)) { IsBackground = true }.Start();
            Console.WriteLine("LISTENING");
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        // The answer to "PICASO3D": one record of protocol 1.1 (191 bytes, little-endian), a second-series printer
        static byte[] Description()
        {
            byte[] r = new byte[191];
            r[0] = 1;                       // device type (protocol major)
            r[1] = 1;                       // protocol minor: year u16, week u8
            r[2] = 12;                      // command: printer info
            r[6] = 191;                     // record length
            r[8] = 1;                       // hardware revision
            r[9] = 12;                      // hardware version: 4 + model (DesignerX2)
            r[10] = 2024 & 0xFF; r[11] = 2024 >> 8; r[12] = 20;   // firmware built 2024, week 20
            Encoding.UTF8.GetBytes(name).CopyTo(r, 13);
            Encoding.UTF8.GetBytes("SN-STANDIN-0001").CopyTo(r, 33);
            new byte[] { 0x02, 0x00, 0x00, 0x00, 0x00, 0x01 }.CopyTo(r, 83);
            Encoding.UTF8.GetBytes("N1").CopyTo(r, 89); r[99] = 40; Encoding.UTF8.GetBytes("PLA").CopyTo(r, 100);
            return r;
        }

        static void Discovery(UdpClient socket)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = socket.Receive(ref from);
                if (Encoding.ASCII.GetString(request) == "PICASO3D")
                {
                    byte[] answer = Description();
                    socket.Send(answer, answer.Length, from);
                    Console.WriteLine("DISCOVERY " + from);
                }
            }
        }

        const ushort CmdRename = 0x0D, CmdLocateOn = 0x0E, CmdLocateOff = 0x0F, CmdRenameProfile = 0x1A, CmdDeleteProfile = 0x1B;
        const uint ResOk = 1, ResDataNotFound = 20;     // IPC_RES_OK, IPC_RES_ERR_DATA_NOT_FOUND

        static void Commands(UdpClient socket)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = socket.Receive(ref from);
                if (request.Length < 8)
                    continue;
                ushort cmd = BitConverter.ToUInt16(request, 2);
                uint result = ResOk;
                if (cmd == CmdRename && request.Length >= 28)
                {
                    name = Encoding.UTF8.GetString(request, 8, 20).TrimEnd('\0');
                    Console.WriteLine("RENAMED " + name);
                }
                else if ((cmd == CmdRenameProfile || cmd == CmdDeleteProfile) && request.Length >= 24)
                {
                    Guid guid = new Guid(new ArraySegment<byte>(request, 8, 16).ToArray());
                    string file = ProfileFile(guid);
                    if (file == null)
                    {
                        result = ResDataNotFound;
                        Console.WriteLine("PROFILE NOT FOUND " + guid);
                    }
                    else if (cmd == CmdRenameProfile)
                    {
                        string newName = Encoding.UTF8.GetString(request, 24, request.Length - 24).TrimEnd('\0');
                        string path = Path.Combine(folder, Path.GetFileName(newName) + ".ppf");
                        if (path != file)
                        {
                            File.Delete(path);
                            File.Move(file, path);
                        }
                        Console.WriteLine("PROFILE RENAMED " + guid + " " + newName);
                    }
                    else
                    {
                        File.Delete(file);
                        Console.WriteLine("PROFILE DELETED " + guid);
                    }
                }
                else if (cmd == CmdLocateOn || cmd == CmdLocateOff)
                {
                    Console.WriteLine(cmd == CmdLocateOn ? "LOCATE ON" : "LOCATE OFF");
                }
                else
                {
                    continue;               // other commands: not in the stand-in
                }
                byte[] answer = new byte[12];
                answer[0] = 1;
                BitConverter.GetBytes(cmd).CopyTo(answer, 2);
                answer[6] = 12;
                BitConverter.GetBytes(result).CopyTo(answer, 8);
                socket.Send(answer, answer.Length, from);
            }
        }

        const ushort TagProfileGuid = 1120;

        // The .ppf file in the folder that holds the profile: after the 18-byte header (magic 2C 26 62 C2), one TLV
        // (u16 tag, u16 length, value) per profile, whose value is the profile's TLVs, the Guid among them in
        // big-endian order
        static string ProfileFile(Guid guid)
        {
            foreach (string file in Directory.GetFiles(folder, "*.ppf"))
            {
                byte[] data = File.ReadAllBytes(file);
                if (data.Length < 18 || BitConverter.ToUInt32(data, 0) != 0xC262262C)
                    continue;
                for (int i = 18; i + 4 <= data.Length; i += 4 + BitConverter.ToUInt16(data, i + 2))
                {
                    int end = Math.Min(data.Length, i + 4 + BitConverter.ToUInt16(data, i + 2));
                    for (int j = i + 4; j + 4 <= end; j += 4 + BitConverter.ToUInt16(data, j + 2))
                    {
                        if (BitConverter.ToUInt16(data, j) == TagProfileGuid && BitConverter.ToUInt16(data, j + 2) == 16 && j + 20 <= end)
                        {
                            byte[] b = new ArraySegment<byte>(data, j + 4, 16).ToArray();
                            Array.Reverse(b, 0, 4);
                            Array.Reverse(b, 4, 2);
                            Array.Reverse(b, 6, 2);
                            if (new Guid(b) == guid)
                                return file;
                        }
                    }
                }
            }
            return null;
        }

        static void Tftp(UdpClient socket)
        {
            while (true)
            {
                IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                byte[] request = socket.Receive(ref from);
                if (request.Length > 2 && Opcode(request) == OpWrq)
                {
                    IPEndPoint client = from;
                    new Thread(() => Receive(request, client)) { IsBackground = true }.Start();
                }
            }
        }

        // One write request, on a socket of its own (the transfer id), into the folder under the requested name
        static void Receive(byte[] request, IPEndPoint client)
        {
            List<string> fields = Fields(request, 2);
            string name = Path.GetFileName(fields[0]);
            int blockSize = 512;
            for (int i = 2; i + 1 < fields.Count; i += 2)
            {
                if (fields[i].ToLowerInvariant() == "blksize")
                    blockSize = Math.Min(int.Parse(fields[i + 1]), 65464);
            }
            using (UdpClient socket = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0)))
            {
                socket.Client.ReceiveTimeout = 5000;
                byte[] first = blockSize == 512 ? Ack(0) : Packet(OpOack, "blksize", blockSize.ToString());
                socket.Send(first, first.Length, client);
                string part = Path.Combine(folder, name + ".part");
                using (FileStream file = File.Create(part))
                {
                    ushort expected = 1;
                    while (true)
                    {
                        IPEndPoint from = new IPEndPoint(IPAddress.Any, 0);
                        byte[] data;
                        try
                        {
                            data = socket.Receive(ref from);
                        }
                        catch (SocketException)
                        {
                            Console.WriteLine("TIMEOUT " + name);
                            return;
                        }
                        if (!from.Equals(client) || data.Length < 4 || Opcode(data) != OpData)
                            continue;
                        ushort block = (ushort)((data[2] << 8) | data[3]);
                        if (block == expected)
                        {
                            file.Write(data, 4, data.Length - 4);
                            expected = unchecked((ushort)(expected + 1));
                        }
                        byte[] ack = Ack(block);
                        socket.Send(ack, ack.Length, client);
                        if (block == unchecked((ushort)(expected - 1)) && data.Length - 4 < blockSize)
                            break;
                    }
                }
                string path = Path.Combine(folder, name);
                File.Delete(path);
                File.Move(part, path);
                Console.WriteLine("RECEIVED " + name);
            }
        }

        static ushort Opcode(byte[] p) => (ushort)((p[0] << 8) | p[1]);

        static byte[] Ack(ushort block) => new byte[] { 0, (byte)OpAck, (byte)(block >> 8), (byte)block };

        static byte[] Packet(ushort opcode, params string[] fields)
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

        static List<string> Fields(byte[] p, int offset)
        {
            List<string> fields = new List<string>();
            int start = offset;
            for (int i = offset; i < p.Length; i++)
            {
                if (p[i] == 0)
                {
                    fields.Add(Encoding.ASCII.GetString(p, start, i - start));
                    start = i + 1;
                }
            }
            return fields;
        }
    }
}
