/*
 * Dialog for two EMF display options, remaining time for thresholds and single-tab display. The
 * constructor loads both checkboxes from EMFUISettings, and OK saves them back under fixed keys.
 * The form returns DialogResult.OK only when either checkbox differs from the current setting.
 * Pressing F1 opens the driver help topic for these options.
 */
#region using
using System;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.GC7890;

#endregion

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public class OptionsScreen : Form
    {
        #region Variable
        Identity m_thisGC;
        private System.ComponentModel.IContainer components;
        private Panel panel1;
        private CheckBox AbsoluteTSValue;
        private Button OkButton;
        private Button CancelBtn;
        private CheckBox SingleTabDisplay;
        private Label WarningLabel;
        #endregion

        /// <summary>
        /// Private, so callers must pass a GC identity; help lookup depends on it.
        /// </summary>
        OptionsScreen() { }
        /// <summary>
        ///  Constructor for OptionsScreen
        /// </summary>
        public OptionsScreen(Identity thisGC)
        {
            InitializeComponent();
            Lucid.StyleForm(this);
            Lucid.SetAppearance(AbsoluteTSValue, SingleTabDisplay, OkButton, CancelBtn);
            // The checkboxes start from the stored settings, so the comparison made on OK detects
            // user changes.
            AbsoluteTSValue.Checked = EMFUISettings.ShowRemainingTime;
            SingleTabDisplay.Checked = EMFUISettings.SingleTabDisplay;
            WarningLabel.Text = string.Empty;
            m_thisGC = thisGC;
        }

        /// <summary>
        /// Event to handle Ok Button
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            // The key strings must match the names EMFUISettings reads. The first checkbox is
            // stored under ShowRemainingTimeForThreshold.
            EMFUISettings.SaveValue("ShowRemainingTimeForThreshold", AbsoluteTSValue.Checked);
            EMFUISettings.SaveValue("SingleTabDisplay", SingleTabDisplay.Checked);

            // OK is reported only when a setting differs from its checkbox, so the caller can skip
            // a refresh when nothing changed.
            if (EMFUISettings.ShowRemainingTime != AbsoluteTSValue.Checked ||
                EMFUISettings.SingleTabDisplay != SingleTabDisplay.Checked)
            {
                this.DialogResult = DialogResult.OK;
            }
            this.Close();
        }
        /// <summary>
        /// Event to handle Cancel Button
        /// </summary>
        private void CancelButton_Click(object sender, EventArgs e)
        {
            // CancelBtn also carries DialogResult.Cancel and is the form's CancelButton, so Esc
            // takes this path too.
            this.Close();
        }

        /// <summary>
        /// Opens driver help under the EMFOptions topic through the stored identity.
        /// </summary>
        private void OptionsScreen_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            //open EMF help HTML
            m_thisGC.ShowDriverHelp("EMFOptions");
            
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// OkButton is the form's AcceptButton, so Enter runs the same save path as clicking it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OptionsScreen));
            this.panel1 = new System.Windows.Forms.Panel();
            this.WarningLabel = new System.Windows.Forms.Label();
            this.SingleTabDisplay = new System.Windows.Forms.CheckBox();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.AbsoluteTSValue = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.WarningLabel);
            this.panel1.Controls.Add(this.SingleTabDisplay);
            this.panel1.Controls.Add(this.CancelBtn);
            this.panel1.Controls.Add(this.OkButton);
            this.panel1.Controls.Add(this.AbsoluteTSValue);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // WarningLabel
            // 
            resources.ApplyResources(this.WarningLabel, "WarningLabel");
            this.WarningLabel.Name = "WarningLabel";
            // 
            // SingleTabDisplay
            // 
            resources.ApplyResources(this.SingleTabDisplay, "SingleTabDisplay");
            this.SingleTabDisplay.Name = "SingleTabDisplay";
            this.SingleTabDisplay.UseVisualStyleBackColor = true;
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.CancelBtn, "CancelBtn");
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OkButton
            // 
            resources.ApplyResources(this.OkButton, "OkButton");
            this.OkButton.Name = "OkButton";
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // AbsoluteTSValue
            // 
            resources.ApplyResources(this.AbsoluteTSValue, "AbsoluteTSValue");
            this.AbsoluteTSValue.Name = "AbsoluteTSValue";
            this.AbsoluteTSValue.UseVisualStyleBackColor = true;
            // 
            // OptionsScreen
            // 
            this.AcceptButton = this.OkButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancelBtn;
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "OptionsScreen";
            this.ShowIcon = false;
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.OptionsScreen_HelpRequested);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }
    }

}
