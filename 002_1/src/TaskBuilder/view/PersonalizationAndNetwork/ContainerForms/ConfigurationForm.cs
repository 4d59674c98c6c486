using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.PersonalizationAndNetwork.ContainerForms
{
    /// <summary>
    /// The settings window Main shows as a child form over its working area (with a shadow below): the printers page
    /// (the printer models the program slices for, the program's options) and the network page (the network printers
    /// found and ticked). The mode chooses the page shown first; the header's tabs switch pages. Ticking or unticking a
    /// model raises UsedPrintersListChanged; closing the window stores the network page's printers.
    /// </summary>
    public class ConfigurationForm : Form
    {
        private readonly List<PrinterItem> printerItems;
        private readonly Dictionary<string, Printer> netPrintersList;
        private readonly RegistryKey netPrintersListKey;
        private readonly Panel headerPanel = new Panel();
        private readonly Label printersTab = new Label();
        private readonly Label networkTab = new Label();
        private readonly Label closeButton = new Label();
        private readonly Panel pagePanel = new Panel();
        private readonly ToolTip toolTip = new ToolTip();
        private PrintersSettingsUC printersPage;
        private NetworkSettingsUC networkPage;
        private List<PrinterType> usedPrinters;

        public ConfigurationForm(ConfigFormMode mode, List<PrinterItem> printerItems, Dictionary<string, Printer> netPrintersList, RegistryKey netPrintersListKey)
        {
            this.printerItems = printerItems;
            this.netPrintersList = netPrintersList;
            this.netPrintersListKey = netPrintersListKey;
            usedPrinters = printerItems.Select(x => x.Type).ToList();

            SuspendLayout();
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.White;
            ClientSize = new Size(1183, 660);
            Font = new Font("Trebuchet MS", 13f, FontStyle.Regular, GraphicsUnit.Pixel, 204);

            headerPanel.Dock = DockStyle.Top;
            headerPanel.Height = 40;
            headerPanel.BackColor = Color.FromArgb(235, 235, 235);
            foreach (Label tab in new[] { printersTab, networkTab })
            {
                tab.TextAlign = ContentAlignment.MiddleCenter;
                tab.Cursor = Cursors.Hand;
                tab.Size = new Size(200, 40);
                tab.Click += Tab_Click;
            }
            printersTab.Location = new Point(0, 0);
            printersTab.Tag = ConfigFormMode.cfmPrinters;
            networkTab.Location = new Point(200, 0);
            networkTab.Tag = ConfigFormMode.cfmNetwork;
            closeButton.Text = "\u00D7";
            closeButton.TextAlign = ContentAlignment.MiddleCenter;
            closeButton.Cursor = Cursors.Hand;
            closeButton.Size = new Size(40, 40);
            closeButton.Font = new Font(Font.FontFamily, 20f, GraphicsUnit.Pixel);
            closeButton.Dock = DockStyle.Right;
            closeButton.Click += (s, e) => Close();
            headerPanel.Controls.AddRange(new Control[] { closeButton, printersTab, networkTab });
            pagePanel.Dock = DockStyle.Fill;
            pagePanel.AutoScroll = true;
            Controls.Add(pagePanel);
            Controls.Add(headerPanel);
            ResumeLayout(false);

            translate();
            ShowPage(mode);
        }

        /// <summary>The printer models ticked on the printers page changed (the list is the new one)</summary>
        public event UsedPrintersListChanged UsedPrintersListChanged;

        private void translate()
        {
            printersTab.Text = Trans.T("M_POLYGON_CONFIG");
            networkTab.Text = Trans.T("NP_NET");
            toolTip.SetToolTip(closeButton, Trans.T("B_CLOSE"));
        }

        private void ShowPage(ConfigFormMode mode)
        {
            Control page;
            if (mode == ConfigFormMode.cfmPrinters)
            {
                if (printersPage == null)
                {
                    printersPage = new PrintersSettingsUC(printerItems);
                    printersPage.UsingPrintersChanged += PrintersPage_UsingPrintersChanged;
                }
                page = printersPage;
            }
            else
            {
                if (networkPage == null)
                {
                    networkPage = new NetworkSettingsUC(netPrintersList, netPrintersListKey);
                }
                page = networkPage;
            }
            printersTab.BackColor = mode == ConfigFormMode.cfmPrinters ? Color.White : headerPanel.BackColor;
            networkTab.BackColor = mode == ConfigFormMode.cfmNetwork ? Color.White : headerPanel.BackColor;
            pagePanel.SuspendLayout();
            pagePanel.Controls.Add(page);
            page.Select();   // the focus leaves the page shown before: Mono keeps it on a removed control, and no field takes keys
            foreach (Control shown in pagePanel.Controls.Cast<Control>().Where(c => c != page).ToList())
                pagePanel.Controls.Remove(shown);
            pagePanel.ResumeLayout();
        }

        private void Tab_Click(object sender, EventArgs e)
        {
            ShowPage((ConfigFormMode)((Control)sender).Tag);
        }

        private void PrintersPage_UsingPrintersChanged(object sender, EventArgs e)
        {
            List<PrinterItem> list = printersPage.UsingPrinters;
            if (!list.Select(x => x.Type).SequenceEqual(usedPrinters))
            {
                usedPrinters = list.Select(x => x.Type).ToList();
                UsedPrintersListChanged?.Invoke(list);
            }
        }

        /// <summary>The network page's printers (ticked or not) are stored when the window closes</summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (!e.Cancel && networkPage != null)
                networkPage.SaveNetworkSettings();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                printersPage?.Dispose();
                networkPage?.Dispose();
                toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
