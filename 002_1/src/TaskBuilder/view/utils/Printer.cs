using System;
using System.Configuration;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using Microsoft.Win32;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A network printer as its answer to the discovery request (UdpListener) describes it: addresses, names, versions,
    /// nozzles and the filament profiles loaded. Stored in the registry under NetPrintersList by its MAC. Commands go
    /// to the printer over UDP (port from the setting PrinterCommandPort): header u8 major, u8 minor, u16 command,
    /// u16 0, u16 length (little-endian), then the data; the answer repeats the command, result u32 at 8.
    /// </summary>
    public class Printer : IDisposable
    {
        private static readonly int CommandPort = int.Parse(ConfigurationManager.AppSettings["PrinterCommandPort"] ?? "54321");
        private const ushort CmdRename = 0x0D, CmdLocateOn = 0x0E, CmdLocateOff = 0x0F;
        // filament profile commands: rename and delete a profile given by its Guid
        private const ushort CmdRenameProfile = 0x1A, CmdDeleteProfile = 0x1B;
        private const int CommandTimeout = 1000, CommandRetries = 3;

        private RegistryKey key;
        private byte protocolMajor;
        private byte protocolMinor;
        private byte hardwareVersion;
        private byte hardwareRevision;

        public Printer(RegistryKey key)
        {
            this.key = key;
        }

        /// <summary>MAC address "xx:xx:xx:xx:xx:xx": the printer's key in the program and the registry</summary>
        public string MAC { get; set; } = String.Empty;
        public IPAddress IP { get; set; } = IPAddress.None;
        public string Name { get; set; } = String.Empty;
        public string Serial { get; set; } = String.Empty;
        /// <summary>Ticked in the network settings: the program shows it and sends tasks to it</summary>
        public bool Enabled { get; set; }
        /// <summary>The printer answered with a well-formed description (at LastAnswer)</summary>
        public bool Activated
        {
            get { return activated; }
            set
            {
                activated = value;
                if (value) LastAnswer = DateTime.Now;
            }
        }
        private bool activated;

        /// <summary>When the printer last answered the discovery (CopyFrom takes each new answer)</summary>
        public DateTime LastAnswer { get; private set; }

        public string Nozzle1Name { get; set; } = String.Empty;
        /// <summary>Nozzle diameter, mm × 100 (40 = 0.4 mm); 0 when none is fitted</summary>
        public byte Nozzle1Type { get; set; }
        public string Profile1Name { get; set; } = String.Empty;
        public string Nozzle2Name { get; set; } = String.Empty;
        public byte Nozzle2Type { get; set; }
        public string Profile2Name { get; set; } = String.Empty;

        /// <summary>The printer model; the hardware version counts the models from 4 on (12 = DesignerX2)</summary>
        public PrinterType Type
        {
            get
            {
                int index = hardwareVersion - 4;
                return Enum.IsDefined(typeof(PrinterType), index) && index >= 0 ? (PrinterType)index : PrinterType.None;
            }
        }

        /// <summary>Names on the printer are UTF-8 on the second series, Windows-1251 before</summary>
        public bool IsUTFNamesType
        {
            get { return Type.IsSeries2(); }
        }

        /// <summary>Firmware build: year.week, with the bootloader version when the printer gives one</summary>
        public string FirmwareVersion { get; private set; } = String.Empty;

        /// <summary>The printer's tile in the printing mode (Main makes it for an enabled printer)</summary>
        public PrinterNetControl PrinterGUI { get; set; }

        /// <summary>The printer is blinking and beeping to be found (Search(true))</summary>
        public bool Searching { get; private set; }

        /// <summary>Starts or stops the printer's locating signal</summary>
        public async Task<bool> Search(bool on)
        {
            bool ok = await Command(on ? CmdLocateOn : CmdLocateOff, new byte[0]);
            if (ok)
            {
                Searching = on;
            }
            return ok;
        }

        /// <summary>Renames the printer (a 20-byte name field on the printer)</summary>
        public Task<bool> ChangeName(string name)
        {
            byte[] data = new byte[Utils.PRINTER_NAME_SIZE];
            Encoding enc = IsUTFNamesType ? Encoding.UTF8 : Encoding.GetEncoding(1251);
            byte[] bytes = enc.GetBytes(Utils.GetPreparedItemName(name, IsUTFNamesType, StringNameTypes.PrinterName));
            Buffer.BlockCopy(bytes, 0, data, 0, bytes.Length);
            return Command(CmdRename, data);
        }

        /// <summary>Renames a filament profile on the printer (16-byte Guid, then the name in the profile name field)</summary>
        public Task<Tuple<bool, IPCResult>> RenameProfile(Guid profile, string name)
        {
            byte[] data = new byte[16 + Filament.ProfileNameLength + 1];
            profile.ToByteArray().CopyTo(data, 0);
            Encoding enc = IsUTFNamesType ? Encoding.UTF8 : Encoding.GetEncoding(1251);
            byte[] bytes = enc.GetBytes(Utils.GetPreparedItemName(name, IsUTFNamesType, StringNameTypes.ProfileName));
            Buffer.BlockCopy(bytes, 0, data, 16, Math.Min(bytes.Length, Filament.ProfileNameLength));
            return Request(CmdRenameProfile, data);
        }

        /// <summary>Deletes a filament profile from the printer</summary>
        public Task<Tuple<bool, IPCResult>> DeleteProfile(Guid profile)
        {
            return Request(CmdDeleteProfile, profile.ToByteArray());
        }

        private async Task<bool> Command(ushort cmd, byte[] data)
        {
            Tuple<bool, IPCResult> result = await Request(cmd, data);
            return result.Item1 && result.Item2 == IPCResult.IPC_RES_OK;
        }

        /// <summary>Sends a command; Item1: the printer answered it, Item2: its result</summary>
        private async Task<Tuple<bool, IPCResult>> Request(ushort cmd, byte[] data)
        {
            byte[] packet = new byte[8 + data.Length];
            packet[0] = 1;
            BitConverter.GetBytes(cmd).CopyTo(packet, 2);
            BitConverter.GetBytes((ushort)packet.Length).CopyTo(packet, 6);
            data.CopyTo(packet, 8);
            using (UdpClient client = new UdpClient(IP.AddressFamily))
            {
                Task<UdpReceiveResult> receive = null;
                for (int attempt = 0; attempt < CommandRetries; attempt++)
                {
                    await client.SendAsync(packet, packet.Length, new IPEndPoint(IP, CommandPort));
                    receive = receive ?? client.ReceiveAsync();
                    if (await Task.WhenAny(receive, Task.Delay(CommandTimeout)) == receive)
                    {
                        byte[] answer = receive.Result.Buffer;
                        bool answered = answer.Length >= 12 && BitConverter.ToUInt16(answer, 2) == cmd;
                        return Tuple.Create(answered, answered ? (IPCResult)BitConverter.ToUInt32(answer, 8) : 0);
                    }
                }
            }
            return Tuple.Create(false, (IPCResult)0);
        }

        /// <summary>Writes the printer under its MAC below the NetPrintersList key; order is its place among the tiles (-1: none)</summary>
        public void SaveParams(int order)
        {
            using (RegistryKey k = key.CreateSubKey(MAC))
            {
                if (order >= 0)
                {
                    k.SetValue("Order", order);
                }
                k.SetValue("IP", IP.ToString());
                k.SetValue("Name", Name);
                k.SetValue("Serial", Serial);
                k.SetValue("Enabled", Enabled ? 1 : 0);
                k.SetValue("Protocol", new byte[] { protocolMajor, protocolMinor });
                k.SetValue("Hardware", new byte[] { hardwareVersion, hardwareRevision });
                k.SetValue("Firmware", FirmwareVersion);
                k.SetValue("Nozzle1Name", Nozzle1Name);
                k.SetValue("Nozzle1Type", (int)Nozzle1Type);
                k.SetValue("Profile1Name", Profile1Name);
                k.SetValue("Nozzle2Name", Nozzle2Name);
                k.SetValue("Nozzle2Type", (int)Nozzle2Type);
                k.SetValue("Profile2Name", Profile2Name);
            }
        }

        /// <summary>Reads the printer stored under the MAC subKeyName (SaveParams); returns its place among the tiles, -1 when it has none</summary>
        public int LoadParams(string subKeyName)
        {
            using (RegistryKey k = key.OpenSubKey(subKeyName))
            {
                if (k == null)
                    return -1;
                MAC = subKeyName;
                IPAddress ip;
                IP = IPAddress.TryParse(Convert.ToString(k.GetValue("IP", "")), out ip) ? ip : IPAddress.None;
                Name = Convert.ToString(k.GetValue("Name", String.Empty));
                Serial = Convert.ToString(k.GetValue("Serial", String.Empty));
                Enabled = Convert.ToInt32(k.GetValue("Enabled", 0)) != 0;
                byte[] protocol = k.GetValue("Protocol", new byte[2]) as byte[] ?? new byte[2];
                SetProtocolVersion(protocol[0], protocol[1]);
                byte[] hardware = k.GetValue("Hardware", new byte[2]) as byte[] ?? new byte[2];
                SetHardwareVersion(hardware[0], hardware[1]);
                FirmwareVersion = Convert.ToString(k.GetValue("Firmware", String.Empty));
                Nozzle1Name = Convert.ToString(k.GetValue("Nozzle1Name", String.Empty));
                Nozzle1Type = (byte)Convert.ToInt32(k.GetValue("Nozzle1Type", 0));
                Profile1Name = Convert.ToString(k.GetValue("Profile1Name", String.Empty));
                Nozzle2Name = Convert.ToString(k.GetValue("Nozzle2Name", String.Empty));
                Nozzle2Type = (byte)Convert.ToInt32(k.GetValue("Nozzle2Type", 0));
                Profile2Name = Convert.ToString(k.GetValue("Profile2Name", String.Empty));
                return Convert.ToInt32(k.GetValue("Order", -1));
            }
        }

        /// <summary>Takes what a new discovery answer tells about the printer (its tile and the Enabled choice stay)</summary>
        public void CopyFrom(Printer printer)
        {
            IP = printer.IP;
            Name = printer.Name;
            Serial = printer.Serial;
            Activated = printer.Activated;
            protocolMajor = printer.protocolMajor;
            protocolMinor = printer.protocolMinor;
            hardwareVersion = printer.hardwareVersion;
            hardwareRevision = printer.hardwareRevision;
            FirmwareVersion = printer.FirmwareVersion;
            Nozzle1Name = printer.Nozzle1Name;
            Nozzle1Type = printer.Nozzle1Type;
            Profile1Name = printer.Profile1Name;
            Nozzle2Name = printer.Nozzle2Name;
            Nozzle2Type = printer.Nozzle2Type;
            Profile2Name = printer.Profile2Name;
        }

        public void Dispose()
        {
            PrinterGUI = null;
            key = null;
        }

        public void SetProtocolVersion(byte major, byte minor)
        {
            protocolMajor = major;
            protocolMinor = minor;
        }

        public void SetHardwareVersion(byte ver, byte rev)
        {
            hardwareVersion = ver;
            hardwareRevision = rev;
        }

        public void SetFirmwareVersion(byte week, ushort year, ushort bootloader)
        {
            FirmwareVersion = bootloader == 0 ? String.Format("{0}.{1:D2}", year, week) : String.Format("{0}.{1:D2}.{2}", year, week, bootloader);
        }
    }
}
