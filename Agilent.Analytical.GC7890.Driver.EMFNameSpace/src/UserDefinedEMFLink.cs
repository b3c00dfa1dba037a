/*
 * A bordered bar of links for the EMF view. Some links open a dialog: Add opens the user-defined
 * EMF dialog, Options opens the options screen, and Print opens the report. Others raise an event
 * that the host handles: Hide Selected, Show All, and Reset after Options. User-defined names are
 * kept in a list capped at five. The Add link is enabled only while ownership is held and a slot
 * is free, and it is re-checked whenever a name or ownership changes. The host must set identity,
 * config, metadata, values and user actions beforehand, because the dialogs and the report read
 * these fields when a link is clicked.
 */
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    using Agilent.Analytical.WS7890.Client;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows.Forms;

    public class UserDefinedEMFLink : UserControl
    {
        /// <summary>
        /// The cap on user-defined names, also used as the initial capacity of m_UserDefNames.
        /// </summary>
        private static readonly int MaxUserDefinedEMFs = Convert.ToInt32(5);

        private AddUserDefEMFUI m_userUI;

        private Dictionary<int, _EMF_MetaData> m_MetaData;

        private List<UserAction> m_UserActionList;

        private List<string> m_UserDefNames;

        private GC_Configuration m_config;


        private IContainer components;
        private LinkLabel AddEMF_Lable;
        private LinkLabel HideEMF_Label;
        private LinkLabel ShowAllEMF_Label;
        private LinkLabel OptionsLinkLabel;
        private LinkLabel printLabel;

        private string m_CurrentEMFValues = string.Empty;
        private FlowLayoutPanel flp;

        /// <summary>
        /// Defaults to true; setting it false disables the Add link until it is set true again.
        /// </summary>
        private Boolean m_HasOwnership = true;
        public UserDefinedEMFLink()
        {
            this.InitializeComponent();
            m_UserActionList = new List<UserAction>();
            m_UserDefNames = new List<string>(MaxUserDefinedEMFs);
        }


        private void AddEMF_Lable_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // With five names already listed, the click only disables the link and opens no
            // dialog.
            if (m_UserDefNames.Count >= MaxUserDefinedEMFs)
            {
                AddEMF_Lable.Enabled = false;
                return;
            }

            // Only one add dialog is kept. Any earlier one is disposed before a new one is built
            // from the current name list and config.
            m_userUI?.Dispose();

            m_userUI = new AddUserDefEMFUI(ThisGC, m_UserDefNames);
            m_userUI.SetupUI(m_config);

            m_userUI.AddUserDefinedEMF += HandleAddUserDefinedEMF;
            m_userUI.Show(this);
        }

        private void HandleAddUserDefinedEMF(string NameArg, EMF_PRIMARY_COUNTER_TYPE primaryEMFArg)
        {
            // A name is recorded only when the host has subscribed. With no subscriber, the
            // dialog's result is dropped and the slot count does not change.
            if (AddUserDefinedEMF != null)
            {
                AddUserDefinedEMF(NameArg, primaryEMFArg);
                AddUserName(NameArg);
            }
        }

        public event AddUserDefinedEMFDelg AddUserDefinedEMF;
        public event RequestHideSelectedEMFs RequestHideSelectedEMFs;

        public event RequestShowAllEMFs RequestShowAllEMFs;

        public event RequestReset RequestReset;

        /// <summary>
        /// This property is write-only. The stored text is read only when printing.
        /// </summary>
        public String EMFValues
        {
            set
            {
                m_CurrentEMFValues = value;
            }
        }
        public string IpAddress { get; set; }
        public string InstrumentType { get; set; }
        public string InstrumentSerialNumber { get; set; }

        public Dictionary<int, _EMF_MetaData> MetaData
        {
            get { return m_MetaData; }
            set { m_MetaData = value; }
        }

        public bool HasOwnership
        {
            get
            {
                return m_HasOwnership;
            }
            set
            {
                m_HasOwnership = value;
                // Re-evaluating the link here means that losing ownership disables Add at once.
                UpdateAddLink();

            }
        }

        internal Agilent.Analytical.GC7890.Identity ThisGC { get; set; }

        public double PcTimeOffsetSeconds { get; internal set; }

        public void AddUserAction(UserAction action)
        {
            if (m_UserActionList != null)
            {
                m_UserActionList.Add(action);
            }
        }

        public void AddUserName(string name)
        {
            // Duplicates are not checked, so each call takes a slot. For example, adding the same
            // name twice leaves three slots.
            m_UserDefNames.Add(name);
            UpdateAddLink();
        }

        public void RemoveUserName(string name)
        {
            // Removes only the first matching entry; the Add link re-enables once the count drops
            // below five while ownership is held.
            m_UserDefNames.Remove(name);
            UpdateAddLink();
        }

        // The Add link is on while ownership is held and a user-defined slot is free.
        private void UpdateAddLink()
        {
            // For example, with ownership held and four names, the link is on; a fifth name, or
            // losing ownership, turns it off.
            AddEMF_Lable.Enabled = m_HasOwnership && m_UserDefNames.Count < MaxUserDefinedEMFs;
        }

        private void HideEMF_Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RequestHideSelectedEMFs?.Invoke();
        }

        private void ShowAllEMF_Label_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            RequestShowAllEMFs?.Invoke();
        }

        private void OptionsLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            bool resetNeeded = false;
            using (OptionsScreen selectEmfScreen = new OptionsScreen(ThisGC))
            {
                // Only OK on the options screen leads to a reset request. Cancel or closing the
                // screen leaves the view as it is.
                resetNeeded = DialogResult.OK == selectEmfScreen.ShowDialog();
            }

            if (resetNeeded)
            {
                RequestReset();
            }
        }

        private void printLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The report receives the time offset, metadata, connection details, the last string
            // set through EMFValues and every recorded user action. It is disposed as soon as
            // printing returns.
            using (EMFReport rpt = new EMFReport(ThisGC))
            {
                rpt.PcTimeOffsetSeconds = this.PcTimeOffsetSeconds;
                rpt.MetaData = this.MetaData;
                rpt.PrintEMFReport(IpAddress, InstrumentType, InstrumentSerialNumber, m_CurrentEMFValues, m_UserActionList);
            }
        }

        /// <summary>
        /// The stored config is passed to each new add dialog via SetupUI.
        /// </summary>
        internal void SetConfigSettings(GC_Configuration GCConfiguration)
        {
            m_config = GCConfiguration;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The add dialog is disposed along with the designer components.
                m_userUI?.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserDefinedEMFLink));
            this.AddEMF_Lable = new System.Windows.Forms.LinkLabel();
            this.HideEMF_Label = new System.Windows.Forms.LinkLabel();
            this.ShowAllEMF_Label = new System.Windows.Forms.LinkLabel();
            this.OptionsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.printLabel = new System.Windows.Forms.LinkLabel();
            this.flp = new System.Windows.Forms.FlowLayoutPanel();
            this.flp.SuspendLayout();
            this.SuspendLayout();
            // 
            // AddEMF_Lable
            // 
            resources.ApplyResources(this.AddEMF_Lable, "AddEMF_Lable");
            this.AddEMF_Lable.Name = "AddEMF_Lable";
            this.AddEMF_Lable.TabStop = true;
            this.AddEMF_Lable.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.AddEMF_Lable_LinkClicked);
            // 
            // HideEMF_Label
            // 
            resources.ApplyResources(this.HideEMF_Label, "HideEMF_Label");
            this.HideEMF_Label.Name = "HideEMF_Label";
            this.HideEMF_Label.TabStop = true;
            this.HideEMF_Label.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.HideEMF_Label_LinkClicked);
            // 
            // ShowAllEMF_Label
            // 
            resources.ApplyResources(this.ShowAllEMF_Label, "ShowAllEMF_Label");
            this.ShowAllEMF_Label.Name = "ShowAllEMF_Label";
            this.ShowAllEMF_Label.TabStop = true;
            this.ShowAllEMF_Label.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.ShowAllEMF_Label_LinkClicked);
            // 
            // OptionsLinkLabel
            // 
            resources.ApplyResources(this.OptionsLinkLabel, "OptionsLinkLabel");
            this.OptionsLinkLabel.Name = "OptionsLinkLabel";
            this.OptionsLinkLabel.TabStop = true;
            this.OptionsLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.OptionsLinkLabel_LinkClicked);
            // 
            // printLabel
            // 
            resources.ApplyResources(this.printLabel, "printLabel");
            this.printLabel.Name = "printLabel";
            this.printLabel.TabStop = true;
            this.printLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.printLabel_LinkClicked);
            // 
            // flp
            // 
            this.flp.Controls.Add(this.AddEMF_Lable);
            this.flp.Controls.Add(this.HideEMF_Label);
            this.flp.Controls.Add(this.ShowAllEMF_Label);
            this.flp.Controls.Add(this.printLabel);
            this.flp.Controls.Add(this.OptionsLinkLabel);
            resources.ApplyResources(this.flp, "flp");
            this.flp.Name = "flp";
            // 
            // UserDefinedEMFLink
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.flp);
            this.Name = "UserDefinedEMFLink";
            this.flp.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
