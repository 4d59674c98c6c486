using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using Tftp.Net;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// The tile of a network printer in the printing mode, set as Printer.PrinterGUI; it uploads the profile files
    /// dropped on the printer's profile list. The printer's last status answer is held in the status properties; the
    /// printer's description (model, name, firmware, nozzles) comes from its Printer.
    /// </summary>
    public class PrinterNetControl : UserControl
    {
        private static readonly int TftpPort = int.Parse(ConfigurationManager.AppSettings["PrinterTftpPort"] ?? "69");

        private readonly List<Filament> draggedProfiles = new List<Filament>();

        /// <summary>The printer answers the tile's polls</summary>
        public bool ConnectionState { get; set; }

        /// <summary>Shows the printer's name, nozzles and profiles again after they changed</summary>
        public void UpdateInfo()
        {
            Invalidate(true);
        }

        /// <summary>The printer shown by the tile</summary>
        public Printer Printer { get; set; }

        public PrinterType Type
        {
            get { return Printer == null ? PrinterType.None : Printer.Type; }
        }

        public string PrinterName
        {
            get { return Printer == null ? string.Empty : Printer.Name; }
        }

        /// <summary>Firmware version</summary>
        public string Version
        {
            get { return Printer == null ? string.Empty : Printer.FirmwareVersion; }
        }

        /// <summary>Nozzle diameters, mm ("0.4"), and the profiles loaded in them</summary>
        public string N1Size
        {
            get { return Printer == null ? string.Empty : NozzleSize(Printer.Nozzle1Type); }
        }

        public string N2Size
        {
            get { return Printer == null ? string.Empty : NozzleSize(Printer.Nozzle2Type); }
        }

        public string N1Material
        {
            get { return Printer == null ? string.Empty : Printer.Profile1Name; }
        }

        public string N2Material
        {
            get { return Printer == null ? string.Empty : Printer.Profile2Name; }
        }

        // The printer's last status answer
        public NetPrinterState State { get; set; } = NetPrinterState.npstIdle;
        public NetPrinterStatus Status { get; set; } = NetPrinterStatus.npsInitialState;
        public PreheatState PreheatState { get; set; } = PreheatState.Disabled;
        /// <summary>Nozzle temperatures as shown ("215 °C")</summary>
        public string T1 { get; set; } = string.Empty;
        public string T2 { get; set; } = string.Empty;
        /// <summary>Bed and chamber temperatures, °C</summary>
        public string Bed { get; set; } = string.Empty;
        public string Chamber { get; set; } = string.Empty;
        /// <summary>The task printed, its progress (0..100) and the time left</summary>
        public string FileName { get; set; } = string.Empty;
        public int Progress { get; set; }
        public string TimeLeft { get; set; } = string.Empty;
        /// <summary>The printer's event list (errors, warnings)</summary>
        public List<EventRecord> PrinterEvents { get; } = new List<EventRecord>();

        /// <summary>Profiles dragged over the printer's profile list, not yet dropped</summary>
        public void CheckProfilesList(List<Filament> list)
        {
            draggedProfiles.AddRange(list);
        }

        public void ProfilesDragLeave()
        {
            draggedProfiles.Clear();
        }

        /// <summary>Uploads a dropped profile file (.ppf) to the printer</summary>
        public void DragProfiles(string fileName)
        {
            if (Printer == null || !File.Exists(fileName))
                return;
            TftpClient client = new TftpClient(Printer.IP, TftpPort);
            ITftpTransfer transfer = client.Upload(Path.GetFileName(fileName));
            transfer.BlockSize = 65464;
            transfer.TransferMode = TftpTransferMode.octet;
            Stream file = File.OpenRead(fileName);
            transfer.OnFinished += t => file.Dispose();
            transfer.OnError += (t, error) => file.Dispose();
            transfer.Start(file);
        }

        private static string NozzleSize(byte type)
        {
            return type == 0 ? string.Empty : (type / 100.0).ToString("0.0#", System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}
