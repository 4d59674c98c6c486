/*
 * Searches the local network for printers by broadcasting a fixed ASCII signature from a UdpClient
 * bound to the given endpoint and parsing the replies on a BackgroundWorker. StartListen binds the
 * socket and starts the worker, which sends up to three broadcasts and listens for _timeOut
 * milliseconds after each. Every reply that yields a Printer goes through ReportProgress to the
 * PrinterFound event. StopListen cancels the worker and blocks on a ManualResetEvent until its
 * loop exits; RunWorkerCompleted then closes the socket and raises Completed.
 */
using System;
using System.ComponentModel;
using System.Text;
using System.Net;
using System.Net.Sockets;
using Microsoft.Win32;
using System.Threading;
using System.Runtime.Serialization.Json;

namespace TaskBuilder.view.utils
{
    public delegate void PrinterFoundHandler(object sender, Printer printer);
    public class UdpListener
    {
        private static NLog.Logger logger = NLog.LogManager.GetCurrentClassLogger();
        
        private IPEndPoint _endpoint;
        private UdpClient UDPSearcher = null;
        private BackgroundWorker Thread = null;
        /// <summary>
        /// Set by the worker when its loop exits; StopListen waits on it.
        /// </summary>
        private ManualResetEvent ThreadFinished = null;
        /// <summary>
        /// Listening time per broadcast in milliseconds; 0 means no limit.
        /// </summary>
        private int _timeOut;
        /// <summary>
        /// Handed to every Printer built from a reply.
        /// </summary>
        private Microsoft.Win32.RegistryKey _key;

        /// <summary>
        /// The target comes from the app settings and falls back to the limited broadcast address
        /// and a fixed port when a key is missing. An unparsable value makes the static
        /// initialization throw the first time the class is used.
        /// </summary>
        private static readonly IPAddress UDPBroadcastAddress = IPAddress.Parse(System.Configuration.ConfigurationManager.AppSettings["PrinterDiscoveryAddress"] ?? "255.255.255.255");
        private static readonly int UDPBroadcastPort = int.Parse(System.Configuration.ConfigurationManager.AppSettings["PrinterDiscoveryPort"] ?? "49149");
        /// <summary>
        /// With the pre-decrement in the loop, 3 gives three sends: the counter passes as 2, 1 and
        /// 0 and stops at -1.
        /// </summary>
        private static readonly int UDPBroadcastRetryCnt = 3;

        public UdpListener(IPEndPoint endpoint, RegistryKey key)
            : base()
        {
            _endpoint = endpoint;
            _key = key;
        }

        /// <summary>
        /// Returns false without starting anything if creating the bound client throws. Otherwise
        /// the worker uses the socket until RunWorkerCompleted closes it.
        /// </summary>
        public bool StartListen(int timeOut = 0)
        {
            _timeOut = timeOut;
            try
            {
                UDPSearcher = new UdpClient(_endpoint);
                UDPSearcher.EnableBroadcast = true;
            }
            catch
            {
                return false;
            }

            ThreadFinished = new ManualResetEvent(false);
            Thread = new BackgroundWorker();
            Thread.WorkerReportsProgress = true;
            Thread.WorkerSupportsCancellation = true;
            Thread.DoWork += new DoWorkEventHandler(Thread_DoWork);
            Thread.ProgressChanged += new ProgressChangedEventHandler(Thread_ProgressChanged);
            Thread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Thread_RunWorkerCompleted);
            Thread.RunWorkerAsync();
            logger.Debug(String.Format("UdpListener.StartListen timeOut = {0}", _timeOut));

            return true;
        }

        public void StopListen()
        {
            // Does nothing once the worker has finished. The wait ends when DoWork's finally block
            // sets ThreadFinished, which happens as soon as a loop sees CancellationPending,
            // without waiting for RunWorkerCompleted.
            if (Thread != null && Thread.IsBusy)
            {
                Thread.CancelAsync();
                ThreadFinished.WaitOne();
                ThreadFinished.Dispose();
                ThreadFinished = null;
                logger.Debug("UdpListener.StopListen");
            }
        }

        void Thread_DoWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            try
            {
                int RetryCnt = UDPBroadcastRetryCnt;
                // With _timeOut at 0 the inner loop ends only on cancellation, so only one
                // broadcast is sent.
                while ((!worker.CancellationPending) && (--RetryCnt >= 0))
                {
                    byte[] autoDiscoverySignature = Encoding.ASCII.GetBytes("PICASO3D");
                    UDPSearcher.Send(autoDiscoverySignature, autoDiscoverySignature.Length, new IPEndPoint(UDPBroadcastAddress, UDPBroadcastPort));
                    logger.Debug(String.Format("UDPSearcher.Send => Length={0}; Data={1}", autoDiscoverySignature.Length, BitConverter.ToString(autoDiscoverySignature)));
                    System.Diagnostics.Stopwatch sw = System.Diagnostics.Stopwatch.StartNew();
                    while ((!worker.CancellationPending) && (_timeOut == 0 || sw.ElapsedMilliseconds < _timeOut))
                    {
                        // Receive is called only when a datagram is already queued, so it does not
                        // block, and the loop checks cancellation between short sleeps.
                        if (UDPSearcher.Available > 0)
                        {
                            IPEndPoint result = null;
                            byte[] data = UDPSearcher.Receive(ref result);
                            logger.Debug(String.Format("UDPSearcher.Receive => Length={0}; Data={1}", data.Length, BitConverter.ToString(data)));
                            // Datagrams no longer than the 8-byte header are ignored.
                            if (data.Length > 8)
                            {
                                int offset = 0;
                                Printer printer = null;
                                try
                                {
                                    // A datagram may hold several records laid end to end. The
                                    // device type and protocol version are read from bytes 0 and 1
                                    // of the datagram, and three 16-bit fields are read at record
                                    // offsets 2, 4 and 6 in the machine's byte order. The field at
                                    // 6 is the distance to the next record. All accepted records
                                    // fill the same Printer, so later records overwrite earlier
                                    // fields.
                                    while (offset < data.Length)
                                    {
                                        byte cDeviceType = data[0];
                                        byte cProtocolVer = data[1];
                                        ushort wDataSize = BitConverter.ToUInt16(data, 2 + offset);
                                        ushort wChecksum = BitConverter.ToUInt16(data, 4 + offset);
                                        ushort dataLeft = BitConverter.ToUInt16(data, 6 + offset);
                                        // A record is used only when its size field is 12, the
                                        // device type is 1 or 2, and its stated length fits in the
                                        // datagram. Other records are skipped but still advance
                                        // the offset.
                                        if ((wDataSize == 12) &&
                                            ((cDeviceType == 1) || (cDeviceType == 2)) &&
                                            (offset + dataLeft <= data.Length))
                                        {
                                            {
                                                if (printer == null)
                                                {
                                                    printer = new Printer(_key);
                                                }
                                                printer.SetProtocolVersion(cDeviceType, cProtocolVer);
                                                printer.Enabled = false;
                                                printer.IP = result.Address;
                                                // Payload fields sit at fixed offsets from the
                                                // record start: hardware revision and version at 8
                                                // and 9, then firmware fields whose layout depends
                                                // on the protocol version.
                                                int offsetData = 8;
                                                byte nHardwareRev = data[offsetData + offset]; offsetData++;
                                                byte nHardwareVer = data[offsetData + offset]; offsetData++;
                                                printer.SetHardwareVersion(nHardwareVer, nHardwareRev);
                                                int bootloaderVer = 0;
                                                int firmBuiltYear = 0;
                                                int firmBuiltWeek = 0;
                                                // Protocol 0 takes 2 bytes (byte year, byte week),
                                                // protocol 1 takes 3 (16-bit year, byte week) and
                                                // protocol 2 takes 4 (16-bit bootloader version,
                                                // byte year, byte week). Any other version reads
                                                // none of them, leaves all three at 0 and starts the
                                                // text fields at 10.
                                                switch (cProtocolVer)
                                                {
                                                    case 0:
                                                        firmBuiltYear = data[offsetData + offset]; offsetData++;
                                                        firmBuiltWeek = data[offsetData + offset]; offsetData++;
                                                        break;
                                                    case 1:
                                                        firmBuiltYear = BitConverter.ToUInt16(data, offsetData + offset); offsetData += 2;
                                                        firmBuiltWeek = data[offsetData + offset]; offsetData++;
                                                        break;
                                                    case 2:
                                                        bootloaderVer = BitConverter.ToUInt16(data, offsetData + offset); offsetData += 2;
                                                        firmBuiltYear = data[offsetData + offset]; offsetData++;
                                                        firmBuiltWeek = data[offsetData + offset]; offsetData++;
                                                        break;
                                                }
                                                printer.SetFirmwareVersion((byte)firmBuiltWeek, (ushort)firmBuiltYear, (ushort)bootloaderVer);
                                                // The encoding is chosen after the version setters
                                                // have run, from the Printer's IsUTFNamesType:
                                                // UTF-8, or otherwise code page 1251.
                                                Encoding enc;
                                                if (printer.IsUTFNamesType)
                                                {
                                                    enc = Encoding.UTF8;
                                                }
                                                else
                                                {
                                                    enc = Encoding.GetEncoding(1251);
                                                }

                                                // Each text field is a fixed-width slot passed
                                                // through Utils.RemoveTail and stripped of tabs and
                                                // line breaks. For protocol 0 the name starts at 12,
                                                // serial at 32, MAC at 82, nozzle 1 name at 88 and
                                                // type at 98, profile 1 at 99, nozzle 2 name at 139
                                                // and type at 149, and profile 2 at 150, ending at
                                                // 190. Protocol 2 shifts everything by 2.
                                                printer.Name = System.Text.RegularExpressions.Regex.Replace(Utils.RemoveTail(enc.GetString(data, offsetData + offset, 20)), "\t|\n|\r", ""); offsetData += 20;
                                                printer.Serial = System.Text.RegularExpressions.Regex.Replace(Utils.RemoveTail(enc.GetString(data, offsetData + offset, 50)), "\t|\n|\r", ""); offsetData += 50;
                                                // Six bytes become colon-separated, two-digit
                                                // lowercase hex.
                                                printer.MAC = String.Format("{0:x2}:{1:x2}:{2:x2}:{3:x2}:{4:x2}:{5:x2}",
                                                        data[offsetData + offset], data[offsetData + offset + 1], data[offsetData + offset + 2],
                                                        data[offsetData + offset + 3], data[offsetData + offset + 4], data[offsetData + offset + 5]);
                                                offsetData += 6;
                                                printer.Nozzle1Name = System.Text.RegularExpressions.Regex.Replace(Utils.RemoveTail(enc.GetString(data, offsetData + offset, 10)), "\t|\n|\r", ""); offsetData += 10;
                                                printer.Nozzle1Type = data[offsetData + offset]; offsetData++;
                                                printer.Profile1Name = System.Text.RegularExpressions.Regex.Replace(Utils.RemoveTail(enc.GetString(data, offsetData + offset, 40)), "\t|\n|\r", ""); offsetData += 40;
                                                printer.Nozzle2Name = System.Text.RegularExpressions.Regex.Replace(Utils.RemoveTail(enc.GetString(data, offsetData + offset, 10)), "\t|\n|\r", ""); offsetData += 10;
                                                printer.Nozzle2Type = data[offsetData + offset]; offsetData++;
                                                printer.Profile2Name = System.Text.RegularExpressions.Regex.Replace(Utils.RemoveTail(enc.GetString(data, offsetData + offset, 40)), "\t|\n|\r", "");
                                                offsetData += 40;

                                                // An empty name falls back to the serial number.
                                                if (printer.Name == String.Empty)
                                                {
                                                    printer.Name = printer.Serial;
                                                }
                                                printer.Activated = true;
                                            }
                                        }
                                        // A zero length would rescan the same record forever, so
                                        // it ends the scan; otherwise the loop ends once the
                                        // offset reaches the datagram end.
                                        if (dataLeft == 0)
                                        {
                                            break;
                                        }
                                        offset = offset + dataLeft;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A record shorter than its fields throws on indexing, and the
                                    // exception ends this datagram's scan. A Printer already
                                    // created is still reported below, with whatever fields were
                                    // filled.
                                    logger.Info(String.Format("UdpListener receive data exception => {0}", ex.Message));
                                }

                                if (printer != null)
                                {
                                    // BackgroundWorker raises ProgressChanged on the
                                    // synchronization context that was current at RunWorkerAsync,
                                    // which is the UI thread when the search was started from one.
                                    worker.ReportProgress(0, printer);
                                    logger.Debug(String.Format("Printer => IP={0}; MAC={1}",printer.IP, printer.MAC));
                                }
                            }
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(1);
                        }
                    }
                }
            }
            catch (Exception) { }
            finally
            {
                // Runs on every exit. It marks the work as cancelled and releases StopListen's
                // wait even if sending or receiving threw.
                e.Cancel = true;
                ThreadFinished.Set();
            }
        }
        void Thread_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            OnPrinterFound(e.UserState as Printer);
        }
        void Thread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                // The finally block below raises Completed even if closing throws, so subscribers
                // learn the search ended.
                UDPSearcher.Close();
            }
            catch (Exception) { }
            finally
            {
                UDPSearcher = null;
                OnCompleted();
            }
        }

        void OnPrinterFound(Printer printer)
        {
            if (PrinterFound != null)
            {
                PrinterFound(this, printer);
            }
        }
        void OnCompleted()
        {
            if (Completed != null)
            {
                Completed(this, EventArgs.Empty);
            }
        }
        public event PrinterFoundHandler PrinterFound;
        public event EventHandler Completed;
    }
}
