/*
 * Builds a strip of clickable picture boxes, one for each reset target the connected GC offers,
 * and turns a confirmed click into a RequestResetAction event. The constructor reads the
 * connection configuration and adds boxes in a fixed order: the custom action first, then the
 * inlets, the connected columns, and a basic and an advanced box for each present headspace unit.
 * Each box's Name is the key that PerformAction switches on, so box names and case labels must
 * stay in step. Most boxes ask for confirmation and then raise the event with a device value and,
 * for headspace, a list of EMF ids. The custom box instead loads its list from saved UI settings,
 * and its Settings menu opens CustomEMFSelect on the shared EMF list.
 */
#region using

using Agilent.Analytical.WS7890.Client;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

#endregion
namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// User control that hosts the one-click reset buttons. Callers subscribe to RequestResetAction
    /// to carry out the resets; without a subscriber, clicks on the device boxes do nothing.
    /// </summary>
    public class OneClickActions : UserControl
    {
        #region Variable declaration
        //m_gcConfiguration holds the gc configuration object of WSLib
        private GC_Configuration m_gcConfiguration;
        /// <summary>
        /// Full connection configuration, including headspace details. It is read only by the
        /// constructor, so replacing it later through ConnectionConfiguration does not rebuild the
        /// boxes.
        /// </summary>
        private GCConnectionConfiguration m_GCConnectionConfiguration;
        /// <summary>
        /// EMF id list shared with CustomEMFSelect through the Settings menu and exposed through
        /// the EMFList property.
        /// </summary>
        private List<_EMF_ID_Type> m_list;
        /// <summary>
        /// GC identity built from the connection config. It decides single-inlet wording, supplies
        /// inlet display names and opens help.
        /// </summary>
        private Identity m_thisGC;
        private System.ComponentModel.IContainer components;
        private FlowLayoutPanel flowLayoutPanel1;
        /// <summary>
        /// Tooltip provider created inside the components container, so Dispose releases it along
        /// with the container.
        /// </summary>
        private ToolTip Tipster;
        #endregion

        /// <summary>
        /// Constructor for OneClickActions Control
        /// </summary>
        ///<param name="ConnectionConfig">Complete connection config of GC_Configuration.</param>
        ///<param name="EMFList">List of EMF ids used for the custom action settings.</param>
        /// <example>
        /// The following shows how to use 
        /// <see cref="OneClickActions"/>     
        /// <code>
        /// OneClickActions EMFControl = new OneClickActions(m_GCConnectionConfiguration, emfList);
        /// </code>
        /// </example>
        public OneClickActions(GCConnectionConfiguration ConnectionConfig, List<_EMF_ID_Type> EMFList)
        {
            // GC_Configuration is cached on its own because the inlet and column checks below read
            // it repeatedly.
            m_gcConfiguration = ConnectionConfig.GCConfiguration;
            m_GCConnectionConfiguration = ConnectionConfig;
            m_thisGC = Identity.Create(ConnectionConfig);
            m_list = EMFList;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OneClickActions));
            // Must run before any box is added, because it creates flowLayoutPanel1 and Tipster,
            // which every block below uses.
            InitializeComponent();
            //Custom EMF
            var po = new PictureBox();
            po.BorderStyle = BorderStyle.FixedSingle;
            // The custom box is added unconditionally, so the strip always contains at least this
            // one entry.
            po.Image = EMFUtility.custom;
            po.Name = "Custom";
            po.Size = new System.Drawing.Size(100, 50);
            po.SizeMode = PictureBoxSizeMode.Zoom;
            po.TabIndex = 0;
            po.TabStop = false;
            // Every box shares this handler; PerformAction tells the boxes apart only by their
            // Name.
            po.Click += new EventHandler(PerformAction);
            Tipster.SetToolTip(po, EMFUtility.OneClickActions_CustomToolTip);
            // Only the custom box gets a context menu. Its single Settings item opens the custom
            // EMF selection screen.
            po.ContextMenu = new ContextMenu(new MenuItem[] {
                        new MenuItem(EMFUtility.Settings, menu_Click)});
            this.flowLayoutPanel1.Controls.Add(po);
            //Front-Inlet EMF
            if (m_gcConfiguration.Fixed.Inlet[0] != null)
            {
                // The front inlet box appears only when inlet slot 0 is configured.
                var pic = new PictureBox();
                pic.BorderStyle = BorderStyle.FixedSingle;
                pic.Image = EMFUtility.frontInlet;
                pic.Name = "frontInlet";
                pic.Size = new System.Drawing.Size(100, 50);
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.TabIndex = 0;
                pic.TabStop = false;
                pic.Click += new System.EventHandler(PerformAction);
                // On a single-inlet GC the tooltip uses the generic inlet text instead of the
                // front-inlet text.
                Tipster.SetToolTip(pic, m_thisGC.SupportsOnlyOneInlet() ? EMFUtility.OneClickActions_Inlet_Tooltip : EMFUtility.OneClickActions_FrontInlet_Tooltip);
                this.flowLayoutPanel1.Controls.Add(pic);
            }
            //back-inlet EMF
            if ((m_thisGC.SupportsOnlyOneInlet() == false) && m_gcConfiguration.Fixed.Inlet[1] != null)
            {
                // The back inlet box is skipped on single-inlet GCs even if slot 1 is populated.
                var pic = new PictureBox();
                pic.BorderStyle = BorderStyle.FixedSingle;
                pic.Image = EMFUtility.backInlet;
                pic.Name = "backInlet";
                pic.Size = new System.Drawing.Size(100, 50);
                pic.SizeMode = PictureBoxSizeMode.Zoom;
                pic.TabIndex = 0;
                pic.TabStop = false;
                pic.Click += new System.EventHandler(PerformAction);
                Tipster.SetToolTip(pic, EMFUtility.OneClickActions_BackInlet_ToolTip);
                this.flowLayoutPanel1.Controls.Add(pic);
            }
            //column EMF
            for (int i = 0; i < m_gcConfiguration.Variable.Column.Length; i++)
            {
                // A column is offered only when its inlet connection is a real connection, that
                // is, neither UNKNOWN nor NONE.
                if ((m_gcConfiguration.Variable.Column[i].InletConnection != PneumaticConnectionEnum.UNKNOWN) && (m_gcConfiguration.Variable.Column[i].InletConnection != PneumaticConnectionEnum.NONE))
                {
                    // A column is hidden only when Locked is both specified and true. For example,
                    // LockedSpecified false with Locked true still shows the box.
                    if (!(m_gcConfiguration.Variable.Column[i].LockedSpecified && m_gcConfiguration.Variable.Column[i].Locked))
                    {
                        var pic = new PictureBox();
                        pic.BorderStyle = BorderStyle.FixedSingle;
                        pic.Image = EMFUtility.column;
                        // The name carries the zero-based index, such as Column0 for index 0. Only
                        // Column0 to Column5 have cases in PerformAction; any higher index falls
                        // to default and raises nothing.
                        pic.Name = "Column" + i.ToString();
                        pic.Size = new System.Drawing.Size(100, 50);
                        pic.SizeMode = PictureBoxSizeMode.Zoom;
                        pic.TabIndex = 0;
                        pic.TabStop = false;
                        pic.Click += new System.EventHandler(PerformAction);
                        // The tooltip is numbered from one, so index 0 appears to the user as
                        // column 1.
                        Tipster.SetToolTip(pic, string.Format(EMFUtility.OneClickActions_columns_toolTip, i + 1));
                        this.flowLayoutPanel1.Controls.Add(pic);
                    }
                }
            }

            //check if HS config present
            if (m_GCConnectionConfiguration.Headspace != null)
            {
                //front HS
                if (m_GCConnectionConfiguration.Headspace.Front != null && m_GCConnectionConfiguration.Headspace.Front.Present)
                {
                    // A present front headspace adds two boxes: a basic reset box here and an
                    // advanced one just after it.
                    var pic = new PictureBox();
                    pic.BorderStyle = BorderStyle.FixedSingle;
                    pic.Image = EMFUtility.Front_HeadSpace;
                    pic.Name = "frontHS";
                    pic.Size = new System.Drawing.Size(100, 50);
                    pic.SizeMode = PictureBoxSizeMode.Zoom;
                    pic.TabIndex = 0;
                    pic.TabStop = false;
                    pic.Click += new System.EventHandler(PerformAction);
                    // Single-inlet GCs get the unqualified headspace tooltip, matching the inlet
                    // wording above.
                    Tipster.SetToolTip(pic, m_thisGC.SupportsOnlyOneInlet() ? EMFUtility.OneClickActions_HS_ToolTip : EMFUtility.OneClickActions_FrontHS_ToolTip);
                    this.flowLayoutPanel1.Controls.Add(pic);
                    //front HS advanced
                    var picHS = new PictureBox();
                    // The advanced box sits right after the basic one. Its click sends a longer
                    // EMF list that also includes MSD.
                    picHS.BorderStyle = BorderStyle.FixedSingle;
                    picHS.Image = EMFUtility.Front_Adv_HeadSpace;
                    picHS.Name = "frontHSAdv";
                    picHS.Size = new System.Drawing.Size(100, 50);
                    picHS.SizeMode = PictureBoxSizeMode.Zoom;
                    picHS.TabIndex = 0;
                    picHS.TabStop = false;
                    picHS.Click += new System.EventHandler(PerformAction);
                    Tipster.SetToolTip(picHS, m_thisGC.SupportsOnlyOneInlet() ? EMFUtility.OneClickActions_HS_ToolTip_Advance : EMFUtility.OneClickActions_FrontHS_ToolTip_Advance);
                    this.flowLayoutPanel1.Controls.Add(picHS);
                }
                //back HS 
                if (m_GCConnectionConfiguration.Headspace.Back != null && m_GCConnectionConfiguration.Headspace.Back.Present)
                {
                    // The back headspace mirrors the front pair, but it has no single-inlet
                    // variation in its tooltips.
                    var pic = new PictureBox();
                    pic.BorderStyle = BorderStyle.FixedSingle;
                    pic.Image = EMFUtility.Back_HeadSpace;
                    pic.Name = "backHS";
                    pic.Size = new System.Drawing.Size(100, 50);
                    pic.SizeMode = PictureBoxSizeMode.Zoom;
                    pic.TabIndex = 0;
                    pic.TabStop = false;
                    pic.Click += new System.EventHandler(PerformAction);
                    Tipster.SetToolTip(pic, EMFUtility.OneClickActions_BackHS_ToolTip);
                    this.flowLayoutPanel1.Controls.Add(pic);
                    //back HS advanced
                    var picHS = new PictureBox();
                    picHS.BorderStyle = BorderStyle.FixedSingle;
                    picHS.Image = EMFUtility.Back_Adv_HeadSpace;
                    picHS.Name = "backHSAdv";
                    picHS.Size = new System.Drawing.Size(100, 50);
                    picHS.SizeMode = PictureBoxSizeMode.Zoom;
                    picHS.TabIndex = 0;
                    picHS.TabStop = false;
                    picHS.Click += new System.EventHandler(PerformAction);
                    Tipster.SetToolTip(picHS, EMFUtility.OneClickActions_BackHS_ToolTip_Advance);
                    this.flowLayoutPanel1.Controls.Add(picHS);
                }

            }
        }

        /// <summary>
        /// Raised with a device value and an optional EMF id list. The list is null for inlet and
        /// column resets and filled for headspace and custom resets.
        /// </summary>
        public event OneClickResetActionRequest RequestResetAction = null;
        /// <summary>
        /// Replacing the list changes only what the Settings menu passes to CustomEMFSelect; the
        /// existing boxes are not rebuilt.
        /// </summary>
        public List<_EMF_ID_Type> EMFList
        {
            get { return m_list; }
            set { m_list = value; }
        }
        /// <summary>
        /// Setting this does not refresh the cached GC_Configuration, the identity, or the boxes
        /// built in the constructor.
        /// </summary>
        public GCConnectionConfiguration ConnectionConfiguration
        {
            get { return m_GCConnectionConfiguration; }
            set { m_GCConnectionConfiguration = value; }
        }

        /// <summary>
        /// Event to Handle Menu(consists of only settngs)
        /// </summary>
        private void menu_Click(Object sender, EventArgs e)
        {
            // Opened modeless with the same list instance, so any changes the screen makes to that
            // list are visible through EMFList.
            CustomEMFSelect screen = new EMFNameSpace.CustomEMFSelect(m_list, this.m_thisGC);
            screen.Show();
        }

        /// <summary>
        /// Event to handle click action of pictureBoxes
        /// </summary>
        private void PerformAction(Object sender, EventArgs e)
        {
            // The sender is always one of the picture boxes wired up in the constructor, so the
            // cast relies on that wiring.
            string Name = ((PictureBox)sender).Name;
            switch (Name)
            {
                case "frontInlet":
                    // No subscriber means no confirmation dialog either. The event is raised only
                    // after the user presses OK.
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation, m_thisGC.InletNameAt(0)), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Front_Inlet, null);
                    break;
                case "backInlet":
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation, m_thisGC.InletNameAt(1)), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Back_Inlet, null);
                    break;
                // Column cases use fixed display names and device values. Column0 maps to Column_1
                // and Device_Enum.Column1, and so on up to Column5.
                case "Column0":
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation, EMFNames.Column_1), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Column1, null);
                    break;
                case "Column1":
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation, EMFNames.Column_2), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Column2, null);
                    break;
                case "Column2":
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation, EMFNames.Column_3), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Column3, null);
                    break;
                case "Column3":
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation, EMFNames.Column_4), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Column4, null);
                    break;
                case "Column4":
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation, EMFNames.Column_5), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Column5, null);
                    break;
                case "Column5":
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation, EMFNames.Column_6), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Column6, null);
                    break;
                case "frontHS":
                    // The basic headspace reset sends three ids for the front headspace device:
                    // column 1, inlet 1 and oven, in that order.
                    List<_EMF_ID_Type> list = new List<_EMF_ID_Type>();
                    _EMF_ID_Type id = new _EMF_ID_Type();
                    // Both id fields hold the enum's integer value written as a decimal string,
                    // not the enum name.
                    id.Device_ID = ((int)Device_Enum.Front_Headspace).ToString();
                    id.EMF_ID = ((int)EMFType.GCColumn1).ToString();
                    _EMF_ID_Type id1 = new _EMF_ID_Type();
                    id1.Device_ID = ((int)Device_Enum.Front_Headspace).ToString();
                    id1.EMF_ID = ((int)EMFType.GCInlet1).ToString();
                    _EMF_ID_Type id2 = new _EMF_ID_Type();
                    id2.Device_ID = ((int)Device_Enum.Front_Headspace).ToString();
                    id2.EMF_ID = ((int)EMFType.Oven).ToString();
                    list.Add(id);
                    list.Add(id1);
                    list.Add(id2);
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation, m_thisGC.SupportsOnlyOneInlet() ? u18N.HeadSpace : EMFNames.FrontHeadspace), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Column6, list);
                    break;
                case "frontHSAdv":
                    // The advanced list repeats the three basic ids and adds MSD as a fourth, so
                    // it holds four entries.
                    List<_EMF_ID_Type> listAdv = new List<_EMF_ID_Type>();
                    _EMF_ID_Type idA = new _EMF_ID_Type();
                    idA.Device_ID = ((int)Device_Enum.Front_Headspace).ToString();
                    idA.EMF_ID = ((int)EMFType.GCColumn1).ToString();
                    _EMF_ID_Type idA1 = new _EMF_ID_Type();
                    idA1.Device_ID = ((int)Device_Enum.Front_Headspace).ToString();
                    idA1.EMF_ID = ((int)EMFType.GCInlet1).ToString();
                    _EMF_ID_Type idA2 = new _EMF_ID_Type();
                    idA2.Device_ID = ((int)Device_Enum.Front_Headspace).ToString();
                    idA2.EMF_ID = ((int)EMFType.Oven).ToString();
                    _EMF_ID_Type idA3 = new _EMF_ID_Type();
                    idA3.Device_ID = ((int)Device_Enum.Front_Headspace).ToString();
                    idA3.EMF_ID = ((int)EMFType.MSD).ToString();

                    listAdv.Add(idA);
                    listAdv.Add(idA1);
                    listAdv.Add(idA2);
                    listAdv.Add(idA3);
                    // The advanced cases use a separate confirmation text, while the caption stays
                    // the same.
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation_advanced, m_thisGC.SupportsOnlyOneInlet() ? u18N.HeadSpace : EMFNames.FrontHeadspace), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Column6, listAdv);
                    break;
                case "backHS":
                    // The back headspace builds the same three-id list as the front, with
                    // Back_Headspace as the device.
                    List<_EMF_ID_Type> list1 = new List<_EMF_ID_Type>();
                    _EMF_ID_Type id3 = new _EMF_ID_Type();
                    id3.Device_ID = ((int)Device_Enum.Back_Headspace).ToString();
                    id3.EMF_ID = ((int)EMFType.GCColumn1).ToString();
                    _EMF_ID_Type id4 = new _EMF_ID_Type();
                    id4.Device_ID = ((int)Device_Enum.Back_Headspace).ToString();
                    id4.EMF_ID = ((int)EMFType.GCInlet1).ToString();
                    _EMF_ID_Type id5 = new _EMF_ID_Type();
                    id5.Device_ID = ((int)Device_Enum.Back_Headspace).ToString();
                    id5.EMF_ID = ((int)EMFType.Oven).ToString();
                    list1.Add(id3);
                    list1.Add(id4);
                    list1.Add(id5);
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation, EMFNames.BackHeadspace), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Column6, list1);
                    break;
                case "backHSAdv":
                    List<_EMF_ID_Type> listAdv1 = new List<_EMF_ID_Type>();
                    _EMF_ID_Type idA4 = new _EMF_ID_Type();
                    idA4.Device_ID = ((int)Device_Enum.Back_Headspace).ToString();
                    idA4.EMF_ID = ((int)EMFType.GCColumn1).ToString();
                    _EMF_ID_Type idA5 = new _EMF_ID_Type();
                    idA5.Device_ID = ((int)Device_Enum.Back_Headspace).ToString();
                    idA5.EMF_ID = ((int)EMFType.GCInlet1).ToString();
                    _EMF_ID_Type idA6 = new _EMF_ID_Type();
                    idA6.Device_ID = ((int)Device_Enum.Back_Headspace).ToString();
                    idA6.EMF_ID = ((int)EMFType.Oven).ToString();
                    _EMF_ID_Type idA7 = new _EMF_ID_Type();
                    idA7.Device_ID = ((int)Device_Enum.Back_Headspace).ToString();
                    idA7.EMF_ID = ((int)EMFType.MSD).ToString();

                    listAdv1.Add(idA4);
                    listAdv1.Add(idA5);
                    listAdv1.Add(idA6);
                    listAdv1.Add(idA7);
                    if (this.RequestResetAction != null)
                        if (MessageBox.Show(string.Format(EMFUtility.OneClickActions_UserConfirmation_advanced, EMFNames.BackHeadspace), EMFUtility.OneClickActions_UserConfirmation_Caption, MessageBoxButtons.OKCancel) == DialogResult.OK)
                            RequestResetAction(Device_Enum.Column6, listAdv1);
                    break;
                case "Custom":
                    // Settings are reloaded first so that a list saved from the custom selection
                    // screen since the last click is picked up.
                    EMFUISettings.ReloadValues();
                    // The stored setting is XML text deserialized into a list of EMF ids.
                    List<_EMF_ID_Type> EMFList = Utility.GetFromXml<List<_EMF_ID_Type>>(EMFUISettings.CustomAction_EMFList);
                    // Unlike the device boxes, the custom action raises its event without
                    // confirmation. It skips the event entirely when no list could be read.
                    if (EMFList != null && this.RequestResetAction != null)
                        RequestResetAction(Device_Enum.Nothing, EMFList);
                    break;
                // Names with no matching case, including columns beyond the sixth, are ignored.
                default:
                    break;
            }

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing the container also disposes Tipster, which was registered with it.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The panel's layout comes from the control's resource file through ApplyResources; the
        /// picture boxes are added to it later, in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OneClickActions));
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Tipster = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // OneClickActions
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "OneClickActions";
            this.ResumeLayout(false);
        }
    }
}
