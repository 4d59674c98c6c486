/*
 * Shows an estimated print time for a task and lets the user change the speed mode per nozzle.
 * SetTimeInfo stores the task parameters, hides the second nozzle's selector on one-nozzle
 * printers, precomputes the switch time and shows the result for DoubleMaterial on both nozzles.
 * Each selector change maps both indices to print modes and recomputes the label. SetTimeInfo has
 * to run before the user changes a selection, because the recalculation reads the stored
 * parameters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TimeEstimate = Slicer.Engine.TimeEstimate;
using TaskBuilder.view.utils;

namespace TaskBuilder.view.TransformationForms {
	public partial class TimeCalculateControl : UserControl {
		public event EventHandler Closing;

		/// <summary>
		/// Keys follow the item order added in translate: 0 slow, 1 standard, 2 draft.
		/// </summary>
		private static readonly Dictionary<int, TimeEstimate.Types.PrintMode> indexToMode = new Dictionary<int, TimeEstimate.Types.PrintMode> {
			{ 0, TimeEstimate.Types.PrintMode.SingleMaterial },
			{ 1, TimeEstimate.Types.PrintMode.DoubleMaterial },
			{ 2, TimeEstimate.Types.PrintMode.SingleColor },
		};

		private TaskParamsClass taskParams;
		private long switchesDuration;

		//Реализует подсчет времени печати задания

		public TimeCalculateControl() {
			InitializeComponent();
			translate();
			// Index 1 matches the DoubleMaterial pair that SetTimeInfo displays. It is set before
			// the handlers are attached, so no recalculation runs while taskParams is still unset.
			speedProfileType_1.SelectedIndex=1;
			speedProfileType_2.SelectedIndex=1;

			speedProfileType_1.SelectedIndexChanged+=speedProfileType_SelectedIndexChanged;
			speedProfileType_2.SelectedIndexChanged+=speedProfileType_SelectedIndexChanged;
		}

		private void translate() {
			speedProfileType_1.Items.Clear();
			speedProfileType_2.Items.Clear();
			speedProfileType_1.Items.Add(Trans.T("CMBX_TIME_EST_SLOW"));
			speedProfileType_2.Items.Add(Trans.T("CMBX_TIME_EST_SLOW"));
			speedProfileType_1.Items.Add(Trans.T("CMBX_TIME_EST_STANDARD"));
			speedProfileType_2.Items.Add(Trans.T("CMBX_TIME_EST_STANDARD"));
			speedProfileType_1.Items.Add(Trans.T("CMBX_TIME_EST_DRAFT"));
			speedProfileType_2.Items.Add(Trans.T("CMBX_TIME_EST_DRAFT"));

			formCaptionLabel.Text=Trans.T("L_TIME_EST_HEADER");
			topInfoLabel.Text=Trans.T("L_TIME_EST_SUBHEADER");
			speedProfileTypeLabel_1.Text=Trans.T("L_TIME_EST_TOOL0");
			speedProfileTypeLabel_2.Text=Trans.T("L_TIME_EST_TOOL1");
			resultCaptionLabel.Text=Trans.T("L_TIME_EST_RESULT");
			bottomInfoLabel.Text=Trans.T("L_TIME_EST_DESCR");
		}

		protected virtual void OnControlClosing() {
			Closing?.Invoke(this, EventArgs.Empty);
		}

		private void closeBtn_Click(object sender, EventArgs e) {
			OnControlClosing();
		}

		private void closeBtn_MouseEnter(object sender, EventArgs e) {
			closeBtn.BackgroundImage=Properties.Resources.FormCloseButtonHover;
		}

		private void closeBtn_MouseLeave(object sender, EventArgs e) {
			closeBtn.BackgroundImage=Properties.Resources.FormCloseButton;
		}

		public void SetTimeInfo(TaskParamsClass taskParams) {
			this.taskParams=taskParams;
			
			if(Utils.IsOneNozzlePrinter(this.taskParams.PrinterType)) {
				speedProfileTypeLabel_2.Visible=false;
				speedProfileType_2.Visible=false;
			}

			// The switch values are always taken from DoubleMaterial, scaled, then rounded half up
			// by adding 0.5 before truncation. For example, a sum of 100 gives 77.5 + 0.5 = 78.
			switchesDuration=(long)(taskParams.TimeEstimate[TimeEstimate.Types.PrintMode.DoubleMaterial].Switches.Sum(x => x.Value)*0.775+0.5);

			resultLabel.Text=CalculateTime(TimeEstimate.Types.PrintMode.DoubleMaterial, TimeEstimate.Types.PrintMode.DoubleMaterial);
		}

		private string CalculateTime(TimeEstimate.Types.PrintMode printMode1, TimeEstimate.Types.PrintMode printMode2) {
			long timeSeconds=switchesDuration;

			// Nozzle 1 contributes Durations[0] of its mode and nozzle 2 contributes Durations[1]
			// of its mode. The switch time is added whatever modes are chosen.
			timeSeconds+=(long)(taskParams.TimeEstimate[printMode1].Durations[0]+taskParams.TimeEstimate[printMode2].Durations[1]);

			// Shows whole hours and remaining minutes; leftover seconds are dropped. For example,
			// 66300 s gives 18 and 25.
			return String.Format(Trans.T("L_TASK_TIME_FULL_UNIT"), timeSeconds/3600, (timeSeconds%3600)/60);
		}

		private void speedProfileType_SelectedIndexChanged(object sender, EventArgs e) {
			// When the second selector is hidden, its index stays at 1, so nozzle 2 keeps the
			// standard mode.
			resultLabel.Text=CalculateTime(indexToMode[speedProfileType_1.SelectedIndex], indexToMode[speedProfileType_2.SelectedIndex]);
		}
	}
}
