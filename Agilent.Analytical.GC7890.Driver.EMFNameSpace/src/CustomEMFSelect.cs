/*
 * Shows a checklist of EMF ids from which the user picks those used by a custom action, and saves
 * the picks in the EMF UI settings. The constructor labels each id by device and EMF name, records
 * each label against its id in a dictionary, and checks the entries whose device and EMF ids match
 * a list previously saved as XML. On OK the checked labels are mapped back through the dictionary
 * to ids, serialized to XML and stored. Cancel closes without saving.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Agilent.Analytical.GC7890;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    using WS7890 = Agilent.Analytical.WS7890.Client;
    public class CustomEMFSelect : Form
    {
        /// <summary>
        /// Maps each displayed label back to its id. Labels act as keys, so two ids with the same
        /// label resolve to the one added later.
        /// </summary>
        private Dictionary<String, WS7890._EMF_ID_Type> m_IDDictrionay; 
        private Identity m_thisGC;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckedListBox EMFList;
        private System.Windows.Forms.Button Ok;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.CheckBox selectAllChkBx;

        public CustomEMFSelect(List<WS7890._EMF_ID_Type> list, Identity thisGC)
        {
            m_thisGC = thisGC;
            List<WS7890._EMF_ID_Type> SelectedEMFList = new List<WS7890._EMF_ID_Type>();
            m_IDDictrionay = new Dictionary<string, WS7890._EMF_ID_Type>();

            InitializeComponent();
            EMFList.Items.Clear();
            // An empty setting leaves the preselection list empty, so nothing starts checked.
            String EMFListString = EMFUISettings.CustomAction_EMFList;
            if (EMFListString != String.Empty)
            {
                SelectedEMFList = Utility.GetFromXml<List<WS7890._EMF_ID_Type>>(EMFListString);
            }
            foreach (WS7890._EMF_ID_Type id in list)
            {
                String name = EMFUtilityClass.getDeviceName(id.Device_ID, id.Device_ID_Label, thisGC) + " " +
                                        EMFUtilityClass.getEMFName(id.Device_ID, id.EMF_ID, id.EMF_ID_Label);
                if (name != String.Empty)
                {
                    m_IDDictrionay[name] = id;
                    WS7890._EMF_ID_Type foundID = null;
                    if (SelectedEMFList != null)
                    {
                        // Matching uses Device_ID and EMF_ID only, so a saved id whose label text
                        // differs still preselects its entry.
                        foundID = SelectedEMFList.Find
                            (delegate(WS7890._EMF_ID_Type ListID)
                            {
                                return ListID.Device_ID == id.Device_ID && ListID.EMF_ID == id.EMF_ID;
                            });
                    }
                    if (foundID != null)
                    {
                        //This needs to select it
                        EMFList.Items.Add(name, true);
                    }
                    else
                    {
                        EMFList.Items.Add(name, false);
                    }
                }
            }
        }
        

        private void Ok_Click(object sender, EventArgs e)
        {
            List<WS7890._EMF_ID_Type> list = new List<WS7890._EMF_ID_Type>();
            // Only checked labels are collected, so the stored selection is replaced by the
            // current checks even when none are checked.
            foreach (Object obj in EMFList.CheckedItems)
            {
                try
                {
                    // A label missing from the dictionary is skipped instead of aborting the save.
                    WS7890._EMF_ID_Type emfID = m_IDDictrionay[(String)obj];
                    list.Add(emfID);
                }
                catch(System.Collections.Generic.KeyNotFoundException )
                {
                }
            }
            EMFUISettings.SaveValue("CustomActionEMFs", Utility.PutToXml(list));
            // Close the dialog
            this.Close();
        }

        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void selectAllChkBx_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < EMFList.Items.Count; i++)
            {
                // Applies the box's state to every entry, so clearing it unchecks all entries,
                // including ones checked by hand.
                EMFList.SetItemChecked(i, (selectAllChkBx.CheckState == CheckState.Checked));
            }
        }

        private void CustomEMFSelect_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // F1 opens the driver help page for the custom EMF reset.
            m_thisGC.ShowDriverHelp("EMFCustomReset");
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustomEMFSelect));
            this.EMFList = new System.Windows.Forms.CheckedListBox();
            this.Ok = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.selectAllChkBx = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();

            resources.ApplyResources(this.EMFList, "EMFList");
            this.EMFList.FormattingEnabled = true;
            this.EMFList.Name = "EMFList";

            resources.ApplyResources(this.Ok, "Ok");
            this.Ok.Name = "Ok";
            this.Ok.UseVisualStyleBackColor = true;
            this.Ok.Click += new System.EventHandler(this.Ok_Click);

            resources.ApplyResources(this.Cancel, "Cancel");
            this.Cancel.Name = "Cancel";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);

            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";

            resources.ApplyResources(this.selectAllChkBx, "selectAllChkBx");
            this.selectAllChkBx.Name = "selectAllChkBx";
            this.selectAllChkBx.UseVisualStyleBackColor = true;
            this.selectAllChkBx.CheckedChanged += new System.EventHandler(this.selectAllChkBx_CheckedChanged);

            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.selectAllChkBx);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.Ok);
            this.Controls.Add(this.EMFList);
            this.MaximizeBox = false;
            this.Name = "CustomEMFSelect";
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.CustomEMFSelect_HelpRequested);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
