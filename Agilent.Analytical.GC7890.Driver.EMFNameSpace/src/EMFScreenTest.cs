/*
 * Fills a list of EMF entries from a status XML string and shows the fields and threshold state of
 * whichever entry is selected. setEMFxml deserializes the XML into an EMFListHolder and wraps each
 * EMF together with ThisGC in an EMFWrapper list item. Selecting an item in the list box routes it
 * through setEMFData, which copies the EMF's identifiers, value, type and warning and error
 * threshold flags into the labels, text boxes and checkboxes. ThisGC comes from the
 * ConnectionConfiguration setter, so that property should be set before setEMFxml runs.
 */
using Agilent.Analytical.WS7890.Client;
using Agilent.RapidControl;
using Agilent.RapidControl.GenericInterfaces;
using Agilent.RapidControl.Types;
using System;
using System.Windows.Forms;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public partial class EMFScreenTest : Form, IRCIFBase, EMFUIInterface
    {
        private GCConnectionConfiguration m_connectionConfiguration;

        public event DriverRequestEventHandler DriverRequest;
        public event LogEntryEventHandler LogEntry;
        public void ReturnedRequestResponse(string xmlResponse) { }

        public event DirectControlEventHandler DirectControl;
        public event RequestResponseEventHandler RequestResponse;

        public void close()
        {
            this.Close();
        }

        public string SerialNumber { get; set; }
        public GC_Configuration GCConfiguration { get; set; }
        public GCConnectionConfiguration ConnectionConfiguration
        {
            get { return m_connectionConfiguration; }
            set
            {
                m_connectionConfiguration = value;
                // Keeps ThisGC in step with the configuration; until this setter runs, ThisGC is
                // null.
                ThisGC = Identity.Create(value);
            }
        }
        public Identity ThisGC { get; private set; }
        public string Model { get; set; }
        public _EMF_MetaData[] MetaData { get; set; }
        public string ConnectionAddress { get; set; }
        public double PcTimeOffsetSeconds { get; set; }

        public void HasGCOwnership(bool bHasOwnership) { }

        public EMFScreenTest()
        {
            InitializeComponent();
            // Clears the texts the designer resources applied to these labels, so they stay blank
            // until an EMF is selected.
            DeviceId.Text = String.Empty;
            EMFId.Text = String.Empty;
            EMFValueLabel.Text = String.Empty;
        }
        public void setEMFxml(string EMFStatusXml, double pcTimeOffsetSeconds)
        {
            // Clearing comes first, so an empty or unusable status string still leaves the list
            // empty rather than showing older entries.
            EmfList.Items.Clear();

            if (EMFStatusXml != string.Empty)
            {
                // An empty string never reaches this point; it takes the else branch further down.
                EMFListHolder list = Analytical.GC7890.Utility.GetFromXml<EMFListHolder>(EMFStatusXml);
                // A null holder, a null array and a zero-length array all lead to the same "No EMF
                // present" message.
                if (list != null && list.List != null && list.List.Length != 0)
                {
                    foreach (EMF e in list.List)
                    {
                        try
                        {
                            EmfList.Items.Add(new EMFWrapper(this.ThisGC, e));
                            // The label is set for each item in turn, so after the loop it shows
                            // only the last item's outcome: a failure followed by a success ends
                            // up hidden.
                            ErrorLabel.Visible = false;
                        }
                        catch (ArgumentNullException Ex)
                        {
                            ErrorLabel.Visible = true;
                            ErrorLabel.Text = Ex.Message;
                            ErrorLabel.ForeColor = System.Drawing.Color.Red;
                        }
                    }
                }
                else
                {
                    ErrorLabel.Visible = true;
                    ErrorLabel.Text = "No EMF present in the status string.";
                    ErrorLabel.ForeColor = System.Drawing.Color.Red;
                }
            }
            else
            {
                ErrorLabel.Visible = true;
                ErrorLabel.Text = "Empty status string received....";
                ErrorLabel.ForeColor = System.Drawing.Color.Red;
            }
        }

        public void setupUIComponents(string EMFStatusXml)
        {
        }

        public void ShowUI()
        {
            this.Show();
        }

        public event ExitingHandler Exiting;

        public event SetThresholdDelg setWarningThreshold;
        public event SetThresholdDelg setErrorThreshold;
        public event SetDefaultThreshold SetDefaultThresholds;
        public event ResetEMFRequest ResetEMFRequest;
        public event AddUserDefinedEMFDelg AddUserDefinedEMF;
        public event RemoveUserDefinedEMFDelg RemoveUserDefinedEMF;
        public event EMFRefreshRequest RefreshEMFListRequest;
        public event RequestReset RequestReset;

        public void setEMFData(EMF e)
        {
            DeviceId.Text = e.Id.Device_ID;
            EMFId.Text = e.Id.EMF_ID;
            EMFValueLabel.Text = EMFWrapper.ValueInStringForm(e);
            EMFTypeLabel.Text = e.Id.Type.ToString();

            // A missing WarningThreshold counts as disabled and not due.
            if (e.WarningThreshold != null && e.WarningThreshold.Enable)
            {
                // The text is not refreshed while the box has focus, so a value the user is typing
                // is not replaced. When the threshold is disabled, only the checkbox is cleared
                // and the box keeps its last text.
                if (!WarningThresholdVal.Focused) { WarningThresholdVal.Text = EMFWrapper.WarningInStringForm(e); }
                WarningSpecified.Checked = true;
            }
            else
            {
                WarningSpecified.Checked = false;
            }
            if (e.WarningThreshold != null && e.WarningThreshold.Due)
            {
               WarningDue.Checked = true;
            }
            else
            {
                WarningDue.Checked = false;
            }

            if (e.ErrorThreshold != null && e.ErrorThreshold.Enable)
            {
                // Uses the same focus rule as the warning box above.
                if (!ErrorThresholdValue.Focused) { ErrorThresholdValue.Text = EMFWrapper.ErrorInStringForm(e); }
                ErrorSpecified.Checked = true;
            }
            else
            {
                ErrorSpecified.Checked = false;
            }
            if (e.ErrorThreshold != null && e.ErrorThreshold.Due)
            {
                ErrorDue.Checked = true;
            }
            else
            {
                ErrorDue.Checked = false;
            }
        }

        private void EmfList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndexChanged also fires when the selection is cleared, for example after
            // Items.Clear, and in that case there is nothing to show.
            if (EmfList.SelectedItem == null) { return; }
            // Hands the selected EMFWrapper to setEMFData, which takes an EMF.
            setEMFData((EMFWrapper)EmfList.SelectedItem);
        }
    }
}
