/*
 * Shows one EMF record as a collapsible WinForms card: a summary strip with the name, value, unit
 * and a coloured progress bar, and a detail group with warning and error threshold editors and
 * reset, remove and load-defaults actions. A container calls setEMF once to bind a record and
 * build the editors, then may assign the EMF property with updated records that have the same ids.
 * RefreshUI turns the bound record into label text and progress bar settings, and a five-second
 * timer repeats it for time-based types. Threshold edits come back from the editors through
 * HandleSetThresholdReq, which checks ordering and metadata limits before raising
 * setWarningThreshold or setErrorThreshold; other user actions go out through the public delegate
 * fields.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Card control for a single EMF. It holds no data of its own beyond the bound EMFWrapper in
    /// m_EMF, and it reads that record on every refresh, so callers must bind a record before
    /// anything triggers RefreshUI.
    /// </summary>
    public class EMFDisplay : UserControl
    {
        private delegate void RefreshUIDelegate();
        #region ---------- Data Members -----------

        /// <summary>
        /// The bound record. setEMF assigns it without any id check; the EMF setter replaces it
        /// only with a record whose device and EMF ids match.
        /// </summary>
        private EMFWrapper m_EMF;
        /// <summary>
        /// Backing field for DetailsHidden. The constructor sets it to true, so every card starts
        /// collapsed.
        /// </summary>
        private bool m_DetailHidden;

        /// <summary>
        /// Editor built by setEMF for the warning threshold. It stays null when the record has no
        /// warning threshold, when the metadata says warnings are unsupported, or when the EMF type
        /// has no editor.
        /// </summary>
        private IThresholdUI m_WarningUIInterface;
        /// <summary>
        /// Error-threshold counterpart of m_WarningUIInterface, with the same rules for when it
        /// stays null.
        /// </summary>
        private IThresholdUI m_ErrorUIInterface;

        /// <summary>
        /// Hover tooltip on HideCtrl, set while Hide_ChkBx is checked. remove() disposes it and
        /// nulls it, and after that Hide_ChkBx_CheckedChanged skips all of its tooltip work.
        /// </summary>
        private ToolTip m_HideCtrlToolTip = null;
        /// <summary>
        /// Tooltip on the reset button. setEMF shows it when the record's metadata marks it
        /// read-only and clears it otherwise.
        /// </summary>
        private ToolTip m_ResetBtnToolTip = null;

        /// <summary>
        /// Ownership flag from the constructor. It decides whether Reset is enabled (unless the
        /// record is read-only) and whether the remove link shows for user-defined EMFs. It is also
        /// passed into each threshold editor.
        /// </summary>
        bool m_bHasOwnership;

        /// <summary>
        /// Static, so every card in the process writes to the same "EMF7890" source, with all
        /// levels enabled.
        /// </summary>
        static TraceSource tsEMF = new TraceSource("EMF7890", SourceLevels.All);

        /// <summary>
        /// Short-lived tooltip that pops up for two seconds when Hide_ChkBx becomes checked. It is
        /// disposed again when the box is unchecked.
        /// </summary>
        ToolTip m_TempHideCtrlToolTip = null;
        /// <summary>
        /// Seconds added to an AGE value's timestamp before the elapsed time is computed in
        /// RefreshUI. It is set by setEMF and starts at 0.
        /// </summary>
        public double PcTimeOffsetSeconds { get; set; }
        #endregion // Data members

        #region ---------- Event Handlers -----------
        /// <summary>
        /// Raised by raiseSetThresholdEvent after a warning edit passes the ordering and limit
        /// checks. If it is null, the edit is dropped silently.
        /// </summary>
        public SetThresholdDelg setWarningThreshold;

        /// <summary>
        /// Error-threshold counterpart of setWarningThreshold, raised under the same conditions.
        /// </summary>
        public SetThresholdDelg setErrorThreshold;

        //This delegate will warn the container to remove this EMF from user interface and from database.
        public RemoveUserDefinedEMFDelg RemoveUserDefinedEMF;

        /// <summary>
        /// Invoked with the record's id and current value once the user confirms Reset in
        /// ResetEMFBtn_Click.
        /// </summary>
        public ResetEMFRequest ResetEMFRequest;
        /// <summary>
        /// Invoked with the record's id when the load-defaults link is clicked. RefreshUI shows
        /// that link only when the metadata carries a DefaultValue.
        /// </summary>
        public SetDefaultThreshold SetDefaultThresholds;
        #endregion // Event Handlers

        #region ---------- Constructors -----------

        /// <summary>
        /// The default constructor grants ownership, so Reset and the remove link can be active.
        /// </summary>
        public EMFDisplay() : this(true)
        {
        }

        /// <summary>
        /// Builds the controls, styles them, collapses the details and creates the two tooltips.
        /// Setting DetailsHidden here removes DetailGrpBx from Controls and shrinks the height to
        /// the summary panel.
        /// </summary>
        public EMFDisplay(bool bHasOwnership)
        {
            m_bHasOwnership = bHasOwnership;
            PcTimeOffsetSeconds = 0;
            InitializeComponent();

            // Styling is applied after InitializeComponent, because the controls it touches do not
            // exist before that call.
            Lucid.SetAppearance(new GroupBox[] { DetailGrpBx, ErrorGrpBxLbl, WarningGrpBxLbl });
            Lucid.SetAppearance(new ButtonBase[] { Hide_ChkBx, ResetEMFBtn, HideCtrl });

            DetailsHidden = true;

            m_HideCtrlToolTip = new ToolTip();
            m_ResetBtnToolTip = new ToolTip();

            // The starting Reset state depends only on ownership. setEMF may disable the button
            // again for read-only records.
            ResetEMFBtn.Enabled = m_bHasOwnership; 

            // The unit label's italic font is set on Load rather than here, so it is derived from
            // the control's Font as it is at load time.
            this.Load += new System.EventHandler((s ,e) => EMF_Unit_label.Font = FontCache.GetFont(this.Font, FontStyle.Italic, 0));
        }
 
        #endregion // Constructors

        #region ---------- Public Methods -----------

        /// <summary>
        /// Gets the bound record. Setting it accepts only a record with the same Device_ID and
        /// EMF_ID as the current one; anything else is traced as an error and ignored. m_EMF must
        /// already be set by setEMF, because the comparison reads its Id.
        /// </summary>
        public EMFWrapper EMF
        {
            get
            {
                return m_EMF; 
            }

            set
            {
                if ((value.Id.Device_ID == m_EMF.Id.Device_ID) &&
                    (value.Id.EMF_ID == m_EMF.Id.EMF_ID))
                {
                    // The new record is stored before RefreshUI, because RefreshUI reads
                    // everything through the EMF property.
                    m_EMF = value;
                    RefreshUI();

                    m_EMF.WarningThreshold = value.WarningThreshold; 
                    // The editors are pointed at the new record and its thresholds, then redrawn.
                    // If an editor was never built, its threshold is still stored on the record
                    // but nothing else happens.
                    if (m_WarningUIInterface != null)
                    {
                        m_WarningUIInterface.Threshold = value.WarningThreshold;
                        m_WarningUIInterface.ParentEMF = value;
                        m_WarningUIInterface.RefreshUI();
                    }
                    
                    m_EMF.ErrorThreshold = value.ErrorThreshold;
                    if (m_ErrorUIInterface != null)
                    {
                        m_ErrorUIInterface.Threshold = value.ErrorThreshold;
                        m_ErrorUIInterface.ParentEMF = value;
                        m_ErrorUIInterface.RefreshUI(); 
                    }
                }
                else
                {
                    tsEMF.TraceEvent(TraceEventType.Error, 0, "For EMFDisplay of " + m_EMF.ToString() + " new EMF is being passed whose ID does not match with existing one. New EMF - " + value.ToString() + ". This is ignored.");           
                                        
                }
            }
        }

        /// <summary>
        /// Reports the "hide" checkbox state to the container. While it is checked, HideCtrl_Click
        /// does not expand or collapse the card.
        /// </summary>
        public bool isHiddenChecked
        {
            get { return Hide_ChkBx.Checked; }
        }

        /// <summary>
        /// Binds a record and builds the threshold editors. Steps, in order: store the time offset,
        /// bind the record, refresh the summary, set the Reset state, then build and insert the
        /// warning editor and then the error editor. An invalid record is only traced and is still
        /// bound. The editors are added to the group boxes here, so this is the single setup call;
        /// the EMF setter handles later updates.
        /// </summary>
        public void setEMF(EMFWrapper passedEMF, double pcTimeOffsetSeconds)
        {
            using (new ScopeTracer(tsEMF, String.Format("setEMF({0}, {1})", passedEMF.ToString(), pcTimeOffsetSeconds)))
            {
                this.PcTimeOffsetSeconds = pcTimeOffsetSeconds;
                if (!passedEMF.CheckValidity())
                {
                    tsEMF.TraceEvent(TraceEventType.Error, 0, "EMFDisplay can not be created for " + passedEMF.ToString() + ". EMF appears to be invalid.");
                }

                this.m_EMF = passedEMF;

                RefreshUI();

                // Read-only wins over ownership. Such a record always has Reset disabled, and the
                // tooltip explains why.
                if (passedEMF.MetaData != null && passedEMF.MetaData.ReadOnlySpecified && passedEMF.MetaData.ReadOnly)
                {
                    ResetEMFBtn.Enabled = false;
                    m_ResetBtnToolTip.Show(EMFUtility.ResetDisableToolTip, this.ResetEMFBtn);
                }
                else
                {
                    ResetEMFBtn.Enabled = m_bHasOwnership; 
                    m_ResetBtnToolTip.RemoveAll();
                }

                // Warnings count as supported unless the metadata explicitly specifies
                // SupportWarning as false. Missing metadata or an unspecified flag keeps them on.
                bool supportsWarning = true;

                if ((null != EMF.MetaData) && (EMF.MetaData.SupportWarningSpecified) && (false == EMF.MetaData.SupportWarning))
                {
                    supportsWarning = false;
                }

                if ((supportsWarning) && null != EMF.WarningThreshold)
                {
                    // The editor class is chosen by EMF type. Integer, UINT, BYTE, FLOAT, LIFE and
                    // STRING all get ThresholdCounterUI, AGE gets ThresholdAgeUI, and Duration
                    // gets ThresholdTimeSpanUI. CUSTOM and ENUM match no branch, so the field
                    // stays null and the "not specified" label shows.
                    if ((EMF.Id.Type == _EMF_Type.Integer) || (EMF.Id.Type == _EMF_Type.UINT) || (EMF.Id.Type == _EMF_Type.BYTE))
                    {
                        this.m_WarningUIInterface = new ThresholdCounterUI(EMF, m_bHasOwnership, _ThresholdType.WARNING); 
                    }
                    else if ((EMF.Id.Type == _EMF_Type.FLOAT) || (EMF.Id.Type == _EMF_Type.LIFE) || (EMF.Id.Type == _EMF_Type.STRING))
                    {
                        this.m_WarningUIInterface = new ThresholdCounterUI(EMF, m_bHasOwnership, _ThresholdType.WARNING); 
                    }
                    else if (EMF.Id.Type == _EMF_Type.AGE)
                    {
                        this.m_WarningUIInterface = new ThresholdAgeUI(EMF, m_bHasOwnership, _ThresholdType.WARNING);
                    }
                    else if (EMF.Id.Type == _EMF_Type.Duration)
                    {
                        this.m_WarningUIInterface = new ThresholdTimeSpanUI(EMF, m_bHasOwnership, EMF.WarningThreshold, _ThresholdType.WARNING);
                    }

                    if (m_WarningUIInterface != null)
                    {
                        // The editor's SetThreshold event is routed into HandleSetThresholdReq,
                        // which checks the value before anything reaches the container. Only after
                        // that is the editor's control placed in the warning group box, replacing
                        // the "not specified" label.
                        this.m_WarningUIInterface.SetThreshold += HandleSetThresholdReq;
                        this.m_WarningUIInterface.Threshold = EMF.WarningThreshold;
                        this.m_WarningUIInterface.Type = _ThresholdType.WARNING;
                        this.m_WarningUIInterface.BeginUIRefresh();
                        WarningGrpBxLbl.Controls.Add(m_WarningUIInterface.UIControl);
                        WarningNotSpecifiedLbl.Visible = false;
                    }
                    else
                    {
                        WarningNotSpecifiedLbl.Visible = true;
                    }
                }
                else
                {
                    // This branch also runs when the metadata turns warnings off, not only when
                    // the threshold object is null. Either way no editor is built and the label
                    // shows.
                    tsEMF.TraceEvent(TraceEventType.Warning, 0, "WarningThreshold object for " + EMF.ToString() + " was null. This is not recommended, set Enable to false instead.");
                    WarningNotSpecifiedLbl.Visible = true;
                }

                // Same support rule as for warnings, using the SupportError flags.
                bool supportsError = true;

                if ((null != EMF.MetaData) && (EMF.MetaData.SupportErrorSpecified) && (false == EMF.MetaData.SupportError))
                {
                    supportsError = false;
                }

                if ((supportsError) && null != EMF.ErrorThreshold)
                {
                    // The error editor is chosen by the same type mapping as the warning editor
                    // above.
                    if ((EMF.Id.Type == _EMF_Type.Integer) || (EMF.Id.Type == _EMF_Type.UINT) || (EMF.Id.Type == _EMF_Type.BYTE))
                    {
                        this.m_ErrorUIInterface = new ThresholdCounterUI(EMF, m_bHasOwnership, _ThresholdType.ERROR); 
                    }
                    else if ((EMF.Id.Type == _EMF_Type.FLOAT) || (EMF.Id.Type == _EMF_Type.LIFE) || (EMF.Id.Type == _EMF_Type.STRING))
                    {
                        this.m_ErrorUIInterface = new ThresholdCounterUI(EMF, m_bHasOwnership, _ThresholdType.ERROR); 
                    }
                    else if (EMF.Id.Type == _EMF_Type.AGE)
                    {
                        this.m_ErrorUIInterface = new ThresholdAgeUI(EMF, m_bHasOwnership, _ThresholdType.ERROR);
                    }
                    else if (EMF.Id.Type == _EMF_Type.Duration)
                    {
                        this.m_ErrorUIInterface = new ThresholdTimeSpanUI(EMF, m_bHasOwnership, EMF.ErrorThreshold, _ThresholdType.ERROR);
                    }

                    if (m_ErrorUIInterface != null)
                    {
                        // The error editor goes through the same handler. HandleSetThresholdReq
                        // tells the two apart by the _ThresholdType argument, not by the sender.
                        this.m_ErrorUIInterface.SetThreshold += HandleSetThresholdReq;
                        this.m_ErrorUIInterface.Threshold = EMF.ErrorThreshold;
                        this.m_ErrorUIInterface.Type = _ThresholdType.ERROR;
                        this.m_ErrorUIInterface.BeginUIRefresh();                        
                        ErrorGrpBxLbl.Controls.Add(m_ErrorUIInterface.UIControl);
                        ErrorNotSpecifiedLbl.Visible = false;
                    }
                    else
                    {
                        ErrorNotSpecifiedLbl.Visible = true;
                    }
                }
                else
                {
                    tsEMF.TraceEvent(TraceEventType.Warning, 0, "ErrorThreshold object for " + EMF.ToString() + " was null. This is not recommended, set Enable to false instead.");
                    ErrorNotSpecifiedLbl.Visible = true;
                }
            }
        }        

         /// <summary>
         /// Disposes only the HideCtrl hover tooltip and nulls the field. The reset tooltip, the
         /// temporary tooltip and the control itself are left alone.
         /// </summary>
         public void remove()
        {
            if (m_HideCtrlToolTip != null)
            {
                m_HideCtrlToolTip.Dispose();
                m_HideCtrlToolTip = null;
            }
            
        }

        #endregion // Public Methods

        #region ---------- Non-Public Methods -----------

        /// <summary>
        /// Runs RefreshUI on the thread that owns the control. Invoke blocks the calling thread
        /// until the refresh has finished. The state argument is ignored, which lets null be
        /// passed.
        /// </summary>
        private void invokeRefreshUIOnUIThread(object state)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new MethodInvoker(delegate { RefreshUI(); }));
            }
            else
            {                
                RefreshUI();
            }            
        }

        /// <summary>
        /// Unit text for the bound record, using its metadata.
        /// </summary>
        private string LocalizedUnits(string fallbackUnit)
        {
            return LocalizedUnits(this.EMF.MetaData, fallbackUnit);
        }

        /// <summary>
        /// Looks up the metadata's Units string as a resource key. If no resource exists, the raw
        /// Units text is used. If metadata is null or Units is empty, fallbackUnit is returned
        /// unchanged. For example, Units "hrs" with no matching resource gives "hrs".
        /// </summary>
        public static string LocalizedUnits(_EMF_MetaData meta, string fallbackUnit)
        {
            string u;
            if (meta != null && !string.IsNullOrEmpty(meta.Units))
            {
                u = EMFUtility.ResourceManager.GetString(meta.Units);
                if (u == null)
                    u = meta.Units;
            }
            else
            {
                u = fallbackUnit;
            }

            return u;
        }

        /// <summary>
        /// Redraws the summary from the bound record in four steps: the name line, the visibility
        /// of the user-defined links, the progress bar range, limits and colour, and the value and
        /// unit text. It is called after binding, from the EMF setter, and from the timer through
        /// invokeRefreshUIOnUIThread.
        /// </summary>
        private void RefreshUI()
        {
            // In single-tab mode the device name is prefixed unless the EMF name already starts
            // with it. For example, device "Inlet" with EMF "Inlet Septum" shows "Inlet Septum",
            // while EMF "Septum" shows "Inlet Septum" through the concatenation branch.
            if (EMFUISettings.SingleTabDisplay)
            {
                var deviceName = EMF.DeviceName();
                var emfName = EMF.EMFName();
                if (!String.IsNullOrEmpty(deviceName) && !String.IsNullOrEmpty(emfName) && emfName.StartsWith(deviceName))
                {
                    EMFName.Text = emfName;
                }
                else
                {
                    EMFName.Text = EMF.DeviceName() + " " + EMF.EMFName();
                }
            }
            else
            {
                EMFName.Text = EMF.EMFName();
            }

            // Device_ID is a string, and Enum.Parse accepts either a member name or its numeric
            // text. Only the UserDefined device gets the follow label and the remove link.
            if (((Device_Enum)Enum.Parse(typeof(Device_Enum), EMF.Id.Device_ID)) == (Device_Enum.UserDefined))
            {
                if (EMF.EMF_PrimaryCounterSpecified)
                {
                    FollowEMFName.Visible = true;
                    // The primary counter is converted to EMF_PRIMARY_COUNTER_TYPE through its
                    // string form, so both enums must share the member names or values.
                    EMF_PRIMARY_COUNTER_TYPE primaryCounter = (EMF_PRIMARY_COUNTER_TYPE)Enum.Parse(typeof(EMF_PRIMARY_COUNTER_TYPE), EMF.EMF_PrimaryCounter.ToString()); 
                    FollowEMFName.Text = String.Format(EMFUtility.FollowEMFName, primaryCounter.LocalizedName());
                }

                if (m_bHasOwnership)
                {
                    RemoveEMFLinkLabel.Visible = true;
                }
                else
                {
                    RemoveEMFLinkLabel.Visible = false;
                }
            }
            else
            {
                FollowEMFName.Visible = false;
                RemoveEMFLinkLabel.Visible = false;                
            }

            // The load-defaults link appears only when the metadata holds a DefaultValue for
            // SetDefaultThresholds to restore.
            if (EMF.MetaData != null && EMF.MetaData.DefaultValue != null)
            {
                LoadDefaultsLink.Visible = true;
            }
            else
            {
                LoadDefaultsLink.Visible = false; 
            }

            #region Progress bar handling
            try
            {
                // The record's own progress range is used only when at least one threshold is
                // enabled. With none enabled, the bar shows a fixed 0–100 range at 1, which is a
                // nearly empty bar.
                bool warningThresholdEnabled = ((EMF.WarningThreshold != null) ? EMF.WarningThreshold.Enable : false);
                bool errorThresholdEnabled = ((EMF.ErrorThreshold != null) ? EMF.ErrorThreshold.Enable : false);

                if (warningThresholdEnabled || errorThresholdEnabled)
                {
                    EMFValueProgressBar.Minimum = (int)EMF.ProgressBarMinimum;
                    EMFValueProgressBar.Maximum = (int)EMF.ProgressBarMaximum;
                    EMFValueProgressBar.Value = (int)EMF.ProgressBarValue;
                }
                else
                {
                    EMFValueProgressBar.Minimum = 0;
                    EMFValueProgressBar.Maximum = 100;
                    EMFValueProgressBar.Value = 1;
                }

                // Enabled limits are cast to int for the bar. Disabled ones are set to -1. UINT,
                // BYTE, LIFE and STRING have no case, so their limits keep whatever the bar held
                // before.
                if ((EMF.ErrorThreshold != null) && (EMF.ErrorThreshold.Enable))
                {
                    switch (EMF.Id.Type)
                    {
                        case _EMF_Type.Integer:
                            EMFValueProgressBar.ErrorLimit = EMF.ErrorThreshold.Value.IntValue;
                            break;

                        case _EMF_Type.AGE:
                        case _EMF_Type.Duration:
                            EMFValueProgressBar.ErrorLimit = (int)EMF.ErrorThreshold.Value.UIntValue;
                            break;

                        case _EMF_Type.FLOAT:
                            EMFValueProgressBar.ErrorLimit = (int)EMF.ErrorThreshold.Value.DoubleValue;
                            break;
                    }
                }
                else
                {
                    EMFValueProgressBar.ErrorLimit = -1;
                }

                if ((EMF.WarningThreshold != null) && EMF.WarningThreshold.Enable)
                {
                    switch (EMF.Id.Type)
                    {
                        case _EMF_Type.Integer:
                            EMFValueProgressBar.WarningLimit = EMF.WarningThreshold.Value.IntValue;
                            break;

                        case _EMF_Type.AGE:
                        case _EMF_Type.Duration:
                            EMFValueProgressBar.WarningLimit = (int)EMF.WarningThreshold.Value.UIntValue;
                            break;

                        case _EMF_Type.FLOAT:
                            EMFValueProgressBar.WarningLimit = (int)EMF.WarningThreshold.Value.DoubleValue;
                            break;
                    }
                }
                else
                {
                    EMFValueProgressBar.WarningLimit = -1;
                }

                // Colour priority runs green, then yellow when the warning is due, then red when
                // the error is due. Red is checked last, so it wins when both thresholds are due.
                EMFValueProgressBar.ProgressBarColor = Color.Green;
                if ((EMF.WarningThreshold != null) && EMF.WarningThreshold.Enable && EMF.WarningThreshold.Due)
                {
                    EMFValueProgressBar.ProgressBarColor = Color.Yellow;
                }

                if ((EMF.ErrorThreshold != null) && (EMF.ErrorThreshold.Enable) && EMF.ErrorThreshold.Due)
                {
                    EMFValueProgressBar.ProgressBarColor = Color.Red;
                }
            }
            catch (ArgumentException)
            {
                tsEMF.TraceEvent(TraceEventType.Warning, 0, "Exception occured while setting the progress bar values for " + EMF.ToString() + ".");
                tsEMF.TraceEvent(TraceEventType.Warning, 0, "ProgressBar minimum = " + EMF.ProgressBarMinimum.ToString() + " maximum = " + EMF.ProgressBarMaximum.ToString() + " value = " + EMF.ProgressBarValue.ToString());

                EMFValueProgressBar.Minimum = 0;
                EMFValueProgressBar.Maximum = EMF.Value.IntValue + 100;
                EMFValueProgressBar.Value = EMF.Value.IntValue;
                EMFValueProgressBar.ProgressBarColor = Color.Green;
            }

            #endregion Progress bar handling

            #region Value/Unit handling      
            if ((EMF != null) && (EMF.Id != null))
            {
                string val = null;
                string unt = null;

                // Value and unit text by type. Counters use the integer value with the localized
                // unit, falling back to Injection_Unit. AGE and Duration render a readable span
                // together with its unit. FLOAT, STRING and LIFE use the first specified numeric
                // field. CUSTOM and ENUM show placeholders.
                switch (EMF.Id.Type)
                {
                    case _EMF_Type.Integer:
                    case _EMF_Type.UINT:
                    case _EMF_Type.BYTE:
                        val = EMF.Value.IntValue.ToString();
                        unt = LocalizedUnits(EMFUtility.Injection_Unit);
                        break;

                    case _EMF_Type.AGE:
                        string timeAbbr = null;
                        // An AGE value is a count of seconds from the Unix epoch.
                        // PcTimeOffsetSeconds is added to it, and the value shown is UTC now minus
                        // that moment, so the text grows on every timer tick.
                        uint seconds = EMF.Value.UIntValue;
                        DateTime maintenanceDate = new DateTime(1970, 1, 1);
                        maintenanceDate = maintenanceDate.AddSeconds(seconds).AddSeconds(PcTimeOffsetSeconds);
                        val = TimeSpanExtention.ToReadableStringBuiLui(DateTime.Now.ToUniversalTime() - maintenanceDate, out timeAbbr);
                        unt = timeAbbr ?? EMFUtility.Unspecified;
                        break;

                    case _EMF_Type.Duration:
                        {
                            TimeSpan lastSpan = new TimeSpan(0, 0, 0);
                            lastSpan = TimeSpanExtention.getTimeSpanFromUInt(lastSpan, EMF.Value.UIntValue);

                            // For EMF_ID "13" on device ids "3" to "6", a Duration is shown as
                            // truncated whole hours with the Hours unit. For example, 5400 seconds
                            // shows "1". The early break skips the readable-span formatting.
                            if (EMF.Id.EMF_ID == "13")
                            {
                                if (EMF.Id.Device_ID == "3" || EMF.Id.Device_ID == "4" || EMF.Id.Device_ID == "5" || EMF.Id.Device_ID == "6")
                                {
                                    val = ((int)lastSpan.TotalHours).ToString();
                                    unt = EMFUtility.Hours;
                                    break;
                                }
                            }

                            string timeMeasure = null;
                            val = TimeSpanExtention.ToReadableStringBuiLui(lastSpan, out timeMeasure);
                            unt = timeMeasure ?? EMFUtility.Unspecified;
                            break;
                        }

                    case _EMF_Type.FLOAT:
                    case _EMF_Type.STRING:
                    case _EMF_Type.LIFE:
                        // Integer is tried first, then double, then unsigned. If the Value object
                        // exists but no field is specified, val stays null and the label is
                        // cleared.
                        if (EMF.Value != null)
                        {
                            if (EMF.Value.IntValueSpecified)
                                val = EMF.Value.IntValue.ToString();
                            else if (EMF.Value.DoubleValueSpecified)
                                val = EMF.Value.DoubleValue.ToString();
                            else if (EMF.Value.UIntValueSpecified)
                                val = EMF.Value.UIntValue.ToString();
                        }
                        else
                        {
                            val = EMFUtility.Unspecified;
                        }

                        unt = LocalizedUnits(EMFUtility.Unspecified);
                        break;

                    case _EMF_Type.CUSTOM:
                    case _EMF_Type.ENUM:
                        unt = EMFUtility.Unknown;
                        val = EMFUtility.Not_Specified; 
                        break;
                }

                // The unit is passed through here even when it is null. ShowEmfValue then leaves
                // the previous unit text in place.
                ShowEmfValue(val, unt);
            }
            #endregion
        }

        /// <summary>
        /// Sets the value text and, for a non-empty unit, moves the unit label right so it starts
        /// no earlier than the value label's right edge. For example, value label Left 10 and Width
        /// 40 give a gap of 50, so a unit label at 45 moves to 50. The unit label is never moved
        /// left.
        /// </summary>
        private void ShowEmfValue(string value, string unit="")
        {
            EMFValueLabel.Text = value;
            if (!String.IsNullOrEmpty(unit))
                {
                    int gap = EMFValueLabel.Left + EMFValueLabel.Width;
                    if (EMF_Unit_label.Left < gap)
                        EMF_Unit_label.Left = gap;
                    EMF_Unit_label.Text = unit;
                }
        }

        /// <summary>
        /// Collapses or expands the card. Collapsing removes DetailGrpBx from Controls and sets the
        /// height to the summary panel plus 6. Expanding adds it back, brings it to the front and
        /// re-centres the warning and error boxes.
        /// </summary>
        private bool DetailsHidden
        {
            get
            {
                return m_DetailHidden;
            }

            set
            {
                m_DetailHidden = value;

                if (m_DetailHidden)
                {
                    this.Controls.Remove(DetailGrpBx);
                    this.Height = pnlSummary.Height + 6;
                    HideCtrl.Text = "+";
                }
                else
                {
                    this.Height = pnlSummary.Height + DetailGrpBx.Height + 6;
                    this.Controls.Add(DetailGrpBx);
                    DetailGrpBx.BringToFront();

                    HideCtrl.Text = "-";

                    //Update UI
                    int warningErrorGap = ErrorGrpBxLbl.Left - WarningGrpBxLbl.Right;
                    int adjustmentOffset = (DetailGrpBx.Width - ErrorGrpBxLbl.Right - warningErrorGap) / 2;

                    ErrorGrpBxLbl.Left += adjustmentOffset;
                    WarningGrpBxLbl.Width = ErrorGrpBxLbl.Width = ErrorGrpBxLbl.Width + adjustmentOffset;
                }
            }
        }

        /// <summary>
        /// Handles a change requested by a threshold editor. First, when the change enables one
        /// threshold while the other is enabled, their order is checked per type. Next the value is
        /// checked against the metadata minimum and maximum. Only then is the event raised. Any
        /// failure shows a message, refreshes the affected editor or editors, and returns without
        /// raising anything. Disabling skips the ordering check but not the limit check.
        /// </summary>
        private void HandleSetThresholdReq(_EMF_ValueType valueArg,
            bool bEnable,
            _ThresholdType typeArg)
        {
            if (
                    ((typeArg == _ThresholdType.WARNING) && (bEnable != false) && (EMF.ErrorThreshold != null) && EMF.ErrorThreshold.Enable) ||
                    ((typeArg == _ThresholdType.ERROR) && (bEnable != false) && (EMF.WarningThreshold != null) && EMF.WarningThreshold.Enable)
                )
            {
                switch (EMF.Id.Type)
                {
                    case _EMF_Type.Integer:
                    case _EMF_Type.UINT:

                        // For Integer and UINT, a warning may not exceed an enabled error. For
                        // example, with the error at 100, a warning request of 120 is refused.
                        // Likewise, an error may not drop below an enabled warning. Equal values
                        // pass. BYTE and STRING have no case here, so they skip the ordering
                        // check.
                        if (typeArg == _ThresholdType.WARNING)
                        {
                            if ((EMF.ErrorThreshold != null) && (EMF.ErrorThreshold.Enable) && (null != EMF.ErrorThreshold.Value) &&
                                (valueArg.IntValue > EMF.ErrorThreshold.Value.IntValue))
                            {
                                MessageBox.Show(EMFUtility.WarningGreaterThanError);
                                m_WarningUIInterface.RefreshUI();
                                return;
                            }
                        }
                        else if (typeArg == _ThresholdType.ERROR)
                        {
                            if ((EMF.WarningThreshold != null) && (EMF.WarningThreshold.Enable) && (null != EMF.WarningThreshold.Value) &&
                                (valueArg.IntValue < EMF.WarningThreshold.Value.IntValue))
                            {
                                MessageBox.Show(EMFUtility.ErrorLessThanWarning);
                                m_ErrorUIInterface.RefreshUI();
                                return;
                            }
                        }

                        break;

                    case _EMF_Type.AGE:
                        if (typeArg == _ThresholdType.WARNING)
                        {
                            if ((EMF.ErrorThreshold != null) && (EMF.ErrorThreshold.Enable) && (null != EMF.ErrorThreshold.Value) &&
                                (valueArg.UIntValue > EMF.ErrorThreshold.Value.UIntValue))
                            {
                                MessageBox.Show(EMFUtility.WarningGreaterThanError);
                                m_WarningUIInterface.RefreshUI();
                                return;
                            }
                        }
                        else if (typeArg == _ThresholdType.ERROR)
                        {
                            if ((EMF.WarningThreshold != null) && (EMF.WarningThreshold.Enable) && (null != EMF.WarningThreshold.Value) &&
                                (valueArg.UIntValue < EMF.WarningThreshold.Value.UIntValue))
                            {
                                MessageBox.Show(EMFUtility.ErrorLessThanWarning);
                                m_ErrorUIInterface.RefreshUI();
                                return;
                            }
                        }
                        break;

                    case _EMF_Type.Duration:
                        if (typeArg == _ThresholdType.WARNING)
                        {
                            if ((EMF.ErrorThreshold != null) && (EMF.ErrorThreshold.Enable) && (null != EMF.ErrorThreshold.Value) &&
                                (valueArg.UIntValue > EMF.ErrorThreshold.Value.UIntValue))
                            {
                                MessageBox.Show(EMFUtility.WarningGreaterThanError);
                                m_WarningUIInterface.RefreshUI();
                                return;
                            }
                        }
                        else if (typeArg == _ThresholdType.ERROR)
                        {
                            if ((EMF.WarningThreshold != null) && (EMF.WarningThreshold.Enable) && (null != EMF.WarningThreshold.Value) &&
                                (valueArg.UIntValue < EMF.WarningThreshold.Value.UIntValue))
                            {
                                MessageBox.Show(EMFUtility.ErrorLessThanWarning);
                                m_ErrorUIInterface.RefreshUI();
                                return;
                            }
                        }
                        break;

                    case _EMF_Type.FLOAT:
                        if (typeArg == _ThresholdType.WARNING)
                        {
                            if ((EMF.ErrorThreshold != null) && (EMF.ErrorThreshold.Enable) && (null != EMF.ErrorThreshold.Value) &&
                                (valueArg.DoubleValue > EMF.ErrorThreshold.Value.DoubleValue))
                            {
                                MessageBox.Show(EMFUtility.WarningGreaterThanError);
                                m_WarningUIInterface.RefreshUI();
                                return;
                            }
                        }
                        else if (typeArg == _ThresholdType.ERROR)
                        {
                            if ((EMF.WarningThreshold != null) && (EMF.WarningThreshold.Enable) && (null != EMF.WarningThreshold.Value) &&
                                (valueArg.DoubleValue < EMF.WarningThreshold.Value.DoubleValue))
                            {
                                MessageBox.Show(EMFUtility.ErrorLessThanWarning);
                                m_ErrorUIInterface.RefreshUI();
                                return;
                            }
                        }
                        break;
                    // LIFE reverses the order. A warning may not fall below the error and an error
                    // may not rise above the warning, using IsLess and IsMore so that whichever
                    // numeric field both values specify is compared.
                    case _EMF_Type.LIFE:
                        if (typeArg == _ThresholdType.WARNING)
                        {
                            if ((EMF.ErrorThreshold != null) && (EMF.ErrorThreshold.Enable) && (null != EMF.ErrorThreshold.Value) &&
                                (IsLess(valueArg, EMF.ErrorThreshold.Value)))
                            {
                                MessageBox.Show(EMFUtility.ReverseWarningLessThanError);
                                m_WarningUIInterface.RefreshUI();
                                return;
                            }
                        }
                        else if (typeArg == _ThresholdType.ERROR)
                        {
                            if ((EMF.WarningThreshold != null) && (EMF.WarningThreshold.Enable) && (null != EMF.WarningThreshold.Value) &&
                                (IsMore(valueArg, EMF.WarningThreshold.Value)))
                            {
                                MessageBox.Show(EMFUtility.ReverseErrorGreaterThanWarning);
                                m_ErrorUIInterface.RefreshUI();
                                return;
                            }
                        }
                        break;
                }
            }


            // The raw metadata Units text, not the localized one, goes into the limit messages,
            // with Injection_Unit used when it is absent. AGE and Duration messages use their own
            // day, hour and minute units instead.
            string unit = (null == EMF.MetaData || String.IsNullOrEmpty(EMF.MetaData.Units)) ? EMFUtility.Injection_Unit : EMF.MetaData.Units;

            switch (EMF.Id.Type)
            {
                case _EMF_Type.Integer:
                case _EMF_Type.UINT:
                case _EMF_Type.BYTE:
                    // For counter types, the integer value must lie within the metadata MaxValue
                    // and MinValue wherever those are specified. Either failure refreshes both
                    // editors, not only the one that sent the request.
                    if (null != EMF.MetaData && null != EMF.MetaData.MaxValue && EMF.MetaData.MaxValue.IntValueSpecified)
                    {
                        if (valueArg.IntValue > EMF.MetaData.MaxValue.IntValue)
                        {
                            MessageBox.Show(String.Format(EMFUtility.LimitValueGreaterThanMax, EMF.MetaData.MaxValue.IntValue, unit), EMFUtility.Error, MessageBoxButtons.OK);
                            if (this.m_WarningUIInterface != null) this.m_WarningUIInterface.RefreshUI();
                            if (this.m_ErrorUIInterface != null) this.m_ErrorUIInterface.RefreshUI();

                            return;
                        }
                    }

                    if (null != EMF.MetaData && null != EMF.MetaData.MinValue && EMF.MetaData.MinValue.IntValueSpecified)
                    {
                        if (valueArg.IntValue < EMF.MetaData.MinValue.IntValue)
                        {
                            MessageBox.Show(String.Format(EMFUtility.LimitValueLessThanMin, EMF.MetaData.MinValue.IntValue, unit), EMFUtility.Error, MessageBoxButtons.OK);
                            if (this.m_WarningUIInterface != null) this.m_WarningUIInterface.RefreshUI();
                            if (this.m_ErrorUIInterface != null) this.m_ErrorUIInterface.RefreshUI();

                            return;
                        }
                    }

                    break;

                case _EMF_Type.AGE:
                    if (null != EMF.MetaData && null != EMF.MetaData.MaxValue && EMF.MetaData.MaxValue.UIntValueSpecified)
                    {
                        if (valueArg.UIntValue > EMF.MetaData.MaxValue.UIntValue)
                        {
                            // An AGE maximum is stored in seconds and reported in whole days,
                            // using integer division. For example, 900000 seconds reports 10 days.
                            // Only the maximum is checked for AGE.
                            MessageBox.Show(String.Format(EMFUtility.LimitValueGreaterThanMax, (EMF.MetaData.MaxValue.UIntValue / (24 * 3600)), EMFUtility.Days), EMFUtility.Error, MessageBoxButtons.OK);
                            if (this.m_WarningUIInterface != null) this.m_WarningUIInterface.RefreshUI();
                            if (this.m_ErrorUIInterface != null) this.m_ErrorUIInterface.RefreshUI();

                            return;
                        }
                    }

                    break;

                case _EMF_Type.Duration:
                    if (null != EMF.MetaData && null != EMF.MetaData.MaxValue && EMF.MetaData.MaxValue.UIntValueSpecified)
                    {
                        if (valueArg.UIntValue > EMF.MetaData.MaxValue.UIntValue)
                        {
                            // A Duration maximum is reported in whole hours (7200 seconds gives 2)
                            // and its minimum in whole minutes (1800 seconds gives 30). Both are
                            // compared in seconds.
                            MessageBox.Show(String.Format(EMFUtility.LimitValueGreaterThanMax, (EMF.MetaData.MaxValue.UIntValue / 3600), EMFUtility.Hours), EMFUtility.Error, MessageBoxButtons.OK);
                            if (this.m_WarningUIInterface != null) this.m_WarningUIInterface.RefreshUI();
                            if (this.m_ErrorUIInterface != null) this.m_ErrorUIInterface.RefreshUI();

                            return;
                        }
                    }

                    if (null != EMF.MetaData && null != EMF.MetaData.MinValue && EMF.MetaData.MinValue.UIntValueSpecified)
                    {
                        if (valueArg.UIntValue < EMF.MetaData.MinValue.UIntValue)
                        {
                            MessageBox.Show(String.Format(EMFUtility.LimitValueLessThanMin, (EMF.MetaData.MinValue.UIntValue / 60), EMFUtility.Minutes), EMFUtility.Error, MessageBoxButtons.OK);
                            if (this.m_WarningUIInterface != null) this.m_WarningUIInterface.RefreshUI();
                            if (this.m_ErrorUIInterface != null) this.m_ErrorUIInterface.RefreshUI();

                            return;
                        }
                    }
                    break;
            }

            // The event payload carries the enable flag, the record's id and the requested value
            // exactly as the editor supplied it.
            EMF_ThresholdParameterArgs args = new EMF_ThresholdParameterArgs();
            args.Enable = bEnable;
            args.ID = EMF.Id;
            args.Value = valueArg;

            raiseSetThresholdEvent(args, typeArg);
        }

        /// <summary>
        /// True when value is below bound on the first numeric field both specify, tried in the
        /// order double, int, uint. The double case is the negation of QPInfo.GTE. If the two share
        /// no specified field, the result is false, so the check passes.
        /// </summary>
        private bool IsLess(_EMF_ValueType value, _EMF_ValueType bound)
        {
            if (value.DoubleValueSpecified && bound.DoubleValueSpecified)
            {
                return !QPInfo.GTE(value.DoubleValue, bound.DoubleValue);
            }

            if (value.IntValueSpecified && bound.IntValueSpecified)
            {
                return value.IntValue < bound.IntValue;
            }

            if (value.UIntValueSpecified && bound.UIntValueSpecified)
            {
                return value.UIntValue < bound.UIntValue;
            }

            return false;
        }
        /// <summary>
        /// Mirror of IsLess, using the negation of QPInfo.LTE for doubles. It is false when no
        /// common field is specified.
        /// </summary>
        private bool IsMore(_EMF_ValueType value, _EMF_ValueType bound)
        {
            if (value.DoubleValueSpecified && bound.DoubleValueSpecified)
            {
                return !QPInfo.LTE(value.DoubleValue, bound.DoubleValue);
            }

            if (value.IntValueSpecified && bound.IntValueSpecified)
            {
                return value.IntValue > bound.IntValue;
            }

            if (value.UIntValueSpecified && bound.UIntValueSpecified)
            {
                return value.UIntValue > bound.UIntValue;
            }

            return false;
        }

        /// <summary>
        /// Sends the checked payload to setWarningThreshold or setErrorThreshold according to
        /// typeArg. Any other threshold type is ignored, and the call is traced with ScopeTracer.
        /// </summary>
        private void raiseSetThresholdEvent(EMF_ThresholdParameterArgs valueArg, _ThresholdType typeArg)
        {
            using (new ScopeTracer(tsEMF, "raiseSetThresholdEvent (" + EMF.ToString() + ")"))
            {
                if (typeArg == _ThresholdType.WARNING)
                {
                    if (setWarningThreshold != null)
                    {
                        setWarningThreshold(valueArg);
                    }
                }
                else if (typeArg == _ThresholdType.ERROR)
                {
                    if (setErrorThreshold != null)
                    {
                        setErrorThreshold(valueArg);
                    }
                }
            }
        }

        /// <summary>
        /// Change caption of HideCtrl button and minimize/maximize the detail group.
        /// </summary>
        /// <param name="sender">HideCtrl Button</param>
        /// <param name="e">Unused</param>
        private void HideCtrl_Click(object sender, EventArgs e)
        {
            // While Hide_ChkBx is checked, the expand/collapse button does nothing, so the card
            // stays in its current state.
            if(!Hide_ChkBx.Checked)
            {
                if (DetailsHidden)
                {
                    DetailsHidden = false;
                }
                else
                {
                    DetailsHidden = true;
                }
            }
        }

        /// <summary>
        /// Reset goes out only after an OK in the confirmation box. It sends the id together with
        /// the value shown at that moment.
        /// </summary>
        private void ResetEMFBtn_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show(EMFUtility.EMFResetConfirmation, EMFUtility.QuestionCaption, MessageBoxButtons.OKCancel);
            if (result == DialogResult.OK)
            {
                if (this.ResetEMFRequest != null)
                {
                    this.ResetEMFRequest(EMF.Id, EMF.Value);
                }
            }
        }

        /// <summary>
        /// Hands the whole record to the container for removal. This link is visible only for
        /// user-defined EMFs on cards that have ownership.
        /// </summary>
        private void RemoveEMFLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (RemoveUserDefinedEMF != null)
            {
                RemoveUserDefinedEMF(EMF);
            }
        }

        /// <summary>
        /// Checking the box pops a two-second tooltip on HideCtrl and sets the same text as its
        /// hover tooltip. Both steps are skipped after remove() has nulled m_HideCtrlToolTip.
        /// Unchecking disposes the popup tooltip and clears the hover text.
        /// </summary>
        private void Hide_ChkBx_CheckedChanged(object sender, EventArgs e)
        {
            if (Hide_ChkBx.Checked)
            {
                if (m_HideCtrlToolTip != null)
                {
                    m_TempHideCtrlToolTip = new ToolTip();
                    m_TempHideCtrlToolTip.Show(EMFUtility.EMFDisplay_HideCtrlToolTip, HideCtrl, 2000);

                    m_HideCtrlToolTip.SetToolTip(HideCtrl, EMFUtility.EMFDisplay_HideCtrlToolTip);
                }
            }
            else
            {
                m_TempHideCtrlToolTip.Dispose();
                m_TempHideCtrlToolTip = null;
                if (m_HideCtrlToolTip != null)
                {
                    m_HideCtrlToolTip.RemoveAll();
                }
            }//end else
        }

        /// <summary>
        /// Fires every 5000 ms from the designer-enabled Forms timer. Only AGE and Duration records
        /// are redrawn.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if ((EMF.Id.Type == _EMF_Type.AGE) || (EMF.Id.Type == _EMF_Type.Duration))
            {
                invokeRefreshUIOnUIThread(null);
            }
        }

        /// <summary>
        /// Asks the container to restore default thresholds for this record's id.
        /// </summary>
        private void LoadDefaultsLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (SetDefaultThresholds != null)
            {
                SetDefaultThresholds(EMF.Id);
            }
        }

        #endregion // Non-Public Methods

        #region Component Designer generated code

        /// <summary>
        /// Container for designer-owned components. timer1 is created with it, so disposing the
        /// container also disposes the timer.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label EMFName;
        private System.Windows.Forms.Button HideCtrl;
        private System.Windows.Forms.GroupBox DetailGrpBx;
        private System.Windows.Forms.Button ResetEMFBtn;
        private System.Windows.Forms.GroupBox WarningGrpBxLbl;
        private System.Windows.Forms.GroupBox ErrorGrpBxLbl;
        private System.Windows.Forms.Label WarningNotSpecifiedLbl;
        private System.Windows.Forms.Label ErrorNotSpecifiedLbl;
        private System.Windows.Forms.CheckBox Hide_ChkBx;
        private System.Windows.Forms.LinkLabel RemoveEMFLinkLabel;
        /// <summary>
        /// Custom bar type whose WarningLimit and ErrorLimit are driven by RefreshUI. A limit of -1
        /// is what RefreshUI writes for a disabled threshold.
        /// </summary>
        private EMFProgressBar EMFValueProgressBar;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label EMFValueLabel;
        private System.Windows.Forms.Label EMF_Unit_label;
        private System.Windows.Forms.LinkLabel LoadDefaultsLink;
        private System.Windows.Forms.Label FollowEMFName;
        private System.Windows.Forms.FlowLayoutPanel flpDetails;
        /// <summary>
        /// Holds the name, value, unit, bar and HideCtrl. Its height is the collapsed card height
        /// that DetailsHidden builds on.
        /// </summary>
        private System.Windows.Forms.Panel pnlSummary;

        /// <summary>
        /// Disposes the designer container, which includes the timer, when disposing is true, then
        /// defers to the base control.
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
        /// Designer-built layout. The summary controls live in pnlSummary, the threshold group
        /// boxes and the action flow panel live in DetailGrpBx, and event handlers are wired to
        /// HideCtrl, Hide_ChkBx, ResetEMFBtn, both links and timer1.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EMFDisplay));
            this.EMFName = new System.Windows.Forms.Label();
            this.HideCtrl = new System.Windows.Forms.Button();
            this.DetailGrpBx = new System.Windows.Forms.GroupBox();
            this.ErrorGrpBxLbl = new System.Windows.Forms.GroupBox();
            this.ErrorNotSpecifiedLbl = new System.Windows.Forms.Label();
            this.flpDetails = new System.Windows.Forms.FlowLayoutPanel();
            this.Hide_ChkBx = new System.Windows.Forms.CheckBox();
            this.FollowEMFName = new System.Windows.Forms.Label();
            this.ResetEMFBtn = new System.Windows.Forms.Button();
            this.RemoveEMFLinkLabel = new System.Windows.Forms.LinkLabel();
            this.LoadDefaultsLink = new System.Windows.Forms.LinkLabel();
            this.WarningGrpBxLbl = new System.Windows.Forms.GroupBox();
            this.WarningNotSpecifiedLbl = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.EMFValueLabel = new System.Windows.Forms.Label();
            this.EMF_Unit_label = new System.Windows.Forms.Label();
            this.pnlSummary = new System.Windows.Forms.Panel();
            this.EMFValueProgressBar = new EMFProgressBar();
            this.DetailGrpBx.SuspendLayout();
            this.ErrorGrpBxLbl.SuspendLayout();
            this.flpDetails.SuspendLayout();
            this.WarningGrpBxLbl.SuspendLayout();
            this.pnlSummary.SuspendLayout();
            this.SuspendLayout();
            // 
            // EMFName
            // 
            resources.ApplyResources(this.EMFName, "EMFName");
            this.EMFName.Name = "EMFName";
            // 
            // HideCtrl
            // 
            resources.ApplyResources(this.HideCtrl, "HideCtrl");
            this.HideCtrl.Name = "HideCtrl";
            this.HideCtrl.UseVisualStyleBackColor = true;
            this.HideCtrl.Click += new System.EventHandler(this.HideCtrl_Click);
            // 
            // DetailGrpBx
            // 
            resources.ApplyResources(this.DetailGrpBx, "DetailGrpBx");
            this.DetailGrpBx.Controls.Add(this.ErrorGrpBxLbl);
            this.DetailGrpBx.Controls.Add(this.flpDetails);
            this.DetailGrpBx.Controls.Add(this.WarningGrpBxLbl);
            this.DetailGrpBx.ForeColor = System.Drawing.SystemColors.InfoText;
            this.DetailGrpBx.Name = "DetailGrpBx";
            this.DetailGrpBx.TabStop = false;
            // 
            // ErrorGrpBxLbl
            // 
            resources.ApplyResources(this.ErrorGrpBxLbl, "ErrorGrpBxLbl");
            this.ErrorGrpBxLbl.Controls.Add(this.ErrorNotSpecifiedLbl);
            this.ErrorGrpBxLbl.Name = "ErrorGrpBxLbl";
            this.ErrorGrpBxLbl.TabStop = false;
            // 
            // ErrorNotSpecifiedLbl
            // 
            resources.ApplyResources(this.ErrorNotSpecifiedLbl, "ErrorNotSpecifiedLbl");
            this.ErrorNotSpecifiedLbl.ForeColor = System.Drawing.SystemColors.InfoText;
            this.ErrorNotSpecifiedLbl.Name = "ErrorNotSpecifiedLbl";
            // 
            // flpDetails
            // 
            this.flpDetails.Controls.Add(this.Hide_ChkBx);
            this.flpDetails.Controls.Add(this.FollowEMFName);
            this.flpDetails.Controls.Add(this.ResetEMFBtn);
            this.flpDetails.Controls.Add(this.RemoveEMFLinkLabel);
            this.flpDetails.Controls.Add(this.LoadDefaultsLink);
            resources.ApplyResources(this.flpDetails, "flpDetails");
            this.flpDetails.Name = "flpDetails";
            // 
            // Hide_ChkBx
            // 
            resources.ApplyResources(this.Hide_ChkBx, "Hide_ChkBx");
            this.Hide_ChkBx.ForeColor = System.Drawing.SystemColors.InfoText;
            this.Hide_ChkBx.Name = "Hide_ChkBx";
            this.Hide_ChkBx.UseVisualStyleBackColor = true;
            this.Hide_ChkBx.CheckedChanged += new System.EventHandler(this.Hide_ChkBx_CheckedChanged);
            // 
            // FollowEMFName
            // 
            resources.ApplyResources(this.FollowEMFName, "FollowEMFName");
            this.FollowEMFName.ForeColor = System.Drawing.SystemColors.InfoText;
            this.FollowEMFName.Name = "FollowEMFName";
            // 
            // ResetEMFBtn
            // 
            this.ResetEMFBtn.ForeColor = System.Drawing.SystemColors.InfoText;
            resources.ApplyResources(this.ResetEMFBtn, "ResetEMFBtn");
            this.ResetEMFBtn.Name = "ResetEMFBtn";
            this.ResetEMFBtn.UseVisualStyleBackColor = true;
            this.ResetEMFBtn.Click += new System.EventHandler(this.ResetEMFBtn_Click);
            // 
            // RemoveEMFLinkLabel
            // 
            resources.ApplyResources(this.RemoveEMFLinkLabel, "RemoveEMFLinkLabel");
            this.RemoveEMFLinkLabel.Name = "RemoveEMFLinkLabel";
            this.RemoveEMFLinkLabel.TabStop = true;
            this.RemoveEMFLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.RemoveEMFLinkLabel_LinkClicked);
            // 
            // LoadDefaultsLink
            // 
            resources.ApplyResources(this.LoadDefaultsLink, "LoadDefaultsLink");
            this.LoadDefaultsLink.Name = "LoadDefaultsLink";
            this.LoadDefaultsLink.TabStop = true;
            this.LoadDefaultsLink.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.LoadDefaultsLink_LinkClicked);
            // 
            // WarningGrpBxLbl
            // 
            resources.ApplyResources(this.WarningGrpBxLbl, "WarningGrpBxLbl");
            this.WarningGrpBxLbl.Controls.Add(this.WarningNotSpecifiedLbl);
            this.WarningGrpBxLbl.Name = "WarningGrpBxLbl";
            this.WarningGrpBxLbl.TabStop = false;
            // 
            // WarningNotSpecifiedLbl
            // 
            resources.ApplyResources(this.WarningNotSpecifiedLbl, "WarningNotSpecifiedLbl");
            this.WarningNotSpecifiedLbl.ForeColor = System.Drawing.SystemColors.InfoText;
            this.WarningNotSpecifiedLbl.Name = "WarningNotSpecifiedLbl";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 5000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // EMFValueLabel
            // 
            resources.ApplyResources(this.EMFValueLabel, "EMFValueLabel");
            this.EMFValueLabel.Name = "EMFValueLabel";
            // 
            // EMF_Unit_label
            // 
            resources.ApplyResources(this.EMF_Unit_label, "EMF_Unit_label");
            this.EMF_Unit_label.Name = "EMF_Unit_label";
            // 
            // pnlSummary
            // 
            this.pnlSummary.Controls.Add(this.EMFName);
            this.pnlSummary.Controls.Add(this.HideCtrl);
            this.pnlSummary.Controls.Add(this.EMF_Unit_label);
            this.pnlSummary.Controls.Add(this.EMFValueProgressBar);
            this.pnlSummary.Controls.Add(this.EMFValueLabel);
            resources.ApplyResources(this.pnlSummary, "pnlSummary");
            this.pnlSummary.Name = "pnlSummary";
            // 
            // EMFValueProgressBar
            // 
            this.EMFValueProgressBar.ErrorLimit = 0;
            resources.ApplyResources(this.EMFValueProgressBar, "EMFValueProgressBar");
            this.EMFValueProgressBar.Maximum = 0;
            this.EMFValueProgressBar.Name = "EMFValueProgressBar";
            this.EMFValueProgressBar.WarningLimit = 0;
            // 
            // EMFDisplay
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.DetailGrpBx);
            this.Controls.Add(this.pnlSummary);
            this.Name = "EMFDisplay";
            this.DetailGrpBx.ResumeLayout(false);
            this.DetailGrpBx.PerformLayout();
            this.ErrorGrpBxLbl.ResumeLayout(false);
            this.ErrorGrpBxLbl.PerformLayout();
            this.flpDetails.ResumeLayout(false);
            this.flpDetails.PerformLayout();
            this.WarningGrpBxLbl.ResumeLayout(false);
            this.WarningGrpBxLbl.PerformLayout();
            this.pnlSummary.ResumeLayout(false);
            this.pnlSummary.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
