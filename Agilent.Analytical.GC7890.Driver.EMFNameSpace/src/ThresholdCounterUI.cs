/*
 * Shows and edits a counter-type EMF threshold as a plain number in a text box, with a check box
 * that enables it. Assigning Threshold stores it under a lock and calls RefreshUI, which fills the
 * controls while m_silentOperation keeps their change events from raising SetThreshold. The Set
 * button parses the text box. Toggling the check box writes Enable onto the current threshold
 * object and proposes a default value from the parent EMF's warning, error and own values. Both
 * paths end by raising SetThreshold with the value, the check box state and Type.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public class ThresholdCounterUI : UserControl, IThresholdUI
    {
        /// <summary>
        /// Utility tracing object for tracing messages broadcast to .NET trace listeners.
        /// </summary>
        private static TraceSource tsEMF = new TraceSource("EMF7890", SourceLevels.Off);
        /// <summary>
        /// Threshold currently shown; it may be null, and both RefreshUI and the check box handler
        /// handle that case.
        /// </summary>
        private _Threshold m_Threshold;

        /// <summary>
        /// Guards the Threshold setter so that assignment and the refresh that follows run as one
        /// step against other setter calls.
        /// </summary>
        private Object m_lockObject;

        private _ThresholdType m_type;

        /// <summary>
        /// Do not raise events on GUI interactions. We update the GUI during refresh based on all EMF handling
        /// System value timestamp should be updated to prevent re-triggers.
        /// </summary>
        private Boolean m_silentOperation;
        private EMFWrapper m_ParentEMF;
        /// <summary>
        /// When false, the Set button and check box start disabled, and RefreshUI keeps the Set
        /// button disabled.
        /// </summary>
        private Boolean m_bHasOwnership;

        /// <summary>
        /// Default Constructor.
        /// </summary>
        public ThresholdCounterUI(EMFWrapper parentEMF, Boolean bHasOwnership)
        {
            m_bHasOwnership = bHasOwnership;

            InitializeComponent();
            Agilent.Analytical.UIShared.Lucid.SetBackground(new System.Windows.Forms.Control[] { this });
            // Shared styling is applied after InitializeComponent because the controls it styles
            // are created there.
            Agilent.Analytical.UIShared.Lucid.SetAppearance(new System.Windows.Forms.Control[] { ThresholdEnable, setThresholdBtn, ThresholdValueText });
            m_Threshold = null;

            this.m_lockObject = new Object();
            this.Dock = DockStyle.Fill;
            this.m_ParentEMF = parentEMF;


            this.m_silentOperation = false;

            this.setThresholdBtn.Enabled = m_bHasOwnership;
            this.ThresholdEnable.Enabled = m_bHasOwnership;

        }

        /// <summary>
        /// Explicit Constructor.
        /// </summary>
        public ThresholdCounterUI(EMFWrapper parentEMF, Boolean bHasOwnership,
            _ThresholdType type)
            : this(parentEMF, bHasOwnership)
        {
            this.Type = type;
        }

        /// <summary>
        /// Threshold data backing store accessor.
        /// </summary>
        public _Threshold Threshold
        {
            get
            {
                return this.m_Threshold;
            }

            set
            {
                lock (m_lockObject)
                {
                    m_Threshold = value;


                    // The refresh runs inside the lock, on whichever thread calls the setter.
                    RefreshUI();
                }
            }
        }

        /// <summary>
        /// Threshold Type backing store accessor.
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

        public event SetThresholdValueDelg SetThreshold;

        private void raiseSetThresholdEvent(Threshold_Set_User_Action action)
        {

            if (m_silentOperation)
            {
                return;
            }

            // The whole raise is wrapped in a ScopeTracer on tsEMF, a source created with
            // SourceLevels.Off.
            using (new ScopeTracer(tsEMF, "RaisesetThreshold"))
            {
                double dVal = 0;

                switch (action)
                {
                    case Threshold_Set_User_Action.SetButtonClick:
                        // Text that does not parse as a double shows an error box and raises
                        // nothing; a valid entry is sent as parsed.
                        if (!double.TryParse(this.ThresholdValueText.Text, out dVal))
                        {
                            MessageBox.Show(EMFUtility.Invalid_Entry, EMFUtility.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        break;

                    case Threshold_Set_User_Action.EnableClick:

                        // Each TryGetValue reports whether that threshold or the parent value
                        // holds a number; the choices below read an out value only when its flag
                        // is true.
                        bool bWarnHasValue = EMFUtilityClass.TryGetValue(this.ParentEMF.WarningThreshold, out double dWarnValue);
                        bool bErrHasValue = EMFUtilityClass.TryGetValue(this.ParentEMF.ErrorThreshold, out double dErrValue);
                        bool bSysHasValue = EMFUtilityClass.TryGetValue(this.ParentEMF.Value, out double dSysvalue);

                        switch (this.m_type)
                        {
                            // When the warning is enabled with a value, it takes the error value
                            // if that is at least as large, else the warning plus 20 percent
                            // (warning 100, error 80 give 120); otherwise the error value, then
                            // the parent value plus 20 percent, then 0.
                            case _ThresholdType.WARNING:

                                if ((bWarnHasValue) && (this.ParentEMF.WarningThreshold.Enable))
                                {
                                    if ((bErrHasValue) && ((dErrValue - dWarnValue) >= 0))
                                    {
                                        dVal = dErrValue;
                                    }
                                    else
                                    {
                                        dVal = dWarnValue * 1.2;
                                    }

                                }
                                else
                                {
                                    dVal = (bErrHasValue) ? dErrValue : (bSysHasValue) ? dSysvalue * 1.2 : 0;
                                }

                                break;


                            // When the error is enabled with a value, it takes the warning value
                            // if that is no larger, else the error minus 20 percent (error 100,
                            // warning 150 give 80); otherwise the warning value, then the parent
                            // value plus 20 percent, then 0.
                            case _ThresholdType.ERROR:
                                if ((bErrHasValue) && (this.ParentEMF.ErrorThreshold.Enable))
                                {
                                    if ((bWarnHasValue) && (0 <= (dErrValue - dWarnValue)))
                                    {
                                        dVal = dWarnValue;
                                    }
                                    else
                                    {
                                        dVal = dErrValue * 0.8;
                                    }
                                }
                                else
                                {
                                    dVal = (bWarnHasValue) ? dWarnValue : (bSysHasValue) ? dSysvalue * 1.2 : 0;
                                }
                                break;
                        }

                        break;
                }

                // The value object is built only when a handler is attached, and it is filled by
                // passing the double to SetAllValues.
                if (this.SetThreshold != null)
                {
                    _EMF_ValueType threshld = new _EMF_ValueType();
                    threshld.SetAllValues(dVal);

                    this.SetThreshold(threshld, this.ThresholdEnable.Checked, this.Type);
                }
            }

        }

        /// <summary>
        /// Returns true only when the magnitude is below Int32.MaxValue, so Int32.MaxValue itself
        /// counts as too large; otherwise it first shows an error box.
        /// </summary>
        private static Boolean CanBeInt(double test)
        {

            bool canBeInt = Math.Abs(test) < Int32.MaxValue;
            if (!canBeInt)
            {
                MessageBox.Show(EMFUtility.LimitValueTooLarge, EMFUtility.Error, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return canBeInt;
        }


        public void BeginUIRefresh()
        {
            // We have started an end-2-end instrument EMF refresh. Code can opt to prepare for it.
        }

        public void RefreshUI()
        {

            // Set so that assigning ThresholdEnable.Checked below, which fires
            // ThresholdEnable_CheckedChanged, does not raise SetThreshold; it is cleared at the
            // end.
            m_silentOperation = true;


            if (this.Threshold != null)
            {
                this.ThresholdEnable.Checked = this.Threshold.Enable;

                // An enabled threshold enables the text box, and enables the Set button only with
                // ownership; a disabled one clears and disables both.
                if (this.Threshold.Enable)
                {
                    this.ThresholdValueText.Enabled = true;
                    this.setThresholdBtn.Enabled = m_bHasOwnership;
                }
                else
                {
                    this.ThresholdValueText.Text = String.Empty;
                    this.ThresholdValueText.Enabled = false;
                    this.setThresholdBtn.Enabled = false;
                }

                double dVal;

                // Runs after the enable branch, so a stored value is shown even when the threshold
                // is disabled and the text box was just cleared.
                if (EMFUtilityClass.TryGetValue(this.Threshold, out dVal))
                {
                    ThresholdValueText.Text = Convert.ToString(dVal);
                }

            }
            else
            {
                // With no threshold, every control is cleared and disabled, whatever the
                // ownership.
                this.ThresholdEnable.Checked = false;
                ThresholdValueText.Text = string.Empty;
                this.ThresholdValueText.Enabled = false;
                this.setThresholdBtn.Enabled = false;

            }

            m_silentOperation = false;
        }

        private void setThresholdBtn_Click(object sender, EventArgs e)
        {
            raiseSetThresholdEvent(Threshold_Set_User_Action.SetButtonClick);
        }

        /// <summary>
        /// Writes Enable straight onto the held threshold object before raising, so the object
        /// reflects the check box before any handler sees the event. During RefreshUI it writes
        /// back the same value, and the raise returns early.
        /// </summary>
        private void ThresholdEnable_CheckedChanged(object sender, EventArgs e)
        {
            if (ThresholdEnable.Checked)
            {
                if (this.Threshold != null)
                {
                    this.Threshold.Enable = true;
                }

                this.ThresholdValueText.Enabled = true;
                this.setThresholdBtn.Enabled = true;
            }
            else
            {
                if (this.Threshold != null)
                {
                    this.Threshold.Enable = false;
                }

                this.ThresholdValueText.Enabled = false;
                this.setThresholdBtn.Enabled = false;
            }

            raiseSetThresholdEvent(Threshold_Set_User_Action.EnableClick);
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
        /// Texts and positions come from the localized resources, and the check box and Set button
        /// are wired to their handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThresholdCounterUI));
            this.ThresholdEnable = new System.Windows.Forms.CheckBox();
            this.ThresholdValueText = new System.Windows.Forms.TextBox();
            this.setThresholdBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ThresholdEnable
            // 
            resources.ApplyResources(this.ThresholdEnable, "ThresholdEnable");
            this.ThresholdEnable.Name = "ThresholdEnable";
            this.ThresholdEnable.UseVisualStyleBackColor = true;
            this.ThresholdEnable.CheckedChanged += new System.EventHandler(this.ThresholdEnable_CheckedChanged);
            // 
            // ThresholdValueText
            // 
            resources.ApplyResources(this.ThresholdValueText, "ThresholdValueText");
            this.ThresholdValueText.Name = "ThresholdValueText";
            // 
            // setThresholdBtn
            // 
            resources.ApplyResources(this.setThresholdBtn, "setThresholdBtn");
            this.setThresholdBtn.ForeColor = System.Drawing.SystemColors.ControlText;
            this.setThresholdBtn.Name = "setThresholdBtn";
            this.setThresholdBtn.UseVisualStyleBackColor = true;
            this.setThresholdBtn.Click += new System.EventHandler(this.setThresholdBtn_Click);
            // 
            // ThresholdCounterUI
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.ThresholdValueText);
            this.Controls.Add(this.setThresholdBtn);
            this.Controls.Add(this.ThresholdEnable);
            this.Name = "ThresholdCounterUI";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private CheckBox ThresholdEnable;
        private TextBox ThresholdValueText;
        private Button setThresholdBtn;
    }
}
