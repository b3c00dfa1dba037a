namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    partial class ThresholdTimeSpanUI
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox ThresholdEnable;
        private System.Windows.Forms.Button set_button;
        private System.Windows.Forms.NumericUpDown HoursCtrl;
        private System.Windows.Forms.Label ExpiresOnLabel;
        private System.Windows.Forms.Label ExpiresafterLbl;
        private System.Windows.Forms.ListBox TimeUnitlistbox;
        private System.Windows.Forms.Button add_button;
        private System.Windows.Forms.Label RemainingTimeLabel;
        private System.Windows.Forms.Label AbsoluteThrshldValue;
        System.Windows.Forms.FlowLayoutPanel flp;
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThresholdTimeSpanUI));
            this.ThresholdEnable = new System.Windows.Forms.CheckBox();
            this.set_button = new System.Windows.Forms.Button();
            this.HoursCtrl = new System.Windows.Forms.NumericUpDown();
            this.ExpiresOnLabel = new System.Windows.Forms.Label();
            this.ExpiresafterLbl = new System.Windows.Forms.Label();
            this.TimeUnitlistbox = new System.Windows.Forms.ListBox();
            this.add_button = new System.Windows.Forms.Button();
            this.RemainingTimeLabel = new System.Windows.Forms.Label();
            this.AbsoluteThrshldValue = new System.Windows.Forms.Label();
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.HoursCtrl)).BeginInit();
            this.flp.SuspendLayout();
            this.SuspendLayout();
            // 
            // ThresholdEnable
            // 
            resources.ApplyResources(this.ThresholdEnable, "ThresholdEnable");
            this.ThresholdEnable.Name = "ThresholdEnable";
            this.ThresholdEnable.UseVisualStyleBackColor = true;
            this.ThresholdEnable.CheckedChanged += new System.EventHandler(this.ThresholdEnable_CheckedChanged);
            // 
            // set_button
            // 
            resources.ApplyResources(this.set_button, "set_button");
            this.set_button.Name = "set_button";
            this.set_button.UseVisualStyleBackColor = true;
            this.set_button.Click += new System.EventHandler(this.set_button_Click);
            // 
            // HoursCtrl
            // 
            resources.ApplyResources(this.HoursCtrl, "HoursCtrl");
            this.HoursCtrl.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
            this.HoursCtrl.Name = "HoursCtrl";
            // 
            // ExpiresOnLabel
            // 
            resources.ApplyResources(this.ExpiresOnLabel, "ExpiresOnLabel");
            this.ExpiresOnLabel.Name = "ExpiresOnLabel";
            // 
            // ExpiresafterLbl
            // 
            resources.ApplyResources(this.ExpiresafterLbl, "ExpiresafterLbl");
            this.ExpiresafterLbl.Name = "ExpiresafterLbl";
            // 
            // TimeUnitlistbox
            // 
            this.TimeUnitlistbox.FormattingEnabled = true;
            resources.ApplyResources(this.TimeUnitlistbox, "TimeUnitlistbox");
            this.TimeUnitlistbox.Name = "TimeUnitlistbox";
            // 
            // add_button
            // 
            resources.ApplyResources(this.add_button, "add_button");
            this.add_button.Name = "add_button";
            this.add_button.UseVisualStyleBackColor = true;
            this.add_button.Click += new System.EventHandler(this.add_button_Click);
            // 
            // RemainingTimeLabel
            // 
            resources.ApplyResources(this.RemainingTimeLabel, "RemainingTimeLabel");
            this.RemainingTimeLabel.Name = "RemainingTimeLabel";
            // 
            // AbsoluteThrshldValue
            // 
            resources.ApplyResources(this.AbsoluteThrshldValue, "AbsoluteThrshldValue");
            this.AbsoluteThrshldValue.Name = "AbsoluteThrshldValue";
            // 
            // flp
            // 
            this.flp.Controls.Add(this.RemainingTimeLabel);
            this.flp.Controls.Add(this.ExpiresOnLabel);
            this.flp.Controls.Add(this.ExpiresafterLbl);
            resources.ApplyResources(this.flp, "flp");
            this.flp.Name = "flp";
            // 
            // ThresholdTimeSpanUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flp);
            this.Controls.Add(this.AbsoluteThrshldValue);
            this.Controls.Add(this.add_button);
            this.Controls.Add(this.TimeUnitlistbox);
            this.Controls.Add(this.set_button);
            this.Controls.Add(this.HoursCtrl);
            this.Controls.Add(this.ThresholdEnable);
            this.Name = "ThresholdTimeSpanUI";
            ((System.ComponentModel.ISupportInitialize)(this.HoursCtrl)).EndInit();
            this.flp.ResumeLayout(false);
            this.flp.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
