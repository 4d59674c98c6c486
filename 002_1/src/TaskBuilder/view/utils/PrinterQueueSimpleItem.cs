/*
 * Shows one printer-queue row: a task name, a state icon, an optional list icon and a done/total
 * count. The second constructor builds the designer layout, then fills these from its arguments.
 * Each resize refreshes the name's tooltip, so the full text shows only while the label is cut
 * short with an ellipsis.
 */
using System;
using System.Windows.Forms;
using TaskBuilder.Properties;

namespace TaskBuilder.view.utils
{
    public partial class PrinterQueueSimpleItem : System.Windows.Forms.UserControl
    {
        public PrinterQueueSimpleItem()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chaining to this() first makes sure the child controls exist before their properties are
        /// set.
        /// </summary>
        public PrinterQueueSimpleItem(string name, bool isList, PQIStateType state = PQIStateType.pqiPrinterQueueWaiting, bool isBaseList = false, int pQty = 0, int qty = 1)
            : this()
        {
            taskName.Text = name;
            // Printing shows the printing icon, both error states share the error icon, and any
            // other state hides the panel and clears its image.
            switch (state)
            {
                case PQIStateType.pqiPrinterQueuePrinting:
                    errorPanel.BackgroundImage = Resources.taskPrinting;
                    errorPanel.Visible = true;
                    break;
                case PQIStateType.pqiPrinterQueuePrintError:
                case PQIStateType.pqiTFTPErrorState:
                    errorPanel.BackgroundImage = Resources.printListError;
                    errorPanel.Visible = true;
                    break;
                default:
                    errorPanel.Visible = false;
                    errorPanel.BackgroundImage = null;
                    break;
            }

            // List rows show the list icon and never show a count.
            if (isList)
            {
                listIconPanel.BackgroundImage = Resources.printListIcon;

                tasksQtyPanel.Visible = false;
            }
            else
            {
                listIconPanel.BackgroundImage = null;

                if (isBaseList)
                {
                    tasksQtyPanel.Visible = false;
                    qtyLabel.Text = string.Empty;
                }
                else
                {
                    tasksQtyPanel.Visible = true;
                    // For example, pQty 2 and qty 5 display "2/5".
                    qtyLabel.Text = string.Format("{0}/{1}", pQty, qty);
                }
            }
        }

        private void PrinterQueueSimpleItem_SizeChanged(object sender, EventArgs e)
        {
            if (Utils.IsShowingEllipsis(taskName))
            {
                infoToolTip.SetToolTip(taskName, taskName.Text);
            }
            else
            {
                // An empty tooltip text stops a widened row from still showing the old tooltip.
                infoToolTip.SetToolTip(taskName, string.Empty);
            }
        }
    }
}
