using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace TaskBuilder.view.utils
{
    /// <summary>
    /// The information strip under a navigation button: a text with a progress bar, or with a running stripe while
    /// the length of the work is unknown. Several jobs (ProgressID + UUID) can report at once; the latest one is shown,
    /// and the strip hides when the last job has ended. Calls from other threads go through the invoker control.
    /// </summary>
    public class AnimatedProgressPanel : UserControl
    {
        private class Job
        {
            public string Text;
            public int Progress;
            public AnimatedProgressStyle Style;
        }

        private readonly Control invoker;
        private readonly ToolTip toolTip;
        private readonly List<KeyValuePair<string, Job>> jobs = new List<KeyValuePair<string, Job>>();
        private readonly Timer animationTimer = new Timer();
        private int stripeOffset;

        /// <summary>Milliseconds between two frames of the running stripe</summary>
        public int Period
        {
            get { return animationTimer.Interval; }
            set { animationTimer.Interval = Math.Max(1, value); }
        }

        /// <summary>Pixels the running stripe moves per frame</summary>
        public int Increment { get; set; } = 1;

        /// <param name="invoker">control whose thread the strip is updated on (the strip itself when null)</param>
        /// <param name="toolTip">shows the full text of the strip when not null</param>
        public AnimatedProgressPanel(Control invoker, ToolTip toolTip)
        {
            this.invoker = invoker;
            this.toolTip = toolTip;
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
            animationTimer.Interval = 30;
            animationTimer.Tick += (s, e) =>
            {
                stripeOffset += Increment;
                Invalidate();
            };
            Visible = false;
        }

        private static string Key(ProgressID uid, string uuid)
        {
            return ((int)uid) + "|" + (uuid ?? string.Empty);
        }

        private void Run(Action action)
        {
            Control c = invoker != null && invoker.IsHandleCreated ? invoker : this;
            if (c.IsHandleCreated && c.InvokeRequired)
                c.BeginInvoke(action);
            else
                action();
        }

        private Job GetJob(ProgressID uid, string uuid)
        {
            string key = Key(uid, uuid);
            int i = jobs.FindIndex(j => j.Key == key);
            Job job;
            if (i >= 0)
            {
                job = jobs[i].Value;
                jobs.RemoveAt(i);
            }
            else
            {
                job = new Job();
            }
            jobs.Add(new KeyValuePair<string, Job>(key, job));
            return job;
        }

        private void Refresh(Job shown)
        {
            Visible = jobs.Count > 0;
            animationTimer.Enabled = shown != null && shown.Style == AnimatedProgressStyle.Animated && Visible;
            if (toolTip != null)
                toolTip.SetToolTip(this, shown != null ? shown.Text : string.Empty);
            Invalidate();
        }

        /// <summary>Shows message with a running stripe</summary>
        public void SetAnimatedInfoText(string message, ProgressID UID, string UUID = null)
        {
            Run(() =>
            {
                Job job = GetJob(UID, UUID);
                job.Text = message;
                job.Style = AnimatedProgressStyle.Animated;
                Refresh(job);
            });
        }

        /// <summary>Shows message alone</summary>
        public void SetInfoLabelText(string message, ProgressID UID, string UUID = null)
        {
            Run(() =>
            {
                Job job = GetJob(UID, UUID);
                job.Text = message;
                job.Style = AnimatedProgressStyle.None;
                Refresh(job);
            });
        }

        /// <summary>Shows the job's text with a bar filled to value percent</summary>
        public void SetInfoProgress(int value, ProgressID UID, string UUID = null)
        {
            Run(() =>
            {
                Job job = GetJob(UID, UUID);
                job.Progress = Math.Max(0, Math.Min(100, value));
                job.Style = AnimatedProgressStyle.Progress;
                Refresh(job);
            });
        }

        /// <summary>Ends the job; the strip shows the previous one or hides</summary>
        public void HideInfoText(ProgressID UID, string UUID = null)
        {
            Run(() =>
            {
                string key = Key(UID, UUID);
                jobs.RemoveAll(j => j.Key == key);
                Refresh(jobs.Count > 0 ? jobs.Last().Value : null);
            });
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (jobs.Count == 0)
                return;
            Job job = jobs.Last().Value;
            Graphics g = e.Graphics;
            const int barHeight = 3;
            Rectangle bar = new Rectangle(0, Height - barHeight, Width, barHeight);
            Color barColor = Color.FromArgb(70, 83, 160);
            switch (job.Style)
            {
                case AnimatedProgressStyle.Progress:
                    using (SolidBrush b = new SolidBrush(barColor))
                        g.FillRectangle(b, bar.X, bar.Y, bar.Width * job.Progress / 100, bar.Height);
                    break;
                case AnimatedProgressStyle.Animated:
                    int stripe = Math.Max(10, Width / 4);
                    int x = stripeOffset % (Width + stripe) - stripe;
                    using (SolidBrush b = new SolidBrush(barColor))
                        g.FillRectangle(b, x, bar.Y, stripe, bar.Height);
                    break;
            }
            Rectangle textRect = new Rectangle(0, 0, Width, Height - barHeight);
            TextRenderer.DrawText(g, job.Text ?? string.Empty, Font, textRect, ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                animationTimer.Dispose();
            base.Dispose(disposing);
        }
    }
}
