using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Slicer.Engine.TimeEstimate.Types;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// The print-time strip at the bottom of the G-code editor (series-2 printers): the estimate's progress while it runs,
    /// then the estimated time; after an abort, a button to run it again. The time opens the time calculation form, the logo
    /// copies the task's figures.
    /// </summary>
    public class TimeEstimatedControl : UserControl
    {
        /// <summary>The user asks for an estimate (true: again, though one is there).</summary>
        public event EventHandler<bool> CalculateTimeRequest;
        public event EventHandler ShowTimeCalculationForm;
        public event EventHandler LogoClick;

        private readonly Label headerLabel = new Label();
        private readonly LinkLabel timeLink = new LinkLabel();
        private readonly ProgressBar progressBar = new ProgressBar();
        private readonly Button calculateButton = new Button();
        private readonly PictureBox logo = new PictureBox();

        public TimeEstimatedControl()
        {
            logo.SetBounds(4, 4, 55, 55);
            logo.SizeMode = PictureBoxSizeMode.Zoom;
            logo.Cursor = Cursors.Hand;
            logo.Click += (s, e) => LogoClick?.Invoke(this, EventArgs.Empty);
            headerLabel.SetBounds(64, 6, 230, 20);
            timeLink.SetBounds(64, 30, 230, 24);
            timeLink.LinkClicked += (s, e) => ShowTimeCalculationForm?.Invoke(this, EventArgs.Empty);
            progressBar.SetBounds(64, 32, 226, 16);
            calculateButton.SetBounds(64, 28, 160, 26);
            calculateButton.Click += (s, e) => CalculateTimeRequest?.Invoke(this, true);
            Controls.AddRange(new Control[] { logo, headerLabel, timeLink, progressBar, calculateButton });
            PrepareProgressFrame();
            translate();
        }

        public void translate()
        {
            headerLabel.Text = Trans.T("L_TIME_EST_HEADER");
            calculateButton.Text = Trans.T("L_TIME_EST_HEADER");
        }

        public void PrepareProgressFrame()
        {
            progressBar.Value = 0;
            ShowOnly(progressBar);
        }

        public void SetProgress(int progress)
        {
            progressBar.Value = Math.Max(progressBar.Minimum, Math.Min(progressBar.Maximum, progress));
        }

        /// <summary>
        /// Shows the estimated time of the task (the modes' first, both nozzles, with 0.775 s a tool change, as the logo's
        /// figures and the time calculation form count it).
        /// </summary>
        public void PrepareEstimatedTimeFrame(Dictionary<PrintMode, TimeEstimateSeries2> estimate)
        {
            long timeSeconds = 0;
            if (estimate != null && estimate.ContainsKey(PrintMode.SingleMaterial))
            {
                timeSeconds = (long)estimate[PrintMode.SingleMaterial].Durations.Sum(x => x.Value);
                timeSeconds += (long)((estimate[PrintMode.SingleMaterial].Switches.Sum(x => (long)x.Value) * 0.775) + 0.5);
            }
            timeLink.Text = string.Format(Trans.T("L_TASK_TIME_FULL_UNIT"), timeSeconds / 3600, (timeSeconds % 3600) / 60);
            ShowOnly(timeLink);
        }

        public void PrepareAbortedTimeCalcFrame()
        {
            ShowOnly(calculateButton);
        }

        private void ShowOnly(Control frame)
        {
            foreach (Control c in new Control[] { timeLink, progressBar, calculateButton })
                c.Visible = c == frame;
        }
    }
}
