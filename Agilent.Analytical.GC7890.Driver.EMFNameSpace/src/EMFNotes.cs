/*
 * Asks for the notes and report parts before the counter report prints. GetNotes builds the form,
 * shows it modally, and copies the notes text and the option mask into the given EMFReport only on
 * OK; Cancel leaves the report untouched. The OK handler will not close on an empty selection and
 * shows the red warning instead. Help requests go to the driver help of the report's GC.
 */
using System;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Asked before the counter report is printed: the notes printed in the report and which parts
    /// of it to print (the counter table, the user action list or both).
    /// </summary>
    public class EMFNotes : Form
    {
        /// <summary>
        /// optBoth is the mask of the other two.
        /// </summary>
        [Flags]
        public enum ReportOptions
        {
            optEMF = 1,
            optActions = 2,
            optBoth = optEMF | optActions
        }

        /// <summary>
        /// Kept only for help; GetNotes writes its results to its own report argument.
        /// </summary>
        private EMFReport m_report;

        private System.ComponentModel.IContainer components = null;
        private Label NotesLabel;
        private TextBox NotesText;
        private CheckBox EMFCountersChkBx;
        private CheckBox UserActionsChkBx;
        private Label OptionWarningLabel;
        private Button OkButton;
        private Button CancelBtn;

        private EMFNotes(EMFReport report)
        {
            InitializeComponent();
            Lucid.StyleForm(this);
            Lucid.SetAppearance(NotesText, EMFCountersChkBx, UserActionsChkBx, OkButton, CancelBtn);
            m_report = report;
            // The counter table is chosen to start with, as the report prints it when no option is set.
            EMFCountersChkBx.Checked = true;
            OptionWarningLabel.Text = EMFPrintReport.Resource.ReportOptionNotSelected;
            OptionWarningLabel.Visible = false;
        }

        /// <summary>
        /// Shows the dialog; on OK the notes and the chosen options are handed to the report.
        /// </summary>
        public static DialogResult GetNotes(EMFReport report)
        {
            using (EMFNotes notes = new EMFNotes(report))
            {
                // The notes and options are read inside the using block, before the form is
                // disposed.
                DialogResult result = notes.ShowDialog();
                if (result == DialogResult.OK)
                {
                    report.Text = notes.NotesText.Text;
                    report.Options = notes.SelectedOptions;
                }
                return result;
            }
        }

        private ReportOptions SelectedOptions
        {
            get
            {
                // Builds the mask from the two boxes: both checked gives 1 | 2 = 3 (optBoth),
                // neither gives 0.
                return (EMFCountersChkBx.Checked ? ReportOptions.optEMF : 0) | (UserActionsChkBx.Checked ? ReportOptions.optActions : 0);
            }
        }

        /// <summary>
        /// The dialog stays open until at least one part of the report is chosen.
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            if (SelectedOptions == 0)
            {
                // Once shown, the warning stays visible until the dialog closes, even after a box
                // is checked.
                OptionWarningLabel.Visible = true;
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            // CancelBtn's DialogResult is Cancel, so GetNotes receives Cancel and leaves the
            // report as it was.
            this.Close();
        }

        private void EMFNotes_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            m_report.m_thisGC.ShowDriverHelp("EMFNotes");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Texts, positions and sizes come from the form's resources through ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EMFNotes));
            this.NotesLabel = new System.Windows.Forms.Label();
            this.NotesText = new System.Windows.Forms.TextBox();
            this.EMFCountersChkBx = new System.Windows.Forms.CheckBox();
            this.UserActionsChkBx = new System.Windows.Forms.CheckBox();
            this.OptionWarningLabel = new System.Windows.Forms.Label();
            this.OkButton = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            resources.ApplyResources(this.NotesLabel, "NotesLabel");
            this.NotesLabel.Name = "NotesLabel";
            resources.ApplyResources(this.NotesText, "NotesText");
            this.NotesText.Name = "NotesText";
            resources.ApplyResources(this.EMFCountersChkBx, "EMFCountersChkBx");
            this.EMFCountersChkBx.Name = "EMFCountersChkBx";
            this.EMFCountersChkBx.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.UserActionsChkBx, "UserActionsChkBx");
            this.UserActionsChkBx.Name = "UserActionsChkBx";
            this.UserActionsChkBx.UseVisualStyleBackColor = true;
            resources.ApplyResources(this.OptionWarningLabel, "OptionWarningLabel");
            this.OptionWarningLabel.ForeColor = System.Drawing.Color.Red;
            this.OptionWarningLabel.Name = "OptionWarningLabel";
            resources.ApplyResources(this.OkButton, "OkButton");
            this.OkButton.Name = "OkButton";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelBtn, "CancelBtn");
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            this.AcceptButton = this.OkButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.Controls.Add(this.NotesLabel);
            this.Controls.Add(this.NotesText);
            this.Controls.Add(this.EMFCountersChkBx);
            this.Controls.Add(this.UserActionsChkBx);
            this.Controls.Add(this.OptionWarningLabel);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EMFNotes";
            this.ShowIcon = false;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.EMFNotes_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
