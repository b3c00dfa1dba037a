/*
 * Shows a dialog for naming a user-defined EMF and picking the primary counter it is based on. The
 * caller builds it with the instrument identity and the names already taken, then calls SetupUI to
 * fill the counter list before showing it. On Add, the typed name is trimmed and checked against
 * the allowed-character pattern and the taken names. A passing name is handed, with the chosen
 * counter, to whoever subscribed to AddUserDefinedEMF, and the dialog then closes. Errors are
 * reported in message boxes and leave the dialog open for another try.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    using WS7890 = Agilent.Analytical.WS7890.Client;
    /// <summary>
    /// Fixed-size dialog with its control box turned off, so it closes through Add, Cancel, Enter
    /// (mapped to Add) or Escape (mapped to Cancel).
    /// </summary>
    public class AddUserDefEMFUI : Form
    {
        /// <summary>
        /// Accepts letters of either case, digits and spaces, and the word boundaries force the
        /// first and last character to be a letter or digit. For example "Pump 2" passes, while
        /// "Pump-2" fails, and so does an empty string because the + needs at least one character.
        /// </summary>
        static private Regex UserDefinedNameValidityTest = new Regex(@"^\b[a-z0-9 ]+\b$",
           RegexOptions.IgnoreCase); 

        /// <summary>
        /// Supplies the name length limit and opens the help topic when F1 is pressed.
        /// </summary>
        private Identity m_thisGC;

        /// <summary>
        /// Names already taken; may be null, in which case no name counts as a duplicate.
        /// </summary>
        private List<string> m_existingNames;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Name_label;
        private System.Windows.Forms.TextBox EMFNameText;
        private System.Windows.Forms.Label Primary_EMF_label;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.Button CancleButton;
        private System.Windows.Forms.ComboBox PrimaryEMFListBox;
        private System.Windows.Forms.Label labelAllowedCharacters;

        /// <summary>
        /// Builds no controls, since InitializeComponent is not called; only the public constructor
        /// yields a usable dialog.
        /// </summary>
        private AddUserDefEMFUI()
        {
            // Do nothing
        }

        public AddUserDefEMFUI(Identity thisGC, List<string> existingNames)
        {
            InitializeComponent();
            m_thisGC = thisGC;
            m_existingNames = existingNames;

            // Limits typed input to the instrument's maximum name size, so the validation on Add
            // checks only characters and duplicates.
            EMFNameText.MaxLength = thisGC.MaxSizeEmfUDC;

            // Style the form
            Lucid.StyleForm(this);

            // Set font & colors for the controls.
            Lucid.SetAppearance(new Control[] {
			    EMFNameText, 
			    PrimaryEMFListBox,
			    AddButton,
			    CancleButton});
        }

        /// <summary>
        /// Clears the list before adding, so calling it again does not duplicate entries. Each
        /// entry wraps one counter type so the combo box can show its localized name. This must run
        /// before Add is clicked, because the Add handler reads the selected item and only this
        /// method selects one.
        /// </summary>
        public void SetupUI(WS7890.GC_Configuration config)
        {
            PrimaryCntrList newPcl;
            PrimaryEMFListBox.Items.Clear();
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Run_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Back_Detector_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Back_Inlet_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Back_Inlet_Cryo_Cycles);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Column1_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Column2_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Column3_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Column4_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Column5_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Column6_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Fourth_Detector_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Front_Detector_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Front_Inlet_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Front_Inlet_Cryo_Cycles);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.GSV_1_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.GSV_2_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Oven_Cryo_Cycles);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Third_Detector_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve1_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve2_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve3_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve4_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve5_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve6_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve7_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve8_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);

            // Valves 9 to 12 appear only when a configuration is given and it reports
            // MivolinConfigured as both specified and true.
            if ((config != null) && config.Fixed.MivolinConfiguredSpecified && config.Fixed.MivolinConfigured)
            {
                newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve9_Counter);
                PrimaryEMFListBox.Items.Add(newPcl);
                newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve10_Counter);
                PrimaryEMFListBox.Items.Add(newPcl);
                newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve11_Counter);
                PrimaryEMFListBox.Items.Add(newPcl);
                newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Valve12_Counter);
                PrimaryEMFListBox.Items.Add(newPcl);
            }
                
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Front_Injector_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Back_Injector_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Front_Headspace_Run_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Front_Headspace_Total_On_Time);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Back_Headspace_Run_Counter);
            PrimaryEMFListBox.Items.Add(newPcl);
            newPcl = new PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE.Back_Headspace_Total_On_Time);
            PrimaryEMFListBox.Items.Add(newPcl);
            // Preselects the second entry, the back detector counter, whatever the configuration,
            // since the optional valves come later in the list and do not shift it.
            PrimaryEMFListBox.SelectedIndex = 1;
        }

        /// <summary>
        /// Because the pattern is anchored at both ends, it matches the whole string once or not at
        /// all, so any count other than one means the name is rejected.
        /// </summary>
        private bool NameContainsInvalidCharacters(string name)
        {
            MatchCollection matches = UserDefinedNameValidityTest.Matches(name);

            return matches.Count != 1;
        }

        private bool NameInUse(string name)
        {
            // Exact, case-sensitive comparison: "Pump" and "pump" count as different names. A null
            // list makes the null-conditional yield null, which reads as not in use.
            return m_existingNames?.FirstOrDefault(s => s == name) != null;
        }

        /// <summary>
        /// Runs the character test before the duplicate test, so a name failing both reports only
        /// the character error. Each failure shows its own message box and returns false.
        /// </summary>
        private bool IsNameValid(string name)
        {
            if (NameContainsInvalidCharacters(name))
            {
                MessageBox.Show(EMFUtility.EMF_Name_Error, EMFUtility.UserDefinedEMF,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (NameInUse(name))
            {
                MessageBox.Show(EMFUtility.EMF_DuplicateName, EMFUtility.UserDefinedEMF,
                MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            // Trimming first means "  Pump 2 " is validated, reported and passed on as "Pump 2",
            // while a name of only spaces becomes empty and fails the pattern.
            string trimmedname = EMFNameText.Text.Trim();
            EMFNameText.Text = trimmedname;     //  setting the text back to the control will position the cursor properly

            if (IsNameValid(trimmedname))
            {
                // The cast holds because SetupUI adds only PrimaryCntrList items to the combo box.
                PrimaryCntrList selectedPrimaryEMF = (PrimaryCntrList)PrimaryEMFListBox.SelectedItem;

                // The wait cursor spans the subscriber's handling, which runs synchronously inside
                // Invoke. With no subscriber nothing is raised, but the dialog still closes.
                UseWaitCursor = true;
                AddUserDefinedEMF?.Invoke(trimmedname, selectedPrimaryEMF.PrimaryEMF);       
                UseWaitCursor = false;

                // Closing only on success keeps the entered text in place for correction after an
                // error.
                Close();
            }
        }

        /// <summary>
        /// Closes without raising AddUserDefinedEMF.
        /// </summary>
        private void CancleButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        // Fires an event to the parent
        public event AddUserDefinedEMFDelg AddUserDefinedEMF;
    
        private void AddUserDefEMFUI_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 opens the driver help page for user-defined EMFs.
            m_thisGC.ShowDriverHelp("EMFUserDefined");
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddUserDefEMFUI));
            this.Name_label = new System.Windows.Forms.Label();
            this.EMFNameText = new System.Windows.Forms.TextBox();
            this.Primary_EMF_label = new System.Windows.Forms.Label();
            this.AddButton = new System.Windows.Forms.Button();
            this.CancleButton = new System.Windows.Forms.Button();
            this.PrimaryEMFListBox = new System.Windows.Forms.ComboBox();
            this.labelAllowedCharacters = new System.Windows.Forms.Label();
            this.SuspendLayout();

            resources.ApplyResources(this.Name_label, "Name_label");
            this.Name_label.Name = "Name_label";

            resources.ApplyResources(this.EMFNameText, "EMFNameText");
            this.EMFNameText.Name = "EMFNameText";

            resources.ApplyResources(this.Primary_EMF_label, "Primary_EMF_label");
            this.Primary_EMF_label.Name = "Primary_EMF_label";

            resources.ApplyResources(this.AddButton, "AddButton");
            this.AddButton.Name = "AddButton";
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);

            resources.ApplyResources(this.CancleButton, "CancleButton");
            this.CancleButton.Name = "CancleButton";
            this.CancleButton.UseVisualStyleBackColor = true;
            this.CancleButton.Click += new System.EventHandler(this.CancleButton_Click);

            this.PrimaryEMFListBox.FormattingEnabled = true;
            resources.ApplyResources(this.PrimaryEMFListBox, "PrimaryEMFListBox");
            this.PrimaryEMFListBox.Name = "PrimaryEMFListBox";

            resources.ApplyResources(this.labelAllowedCharacters, "labelAllowedCharacters");
            this.labelAllowedCharacters.Name = "labelAllowedCharacters";

            this.AcceptButton = this.AddButton;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.CancleButton;
            this.ControlBox = false;
            this.Controls.Add(this.labelAllowedCharacters);
            this.Controls.Add(this.PrimaryEMFListBox);
            this.Controls.Add(this.CancleButton);
            this.Controls.Add(this.AddButton);
            this.Controls.Add(this.Primary_EMF_label);
            this.Controls.Add(this.EMFNameText);
            this.Controls.Add(this.Name_label);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "AddUserDefEMFUI";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.AddUserDefEMFUI_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }

    /// <summary>
    /// Combo box item pairing a counter type with its display text; the combo box shows each item
    /// by its ToString result.
    /// </summary>
    public class PrimaryCntrList
    {
        /// <summary>
        /// Read by the Add handler and passed to subscribers along with the new name.
        /// </summary>
        public EMF_PRIMARY_COUNTER_TYPE PrimaryEMF;

        public PrimaryCntrList(EMF_PRIMARY_COUNTER_TYPE emfArg)
            : base()
        {
            PrimaryEMF = emfArg;
        }

        public override string ToString()
        {
            return PrimaryEMF.LocalizedName();
        }
    }

}
