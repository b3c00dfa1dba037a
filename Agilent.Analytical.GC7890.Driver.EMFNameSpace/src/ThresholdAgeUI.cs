/*
 * Shows and edits an age-type EMF threshold as a Windows Forms control. The threshold's unsigned
 * value is a number of seconds added to the parent EMF's system timestamp, which counts seconds
 * from the Unix epoch. Assigning Threshold stores it and calls RefreshUI, which fills the check
 * box and labels while m_silentOperation is set, so the control changes it makes do not fire
 * SetThreshold. The check box, the Set button and the Add button all go through
 * raiseSetThresholdValueEvent. That method turns the count and unit chosen in DaysCtrl and
 * TimeUnitlistbox into a new seconds value and raises SetThreshold with it, the check box state
 * and Type; the control itself never writes to the threshold object.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    /// <summary>
    /// Implements IThresholdUI; hosts get the control through UIControl and receive user edits only
    /// through the SetThreshold event.
    /// </summary>
    public class ThresholdAgeUI : UserControl, IThresholdUI
    {
        /// <summary>
        /// Utility tracing object for tracing messages broadcast to .NET trace listeners.
        /// </summary>
        private static TraceSource tsEMF = new TraceSource("EMF7890", SourceLevels.All);

        /// <summary>
        /// Threshold currently shown, null until the Threshold setter is first called; it must be
        /// assigned before RefreshUI runs or the user acts, since those paths read it directly.
        /// </summary>
        private _Threshold m_threshold;
        /// <summary>
        /// Whether this control edits the WARNING or the ERROR threshold; it chooses which default
        /// value is proposed when the check box is toggled.
        /// </summary>
        private _ThresholdType m_type;
        /// <summary>
        /// EMF the threshold belongs to; its unsigned value is the base timestamp, in seconds since
        /// the Unix epoch, from which threshold seconds are counted.
        /// </summary>
        private EMFWrapper m_ParentEMF;

        /// <summary>
        /// Do not raise events on GUI interactions. We update the GUI during refresh based on all EMF handling
        /// System value timestamp should be updated to prevent re-triggers.
        /// </summary>
        private Boolean m_silentOperation;

        /// <summary>
        /// When false, the check box and both buttons stay disabled, so the user cannot change the
        /// threshold from this control.
        /// </summary>
        private Boolean m_bHasOwnership;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ThresholdAgeUI(EMFWrapper parentEMFArg, Boolean bHasOwnership)
        {
            m_bHasOwnership = bHasOwnership;
            InitializeComponent();
            // Shared styling is applied after InitializeComponent because the controls it styles
            // are created there.
            Agilent.Analytical.UIShared.Lucid.SetBackground(new System.Windows.Forms.Control[] { this });
            Agilent.Analytical.UIShared.Lucid.SetAppearance(new System.Windows.Forms.ButtonBase[] { ThresholdEnable, add_button, set_button });
            this.DaysCtrl.BorderStyle = BorderStyle.FixedSingle;
            this.TimeUnitlistbox.BorderStyle = BorderStyle.FixedSingle;
            this.Dock = DockStyle.Fill;

            this.m_threshold = null;

            this.m_ParentEMF = parentEMFArg;

            this.m_silentOperation = false;


            // Item order is the index order raiseSetThresholdValueEvent switches on: 0 months, 1
            // weeks, 2 days, 3 hours; index 2 makes days the default unit.
            this.TimeUnitlistbox.Items.Add(EMFUtility.Months);
            this.TimeUnitlistbox.Items.Add(EMFUtility.Weeks);
            this.TimeUnitlistbox.Items.Add(EMFUtility.Days);
            this.TimeUnitlistbox.Items.Add(EMFUtility.Hours);
            this.TimeUnitlistbox.SelectedIndex = 2;
            this.add_button.Enabled = m_bHasOwnership;
            this.set_button.Enabled = m_bHasOwnership;
            this.ThresholdEnable.Enabled = m_bHasOwnership;
        }

        /// <summary>
        /// Explicit Constructor.
        /// </summary>
        public ThresholdAgeUI(EMFWrapper parentEMFArg, Boolean bHasOwnership,
            _ThresholdType typePrm)
            : this(parentEMFArg, bHasOwnership)
        {

            m_type = typePrm;
        }

        /// <summary>
        /// Threshold type accessor.
        /// </summary>
        public _ThresholdType Type
        {
            get
            {
                return m_type;
            }
            set
            {
                m_type = value;
            }
        }

        /// <summary>
        /// Backing store of the Threshold data.
        /// </summary>
        public _Threshold Threshold
        {
            get
            {
                return this.m_threshold;
            }
            set
            {
                this.m_threshold = (value);

                // Every assignment redraws the control immediately through RefreshUI.
                this.RefreshUI();
            }

        }

        /// <summary>
        /// EMF Current Value Timestamp
        /// </summary>
        public DateTime Value
        {
            get
            {
                try
                {
                    // Threshold seconds are added to the parent's UTC timestamp from UTCEMFValue,
                    // then shifted by EMFUtilityClass.TimeZoneOffset minutes for local display;
                    // e.g. a parent value of 1000000 and a threshold of 86400 give the epoch plus
                    // 1086400 seconds plus the offset.
                    if (this.Threshold.Value.UIntValueSpecified)
                    {
                        uint uTS = this.Threshold.Value.UIntValue;
                        DateTime EMFtimestamp = UTCEMFValue;
                        EMFtimestamp = EMFtimestamp.AddSeconds(uTS);
                        EMFtimestamp = EMFtimestamp + new System.TimeSpan(0, EMFUtilityClass.TimeZoneOffset, 0);
                        return EMFtimestamp;
                    }
                }
                catch (ArgumentException)
                {
                }

                // Reached when the threshold has no unsigned value, or when AddSeconds threw
                // because the result left the DateTime range (ArgumentOutOfRangeException derives
                // from ArgumentException); either way the current local time is returned.
                return DateTime.Now;
            }
        }

        /// <summary>
        /// Reads the parent EMF's unsigned value as seconds since the Unix epoch; only a
        /// System-type parent with a specified unsigned value counts, and any other case gives
        /// DateTime.MinValue.
        /// </summary>
        public DateTime UTCEMFValue
        {
            get
            {
                if (this.m_ParentEMF != null)
                {
                    if ((m_ParentEMF.Id.Type == _EMF_Type.System) && (m_ParentEMF.Value.UIntValueSpecified))
                    {
                        uint TimeStamp = m_ParentEMF.Value.UIntValue;
                        DateTime tStamp = new DateTime(1970, 1, 1);
                        return tStamp.AddSeconds(TimeStamp);
                    }
                }

                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Returns the control itself so code holding only the IThresholdUI interface can place it
        /// in a form.
        /// </summary>
        public UserControl UIControl
        {
            get
            {
                return this;
            }
        }

        public EMFWrapper ParentEMF
        {
            get
            {
                return this.m_ParentEMF;
            }
            set
            {
                // A parent may be replaced only by an EMF with the same EMF_ID; any other ID is
                // traced as an error and throws, leaving the old parent in place.
                if (this.m_ParentEMF.Id.EMF_ID.CompareTo(value.Id.EMF_ID) != 0)
                {
                    tsEMF.TraceEvent(TraceEventType.Error, 0, "Threshold parent EMF being changed from (" +
                        m_ParentEMF.ToString() +
                        ") TO (" + value.ToString() + "). Code should not change EMF type on a threshold.");
                    throw new Exception("Can not change parent type on Threshold.");
                }

                this.m_ParentEMF = value;
            }
        }

        /// <summary>
        /// Raised with the new value, the check box state and Type; subscribers perform the actual
        /// write.
        /// </summary>
        public event SetThresholdValueDelg SetThreshold;

        /// <summary>
        /// Builds the new threshold in seconds relative to the parent timestamp and raises
        /// SetThreshold; it does nothing while RefreshUI is updating controls.
        /// </summary>
        private void raiseSetThresholdValueEvent(Threshold_Set_User_Action action)
        {

            if (m_silentOperation)
            {
                return;
            }

            int mon = 0;
            int week = 0;
            int day = 0;
            int hour = 0;
            int min = 0;

            // Only the field for the selected unit receives the DaysCtrl count; the others stay
            // zero, so the sum below reduces to one unit times its seconds.
            switch (TimeUnitlistbox.SelectedIndex)
            {
                case 0: mon = (int)DaysCtrl.Value; break;
                case 1: week = (int)DaysCtrl.Value; break;
                case 2: day = (int)DaysCtrl.Value; break;
                case 3: hour = (int)DaysCtrl.Value; break;
                case 4: min = (int)DaysCtrl.Value; break;
            }

            // Seconds from the Unix epoch to now in UTC, minus the parent timestamp, give the time
            // elapsed since the parent value in threshold units; e.g. now at 1700000000 and a
            // parent at 1699000000 give 1000000.
            TimeSpan timeSpan = (DateTime.Now.ToUniversalTime() - new DateTime(1970, 1, 1));

            uint nowTimestamp = (UInt32)(timeSpan.TotalSeconds - m_ParentEMF.Value.UIntValue);

            uint newThreshold = 0;

            switch (action)
            {
                case Threshold_Set_User_Action.EnableClick:

                    // A warning takes the error value when one exists, else the enabled warning
                    // value plus 20 percent, else the parent value plus 20 percent.
                    switch (this.Type)
                    {
                        case _ThresholdType.WARNING:

                            if ((ParentEMF.ErrorThreshold != null) && (ParentEMF.ErrorThreshold.Value != null) && (ParentEMF.ErrorThreshold.Value.UIntValueSpecified))
                            {
                                newThreshold = ParentEMF.ErrorThreshold.Value.UIntValue;
                            }
                            else if ((ParentEMF.WarningThreshold != null) && (ParentEMF.WarningThreshold.Enable) && (ParentEMF.WarningThreshold.Value != null) && (ParentEMF.WarningThreshold.Value.UIntValueSpecified))
                            {
                                // The percentage uses integer division, so only whole hundreds
                                // count: 1000 gives 1200, 150 gives 170, and any value under 100
                                // is unchanged.
                                newThreshold = ParentEMF.WarningThreshold.Value.UIntValue + (ParentEMF.WarningThreshold.Value.UIntValue / 100) * 20;
                            }
                            else
                            {
                                newThreshold = ParentEMF.Value.UIntValue + (ParentEMF.Value.UIntValue / 100) * 20;
                            }

                            break;

                        case _ThresholdType.ERROR:

                            // An error takes the warning value when one exists, else the enabled
                            // error value minus 20 percent (1000 gives 800), else the parent value
                            // plus 20 percent.
                            if ((ParentEMF.WarningThreshold != null) && (ParentEMF.WarningThreshold.Value != null) && (ParentEMF.WarningThreshold.Value.UIntValueSpecified))
                            {
                                newThreshold = ParentEMF.WarningThreshold.Value.UIntValue;
                            }
                            else if ((ParentEMF.ErrorThreshold != null) && (ParentEMF.ErrorThreshold.Enable) && (ParentEMF.ErrorThreshold.Value != null) && (ParentEMF.ErrorThreshold.Value.UIntValueSpecified))
                            {
                                newThreshold = ParentEMF.ErrorThreshold.Value.UIntValue - (ParentEMF.ErrorThreshold.Value.UIntValue / 100) * 20;

                            }
                            else
                            {
                                newThreshold = ParentEMF.Value.UIntValue + (ParentEMF.Value.UIntValue / 100) * 20;
                            }

                            break;
                    }

                    break;


                case Threshold_Set_User_Action.SetButtonClick:
                    // When the new value is lesser than the previous EMF Set time AND EMF is Read-only. CR:10028344
                    // Read-only parts can not be set to values lesser than the last EMF set time.
                    if ((ParentEMF.MetaData != null) && (ParentEMF.MetaData.ReadOnlySpecified) && (ParentEMF.MetaData.ReadOnly))
                    {
                        // For read-only parts the new threshold starts from the time already
                        // elapsed, so the chosen duration counts from now; otherwise it starts at
                        // zero and counts from the parent timestamp.
                        newThreshold = nowTimestamp;
                    }

                    // Months count as 30 days (2592000 seconds), and the month term is computed in
                    // long; e.g. 2 weeks add 1209600 seconds before the sum is cast to UInt32.
                    newThreshold += (UInt32)((mon * (long)2592000) + (week * 604800) + (day * 86400) + (hour * 3600) + (min * 60));

                    break;

                case Threshold_Set_User_Action.AddButtonClick:

                    // Add extends the current threshold value by the chosen duration instead of
                    // replacing it.
                    newThreshold = Threshold.Value.UIntValue;

                    newThreshold += (UInt32)((mon * (long)2592000) + (week * 604800) + (day * 86400) + (hour * 3600) + (min * 60));


                    break;
            }


            _EMF_ValueType threshld = new _EMF_ValueType();

            threshld.UIntValueSpecified = true;
            threshld.UIntValue = newThreshold;

            // Only the unsigned field of the new value is set; the event is skipped when no
            // handler is attached.
            if (this.SetThreshold != null)
            {
                this.SetThreshold(threshld, this.ThresholdEnable.Checked, this.Type);
            }
        }


        private delegate void RefreshUIDelegate();

        public void BeginUIRefresh()
        {
            // We have started an end-2-end instrument EMF refresh. Code can opt to prepare for it.
        }

        // UI thread handles invocation to this Method
        public void RefreshUI()
        {

            // Set first so that assigning ThresholdEnable.Checked below, which fires
            // ThresholdEnable_CheckedChanged, does not raise SetThreshold; it is cleared again at
            // the end.
            m_silentOperation = true;
            if (Threshold.Enable)
            {
                ThresholdEnable.Checked = true;
                this.DaysCtrl.Enabled = true;
                this.AbsoluteThrshldValue.Visible = true;

                if (Threshold.Value.UIntValueSpecified)
                {
                    TimeSpan tSpan = new TimeSpan();
                    // The stored unsigned value is turned into a span by getTimeSpanFromUInt and
                    // shown in the absolute-value label through ToReadableString.
                    tSpan = tSpan.getTimeSpanFromUInt(Threshold.Value.UIntValue);

                    AbsoluteThrshldValue.Text = String.Format(EMFUtility.AbsoluteAgeThresholdValue, tSpan.ToReadableString());
                }
                else
                {
                    AbsoluteThrshldValue.Text = EMFUtility.Not_Specified;
                }
                // EMFUISettings.ShowRemainingTime chooses between a relative display (time since
                // or until Value) and the absolute local date and time of Value.
                if (EMFUISettings.ShowRemainingTime)
                {
                    RemainingTimeLabel.Visible = true;
                    ExpiresOnLabel.Visible = false;
                    this.DisplayDateTimeStampLabel.Enabled = true;
                    if (Threshold.Due)
                    {
                        RemainingTimeLabel.Text = EMFUtility.Time_since_elapsed;
                        TimeSpan tSpan = (DateTime.Now - this.Value);
                        DisplayDateTimeStampLabel.Text = tSpan.ToReadableString();
                    }
                    else
                    {
                        RemainingTimeLabel.Text = EMFUtility.Remaining_time;
                        // Seconds until Value, truncated to Int32; e.g. a Value 90 seconds ahead
                        // gives a span of 1 minute 30 seconds.
                        int Seconds = (Int32)(this.Value - DateTime.Now).TotalSeconds;
                        TimeSpan tSpan = new TimeSpan(0, 0, Seconds);
                        DisplayDateTimeStampLabel.Text = tSpan.ToReadableString();
                    }

                }
                else
                {
                    RemainingTimeLabel.Visible = false;
                    ExpiresOnLabel.Visible = true;
                    this.DisplayDateTimeStampLabel.Enabled = true;
                    DateTime dTime = this.Value;
                    if (Threshold.Due)
                    {
                        this.ExpiresOnLabel.Text = EMFUtility.Expired_on;
                    }
                    else
                    {
                        this.ExpiresOnLabel.Text = EMFUtility.Expires_on;
                    }
                    DisplayDateTimeStampLabel.Text = dTime.ToString();
                }

            }
            else
            {
                // A disabled threshold hides the absolute value and shows EMFUtility.Value_Zero in
                // a greyed label in both display modes.
                ThresholdEnable.Checked = false;
                DaysCtrl.Enabled = false;
                AbsoluteThrshldValue.Visible = false;
                if (EMFUISettings.ShowRemainingTime)
                {
                    RemainingTimeLabel.Visible = true;
                    ExpiresOnLabel.Visible = false;
                    DisplayDateTimeStampLabel.Text = EMFUtility.Value_Zero;
                    this.DisplayDateTimeStampLabel.Enabled = false;
                }
                else
                {
                    RemainingTimeLabel.Visible = false;
                    ExpiresOnLabel.Visible = true;
                    DisplayDateTimeStampLabel.Text = EMFUtility.Value_Zero;
                    this.DisplayDateTimeStampLabel.Enabled = false;
                }
            }
            m_silentOperation = false;
        }

        /// <summary>
        /// Also runs when RefreshUI sets Checked; the label and DaysCtrl updates still happen then,
        /// but the raise call returns early because m_silentOperation is set.
        /// </summary>
        private void ThresholdEnable_CheckedChanged(object sender, EventArgs e)
        {

            DateTime dTime = this.Value;
            this.DisplayDateTimeStampLabel.Enabled = true;
            DisplayDateTimeStampLabel.Text = dTime.ToString();

            new TimeSpan(0, 0, 0).getTimeSpanFromUInt(this.Threshold.Value.UIntValue);

            if (this.ThresholdEnable.Checked)
            {
                this.DaysCtrl.Enabled = true;
            }
            else
            {
                this.DaysCtrl.Enabled = false;
            }

            this.raiseSetThresholdValueEvent(Threshold_Set_User_Action.EnableClick);

        }

        private void set_button_Click(object sender, EventArgs e)
        {


            // Set replaces the threshold with the chosen duration, counted as described in
            // raiseSetThresholdValueEvent.
            raiseSetThresholdValueEvent(Threshold_Set_User_Action.SetButtonClick);
        }

        private void add_button_Click(object sender, EventArgs e)
        {

            raiseSetThresholdValueEvent(Threshold_Set_User_Action.AddButtonClick);

        }

        #region Component Designer generated code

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
        /// Texts and positions come from the localized resources, DaysCtrl is capped at 3650, and
        /// the check box and both buttons are wired to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
		 System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThresholdAgeUI));
			this.TimeUnitlistbox = new System.Windows.Forms.ListBox();
			this.ThresholdEnable = new System.Windows.Forms.CheckBox();
			this.ExpiresOnLabel = new System.Windows.Forms.Label();
			this.DisplayDateTimeStampLabel = new System.Windows.Forms.Label();
			this.DaysCtrl = new System.Windows.Forms.NumericUpDown();
			this.set_button = new System.Windows.Forms.Button();
			this.add_button = new System.Windows.Forms.Button();
			this.RemainingTimeLabel = new System.Windows.Forms.Label();
			this.AbsoluteThrshldValue = new System.Windows.Forms.Label();
			this.flp = new System.Windows.Forms.FlowLayoutPanel();
			((System.ComponentModel.ISupportInitialize)(this.DaysCtrl)).BeginInit();
			this.flp.SuspendLayout();
			this.SuspendLayout();
			// 
			// TimeUnitlistbox
			// 
			this.TimeUnitlistbox.FormattingEnabled = true;
			resources.ApplyResources(this.TimeUnitlistbox, "TimeUnitlistbox");
			this.TimeUnitlistbox.Name = "TimeUnitlistbox";
			// 
			// ThresholdEnable
			// 
			resources.ApplyResources(this.ThresholdEnable, "ThresholdEnable");
			this.ThresholdEnable.Name = "ThresholdEnable";
			this.ThresholdEnable.UseVisualStyleBackColor = true;
			this.ThresholdEnable.CheckedChanged += new System.EventHandler(this.ThresholdEnable_CheckedChanged);
			// 
			// ExpiresOnLabel
			// 
			resources.ApplyResources(this.ExpiresOnLabel, "ExpiresOnLabel");
			this.ExpiresOnLabel.Name = "ExpiresOnLabel";
			// 
			// DisplayDateTimeStampLabel
			// 
			resources.ApplyResources(this.DisplayDateTimeStampLabel, "DisplayDateTimeStampLabel");
			this.DisplayDateTimeStampLabel.Name = "DisplayDateTimeStampLabel";
			// 
			// DaysCtrl
			// 
			resources.ApplyResources(this.DaysCtrl, "DaysCtrl");
			this.DaysCtrl.Maximum = new decimal(new int[] {
            3650,
            0,
            0,
            0});
			this.DaysCtrl.Name = "DaysCtrl";
			// 
			// set_button
			// 
			resources.ApplyResources(this.set_button, "set_button");
			this.set_button.Name = "set_button";
			this.set_button.UseVisualStyleBackColor = true;
			this.set_button.Click += new System.EventHandler(this.set_button_Click);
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
			this.flp.Controls.Add(this.ExpiresOnLabel);
			this.flp.Controls.Add(this.RemainingTimeLabel);
			this.flp.Controls.Add(this.DisplayDateTimeStampLabel);
			resources.ApplyResources(this.flp, "flp");
			this.flp.Name = "flp";
			// 
			// ThresholdAgeUI
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.flp);
			this.Controls.Add(this.AbsoluteThrshldValue);
			this.Controls.Add(this.add_button);
			this.Controls.Add(this.TimeUnitlistbox);
			this.Controls.Add(this.set_button);
			this.Controls.Add(this.DaysCtrl);
			this.Controls.Add(this.ThresholdEnable);
			this.Name = "ThresholdAgeUI";
			((System.ComponentModel.ISupportInitialize)(this.DaysCtrl)).EndInit();
			this.flp.ResumeLayout(false);
			this.flp.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private CheckBox ThresholdEnable;
        private Label ExpiresOnLabel;
        private Label DisplayDateTimeStampLabel;
        private NumericUpDown DaysCtrl;
        private Button set_button;
        private ListBox TimeUnitlistbox;
        private Button add_button;
        private Label RemainingTimeLabel;
        private Label AbsoluteThrshldValue;
        private FlowLayoutPanel flp;
    }
}
