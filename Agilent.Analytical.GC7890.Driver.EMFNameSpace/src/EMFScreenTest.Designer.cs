namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    partial class EMFScreenTest
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EMFScreenTest));
            this.EmfList = new System.Windows.Forms.ListBox();
            this.DeviceIDLabel = new System.Windows.Forms.Label();
            this.DeviceId = new System.Windows.Forms.Label();
            this.EMFIdLabel = new System.Windows.Forms.Label();
            this.EMFId = new System.Windows.Forms.Label();
            this.WarningThresholdGrpBx = new System.Windows.Forms.GroupBox();
            this.setWarningThresholdBtn = new System.Windows.Forms.Button();
            this.WarningSpecified = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.WarningThresholdVal = new System.Windows.Forms.TextBox();
            this.ErrorThresholdGrpBx = new System.Windows.Forms.GroupBox();
            this.setErrorThresholdBtn = new System.Windows.Forms.Button();
            this.ErrorSpecified = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.ErrorThresholdValue = new System.Windows.Forms.TextBox();
            this.EMFValueLabelStatic = new System.Windows.Forms.Label();
            this.EMFValueLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.FollowEMFID = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.FollowDeviceID = new System.Windows.Forms.Label();
            this.EMFTypeLabel = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.ErrorLabel = new System.Windows.Forms.Label();
            this.WarningDue = new System.Windows.Forms.CheckBox();
            this.ErrorDue = new System.Windows.Forms.CheckBox();
            this.WarningThresholdGrpBx.SuspendLayout();
            this.ErrorThresholdGrpBx.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // EmfList
            // 
            this.EmfList.FormattingEnabled = true;
            resources.ApplyResources(this.EmfList, "EmfList");
            this.EmfList.Name = "EmfList";
            this.EmfList.SelectedIndexChanged += new System.EventHandler(this.EmfList_SelectedIndexChanged);
            // 
            // DeviceIDLabel
            // 
            resources.ApplyResources(this.DeviceIDLabel, "DeviceIDLabel");
            this.DeviceIDLabel.Name = "DeviceIDLabel";
            // 
            // DeviceId
            // 
            resources.ApplyResources(this.DeviceId, "DeviceId");
            this.DeviceId.Name = "DeviceId";
            // 
            // EMFIdLabel
            // 
            resources.ApplyResources(this.EMFIdLabel, "EMFIdLabel");
            this.EMFIdLabel.Name = "EMFIdLabel";
            // 
            // EMFId
            // 
            resources.ApplyResources(this.EMFId, "EMFId");
            this.EMFId.Name = "EMFId";
            // 
            // WarningThresholdGrpBx
            // 
            this.WarningThresholdGrpBx.Controls.Add(this.WarningDue);
            this.WarningThresholdGrpBx.Controls.Add(this.setWarningThresholdBtn);
            this.WarningThresholdGrpBx.Controls.Add(this.WarningSpecified);
            this.WarningThresholdGrpBx.Controls.Add(this.label1);
            this.WarningThresholdGrpBx.Controls.Add(this.WarningThresholdVal);
            resources.ApplyResources(this.WarningThresholdGrpBx, "WarningThresholdGrpBx");
            this.WarningThresholdGrpBx.Name = "WarningThresholdGrpBx";
            this.WarningThresholdGrpBx.TabStop = false;
            // 
            // setWarningThresholdBtn
            // 
            resources.ApplyResources(this.setWarningThresholdBtn, "setWarningThresholdBtn");
            this.setWarningThresholdBtn.Name = "setWarningThresholdBtn";
            this.setWarningThresholdBtn.UseVisualStyleBackColor = true;
            // 
            // WarningSpecified
            // 
            resources.ApplyResources(this.WarningSpecified, "WarningSpecified");
            this.WarningSpecified.Name = "WarningSpecified";
            this.WarningSpecified.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // WarningThresholdVal
            // 
            resources.ApplyResources(this.WarningThresholdVal, "WarningThresholdVal");
            this.WarningThresholdVal.Name = "WarningThresholdVal";
            // 
            // ErrorThresholdGrpBx
            // 
            this.ErrorThresholdGrpBx.Controls.Add(this.ErrorDue);
            this.ErrorThresholdGrpBx.Controls.Add(this.setErrorThresholdBtn);
            this.ErrorThresholdGrpBx.Controls.Add(this.ErrorSpecified);
            this.ErrorThresholdGrpBx.Controls.Add(this.label2);
            this.ErrorThresholdGrpBx.Controls.Add(this.ErrorThresholdValue);
            resources.ApplyResources(this.ErrorThresholdGrpBx, "ErrorThresholdGrpBx");
            this.ErrorThresholdGrpBx.Name = "ErrorThresholdGrpBx";
            this.ErrorThresholdGrpBx.TabStop = false;
            // 
            // setErrorThresholdBtn
            // 
            resources.ApplyResources(this.setErrorThresholdBtn, "setErrorThresholdBtn");
            this.setErrorThresholdBtn.Name = "setErrorThresholdBtn";
            this.setErrorThresholdBtn.UseVisualStyleBackColor = true;
            // 
            // ErrorSpecified
            // 
            resources.ApplyResources(this.ErrorSpecified, "ErrorSpecified");
            this.ErrorSpecified.Name = "ErrorSpecified";
            this.ErrorSpecified.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // ErrorThresholdValue
            // 
            resources.ApplyResources(this.ErrorThresholdValue, "ErrorThresholdValue");
            this.ErrorThresholdValue.Name = "ErrorThresholdValue";
            // 
            // EMFValueLabelStatic
            // 
            resources.ApplyResources(this.EMFValueLabelStatic, "EMFValueLabelStatic");
            this.EMFValueLabelStatic.Name = "EMFValueLabelStatic";
            // 
            // EMFValueLabel
            // 
            resources.ApplyResources(this.EMFValueLabel, "EMFValueLabel");
            this.EMFValueLabel.Name = "EMFValueLabel";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.FollowEMFID);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.FollowDeviceID);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // FollowEMFID
            // 
            resources.ApplyResources(this.FollowEMFID, "FollowEMFID");
            this.FollowEMFID.Name = "FollowEMFID";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // FollowDeviceID
            // 
            resources.ApplyResources(this.FollowDeviceID, "FollowDeviceID");
            this.FollowDeviceID.Name = "FollowDeviceID";
            // 
            // EMFTypeLabel
            // 
            resources.ApplyResources(this.EMFTypeLabel, "EMFTypeLabel");
            this.EMFTypeLabel.Name = "EMFTypeLabel";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // ErrorLabel
            // 
            resources.ApplyResources(this.ErrorLabel, "ErrorLabel");
            this.ErrorLabel.Name = "ErrorLabel";
            // 
            // WarningDue
            // 
            resources.ApplyResources(this.WarningDue, "WarningDue");
            this.WarningDue.Name = "WarningDue";
            this.WarningDue.UseVisualStyleBackColor = true;
            // 
            // ErrorDue
            // 
            resources.ApplyResources(this.ErrorDue, "ErrorDue");
            this.ErrorDue.Name = "ErrorDue";
            this.ErrorDue.UseVisualStyleBackColor = true;
            // 
            // EMFScreenTest
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ErrorLabel);
            this.Controls.Add(this.EMFTypeLabel);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.EMFValueLabel);
            this.Controls.Add(this.EMFValueLabelStatic);
            this.Controls.Add(this.ErrorThresholdGrpBx);
            this.Controls.Add(this.WarningThresholdGrpBx);
            this.Controls.Add(this.EMFId);
            this.Controls.Add(this.EMFIdLabel);
            this.Controls.Add(this.DeviceId);
            this.Controls.Add(this.DeviceIDLabel);
            this.Controls.Add(this.EmfList);
            this.Name = "EMFScreenTest";
            this.WarningThresholdGrpBx.ResumeLayout(false);
            this.WarningThresholdGrpBx.PerformLayout();
            this.ErrorThresholdGrpBx.ResumeLayout(false);
            this.ErrorThresholdGrpBx.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox EmfList;
        private System.Windows.Forms.Label DeviceIDLabel;
        private System.Windows.Forms.Label DeviceId;
        private System.Windows.Forms.Label EMFIdLabel;
        private System.Windows.Forms.Label EMFId;
        private System.Windows.Forms.GroupBox WarningThresholdGrpBx;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox WarningThresholdVal;
        private System.Windows.Forms.GroupBox ErrorThresholdGrpBx;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox ErrorThresholdValue;
        private System.Windows.Forms.CheckBox WarningSpecified;
        private System.Windows.Forms.CheckBox ErrorSpecified;
        private System.Windows.Forms.Button setWarningThresholdBtn;
        private System.Windows.Forms.Button setErrorThresholdBtn;
        private System.Windows.Forms.Label EMFValueLabelStatic;
        private System.Windows.Forms.Label EMFValueLabel;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label FollowEMFID;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label FollowDeviceID;
        private System.Windows.Forms.Label EMFTypeLabel;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label ErrorLabel;
        private System.Windows.Forms.CheckBox WarningDue;
        private System.Windows.Forms.CheckBox ErrorDue;
    }
}
