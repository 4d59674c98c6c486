using System;
using System.Net;
using Microsoft.Win32;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// A network printer as its answer to the discovery request (UdpListener) describes it: addresses, names, versions,
    /// nozzles and the filament profiles loaded. Stored in the registry under NetPrintersList by its MAC.
    /// </summary>
    public class Printer
    {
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
        /// <summary>The printer answered with a well-formed description</summary>
        public bool Activated { get; set; }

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
