namespace TaskBuilder.view.VelraNixSemiPro
{
    partial class VelraNixSemiProTab
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private TaskBuilder.view.utils.MyNumericUpDown infillLayersFreq;
        private TaskBuilder.view.utils.MyTextBox perimOverlap;
        private TaskBuilder.view.utils.CustomComboBoxBN infillPattern;
        private TaskBuilder.view.utils.MyTextBox infillDensity;
        private TaskBuilder.view.utils.NozzleSelector adhesionExtruderNozzle;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
  } 
}
