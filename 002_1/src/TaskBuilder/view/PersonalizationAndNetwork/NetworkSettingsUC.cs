/*
 * Shows the network printers in an owner-drawn list, with a check box per row and a details pane
 * for the selected row, and lets the user rescan the network, rename a printer, start or stop
 * Printer.Search on it, and write the list back. The constructor fills the list from a MAC-keyed
 * dictionary. printerSearchButton_Click starts one UdpListener per local IPv4 address. Their
 * PrinterFound events add printers to netPrintersList, or merge into ones already there, and mark
 * them online. Their Completed events count interfaceCnt down until the last one re-enables the
 * GUI. Selecting a row fills the pane, first stopping any search still running on currentPrinter.
 * SaveNetworkSettings must be called for check states and newly found printers to reach SaveParams
 * and initialNetPrintersList.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Linq;
using TaskBuilder.view.utils;
using TaskBuilder.ViewResources;
using System.Threading.Tasks;

namespace TaskBuilder.view.PersonalizationAndNetwork
{
    public partial class NetworkSettingsUC : UserControl
    {
        /// <summary>
        /// Check-box images drawn in column 0 by listFilaments_DrawSubItem; CheckedImage also sets
        /// trickImageList's image size in the constructor.
        /// </summary>
        Image nonCheckedImage, CheckedImage;
        /// <summary>
        /// Left-aligned, vertically centred format used to draw printer names in column 1.
        /// </summary>
        StringFormat sf;
        /// <summary>
        /// Enables or disables, as one group, the list, the add, remove, search and refresh
        /// buttons, and the name box. Async handlers set it false before awaiting a printer call
        /// and true afterwards, so the user can't start a second operation in the meantime.
        /// </summary>
        private Boolean GUIEnable
        {
            get
            {
                return gUIEnable;
            }
            set
            {
                // Acts only on a real change, so setting the same value twice does nothing and
                // raises no EnabledChanged.
                if (gUIEnable != value)
                {
                    gUIEnable = value;

                    if (gUIEnable)
                    {
                        listFilaments.Enabled = true;

                        addButton.Enabled = true;
                        removeButton.Enabled = true;

                        searchButton.Enabled = true;
                        printerSearchButton.Enabled = true;

                        nameLabel.Enabled = true;
                    }
                    else
                    {
                        listFilaments.Enabled = false;

                        addButton.Enabled = false;
                        removeButton.Enabled = false;

                        searchButton.Enabled = false;
                        printerSearchButton.Enabled = false;

                        nameLabel.Enabled = false;
                    }
                }
            }
        }
        /// <summary>
        /// Starts true, so the first GUIEnable = false in a handler is what first disables the
        /// group.
        /// </summary>
        private Boolean gUIEnable = true;

        /// <summary>
        /// Set by every TextChanged that reaches nameLabel_TextChanged and cleared only after a
        /// successful ChangeName, so the Validated and Return-key handlers contact the printer only
        /// after a user edit.
        /// </summary>
        private bool nameChanged = false;
        /// <summary>
        /// MAC to "answered the last scan"; rows whose MAC maps to false are drawn gray. Seeded
        /// from PrinterGUI.ConnectionState, or false for a printer without a PrinterGUI.
        /// </summary>
        private Dictionary<string, Boolean> onlinePrinters;
        /// <summary>
        /// Filled by PrinterFound during one scan and cleared at the start of the next; when the
        /// scan ends, its keys decide which onlinePrinters entries stay true.
        /// </summary>
        private Dictionary<string, string> lastOnlinePrinters;  //ключ = значение, хранятся MAC идентификаторы принтеров            
        /// <summary>
        /// The caller's dictionary itself, not a copy: removeButton_Click and SaveNetworkSettings
        /// add to it and remove from it, so the caller sees those changes.
        /// </summary>
        private Dictionary<string, Printer> initialNetPrintersList;
        /// <summary>
        /// A separate copy of the caller's dictionary, so a scan can add printers here without
        /// changing the caller's dictionary before SaveNetworkSettings runs.
        /// </summary>
        private Dictionary<string, Printer> netPrintersList;   //ключ - MAC адрес, значение =  ссылка на объект Printer
        /// <summary>
        /// Registry key whose subkeys SaveNetworkSettings deletes; it is also handed to every
        /// UdpListener.
        /// </summary>
        private Microsoft.Win32.RegistryKey netPrintersListKey;
        /// <summary>
        /// Last position seen by listFilaments_MouseMove; starts at (-1,-1) so the first move
        /// always counts as a change.
        /// </summary>
        private Point mLastPos = new Point(-1, -1);
        /// <summary>
        /// Number of UdpListeners still running: incremented once per IPv4 address, decremented in
        /// UDPServer_Completed, where reaching zero ends the scan.
        /// </summary>
        private int interfaceCnt = 0;
        /// <summary>
        /// True once a scan adds a printer not already in netPrintersList; if it is still false
        /// when the scan ends, an information box is shown.
        /// </summary>
        private bool printersFounded = false;
        /// <summary>
        /// HourGlass created when a scan starts and disposed when the last listener completes, or
        /// at once if the host has no IPv4 address.
        /// </summary>
        HourGlass hg = null;
        /// <summary>
        /// Printer on which a search was started or stopped; on a selection change or when the
        /// handle is destroyed, a search still running on it is stopped with Search(false).
        /// </summary>
        Printer currentPrinter = null;

        /// <summary>
        /// Name cell the tooltip is pending or shown for; comparing it with the hovered cell keeps
        /// movement inside one cell from restarting mainTimer.
        /// </summary>
        ListViewItem.ListViewSubItem selectedSubItem;
        /// <summary>
        /// Where the tooltip appears: the bottom-left corner of the hovered name cell, in
        /// listFilaments coordinates.
        /// </summary>
        Point toolTipLocation;
        string toolTipText;
        /// <summary>
        /// Ticks left in the searchButton blink; set to 20 on a successful start, so at the
        /// designer's 500 ms interval the blink lasts 21 ticks, about 10.5 s.
        /// </summary>
        private int tick_cnt = 0;
        /// <summary>
        /// Flips on each tick to switch between the two indicator images.
        /// </summary>
        private bool tick;



        /// <summary>
        /// Takes the MAC-keyed printer dictionary and the registry key to use. The designer's two
        /// columns are discarded by Clear and replaced by the three built here.
        /// </summary>
        public NetworkSettingsUC(Dictionary<string, Printer> list, Microsoft.Win32.RegistryKey key)
        {
            InitializeComponent();

            // Every programmatic write to nameLabel.TextString below removes and re-adds this
            // handler, so those writes neither set nameChanged nor get truncated.
            nameLabel.TextChanged += new EventHandler(nameLabel_TextChanged);

            // Row height of 25 px comes from a 1x25 SmallImageList; see SetHeight.
            SetHeight(listFilaments, 25);

            sf = new StringFormat();
            sf.Alignment = StringAlignment.Near;
            sf.LineAlignment = StringAlignment.Center;

            // Unchecked image goes in first and checked second, giving trickImageList indexes 0
            // and 1; drawing itself uses these fields directly.
            nonCheckedImage = Properties.Resources.check_box_2;
            CheckedImage = Properties.Resources.check_box_1;

            // Set before any image is added, because an ImageList stores each added image at its
            // ImageSize.
            trickImageList.ImageSize = CheckedImage.Size;

            trickImageList.Images.Add(nonCheckedImage);
            trickImageList.Images.Add(CheckedImage);

            listFilaments.BeginUpdate();
            // Clear removes the designer's columns as well as the items, so the three columns
            // added below are the only ones.
            listFilaments.Clear();
            listFilaments.OwnerDraw = true;

            
            //Далее необходимо понаставить колонок
            ColumnHeader ch = new ColumnHeader();
            ch.Width = 40;

            listFilaments.Columns.Add(ch);

            ColumnHeader ch2 = new ColumnHeader();
            // Name column fills the rest of the width and leaves room for a scroll bar; with the
            // designer width 239 and a 17-px scroll bar it is 239 - 40 - 17 = 182.
            ch2.Width = listFilaments.Width - ch.Width - SystemInformation.VerticalScrollBarWidth;

            listFilaments.Columns.Add(ch2);

            // Spacer column one scroll bar wide; listFilaments_Resize removes it when a vertical
            // scroll bar appears and adds it back when the bar goes away.
            ColumnHeader ch3 = new ColumnHeader();
            ch3.Width = SystemInformation.VerticalScrollBarWidth;

            listFilaments.Columns.Add(ch3);




            lastOnlinePrinters = new Dictionary<string, string>();

            onlinePrinters = list.ToDictionary(x => x.Key, x => (x.Value.PrinterGUI == null) ? false : x.Value.PrinterGUI.ConnectionState);

            initialNetPrintersList = list;
            netPrintersList = list.ToDictionary(x => x.Key, x => x.Value);

            netPrintersListKey = key;

            // One row per saved printer: column 0 has empty text and carries the check box, column
            // 1 the name. Checked mirrors Printer.Enabled, and Tag holds the Printer that every
            // handler reads back.
            foreach (KeyValuePair<string, Printer> kvp in initialNetPrintersList)
            {
                ListViewItem lvi = new ListViewItem(new string[] { "", kvp.Value.Name });
                lvi.Checked = kvp.Value.Enabled;
                lvi.Tag = kvp.Value;

                listFilaments.Items.Add(lvi);
            }                       

            listFilaments.EndUpdate();      
         
            // When the handle is destroyed, a search left running on currentPrinter is stopped.
            this.HandleDestroyed += NetworkSettingsUC_HandleDestroyed;

            translate();
        }

        /// <summary>
        /// Does nothing unless currentPrinter is searching. Otherwise it awaits Search(false)
        /// inside an HourGlass scope, then stops the blink, restores the indicator image and
        /// forgets currentPrinter; the returned bool is not examined here.
        /// </summary>
        private async void NetworkSettingsUC_HandleDestroyed(object sender, EventArgs e)
        {
            if (currentPrinter == null)
            {

            }
            else
            {
                if (currentPrinter.Searching)
                {
                    using (new HourGlass())
                    {
                        Task<bool> Result = currentPrinter.Search(false);

                        await Result;

                        searchTimer.Stop();
                        searchButton.BackgroundImage = Properties.Resources.indicator;

                        currentPrinter = null;
                    }
                }
            }
        }

        /// <summary>
        /// Replaces the designer's captions and tooltips with strings from Trans.T; called once,
        /// from the constructor.
        /// </summary>
        public void translate()
        {
            printersInNetLabel.Text = Trans.T("L_NET_PRINTERS_IN_NET");
            printerSearchButton.Text = Trans.T("B_NET_PRINTERS_SEARCH");
            
            fixedVersionLabel.Text = Trans.T("L_NET_PRINTER_VERSION");
            fixedNameLabel.Text = Trans.T("L_NET_PRINTER_NAME");
            fixedSerialLabel.Text = Trans.T("L_NET_PRINTER_SERIAL");
            fixedIPLabel.Text = Trans.T("L_NET_PRINTER_IP");
            fixedConnTypeLabel.Text = Trans.T("L_NET_PRINTER_CONN_TYPE");
            fixedTypeLabel.Text = Trans.T("L_NET_PRINTER_TYPE");

            this.netPrinterToolTip_1.SetToolTip(this.searchButton, Trans.T("TT_NET_PRINTER_SEARCH"));
            this.netPrinterToolTip_1.SetToolTip(this.copyToClipboardButton, Trans.T("TT_PRINTER_SERIAL_COPY"));
        }

        /// <summary>
        /// A ListView row is at least as tall as its small image, so a 1-pixel-wide image list of
        /// the wanted height sets the row height without drawing anything visible.
        /// </summary>
        private void SetHeight(ListView listView, int height)
        {
            ImageList imgList = new ImageList();
            imgList.ImageSize = new Size(1, height);
            listView.SmallImageList = imgList;
        }

        /// <summary>
        /// Deletes every subkey under netPrintersListKey. Then, for each row, copies the check
        /// state into Printer.Enabled, adds printers found by a scan to initialNetPrintersList, and
        /// calls SaveParams(-1). Afterwards every printer in initialNetPrintersList that is not
        /// enabled is disposed along with its PrinterGUI and removed from it; unchecked rows are
        /// still passed to SaveParams before that happens.
        /// </summary>
        public void SaveNetworkSettings()
        {
            string[] netPrintersList;
            KeyValuePair<string, Printer>[] kvps;

            netPrintersList = netPrintersListKey.GetSubKeyNames();

            //Очищаем ветку реес. 
            foreach (string netPrinterMAC in netPrintersList)
            {
                // Passing false means a subkey that is already gone does not throw.
                netPrintersListKey.DeleteSubKeyTree(netPrinterMAC, false);
            }

            foreach (ListViewItem lvi in listFilaments.Items)
            {
                Printer pi = lvi.Tag as Printer;

                pi.Enabled = lvi.Checked;

                if (!initialNetPrintersList.ContainsKey(pi.MAC))
                {
                    initialNetPrintersList.Add(pi.MAC, pi);
                }

                pi.SaveParams(-1);
            }

            // ToArray takes a snapshot, so the loop below can remove entries from the dictionary
            // it was drawn from.
            kvps = initialNetPrintersList.Where(x => !x.Value.Enabled).ToArray();

            //Часть принтеров могли быть удалены, часть оставлена.
            //Чтобы очистить память от них, находим те, которые в настоящий момент не включены, и стираем
            foreach (KeyValuePair<string, Printer> kvp in kvps)
            {
                Printer prntr = kvp.Value;

                if (prntr.PrinterGUI != null)
                {
                    prntr.PrinterGUI.Dispose();                    
                }

                initialNetPrintersList.Remove(prntr.MAC);

                prntr.Dispose();

                prntr = null;
            }
        }

        private void printerSearchButton_MouseEnter(object sender, EventArgs e)
        {
            printerSearchButton.BackgroundImage = Properties.Resources.NetworkRefreshHovered;
        }

        private void printerSearchButton_MouseLeave(object sender, EventArgs e)
        {
            // Restores the normal image only when enabled, so leaving a disabled button keeps the
            // disabled image set by EnabledChanged.
            if (printerSearchButton.Enabled)
                printerSearchButton.BackgroundImage = Properties.Resources.NetworkRefresh;
        }

        private void printerSearchButton_EnabledChanged(object sender, EventArgs e)
        {
            if (printerSearchButton.Enabled)
                printerSearchButton.BackgroundImage = Properties.Resources.NetworkRefresh;
            else
                printerSearchButton.BackgroundImage = Properties.Resources.NetworkRefreshDisabled;
        }

        /// <summary>
        /// Starts a scan: it disables the GUI, clears lastOnlinePrinters and starts one UdpListener
        /// per local IPv4 address. Results arrive in UDPServer_PrinterFound, and the scan ends in
        /// UDPServer_Completed when interfaceCnt falls back to zero. With no IPv4 address it
        /// re-enables the GUI and returns at once.
        /// </summary>
        private async void printerSearchButton_Click(object sender, EventArgs e)
        {
            printersFounded = false;

            GUIEnable = false;
           
            // Cleared so that only printers answering this scan count as online when it ends.
            lastOnlinePrinters.Clear();

            //Курсор ждун
            hg = new HourGlass();

            // Addresses of this host, looked up by its own name; only the IPv4 ones are used
            // below.
            System.Net.IPHostEntry heserver = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());

            if (!heserver.AddressList.Any(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork))
            {
                GUIEnable = true;
                hg.Dispose();
                return;
            }

            foreach (var localIPAddress in heserver.AddressList)
            {
                if (localIPAddress.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork) //IPv4
                {
                    interfaceCnt++;

                    System.Net.IPEndPoint ep2 = new System.Net.IPEndPoint(localIPAddress, 0);

                    UdpListener UDPServer = new UdpListener(ep2, netPrintersListKey);

                    UDPServer.PrinterFound += UDPServer_PrinterFound;
                    UDPServer.Completed += UDPServer_Completed;

                    // StartListen is retried once a second until it returns true; the await keeps
                    // the UI thread responsive between attempts.
                    while (!(UDPServer.StartListen(Main.LookingTimeout)))
                    {
                        await Task.Delay(1000);
                    }
                }
            }            
        }



        private void addButton_MouseEnter(object sender, EventArgs e)
        {
            addButton.BackgroundImage = Properties.Resources._14_knopka___navedenie;
        }

        private void addButton_MouseLeave(object sender, EventArgs e)
        {
            addButton.BackgroundImage = Properties.Resources._13_knopka__;
        }

        private void removeButton_MouseEnter(object sender, EventArgs e)
        {
            removeButton.BackgroundImage = Properties.Resources._1_udalit_profil_navedenie;
        }

        private void removeButton_MouseLeave(object sender, EventArgs e)
        {
            removeButton.BackgroundImage = Properties.Resources._1_udalit_profil;
        }


        /// <summary>
        /// Runs once per listener and unhooks both of its events. Only the last listener, the one
        /// that brings interfaceCnt to 0, re-enables the GUI, rebuilds onlinePrinters, refreshes
        /// the selection, repaints, and disposes hg.
        /// </summary>
        private void UDPServer_Completed(object sender, EventArgs e)
        {
            UdpListener lstnr = sender as UdpListener;

            lstnr.PrinterFound -= UDPServer_PrinterFound;
            lstnr.Completed -= UDPServer_Completed;

            lstnr = null;

            if (--interfaceCnt == 0)
            {
                GUIEnable = true;

                // Each known MAC stays true only if it answered this scan. For example, {A:true,
                // B:true} with lastOnlinePrinters {A} becomes {A:true, B:false}, and B is then
                // drawn gray.
                onlinePrinters = onlinePrinters.ToDictionary(x => x.Key, x => lastOnlinePrinters.ContainsKey(x.Key));

                if (listFilaments.SelectedItems.Count > 0)
                {
                    // Re-runs the selection handler with null args so the details pane shows data
                    // merged in by the scan.
                    listFilaments_SelectedIndexChanged(listFilaments, null);
                }
                else
                {
                    if (listFilaments.Items.Count > 0)
                    {
                        listFilaments.Items[0].Selected = true;
                        listFilaments.Items[0].EnsureVisible();
                    }
                }

                listFilaments.Invalidate();

                if (!printersFounded)
                {
                    MessageBox.Show(Trans.T("MB_NO_NEW_PRINTERS_FOUNDED"), Trans.T("MB_INFORMATION_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                hg.Dispose();
            }
        }

        /// <summary>
        /// Marks the MAC as seen in this scan and online. An unknown MAC gets a new row and a
        /// netPrintersList entry that keep the found Printer object. For a known MAC the found data
        /// is copied into the existing Printer with CopyFrom and the found object is disposed, so
        /// the row's Tag and the dictionary keep pointing to one object.
        /// </summary>
        private void UDPServer_PrinterFound(object sender, Printer printer)
        {
            if (!lastOnlinePrinters.ContainsKey(printer.MAC))
            {
                lastOnlinePrinters.Add(printer.MAC, printer.MAC);
            }
            else
            {
                lastOnlinePrinters[printer.MAC] = printer.MAC;
            }

            if (!onlinePrinters.ContainsKey(printer.MAC))
            {
                onlinePrinters.Add(printer.MAC, true);
            }
            else
            {
                onlinePrinters[printer.MAC] = true;
            }

            if (!netPrintersList.ContainsKey(printer.MAC))
            {
                printersFounded = true;

                listFilaments.BeginUpdate();

                ListViewItem lvi = new ListViewItem(new string[] { "", printer.Name });
                // Checked is not set, so a new row starts unchecked; Enabled only decides whether
                // the row is selected when it is added.
                lvi.Selected = printer.Enabled;
                lvi.Tag = printer;

                listFilaments.Items.Add(lvi);

                listFilaments.EndUpdate();

                netPrintersList.Add(printer.MAC, printer);

                return;
            }
            else
            {
                Printer pr = netPrintersList[printer.MAC];

                pr.CopyFrom(printer);

                printer.Dispose();

                printer = null;
            }
        }

        /// <summary>
        /// Paints the row background and fills the selected row's whole bounds with the fixed
        /// highlight colour; the check box and the name are drawn per cell in
        /// listFilaments_DrawSubItem.
        /// </summary>
        private void listFilaments_DrawItem(object sender, DrawListViewItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Item.Selected)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromArgb(131, 147, 201)), e.Item.Bounds);
            }
        }

        /// <summary>
        /// Column 0 gets the checked or unchecked image, centred in the cell and shifted right by
        /// offset. Column 1 gets the name: white on the selected row, black otherwise, and gray
        /// whenever onlinePrinters marks the MAC false. A MAC missing from onlinePrinters keeps
        /// white or black. The spacer column draws nothing.
        /// </summary>
        private void listFilaments_DrawSubItem(object sender, DrawListViewSubItemEventArgs e)
        {
            int offset = 3;

            if (e.ColumnIndex == 0)
            {
                if (e.Item.Checked)
                {
                    // Worked example for a 16x16 image in a 40x25 cell at (0,0): x = 3 + 0 + 20 -
                    // 8 = 15, y = 0 + 12 - 8 = 4.
                    Rectangle r2 = new Rectangle(offset + e.Bounds.Left + (e.Bounds.Width / 2) - (CheckedImage.Width / 2), e.Bounds.Top + (e.Bounds.Height / 2) - (CheckedImage.Height / 2), CheckedImage.Width, CheckedImage.Height);

                    e.Graphics.DrawImageUnscaled(CheckedImage, r2);
                }
                else
                {
                    Rectangle r1 = new Rectangle(offset + e.Bounds.Left + (e.Bounds.Width / 2) - (nonCheckedImage.Width / 2), e.Bounds.Top + (e.Bounds.Height / 2) - (nonCheckedImage.Height / 2), nonCheckedImage.Width, nonCheckedImage.Height);

                    e.Graphics.DrawImageUnscaled(nonCheckedImage, r1);
                }
            }

            if (e.ColumnIndex == 1)
            {
                Printer pr = e.Item.Tag as Printer;

                Brush b;

                if (e.Item.Selected)
                {
                    b = Brushes.White;
                }
                else
                {
                    b = Brushes.Black;
                }

                if (onlinePrinters.ContainsKey(pr.MAC))
                {
                    if (onlinePrinters[pr.MAC] == false)
                    {
                        b = Brushes.Gray;
                    }
                }

                e.Graphics.DrawString(e.SubItem.Text, e.Item.Font, b, e.Bounds, sf);
            }
        }

        /// <summary>
        /// Fills the details pane from the selected row's Printer. If a search is running on
        /// currentPrinter, it first awaits Search(false) with the GUI disabled and shows an error
        /// box when that returns false. With no rows at all, the pane is blanked instead.
        /// UDPServer_Completed also calls this directly, with null args.
        /// </summary>
        private async void listFilaments_SelectedIndexChanged(object sender, EventArgs e)
        {
            //Если, все элементы были удалены
            if (listFilaments.SelectedItems.Count == 0 && listFilaments.Items.Count == 0)
            {
                // Empty list: any running search is stopped, then every field is blanked and
                // searchButton is disabled.
                if (currentPrinter != null)
                {
                    if (currentPrinter.Searching)
                    {
                        GUIEnable = false;

                        using (new HourGlass())
                        {
                            Task<bool> Result = currentPrinter.Search(false);

                            await Result;

                            if (!Result.Result)
                            {
                                MessageBox.Show(Trans.T("MB_NET_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            }

                            searchTimer.Stop();
                            searchButton.BackgroundImage = Properties.Resources.indicator;

                            currentPrinter = null;
                        }

                        GUIEnable = true;
                    }                   
                }

                StatusBox.Type = PrinterType.DesignerXPro;
                typeLabel.Text = string.Empty;
                IPLabel.Text = string.Empty;
                serialLabel.Text =  string.Empty;
                versionLabel.Text = string.Empty;

                copyToClipboardButton.BackgroundImage = null;

                searchButton.Enabled = false;

                // Writing TextString with the handler detached keeps nameChanged false and skips
                // the 16-character cap.
                nameLabel.TextChanged -= new EventHandler(nameLabel_TextChanged);               
                nameLabel.TextString = string.Empty;
                nameLabel.TextChanged += new EventHandler(nameLabel_TextChanged);

                connTypeLabel.Text = string.Empty;
                soplo1Size.Text = string.Empty;
                soplo2Size.Text = string.Empty;
                filament1.Text = string.Empty;
                filament2.Text = string.Empty;

                return;
            }

            // While one row is deselected and another selected, the ListView raises this event
            // with nothing selected; that call returns here.
            if (listFilaments.SelectedItems.Count == 0) return;

            Printer netPrinter = listFilaments.SelectedItems[0].Tag as Printer;


            if (currentPrinter != null)
            {
                if (currentPrinter.Searching)
                {
                    GUIEnable = false;

                    using (new HourGlass())
                    {
                        Task<bool> Result = currentPrinter.Search(false);

                        await Result;

                        if (!Result.Result)
                        {
                            MessageBox.Show(Trans.T("MB_NET_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        }

                        searchTimer.Stop();
                        searchButton.BackgroundImage = Properties.Resources.indicator;

                        // currentPrinter is reassigned here only, that is, only when a search had
                        // been running.
                        currentPrinter = netPrinter;
                    }

                    GUIEnable = true;
                }
            } 

            StatusBox.Type = netPrinter.Type;
            // PrinterType.None shows a translated unknown-type text; any other type indexes
            // SkinParams.PrinterTypeString by its enum value.
            typeLabel.Text = (netPrinter.Type == PrinterType.None) ? Trans.T("UNKNOWN_PRINTER_TYPE") : ViewResources.SkinParams.PrinterTypeString[(int)netPrinter.Type];
            IPLabel.Text = netPrinter.IP.ToString();
            // An empty serial shows a translated placeholder, and copyToClipboardButton copies
            // whatever this label then shows.
            serialLabel.Text = (netPrinter.Serial == string.Empty) ? Trans.T("L_NET_PRINTER_NO_SERIAL") : netPrinter.Serial;
            versionLabel.Text = netPrinter.FirmwareVersion;

            copyToClipboardButton.BackgroundImage = Properties.Resources.copyButton;

            searchButton.Enabled = true;

            // Refreshes the row's name cell, which can lag behind the Printer after a scan merged
            // new data into it with CopyFrom.
            listFilaments.SelectedItems[0].SubItems[1].Text = netPrinter.Name;

            this.nameLabel.TextChanged -= new EventHandler(nameLabel_TextChanged);
            nameLabel.TextString = netPrinter.Name;
            this.nameLabel.TextChanged += new EventHandler(nameLabel_TextChanged);

            // The connection type is always shown as Ethernet.
            connTypeLabel.Text = "Ethernet";

            // The second nozzle panel is shown for the listed types and for an unknown type, and
            // hidden for every other type.
            if ((netPrinter.Type == PrinterType.DesignerPRO250) || (netPrinter.Type == PrinterType.None) ||(netPrinter.Type == PrinterType.DesignerXLPro) || (netPrinter.Type == PrinterType.DesignerXPro2) || (netPrinter.Type == PrinterType.DesignerXLPro2) || (netPrinter.Type == PrinterType.Optimum))
            {
                fil2Panel.Visible = true;
            }
            else
            {
                fil2Panel.Visible = false;
            }

            // Nozzle types are stored in hundredths: 40 is shown as 0.4, formatted with
            // Main.main.provider; 0 leaves the label empty.
            if (netPrinter.Nozzle1Type == 0)
            {
                soplo1Size.Text = string.Empty;
            }
            else
            {
                soplo1Size.Text = string.Format(Main.main.provider, "{0}", (double)netPrinter.Nozzle1Type / 100);
            }

            if (netPrinter.Nozzle2Type == 0)
            {
                soplo2Size.Text = string.Empty;
            }
            else
            {
                soplo2Size.Text = string.Format(Main.main.provider, "{0}", (double)netPrinter.Nozzle2Type / 100);
            }

            filament1.Text = netPrinter.Profile1Name;
            filament2.Text = netPrinter.Profile2Name;


            
        }

        /// <summary>
        /// Keeps the spacer column only while no vertical scroll bar is showing. With BorderStyle
        /// None, ClientSize.Width smaller than Width is taken to mean a scroll bar, and column 2 is
        /// removed so the columns still fit. When the two widths are equal again and only two
        /// columns remain, the spacer is added back.
        /// </summary>
        private void listFilaments_Resize(object sender, EventArgs e)
        {
            //У нас может быть и 2 и 3 колонки
            //когда 3-я колонка не видна, должно быть две колонки
            //когда 3-я колонка видна, должно быть три колонки


            //третьей колонки не хватает, и количество колонок 3
            if (listFilaments.Width > listFilaments.ClientSize.Width && listFilaments.Columns.Count == 3)
            {
                listFilaments.Columns.RemoveAt(2);
            }
            else
            {
                //Колонок 2, видна полнстью
                if (listFilaments.Width == listFilaments.ClientSize.Width && listFilaments.Columns.Count == 2)
                {
                    ColumnHeader ch3 = new ColumnHeader();
                    ch3.Width = SystemInformation.VerticalScrollBarWidth;

                    listFilaments.Columns.Add(ch3);
                }                
            }
        }

        /// <summary>
        /// Removes the selected printer from both dictionaries, disposes it with its PrinterGUI and
        /// deletes its row; the registry is not touched before SaveNetworkSettings. With rows left,
        /// a neighbouring row is selected; otherwise the details pane is blanked.
        /// </summary>
        private void removeButton_Click(object sender, EventArgs e)
        {
            if (listFilaments.SelectedItems.Count == 0) return;

            Printer pntr = listFilaments.SelectedItems[0].Tag as Printer;

            if (pntr.PrinterGUI != null)
            {
                pntr.PrinterGUI.Dispose();
            }

            netPrintersList.Remove(pntr.MAC);
            initialNetPrintersList.Remove(pntr.MAC);

            pntr.Dispose();

            pntr = null;

            listFilaments.BeginUpdate();

            // Index is read before the removal. For rows 0..4, removing row 3 selects row 2, and
            // removing row 0 selects the former row 1, now at index 0.
            int num = listFilaments.SelectedItems[0].Index;

            listFilaments.Items.RemoveAt(num);

            if (listFilaments.Items.Count > 0)
            {
                if (num > 0)
                {
                    num--;
                }
                listFilaments.Items[num].Selected = true;
                listFilaments.Items[num].EnsureVisible();
            }
            else
            {
                StatusBox.Type = PrinterType.DesignerXPro;
                typeLabel.Text = string.Empty;
                IPLabel.Text = string.Empty;
                serialLabel.Text = string.Empty;
                versionLabel.Text = string.Empty;

                copyToClipboardButton.BackgroundImage = null;

                searchButton.Enabled = false;

                nameLabel.TextChanged -= new EventHandler(nameLabel_TextChanged);
                nameLabel.TextString = string.Empty;
                nameLabel.TextChanged += new EventHandler(nameLabel_TextChanged);

                connTypeLabel.Text = string.Empty;
                soplo1Size.Text = string.Empty;
                soplo2Size.Text = string.Empty;
                filament1.Text = string.Empty;
                filament2.Text = string.Empty;
            }

            listFilaments.EndUpdate();
        }

        /// <summary>
        /// Caps the name at 16 characters by rewriting TextString with this handler detached so the
        /// rewrite doesn't re-enter; a 17-character paste keeps its first 16. Any edit, capped or
        /// not, sets nameChanged.
        /// </summary>
        private void nameLabel_TextChanged(object sender, EventArgs e)
        {
            string name = nameLabel.TextString;
            
            if (name.Length > 16)
            {
                nameLabel.TextChanged -= new EventHandler(nameLabel_TextChanged);
                nameLabel.TextString = nameLabel.TextString.Substring(0, 16);
                nameLabel.TextChanged += new EventHandler(nameLabel_TextChanged);
            }
           
            nameChanged = true;           
        }

        /// <summary>
        /// When focus leaves the name box after an edit, sends the name to the selected printer
        /// with ChangeName. On success the Printer, its row and any PrinterGUI are updated and
        /// nameChanged is cleared. On failure an error box appears and the box reverts to the old
        /// name, but only if the user hasn't typed something else meanwhile. An empty box just
        /// reverts and leaves nameChanged set.
        /// </summary>
        private async void nameLabel_Validated(object sender, EventArgs e)
        {
            if (nameChanged)
            {
                if (listFilaments.SelectedItems.Count == 0) return;

                ListViewItem lvi = listFilaments.SelectedItems[0];
                Printer pi = lvi.Tag as Printer;

                if (nameLabel.TextString.Length > 0)
                {
                    GUIEnable = false;

                    using (new HourGlass())
                    {
                        // Captured before the await, so the success path stores the name that was
                        // sent, not whatever the box holds later.
                        string name = nameLabel.TextString;

                        Task<bool> Result = pi.ChangeName(name);

                        await Result;

                        if (Result.Result)
                        {
                            nameChanged = false;

                            pi.Name = name;
                            lvi.SubItems[1].Text = pi.Name;

                            if (pi.PrinterGUI != null)
                            {
                                pi.PrinterGUI.UpdateInfo();
                            }
                        }
                        else
                        {
                            MessageBox.Show(Trans.T("MB_NET_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                            if (nameLabel.TextString == name)
                            {
                                nameLabel.TextChanged -= new EventHandler(nameLabel_TextChanged);
                                nameLabel.TextString = pi.Name;
                                nameLabel.TextChanged += new EventHandler(nameLabel_TextChanged);
                            }
                        }
                    }

                    GUIEnable = true;
                }
                else
                {
                    nameLabel.TextChanged -= new EventHandler(nameLabel_TextChanged);
                    nameLabel.TextString = pi.Name;
                    nameLabel.TextChanged += new EventHandler(nameLabel_TextChanged);
                }
            }

        }

        /// <summary>
        /// Return does what Validated does, with three differences: it reads the box again after
        /// the await, it always reverts on failure, and on success it moves focus to the details
        /// panel. Any Validated raised by that focus change finds nameChanged already false and
        /// does nothing.
        /// </summary>
        private async void nameLabel_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (nameChanged)
                {
                    if (listFilaments.SelectedItems.Count == 0) return;

                    ListViewItem lvi = listFilaments.SelectedItems[0];
                    Printer pi = lvi.Tag as Printer;

                    if (nameLabel.TextString.Length > 0)
                    {
                        GUIEnable = false;

                        using (new HourGlass())
                        {
                            Task<bool> Result = pi.ChangeName(nameLabel.TextString);

                            await Result;

                            if (Result.Result)
                            {
                                nameChanged = false;

                                pi.Name = nameLabel.TextString;
                                lvi.SubItems[1].Text = pi.Name;

                                if (pi.PrinterGUI != null)
                                {
                                    pi.PrinterGUI.UpdateInfo();
                                }

                                printerNetParamsPanel.WorkingArea.Focus();
                            }
                            else
                            {
                                MessageBox.Show(Trans.T("MB_NET_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);

                                nameLabel.TextChanged -= new EventHandler(nameLabel_TextChanged);
                                nameLabel.TextString = pi.Name;
                                nameLabel.TextChanged += new EventHandler(nameLabel_TextChanged);
                            }
                        }

                        GUIEnable = true;
                    }
                    else
                    {
                        nameLabel.TextChanged -= new EventHandler(nameLabel_TextChanged);
                        nameLabel.TextString = pi.Name;
                        nameLabel.TextChanged += new EventHandler(nameLabel_TextChanged);
                    }
                }
            }
        }


        /// <summary>
        /// Toggles Checked only when the click lands in the first cell, so clicking a name selects
        /// the row without toggling it; DrawSubItem then draws the new state.
        /// </summary>
        private void listFilaments_MouseDown(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo Info = listFilaments.HitTest(e.X, e.Y);

            if (Info != null)
            {
                if (Info.Item != null)
                {
                    if (Info.SubItem != null)
                    {
                        ListViewItem.ListViewSubItem foundSubItem = Info.SubItem;

                        // IndexOf gives the column: 0 is the check-box cell, 1 the name.
                        int index = Info.Item.SubItems.IndexOf(foundSubItem);

                        //МЕняем состояние чекбокса, если только нажали на чекбакс 
                        if (index == 0)
                        {
                            Info.Item.Checked = !Info.Item.Checked;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets up a tooltip showing name and serial when the pointer enters a name cell. It
        /// records the cell, text and position and starts mainTimer, whose tick shows the tooltip
        /// after 500 ms. Moving inside the same cell changes nothing; moving onto another column or
        /// off the rows stops the timer and clears the tooltip. Events with an unchanged position
        /// are ignored.
        /// </summary>
        private void listFilaments_MouseMove(object sender, MouseEventArgs e)
        {
            ListViewHitTestInfo Info = listFilaments.HitTest(e.X, e.Y);

            if (mLastPos != e.Location)
            {
                if (Info.Item != null)
                {
                    if (Info.SubItem != null)
                    {
                        ListViewItem.ListViewSubItem foundSubItem = Info.SubItem;

                        int index = Info.Item.SubItems.IndexOf(foundSubItem);

                        if (index == 1)
                        {
                            if (foundSubItem != selectedSubItem)
                            {
                                if (Info.Item.Tag != null)
                                {
                                    Printer pr = Info.Item.Tag as Printer;

                                    selectedSubItem = foundSubItem;

                                    toolTipText = pr.Name + " (" + pr.Serial + ")";

                                    Rectangle rct = new Rectangle(0, 0, 0, 0);
                                    rct = selectedSubItem.Bounds;

                                    // Placed just below the cell, so the tooltip doesn't cover the
                                    // name.
                                    toolTipLocation = new Point(rct.Location.X, rct.Location.Y + rct.Height);

                                    mainTimer.Start();
                                }
                            }
                        }
                        else
                        {
                            mainTimer.Stop();
                            netPrinterToolTip.SetToolTip(this.listFilaments, "");
                            selectedSubItem = null;
                        }
                    }
                    else
                    {
                        mainTimer.Stop();
                        netPrinterToolTip.SetToolTip(this.listFilaments, "");
                        selectedSubItem = null;
                    }
                }
                else
                {
                    mainTimer.Stop();
                    netPrinterToolTip.SetToolTip(this.listFilaments, "");
                    selectedSubItem = null;
                }
            }
            mLastPos = e.Location;
        }


        /// <summary>
        /// Cancels a pending or shown list tooltip when the pointer is over this control but
        /// outside the list's bounds.
        /// </summary>
        private void NetworkSettingsUC_MouseMove(object sender, MouseEventArgs e)
        {
            if (listFilaments != null)
            {
                if (!listFilaments.Bounds.Contains(e.X, e.Y))
                {
                    mainTimer.Stop();
                    netPrinterToolTip.SetToolTip(this.listFilaments, "");
                    selectedSubItem = null;
                }
            }
        }

        /// <summary>
        /// Stops itself so the tooltip is shown once per entered cell.
        /// </summary>
        private void mainTimer_Tick(object sender, EventArgs e)
        {
            mainTimer.Stop();
            netPrinterToolTip.Show(toolTipText, listFilaments, toolTipLocation);
        }

        /// <summary>
        /// While the blink runs, hover images are left alone so they don't compete with
        /// searchTimer_Tick.
        /// </summary>
        private void searchButton_MouseEnter(object sender, EventArgs e)
        {
            if (!searchTimer.Enabled)
                searchButton.BackgroundImage = Properties.Resources.indicator1;
        }

        private void searchButton_MouseLeave(object sender, EventArgs e)
        {
            if (!searchTimer.Enabled)
                if(searchButton.Enabled)
                searchButton.BackgroundImage = Properties.Resources.indicator;
        }

        /// <summary>
        /// indicator when enabled and indicator2 when disabled; GUIEnable and the selection
        /// handlers are what toggle Enabled.
        /// </summary>
        private void searchButton_EnabledChanged(object sender, EventArgs e)
        {
            if (searchButton.Enabled)
            {
                searchButton.BackgroundImage = Properties.Resources.indicator;
            }
            else
            {
                searchButton.BackgroundImage = Properties.Resources.indicator2;
            }
        }

        /// <summary>
        /// Toggles Search on the selected printer. If it isn't searching, Search(true) is awaited
        /// with the GUI disabled; on success the button blinks for 21 ticks and the printer becomes
        /// currentPrinter. If it is searching, Search(false) stops it, the blink stops and the
        /// normal image returns. A false result shows an error box in either case.
        /// </summary>
        private async void searchButton_Click(object sender, EventArgs e)
        {
            if (listFilaments.SelectedItems.Count == 0) return;

            ListViewItem lvi = listFilaments.SelectedItems[0];
            Printer pi = lvi.Tag as Printer;

            if (!pi.Searching)
            {
                GUIEnable = false;

                using (new HourGlass())
                {
                    Task<bool> Result = pi.Search(true);

                    await Result;

                    if (Result.Result)
                    {
                        tick_cnt = 20;
                        searchTimer.Start();

                        currentPrinter = pi;
                    }
                    else
                    {
                        MessageBox.Show(Trans.T("MB_NET_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }

                GUIEnable = true;
            }
            else
            {
                GUIEnable = false;

                using (new HourGlass())
                {
                    Task<bool> Result = pi.Search(false);

                    await Result;

                    if (!Result.Result)
                    {
                        MessageBox.Show(Trans.T("MB_NET_ERROR"), Trans.T("MB_ERROR_CAPTION"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }

                    searchTimer.Stop();
                    searchButton.BackgroundImage = Properties.Resources.indicator;

                    currentPrinter = pi;
                }

                GUIEnable = true;
            }
        }

        /// <summary>
        /// Alternates indicator3 and indicator each tick while searchButton is enabled and stops
        /// once tick_cnt goes below zero, restoring indicator; starting from 20, that is after 21
        /// ticks. While the button is disabled the image is left to EnabledChanged.
        /// </summary>
        private void searchTimer_Tick(object sender, EventArgs e)
        {
            tick = !tick;

            if (searchButton.Enabled)
            {
                if (tick)
                {
                    searchButton.BackgroundImage = Properties.Resources.indicator3;
                }
                else
                {
                    searchButton.BackgroundImage = Properties.Resources.indicator;
                }
            }
            
            if (--tick_cnt < 0)
            {
                searchTimer.Stop();

                if (searchButton.Enabled)
                {
                    searchButton.BackgroundImage = Properties.Resources.indicator;
                }
            }
        }

        /// <summary>
        /// Selects and scrolls to the first row so the details pane is filled on first display; an
        /// empty list leaves the pane as the designer built it.
        /// </summary>
        private void NetworkSettingsUC_Load(object sender, EventArgs e)
        {
            if (listFilaments.Items.Count > 0)
            {
                listFilaments.Items[0].Selected = true;
                listFilaments.Items[0].EnsureVisible();
            }                      
        }

        /// <summary>
        /// Leaving the list cancels the tooltip timer and clears the tooltip.
        /// </summary>
        private void listFilaments_MouseLeave(object sender, EventArgs e)
        {
            mainTimer.Stop();
            netPrinterToolTip.SetToolTip(this.listFilaments, "");
            selectedSubItem = null;
        }

        /// <summary>
        /// These four mouse handlers swap the copy icon between its hovered, pressed and normal
        /// images.
        /// </summary>
        private void copyToClipboardButton_MouseEnter(object sender, EventArgs e)
        {
            copyToClipboardButton.BackgroundImage = Properties.Resources.copyButtonHovered;
        }

        private void copyToClipboardButton_MouseLeave(object sender, EventArgs e)
        {
            copyToClipboardButton.BackgroundImage = Properties.Resources.copyButton;
        }

        private void copyToClipboardButton_MouseDown(object sender, MouseEventArgs e)
        {
            copyToClipboardButton.BackgroundImage = Properties.Resources.copyButtonClicked;
        }

        private void copyToClipboardButton_MouseUp(object sender, MouseEventArgs e)
        {
            copyToClipboardButton.BackgroundImage = Properties.Resources.copyButtonHovered;
        }

        /// <summary>
        /// Copies the serial label's text, which may be the translated no-serial placeholder; an
        /// empty label, when nothing is selected, copies nothing.
        /// </summary>
        private void copyToClipboardButton_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(serialLabel.Text))
                Clipboard.SetText(serialLabel.Text);
        }
    }
}
