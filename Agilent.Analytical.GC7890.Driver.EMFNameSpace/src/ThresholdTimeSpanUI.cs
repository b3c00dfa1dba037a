/*
 * Shows and edits one time-based warning or error threshold of a parent EMF inside a WinForms user
 * control. The caller builds it with the parent EMF and an ownership flag, then assigns Threshold,
 * whose setter runs RefreshUI to fill the labels, the enable state and the remaining or expired
 * time. User actions on the enable box, the Set button and the Add button all go through
 * raiseSetThresholdEvent. That method turns the numeric box and the selected unit into a uint and
 * raises SetThreshold for the subscriber to apply. RefreshUI sets m_silentOperation while it
 * writes controls, so the change events it triggers raise nothing. For EMF ID "13" with device IDs
 * 3 to 6, the unit list holds only hours, and values are entered and shown as whole hours.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Agilent.Analytical.WS7890.Client;
using System.Diagnostics;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public partial class ThresholdTimeSpanUI : UserControl, IThresholdUI
    {
        /// <summary>
        /// Threshold being edited, null until the four-argument constructor or the Threshold
        /// property sets it. RefreshUI and ThresholdValue read it without a null check, so it must
        /// be set before either runs.
        /// </summary>
        _Threshold m_threshold;
        /// <summary>
        /// Picks which default rule the enable box uses in raiseSetThresholdEvent; only the Type
        /// property and that method read it.
        /// </summary>
        _ThresholdType m_type;
        /// <summary>
        /// Owner of the threshold; its Id decides the unit list and display format, and its Value
        /// and sibling thresholds feed the defaults.
        /// </summary>
        EMFWrapper m_ParentEMF;
        /// <summary>
        /// True only while RefreshUI writes controls; raiseSetThresholdEvent returns at once when
        /// it is set, so programmatic changes are not sent back as user edits.
        /// </summary>
        bool m_silentOperation;
        /// <summary>
        /// Fixed at construction; gates the Add, Set and enable controls here, and Add and Set
        /// again in RefreshUI when the threshold is enabled.
        /// </summary>
        bool m_bHasOwnership;

        /// <summary>
        /// Shared by all instances; logs the rejected parent change in the ParentEMF setter.
        /// </summary>
        static TraceSource tsEMF = new System.Diagnostics.TraceSource("EMF7890", SourceLevels.All);

        /// <summary>
        /// Builds and styles the controls and fills the unit list from the parent's IDs. It does
        /// not call RefreshUI, so the labels keep their designer text until Threshold is assigned.
        /// </summary>
        public ThresholdTimeSpanUI(EMFWrapper ParentEMFPrm, bool bHasOwnership)
        {
            m_bHasOwnership = bHasOwnership;
            InitializeComponent();
            Agilent.Analytical.UIShared.Lucid.SetBackground(this);
            Agilent.Analytical.UIShared.Lucid.SetAppearance(ThresholdEnable, add_button, set_button);
            HoursCtrl.BorderStyle = BorderStyle.FixedSingle;
            TimeUnitlistbox.BorderStyle = BorderStyle.FixedSingle;
            this.Dock = DockStyle.Fill;
            m_silentOperation = false;
            m_threshold = null;
            m_ParentEMF = ParentEMFPrm;

            // For EMF 13 with devices 3 to 6, only an hours entry is added, selected at index 0.
            // raiseSetThresholdEvent reads index 0 into days and multiplies by 3600, so 5 entered
            // adds 18000.
            if (m_ParentEMF.Id.EMF_ID == "13")
            {
                switch (m_ParentEMF.Id.Device_ID)
                {
                    case "3":
                    case "4":
                    case "5":
                    case "6":
                        TimeUnitlistbox.Items.Add(EMFUtility.Hours);
                        TimeUnitlistbox.SelectedIndex = 0;
                        break;
                    default:
                        //3,4,5,6 device id for type of 13EMF is BPV CPV DP DPV
                        TimeUnitlistbox.Items.Add(EMFUtility.Months);
                        TimeUnitlistbox.Items.Add(EMFUtility.Weeks);
                        TimeUnitlistbox.Items.Add(EMFUtility.Days);
                        TimeUnitlistbox.Items.Add(EMFUtility.Hours);
                        // Selects the third entry before the last two are added; adding items
                        // afterwards keeps that selection.
                        TimeUnitlistbox.SelectedIndex = 2;
                        TimeUnitlistbox.Items.Add(EMFUtility.Minutes);
                        TimeUnitlistbox.Items.Add(EMFUtility.Seconds);
                        break;
                }
            }
            else
            {
                TimeUnitlistbox.Items.Add(EMFUtility.Months);
                TimeUnitlistbox.Items.Add(EMFUtility.Weeks);
                TimeUnitlistbox.Items.Add(EMFUtility.Days);
                TimeUnitlistbox.Items.Add(EMFUtility.Hours);
                TimeUnitlistbox.SelectedIndex = 2;
                TimeUnitlistbox.Items.Add(EMFUtility.Minutes);
                TimeUnitlistbox.Items.Add(EMFUtility.Seconds);
            }

            // Without ownership the user can change nothing.
            add_button.Enabled = m_bHasOwnership;
            set_button.Enabled = m_bHasOwnership;
            ThresholdEnable.Enabled = m_bHasOwnership;
        }

        /// <summary>
        /// Chains to the main constructor first, so the unit list exists before the threshold and
        /// type are stored; there is still no RefreshUI call here.
        /// </summary>
        public ThresholdTimeSpanUI(EMFWrapper ParentEMFPrm, bool bHasOwnership, _Threshold thresholdArg, _ThresholdType typeArg)
            : this(ParentEMFPrm, bHasOwnership)
        {
            m_threshold = thresholdArg;
            m_type = typeArg;
        }

        public _Threshold Threshold
        {
            get { return m_threshold; }
            // Assigning re-runs RefreshUI, which reads Threshold.Enable straight away, so a null
            // value cannot be assigned.
            set
            {
                m_threshold = value;
                RefreshUI();
            }
        }

        public _ThresholdType Type
        {
            get { return m_type; }
            // Only stored, with no refresh; the display does not read Type.
            set
            {
                m_type = value;
            }
        }

        public TimeSpan EMFValue
        {
            // Zero when the parent has no value or its uint part is not marked as specified.
            get
            {
                if (ParentEMF.Value != null && ParentEMF.Value.UIntValueSpecified == true)
                {
                    // The raw uint is converted with getTimeSpanFromUInt, as in RefreshUI.
                    return new TimeSpan().getTimeSpanFromUInt(ParentEMF.Value.UIntValue);
                }
                else
                {
                    return TimeSpan.Zero;
                }
            }
        }

        public TimeSpan ThresholdValue
        {
            get
            {
                // A disabled threshold reads as zero even if it carries a stored value.
                if (Threshold.Enable == true && Threshold.Value != null && Threshold.Value.UIntValueSpecified == true)
                {
                    return new TimeSpan().getTimeSpanFromUInt(Threshold.Value.UIntValue);
                }
                else
                {
                    return TimeSpan.Zero;
                }
            }
        }

        public UserControl UIControl
        {
            get { return this; }
        }

        public EMFWrapper ParentEMF
        {
            get { return m_ParentEMF; }
            // Only a parent with the same EMF_ID may replace the current one. Any other ID is
            // logged as an error and throws, leaving m_ParentEMF unchanged.
            set
            {
                if (m_ParentEMF.Id.EMF_ID.CompareTo(value.Id.EMF_ID) != 0)
                {
                    // can not change parent type on a Threshold. This is programatic mistake
                    tsEMF.TraceEvent(TraceEventType.Error, 0, "Threshold parent EMF being changed from (" + m_ParentEMF.ToString() + ") TO (" + value.ToString() + "). Code should not change EMF type on a threshold.");

                    throw new Exception("Can not change parent type on Threshold.");
                }

                m_ParentEMF = value;
            }
        }

        /// <summary>
        /// Raised with the computed value, the enable box state and Type; with no subscriber the
        /// computed value is dropped.
        /// </summary>
        public event SetThresholdValueDelg SetThreshold;

        /// <summary>
        /// Builds a new uint from the numeric box and the selected unit, picks a base value by
        /// action, and raises SetThreshold; it does nothing during RefreshUI.
        /// </summary>
        private void raiseSetThresholdEvent(Threshold_Set_User_Action action)
        {
            if (!m_silentOperation)
            {
                int days = 0;
                int week = 0;
                int months = 0;
                int hours = 0;
                int minutes = 0;
                int seconds = 0;

                // Each call fills just one unit variable. Index -1, meaning no selection, is read
                // as hours, and the int cast drops any fraction in the box.
                switch (TimeUnitlistbox.SelectedIndex)
                {
                    case 0:
                        days = (int)HoursCtrl.Value;
                        break;
                    case 1:
                        week = (int)HoursCtrl.Value;
                        break;
                    case 2:
                        months = (int)HoursCtrl.Value;
                        break;
                    case -1:
                    case 3:
                        hours = (int)HoursCtrl.Value;
                        break;
                    case 4:
                        minutes = (int)HoursCtrl.Value;
                        break;
                    case 5:
                        seconds = (int)HoursCtrl.Value;
                        break;
                }
                
                uint newVal = 0;
                // Worked example: index 3 with 2 in the box gives hours = 2, so inSeconds = 7200;
                // index 4 with 90 gives 5400. The combined day, week and month term is multiplied
                // by 86400.
                uint inSeconds = (uint)(days * 30 + week * 7 + months) * 24 * 60 * 60 + (uint)(hours * 60 * 60) + (uint)(minutes * 60) + (uint)seconds;
                // EnableClick ignores the box and builds a default from the sibling thresholds or
                // the EMF value; Set and Add both use inSeconds.
                switch (action)
                {
                    case Threshold_Set_User_Action.EnableClick:
                        switch (Type)
                        {
                            case _ThresholdType.WARNING:
                                /* Now determine actual logic. I need to determine the value for the new Threshold.
                                 * I really need to have a sensible value to push in as the new threshold. Windows
                                 * implementation does not provide this. So I'm going to try something myself.
                                 * 1. Warning EMF's absolute threshold = Error EMF's absolute threshold
                                 * 2. Error EMF does not have an enabled absolute threshold, and warning has enabled = newError absolute value = warning EMF's threshold + 20% of that value.
                                 * 3. Else, newError absolute value = current EMF value + 20% of that current value.
                                 */
                                if (ParentEMF.ErrorThreshold != null && ParentEMF.ErrorThreshold.Value != null && ParentEMF.ErrorThreshold.Value.UIntValueSpecified == true)
                                {
                                    // Takes the error threshold's value as it is whenever it is
                                    // specified, even if that threshold is disabled.
                                    newVal = ParentEMF.ErrorThreshold.Value.UIntValue;
                                }
                                else if (ParentEMF.WarningThreshold != null && ParentEMF.WarningThreshold.Enable && ParentEMF.WarningThreshold.Value != null && ParentEMF.WarningThreshold.Value.UIntValueSpecified == true)
                                {
                                    // Integer division runs first: a warning value of 250 gives
                                    // 250/100*20 = 40, so 290, and values under 100 add nothing.
                                    newVal = ParentEMF.WarningThreshold.Value.UIntValue + ((ParentEMF.WarningThreshold.Value.UIntValue / 100) * 20);
                                }
                                else
                                {
                                    // Falls back to the EMF's current value plus the same
                                    // truncated 20 percent, so 1000 gives 1200.
                                    newVal = ParentEMF.Value.UIntValue + ((ParentEMF.Value.UIntValue / 100) * 20);
                                }
                                break;
                            case _ThresholdType.ERROR:
                                /* Now determine actual logic. I need to determine the value for the new Threshold.
                                 * I really need to have a sensible value to push in as the new threshold. Windows
                                 * implementation does not provide this. So I'm going to try something myself.
                                 * 1. Error EMF's absolute threshold = Warning EMF's absolute threshold
                                 * 2. Warning EMF does not have an enabled absolute threshold, and Error has enabled = newWarning absolute value = Error EMF's threshold - 20% of that value.
                                 * 3. Else, newWarning absolute value = current EMF value + 20% of that current value.
                                 */
                                if (ParentEMF.WarningThreshold != null && ParentEMF.WarningThreshold.Value != null && ParentEMF.WarningThreshold.Value.UIntValueSpecified == true)
                                {
                                    // Copies the warning value; the round trip through double
                                    // leaves any uint unchanged.
                                    newVal = (uint)((double)ParentEMF.WarningThreshold.Value.UIntValue);
                                }
                                else if (ParentEMF.ErrorThreshold != null && ParentEMF.ErrorThreshold.Enable && ParentEMF.ErrorThreshold.Value != null && ParentEMF.ErrorThreshold.Value.UIntValueSpecified == true)
                                {
                                    // Subtracts the truncated 20 percent, so 250 gives 250 - 40 =
                                    // 210; the subtracted part never exceeds the value.
                                    newVal = ParentEMF.ErrorThreshold.Value.UIntValue - ((ParentEMF.ErrorThreshold.Value.UIntValue / 100) * 20);
                                }
                                else
                                {
                                    newVal = ParentEMF.Value.UIntValue + ((ParentEMF.Value.UIntValue / 100) * 20);
                                }
                                break;
                        }

                        break;
                    case Threshold_Set_User_Action.SetButtonClick:
                        // For a read-only EMF the Set result is offset from the current EMF value.
                        // Otherwise newVal is still 0 and the result is inSeconds alone.
                        if (ParentEMF.MetaData != null && ParentEMF.MetaData.ReadOnlySpecified == true && ParentEMF.MetaData.ReadOnly == true)
                        {
                            newVal = m_ParentEMF.Value.UIntValue;
                        }
                        if (ParentEMF.Id.EMF_ID == "13")
                        {
                            switch (ParentEMF.Id.Device_ID)
                            {
                                case "3":
                                case "4":
                                case "5":
                                case "6":
                                    // Here the single hours entry sits at index 0, which the unit
                                    // switch stored in days, so days * 3600 converts those hours.
                                    newVal += (uint)(days * 3600);
                                    break;
                                default:
                                    //3,4,5,6 device id for type of 13EMF is BPV CPV DP DPV
                                   newVal += inSeconds;
                                    break;
                            }
                        }
                        else
                        {
                            newVal += inSeconds;
                        }
                        break;
                    case Threshold_Set_User_Action.AddButtonClick:
                        // Add starts from the threshold's stored value, so the entered span is
                        // added to it rather than replacing it.
                        newVal = Threshold.Value.UIntValue;
                        if (ParentEMF.Id.EMF_ID == "13")
                        {
                            switch (ParentEMF.Id.Device_ID)
                            {
                                case "3":
                                case "4":
                                case "5":
                                case "6":

                                    // Same hours conversion as in the Set branch.
                                    newVal += (uint)(days * 3600);
                                    break;
                                default:
                                    //3,4,5,6 device id for type of 13EMF is BPV CPV DP DPV
                                    newVal += inSeconds;
                                    break;
                            }
                        }
                        else
                        {
                            newVal += inSeconds;
                        }
                        break;
                }
                
                // UIntValueSpecified is set so that receivers read UIntValue from the sent value.
                _EMF_ValueType val = new _EMF_ValueType();

                val.UIntValueSpecified = true;
                val.UIntValue = newVal;

                if (SetThreshold != null)
                {
                    SetThreshold(val, ThresholdEnable.Checked, Type);
                }
            }
        }

        #region IThresholdUI Implementation

        public void BeginUIRefresh()
        {
            //can't silently disable user controls in this case, no callbacks here.
        }

        /// <summary>
        /// Writes every control from Threshold and the parent EMF. Setting ThresholdEnable.Checked
        /// below fires CheckedChanged, so the silent flag has to be set first.
        /// </summary>
        public void RefreshUI()
        {
            m_silentOperation = true;

            //Refresh base data input sources
            HoursCtrl.Value = 0;
            ThresholdEnable.Checked = Threshold.Enable;

            if (Threshold.Enable == true)
            {
                AbsoluteThrshldValue.Visible = true;
                // The absolute value follows the EMF 13 device 3 to 6 rule: whole hours, cut by
                // the int cast so 90 minutes shows as 1, or else ToReadableString.
                if (Threshold.Value.UIntValueSpecified == true)
                {
                    TimeSpan dueDate = new TimeSpan();
                    dueDate = dueDate.getTimeSpanFromUInt(Threshold.Value.UIntValue);
                    if (m_ParentEMF.Id.EMF_ID == "13")
                    {
                        switch (m_ParentEMF.Id.Device_ID)
                        {
                            case "3":
                            case "4":
                            case "5":
                            case "6":
                                AbsoluteThrshldValue.Text = string.Format(EMFUtility.AbsoluteAgeThresholdValue, (int)dueDate.TotalHours + " " + EMFUtility.Hours);
                                break;
                            default:
                                AbsoluteThrshldValue.Text = string.Format(EMFUtility.AbsoluteAgeThresholdValue, dueDate.ToReadableString());
                                break;
                        }
                    }
                    else
                    {
                        AbsoluteThrshldValue.Text = string.Format(EMFUtility.AbsoluteAgeThresholdValue, dueDate.ToReadableString());
                    }
                }
                else
                {
                    AbsoluteThrshldValue.Text = EMFUtility.Not_Specified;
                }
                

                ExpiresOnLabel.Visible = true;
                RemainingTimeLabel.Visible = false;
                // A due threshold shows when it expired; otherwise the label shows the time left.
                if (Threshold.Due == true)
                {
                    ExpiresOnLabel.Text = EMFUtility.Expired_on;
                    // DueTimeStamp is added to 1970-01-01 as a TimeSpan, then TimeZoneOffset is
                    // added as a number of minutes before formatting.
                    DateTime dt1 = new DateTime(1970, 1, 1);
                    TimeSpan ts1 = new TimeSpan();
                    ts1 = ts1.getTimeSpanFromUInt(Threshold.DueTimeStamp);
                    dt1 = dt1 + ts1;

                    dt1 = dt1 + new TimeSpan(0, EMFUtilityClass.TimeZoneOffset, 0);
                    ExpiresafterLbl.Text = dt1.ToString();
                }
                else
                {

                    TimeSpan duetimeout = new TimeSpan(0, 0, 0);
                    ExpiresOnLabel.Text = EMFUtility.Remaining_time;
                    // Remaining time is the threshold value minus the EMF's current value, both
                    // raw uints, turned into a TimeSpan by getTimeSpanFromUInt.
                    duetimeout = duetimeout.getTimeSpanFromUInt(Threshold.Value.UIntValue - m_ParentEMF.Value.UIntValue);
                    if (m_ParentEMF.Id.EMF_ID == "13")
                    {
                        switch (m_ParentEMF.Id.Device_ID)
                        {
                            case "3":
                            case "4":
                            case "5":
                            case "6":
                                ExpiresafterLbl.Text = (int)duetimeout.TotalHours + " " + EMFUtility.Hours;
                                break;
                            default:
                                ExpiresafterLbl.Text = duetimeout.ToReadableString();
                                break;
                        }
                    }
                    else
                    {
                        ExpiresafterLbl.Text = duetimeout.ToReadableString();
                    }
                }

                // Inputs come back on when enabled, but Add and Set still follow ownership.
                HoursCtrl.Enabled = true;
                TimeUnitlistbox.Enabled = true;
                add_button.Enabled = m_bHasOwnership;
                set_button.Enabled = m_bHasOwnership;
            }
            else
            {
                // A disabled threshold hides the absolute value, shows the zero text and locks all
                // inputs.
                ExpiresOnLabel.Visible = true;
                RemainingTimeLabel.Visible = false;
                ExpiresafterLbl.Text = EMFUtility.Value_Zero;
                AbsoluteThrshldValue.Visible = false;
                HoursCtrl.Enabled = false;
                TimeUnitlistbox.Enabled = false;
                add_button.Enabled = false;
                set_button.Enabled = false;
            }

            //Remove Silent Operation
            m_silentOperation = false;
        }
        #endregion

        /// <summary>
        /// Sets the threshold to the entered span, offset from the EMF value when the EMF is
        /// read-only.
        /// </summary>
        private void set_button_Click(object sender, EventArgs e)
        {
            raiseSetThresholdEvent(Threshold_Set_User_Action.SetButtonClick);
        }

        /// <summary>
        /// Toggles the entry controls and Set but not Add, then raises EnableClick; during
        /// RefreshUI that raise is silenced.
        /// </summary>
        private void ThresholdEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (ThresholdEnable.Checked == true)
            {
                set_button.Enabled = true;
                HoursCtrl.Enabled = true;
                TimeUnitlistbox.Enabled = true;
            }
            else
            {
                set_button.Enabled = false;
                HoursCtrl.Enabled = false;
                TimeUnitlistbox.Enabled = false;
            }
            raiseSetThresholdEvent(Threshold_Set_User_Action.EnableClick);
        }

        /// <summary>
        /// Adds the entered span to the threshold's current value.
        /// </summary>
        private void add_button_Click(object sender, EventArgs e)
        {
            raiseSetThresholdEvent(Threshold_Set_User_Action.AddButtonClick);
        }
    }
}
