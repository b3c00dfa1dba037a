/*
 * Shows a modal form where the user picks a GC model and its inlets, detectors, valves, thermal
 * auxes, pneumatics modules, sampler towers, headspace and other options, and turns those choices
 * into a GCContextualMethod. SynthesizeGC builds the form, and the constructor picks a starting
 * model from the gcType string. OnDialogLoad then fills every list, clones the single designer
 * combo boxes into columns, and runs the model-change handler once so that model-specific defaults
 * and enabled states apply. The dialog result decides the outcome. OK packs the selections into
 * arrays and a ValveType options array for GasChromatograph.SynthesizeWSDLConfiguration. Yes
 * deserializes a chosen XML file, Ignore returns the parameterless SynthesizeWSDLConfiguration
 * result, and any other result gives a bare-bones GC or null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using System.ComponentModel;
using static Agilent.Analytical.GC7890.u18N;
using System.IO;
using static Agilent.Analytical.GC7890.Utility;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// Class Description:
    /// DLG for specifying an instrument configuration.
    public class dlgSynthesizeGC : System.Windows.Forms.Form
    {
        /// <summary>
        /// These four counts set how many combo boxes each cloned column gets in OnDialogLoad and
        /// bound the read-back loops in SynthesizeGC. m_maxValves also sets how many options slots
        /// follow index 23.
        /// </summary>
        int m_maxInlets = 10;
        int m_maxDets = 10;
        int m_maxValves = 8;
        int m_maxTAuxes = 3;

        /// <summary>
        /// Index 0 of each array is the designer combo and the rest are clones stacked below it by
        /// CloneCombo. All entries hold the same item objects.
        /// </summary>
        ComboBox[] m_cboInlets;
        /// <summary>
        /// Always holds two entries, and SynthesizeGC reads indices 0 and 1.
        /// </summary>
        ComboBox[] m_cboInletSamplers;
        ComboBox[] m_cboDets;
        ComboBox[] m_cboValves;
        ComboBox[] m_cboTAuxes;
        /// <summary>
        /// Whole text of the file picked in btnFromFile_Click, read by SynthesizeGC when the result
        /// is Yes.
        /// </summary>
        private string m_xmlFile = string.Empty;
        /// <summary>
        /// Set by SetModel before Load and used by OnDialogLoad to preselect the model list. It
        /// stays at M_8890, the first member, when no name matches.
        /// </summary>
        private GCTypes Model;
        /// <summary>
        /// Re-entrancy guard for chkMSS_CheckedChanged.
        /// </summary>
        private bool inHandler;
        /// <summary>
        /// Member order matters to SetModel: it walks the names in this order, and a later match
        /// overwrites an earlier one.
        /// </summary>
        private enum GCTypes
        {
            M_8890,
            M_8860,
            M_9000B,
            M_9000A,
            M_8850, // TITAN_EOS
            M_7890B,
            M_7890A,
            M_7820,
            M_6890N,
            M_6850, // EOS
            M_5975T, // RipTide
        }

        /// <summary>
        /// <br>Full constructor.</br>
        /// </summary>
        private dlgSynthesizeGC(string gcType)
        {
            // Must run before the handlers below are wired, because it creates the buttons.
            InitializeComponent();

            btnEverything.Click += btnEverything_Click;
            btnFromFile.Click += btnFromFile_Click;

            // Holding Shift while the form is constructed reveals the Everything and Bare Bones
            // buttons, which the designer hides.
            if ((Control.ModifierKeys & System.Windows.Forms.Keys.Shift) != 0)
            {
                btnBareBones.Visible = true;
                btnEverything.Visible = true;
            }

            // Runs before Load, so Model is ready when OnDialogLoad preselects the model list.
            SetModel(gcType);
            // SynthesizeGC passes this text through as typed, so the user can override the
            // default.
            this.txtWsdlDate.Text = Utility.HighestKnownWsdlVersion;
        }
        /// <summary>
        /// Takes the four characters after the first one, so "x8860" gives "8860", and sets Model
        /// to each enum name that contains them. For example, "x9000" matches M_9000B and then
        /// M_9000A, and ends on M_9000A. Null, empty, or four-character-or-shorter input returns at
        /// once. No match leaves Model unchanged. Exceptions are swallowed.
        /// </summary>
        private void SetModel(string model)
        {
            if (string.IsNullOrEmpty(model) || model.Length <= 4) return;
            try
            {
                string name = model.Substring(1, 4);
                string[] names = Enum.GetNames(typeof(GCTypes));
                for (int i = 0; i < names.Length; i++)
                {
                    if (names[i].Contains(name))
                        Model = (GCTypes)Enum.Parse(typeof(GCTypes), names[i]);
                }
            }
            catch { }
        }

        #region Event Handlers
        /// <summary>
        /// Keeps the chosen file's whole text in m_xmlFile and closes with Yes, so SynthesizeGC
        /// deserializes it. Cancelling the file dialog leaves this form open and unchanged.
        /// </summary>
        private void btnFromFile_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog()
            {
                Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*",
                FilterIndex = 1,
                Title = "78xx xml File",
                RestoreDirectory = true,
                CheckFileExists = true,
            };
            using (var dlgOpen = dlg)
            {
                if (dlgOpen.ShowDialog() != DialogResult.OK) return;
                m_xmlFile = File.ReadAllText(dlgOpen.FileName);
                DialogResult = DialogResult.Yes;
                this.Close();
            }
        }
        /// <summary>
        /// Sets both towers and the tray through ApplyAlsOption, plus the barcode box. bSpot
        /// applies to all three. This must run after InitALS has filled the lists, because setting
        /// SelectedIndex past the item count throws.
        /// </summary>
        private void SetAlsOptions(bool bFront, bool bBack, bool bTray, bool bSpot, bool bBarcode)
        {
            ApplyAlsOption(this.cboFrontTower, bFront, bSpot);
            ApplyAlsOption(this.cboBackTower, bBack, bSpot);
            ApplyAlsOption(this.cboAlsTray, bTray, bSpot);
            this.chkBCReader.Checked = bBarcode;
        }
        /// <summary>
        /// Index 0 is None and index 1 is Older. Index 2 is Spot XF for a tower and Rover for the
        /// tray. A present item gets index 2 when bSpot is set and index 1 otherwise.
        /// </summary>
        private void ApplyAlsOption(System.Windows.Forms.ComboBox cbo, bool bPresent, bool bSpot)
        {
            if (bPresent)
                cbo.SelectedIndex = (bSpot ? 2 : 1);
            else
                cbo.SelectedIndex = 0;
        }
        /// <summary>
        /// Preset for the 5975T. It sets one PTV front inlet, no detectors, every valve except the
        /// first cleared, no APC or PCM modules, three fixed thermal aux positions, a front tower
        /// plus tray with spot and barcode, and no Baxter oven. Lookups use the first combo's
        /// items; because the clones hold the same item objects, the item found there is also in
        /// each clone's list.
        /// </summary>
        private void SetRipTide()
        {
            m_cboInlets[0].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboInlets[0].Items, DeviceTypeID.INLPTV);
            for (int i = 1; i < m_cboInlets.Length; i++)
                m_cboInlets[i].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboInlets[0].Items, DeviceTypeID.None);
            for (int i = 0; i < m_cboDets.Length; i++)
                m_cboDets[i].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboDets[i].Items, DeviceTypeID.None);
            for (int i = 1; i < m_cboValves.Length; i++)
                m_cboValves[i].SelectedItem = WrapEnum<ValveType>.GetItem(m_cboValves[i].Items, ValveType.notinstalled);
            for (int i = 0; i < this.lstAPC.Items.Count; i++)
                this.lstAPC.SetItemChecked(i, false);
            for (int i = 0; i < this.lstPCM.Items.Count; i++)
                this.lstPCM.SetItemChecked(i, false);

            m_cboTAuxes[0].SelectedItem = WrapEnum<PositionID>.GetItem(m_cboTAuxes[0].Items, PositionID.gctFront);
            m_cboTAuxes[1].SelectedItem = WrapEnum<PositionID>.GetItem(m_cboTAuxes[0].Items, PositionID.gctProportionalValveBoxModule);
            m_cboTAuxes[2].SelectedItem = WrapEnum<PositionID>.GetItem(m_cboTAuxes[0].Items, PositionID.gctPeriphioralInterface);
            SetAlsOptions(true, false, true, true, true);
            chkBaxterOven.Checked = false;
        }
        /// <summary>
        /// Preset for the 8850 and 6850. It sets an EOS vaporizing front inlet and an NXAEOS front
        /// detector, with all other inlet and detector slots None. It clears APC, PCM, the valve
        /// box and both GCxGC options, sets the ALS as in SetRipTide, and unchecks the Baxter oven
        /// and H2 sensor. Valves and thermal auxes keep their current choices.
        /// </summary>
        private void SetEOS()
        {
            m_cboInlets[0].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboInlets[0].Items, DeviceTypeID.gctTemperatureControlledVaporizingInjectorEOS);
            for (int i = 1; i < m_cboInlets.Length; i++)
                m_cboInlets[i].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboInlets[0].Items, DeviceTypeID.None);
            m_cboDets[0].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboDets[0].Items, DeviceTypeID.gctDeviceNXAEOS);
            for (int i = 1; i < m_cboDets.Length; i++)
                m_cboDets[i].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboDets[i].Items, DeviceTypeID.None);
            for (int i = 0; i < this.lstAPC.Items.Count; i++)
                this.lstAPC.SetItemChecked(i, false);
            for (int i = 0; i < this.lstPCM.Items.Count; i++)
                this.lstPCM.SetItemChecked(i, false);

            this.optValveBox.Checked = false;
            this.optGCxGC.Checked = false;
            this.optMacGCxGC.Checked = false;
            SetAlsOptions(true, false, true, true, true);
            chkBaxterOven.Checked = false;
            chkH2Sensor.Checked = false;
        }
        /// <summary>
        /// Preset for the 9000A and 9000B. It does what SetEOS does, and also shows the bus type
        /// list at its first entry and sets the same thermal auxes as SetRipTide. It enables the He
        /// conservation and H2 sensor boxes that cboGCType_SelectionChangeCommitted disabled just
        /// before calling it.
        /// </summary>
        private void SetAQM()
        {
            cboBusType.Visible = true;
            cboBusType.SelectedIndex = 0;
            m_cboInlets[0].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboInlets[0].Items, DeviceTypeID.gctTemperatureControlledVaporizingInjectorEOS);
            for (int i = 1; i < m_cboInlets.Length; i++)
                m_cboInlets[i].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboInlets[0].Items, DeviceTypeID.None);
            m_cboDets[0].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboDets[0].Items, DeviceTypeID.gctDeviceNXAEOS);
            for (int i = 1; i < m_cboDets.Length; i++)
                m_cboDets[i].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboDets[i].Items, DeviceTypeID.None);
            for (int i = 0; i < this.lstAPC.Items.Count; i++)
                this.lstAPC.SetItemChecked(i, false);
            for (int i = 0; i < this.lstPCM.Items.Count; i++)
                this.lstPCM.SetItemChecked(i, false);

            this.m_cboTAuxes[0].SelectedItem = WrapEnum<PositionID>.GetItem(this.m_cboTAuxes[0].Items, PositionID.gctFront);
            this.m_cboTAuxes[1].SelectedItem = WrapEnum<PositionID>.GetItem(this.m_cboTAuxes[0].Items, PositionID.gctProportionalValveBoxModule);
            this.m_cboTAuxes[2].SelectedItem = WrapEnum<PositionID>.GetItem(this.m_cboTAuxes[0].Items, PositionID.gctPeriphioralInterface);
            this.optValveBox.Checked = false;
            this.optGCxGC.Checked = false;
            this.optMacGCxGC.Checked = false;
            chkHeCons.Enabled = true;
            SetAlsOptions(true, false, true, true, true);
            chkBaxterOven.Checked = false;
            chkH2Sensor.Enabled = true;
            chkH2Sensor.Checked = false;
        }
        /// <summary>
        /// The designer already gives this button the Ignore result. SynthesizeGC maps Ignore to
        /// the parameterless SynthesizeWSDLConfiguration.
        /// </summary>
        private void btnEverything_Click(object sender, EventArgs e)
        {
            // Return Everything...
            this.DialogResult = DialogResult.Ignore;
            this.Close();
        }
        #endregion

        /// <summary>
        /// Label-free form, used for the inlet, sampler and detector columns.
        /// </summary>
        ComboBox[] CloneCombo(ComboBox cbo, int count)
        {
            return CloneCombo(cbo, count, null);
        }
        /// <summary>
        /// Returns count combos: cbo itself at index 0, then count - 1 new ones in cbo's parent.
        /// Each new one sits directly below the previous one and copies cbo's style, size, left
        /// edge and item objects, starting on its first item. With lbl0, each clone also gets a
        /// label whose text drops lbl0's last character and appends i + 1, so "Thermal Aux 1"
        /// yields "Thermal Aux 2" and "Thermal Aux 3". cbo must have a parent and loaded items, and
        /// count must be at least 1.
        /// </summary>
        ComboBox[] CloneCombo(ComboBox cbo, int count, Label lbl0)
        {
            ComboBox[] items = new ComboBox[count];
            items[0] = cbo;

            if (items[0].Items.Count > 0)
                items[0].SelectedIndex = 0;

            Label lbl;
            string lblText = string.Empty;
            if (lbl0 != null)
                lblText = lbl0.Text.Substring(0, lbl0.Text.Length - 1);
            for (int i = 1; i < count; i++)
            {
                items[i] = new ComboBox();
                items[i].Name = cbo.Name + i.ToString();
                cbo.Parent.Controls.Add(items[i]);
                items[i].DropDownStyle = cbo.DropDownStyle;
                items[i].FormattingEnabled = cbo.FormattingEnabled;
                items[i].Size = cbo.Size;
                items[i].Left = cbo.Left;
                items[i].Top = items[i - 1].Bottom;
                foreach (var item in cbo.Items)
                    items[i].Items.Add(item);
                if (items[i].Items.Count > 0)
                    items[i].SelectedIndex = 0;
                if (lbl0 != null)
                {
                    lbl = new Label();
                    lbl.Name = lbl0.Name + i.ToString();
                    lbl0.Parent.Controls.Add(lbl);
                    lbl.Size = lbl0.Size;
                    lbl.Left = lbl0.Left;
                    // Keeps lbl0's vertical offset from cbo. lblTAux0 sits 3 below cboTAux0, so
                    // each cloned label sits 3 below its combo.
                    lbl.Top = items[i].Top + lbl0.Top - items[0].Top;
                    lbl.Text = lblText + Convert.ToString(i + 1);
                }
            }

            return items;
        }

        /// <summary>
        /// Shows the dialog and returns the resulting configuration as xml.
        /// </summary>
        /// <param name="gcType"></param>
        /// <returns></returns>
        public static string SynthesizeGCxml(string gcType = null, bool noDefault = false)
        {
            GCContextualMethod gccm = SynthesizeGC(gcType, noDefault);
            if (null == gccm)
                return null;
            else
                return Utility.PutToXml(gccm);
        }
        /// <summary>
        /// The primary entry point for this dialog, as used by other apps that use this.
        /// </summary>
        /// <param name="gcType"></param>
        /// <param name="noDefault"></param>
        /// <returns></returns>
        public static GCContextualMethod SynthesizeGC(string gcType = null, bool noDefault = false)
        {
            // Slots below these indices are always passed, even when None, so the first two inlets
            // and first four detectors keep their positions. Later slots are passed only when not
            // None, which compacts them. For example, inlets [EOS TCVI, None, None, PTV, None…]
            // give [EOS TCVI, None, PTV].
            int deviceTypeOffsetInlets = 2,
            deviceTypeOffsetDets = 4;
            // The form is disposed when this block ends, so every control must be read inside it.
            using (var gcDlg = new dlgSynthesizeGC(gcType))
            {
                DialogResult dlgResults = gcDlg.ShowDialog();
                switch (dlgResults)
                {
                    case DialogResult.Ignore:
                        return GasChromatograph.SynthesizeWSDLConfiguration(); // Using the null versions
                    case DialogResult.Yes:
                        return Utility.GetFromXml<GCContextualMethod>(gcDlg.m_xmlFile);
                    case DialogResult.OK:
                        break;
                    // Cancel, as from Bare Bones or from closing the window, lands here.
                    default:
                        // Probably Cancel...
                        return noDefault ? null :
                        GasChromatograph.SynthesizeBarebonesGC();
                }

                // GetGCType falls back to M_7890B when nothing usable is selected.
                GCTypes gcTypes = gcDlg.GetGCType();
                // The 9000A and 9000B models also set the AQM flag below.
                bool isGumTree = (gcTypes == GCTypes.M_9000A || gcTypes == GCTypes.M_9000B);
                List<DeviceTypeID> Inlets = new List<DeviceTypeID>();
                for (int i = 0; i < gcDlg.m_maxInlets; i++)
                {
                    // Assumes some things about ordering, which probably isn't safe anymore.
                    DeviceTypeID id = ((WrapEnum<DeviceTypeID>)gcDlg.m_cboInlets[i].SelectedItem).Value;
                    if (id != DeviceTypeID.None
                    || i < deviceTypeOffsetInlets)
                        Inlets.Add(id);
                }
                List<DeviceTypeID> Dets = new List<DeviceTypeID>();
                for (int i = 0; i < gcDlg.m_maxDets; i++)
                {
                    DeviceTypeID id = ((WrapEnum<DeviceTypeID>)gcDlg.m_cboDets[i].SelectedItem).Value;
                    if (id != DeviceTypeID.None
                    || i < deviceTypeOffsetDets)
                        Dets.Add(id);
                }

                if (isGumTree && Dets.Count == 1)
                    Dets.Add(DeviceTypeID.None);

                // Valve choices fill indices 23 onward, 31 slots in all with eight valves. The
                // lower slots hold SetOption flags at their ESynthFlags index and the coded values
                // written directly at 1, 2, 10 and 21.
                ValveType[] options = new ValveType[gcDlg.m_maxValves + 23];
                // EPX and later Enabled-gated boxes count only while enabled, so a box left
                // checked after a model change disabled it has no effect.
                SetOption(options, ESynthFlags.EPXInlet, gcDlg.chkEPXInlet.Checked && gcDlg.chkEPXInlet.Enabled);
                SetOption(options, ESynthFlags.EPXDet, gcDlg.chkEPXDet.Checked && gcDlg.chkEPXDet.Enabled);
                SetOption(options, ESynthFlags.ValveBox, gcDlg.optValveBox.Checked);
                SetOption(options, ESynthFlags.GCxGC, gcDlg.optGCxGC.Checked);
                // Mac GCxGC writes the twelve-port valve type straight into index 1 instead of
                // going through SetOption.
                if (gcDlg.optMacGCxGC.Checked)
                    options[1] = ValveType.TWO_POS_TWELVE_PORT_SLIM_DESK;
                SetOption(options, ESynthFlags.HeCons, gcDlg.chkHeCons.Enabled && gcDlg.chkHeCons.Checked);
                // Packs the ALS choices into one number, with tray as units, front tower as tens
                // and back tower as hundreds. The load defaults of index 2 each give 222. Without
                // the barcode reader the number is negated to -222. All None gives 0 either way.
                int t = gcDlg.cboAlsTray.SelectedIndex + 10 * gcDlg.cboFrontTower.SelectedIndex + 100 * gcDlg.cboBackTower.SelectedIndex;
                if (!gcDlg.chkBCReader.Checked) t = -t;
                options[2] = (ValveType)t;

                // The sign carries the side: the headspace enum value is negated when Back is
                // chosen.
                int hs = (int)((WrapEnum<HeadspaceType>)gcDlg.cboHS.SelectedItem).Value;
                if (gcDlg.rbHSBack.Checked)
                    hs = -hs;
                options[21] = (ValveType)(hs);

                // These flags come from the model alone, not from any control.
                SetOption(options, ESynthFlags.Riptide, gcTypes == GCTypes.M_5975T || gcTypes == GCTypes.M_7820);
                SetOption(options, ESynthFlags.ColumnTags, gcDlg.chkColumnTags.Checked);
                SetOption(options, ESynthFlags.BBoard, gcTypes == GCTypes.M_7890B);
                SetOption(options, ESynthFlags.AQM, isGumTree);
                // Read even while the bus type list is hidden, which happens for models other than
                // 9000A and 9000B.
                options[10] = (ValveType)((WrapEnum<BusType>)gcDlg.cboBusType.SelectedItem).Value;
                SetOption(options, ESynthFlags.IQ, gcTypes == GCTypes.M_6890N);
                SetOption(options, ESynthFlags.NXA, gcTypes == GCTypes.M_8890);
                SetOption(options, ESynthFlags.NXE, gcTypes == GCTypes.M_8860);
                SetOption(options, ESynthFlags.EOS, gcTypes == GCTypes.M_6850);
                SetOption(options, ESynthFlags.Nextuvo, gcTypes == GCTypes.M_9000B);
                SetOption(options, ESynthFlags.TITAN, gcTypes == GCTypes.M_8850);
                SetOption(options, ESynthFlags.Gasifier, gcDlg.chkGasifier.Enabled && gcDlg.chkGasifier.Checked);
                SetOption(options, ESynthFlags.Selector, gcDlg.chkSelector.Enabled && gcDlg.chkSelector.Checked);
                SetOption(options, ESynthFlags.MSS, gcDlg.chkMSS.Checked);
                // Kept consistent with chkMSS by chkMSS_CheckedChanged.
                var mModel = ((WrapEnum<MSSConfigEnum>)gcDlg.cmbMSS.SelectedItem).Value;
                SetOption(options, ESynthFlags.BaxterOven, gcDlg.chkBaxterOven.Checked);
                SetOption(options, ESynthFlags.H2Sensor, gcDlg.chkH2Sensor.Checked);
                for (int i = 0; i < gcDlg.m_maxValves; i++)
                    options[i + 23] = ((WrapEnum<ValveType>)gcDlg.m_cboValves[i].SelectedItem).Value;

                PositionID[] TAux = new PositionID[gcDlg.m_maxTAuxes];
                for (int i = 0; i < gcDlg.m_maxTAuxes; i++)
                    TAux[i] = ((WrapEnum<PositionID>)gcDlg.m_cboTAuxes[i].SelectedItem).Value;
                // One bool per list entry, nine for APC and four for PCM, in the order
                // OnDialogLoad added them.
                bool[] apcUsage = GetChecks(gcDlg.lstAPC);
                bool[] pcmUsage = GetChecks(gcDlg.lstPCM);

                InletSamplerEnum[] insamps
                = new[] {
                ((WrapEnum<InletSamplerEnum>)gcDlg.m_cboInletSamplers[0].SelectedItem).Value,
                ((WrapEnum<InletSamplerEnum>)gcDlg.m_cboInletSamplers[1].SelectedItem).Value,
                };

                return GasChromatograph.SynthesizeWSDLConfiguration(Inlets.ToArray(), Dets.ToArray(), TAux, apcUsage, pcmUsage, options, mModel, insamps, gcDlg.txtWsdlDate.Text);
            }
        }
        private static void SetOption(ValveType[] options, ESynthFlags index, bool isSelected)
        {
            // Flag slots use SixPort8LoopGCxGC to mean on and gctNone to mean off. The value marks
            // the option and does not describe a real valve.
            options[(int)index] = isSelected ? ValveType.SixPort8LoopGCxGC : ValveType.notinstalled;
        }
        /// <summary>
        /// Returns one bool per item in list order, true where that item is checked.
        /// </summary>
        private static bool[] GetChecks(CheckedListBox lst)
        {
            bool[] items = new bool[lst.Items.Count];
            for (int i = 0; i < items.Length; i++)
                items[i] = lst.GetItemChecked(i);
            return items;

        }

        /// <summary>
        /// Runs on Load. Each list must be filled before CloneCombo copies it, and the ALS lists
        /// must be filled before SetAlsOptions indexes them.
        /// </summary>
        void OnDialogLoad(object sender, EventArgs e)
        {
            // Set before LoadList so the model list is built with this resource manager.
            WrapEnum<GCTypes>.SetLocalizer(Synthesize.ResourceManager);
            WrapEnum<GCTypes>.LoadList(cboGCType);
            cboGCType.SelectedItem = WrapEnum<GCTypes>.GetItem(cboGCType.Items, Model);
            // Attached after the preselection. SelectionChangeCommitted fires only on user
            // selection, which is why the handler is also called directly further down.
            cboGCType.SelectionChangeCommitted += cboGCType_SelectionChangeCommitted;

            // These calls set the list order. None comes first, so every cloned inlet starts on
            // None until slots 0 and 1 are set below.
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.None);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.INLSPLIT);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.gctPackedCapillaryLC);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.INLPCM);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.INLPP);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.gctTemperatureControlledVaporizingInjector);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.gctCCC);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.gctTemperatureControlledVaporizingInjectorEOS);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.gctPolar25MTemperatureControlledVaporizingInjectorEOS);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.INLPTV);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.gctNANOGEN);
            WrapEnum<DeviceTypeID>.LoadList(cboInlet, DeviceTypeID.gctCCCPAC);
            WrapEnum<InletSamplerEnum>.LoadList(cboInletSampler);
            m_cboInlets = CloneCombo(cboInlet, m_maxInlets);
            m_cboInletSamplers = CloneCombo(cboInletSampler, 2);
            m_cboInlets[0].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboInlets[0].Items, DeviceTypeID.gctTemperatureControlledVaporizingInjectorEOS);
            m_cboInlets[1].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboInlets[1].Items, DeviceTypeID.gctCCC);
            m_cboInletSamplers[0].SelectedItem = WrapEnum<InletSamplerEnum>.GetItem(m_cboInletSamplers[0].Items, InletSamplerEnum.gctMPS2);
            m_cboInletSamplers[1].SelectedItem = WrapEnum<InletSamplerEnum>.GetItem(m_cboInletSamplers[1].Items, InletSamplerEnum.gctMPS2);

            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.None);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.gctDeviceFIDNitrogenPhosphorus);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.ECD);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.gctDeviceNXAEOS);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.FID);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.gctDeviceMSS5975T);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.gctDevicePDHID);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.TCD);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.NPD);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.gctTCDType3);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.gctDeviceFIDXStream);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.FPD);
            WrapEnum<DeviceTypeID>.LoadList(cboDet, DeviceTypeID.gctDeviceFTD);
            // Detector clones start on None. Only the first three slots get defaults.
            m_cboDets = CloneCombo(cboDet, m_maxDets);
            // defaults...
            m_cboDets[0].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboDets[0].Items, DeviceTypeID.gctDeviceNXAEOS);
            m_cboDets[1].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboDets[1].Items, DeviceTypeID.gctDeviceMSS5975T);
            m_cboDets[2].SelectedItem = WrapEnum<DeviceTypeID>.GetItem(m_cboDets[2].Items, DeviceTypeID.TCD);

            // notinstalled comes first, so every valve slot starts empty.
            WrapEnum<ValveType>.LoadList(cboValveType, ValveType.notinstalled);
            WrapEnum<ValveType>.LoadList(cboValveType, ValveType.TWO_POS_TWELVE_PORT_SLIM_DESK);
            WrapEnum<ValveType>.LoadList(cboValveType, ValveType.TWO_POS_FOURTH_PORT);
            WrapEnum<ValveType>.LoadList(cboValveType, ValveType.TWO_POS_TEN_PORT);
            WrapEnum<ValveType>.LoadList(cboValveType, ValveType.TWO_POS_SIX_PORT);
            WrapEnum<ValveType>.LoadList(cboValveType, ValveType.gctWeakAnionExchange);
            m_cboValves = CloneCombo(cboValveType, m_maxValves, lblValve);

            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctPeriphioralInterface);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctIQThermalAux4);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctProportionalValveBoxModule);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctIQThermalAux1);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctIQThermalAux3);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctIQThermalAux5);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctFront);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctIQThermalAux7);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctIQThermalAuxMin);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctIQThermalAuxMax);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctValveboxInletModule);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctValveboxDetectorModule);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctLegacyTempAux_10_11_12_13);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctLegacyTempAux_14_15_20_25);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctLegacyTempAux_30_35_40_36);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctBaxterOven);
            WrapEnum<PositionID>.LoadList(cboTAux0, PositionID.gctMaxonOven);
            m_cboTAuxes = CloneCombo(cboTAux0, m_maxTAuxes, lblTAux0);

            WrapEnum<HeadspaceType>.LoadList(cboHS);
            this.cboHS.SelectedItem = WrapEnum<HeadspaceType>.GetItem(cboHS.Items, HeadspaceType.htctFrontNoCarry7697);
            this.rbHSfront.Checked = true;

            WrapEnum<BusType>.LoadList(cboBusType);
            // Manifold control is dropped from the bus choices.
            WrapEnum<BusType>.RemoveItem(cboBusType.Items, BusType.gctManifoldControl);
            cboBusType.SelectedIndex = 0;

            // Indices 3 and 4 are QQQ and QQQ/BF, which the handler below keeps mutually
            // exclusive.
            this.lstAPC.Items.AddRange(new object[] {
            "APC 1,2,3",
            "APC 4,5,6",
            "APC 7,8,9",
            "QQQ",
            "QQQ/BF",
            u18N.PSDEPC1,
            u18N.PSDEPC2,
            u18N.PSDEPC3,
            u18N.PSDEPC4});
            this.lstPCM.Items.AddRange(new object[] {
            "PCM-A",
            "PCM-B",
            "PCM-C",
            "PCM-D"});
            // Selecting either QQQ entry unchecks the other.
            lstAPC.SelectedIndexChanged += ((ss, ee) => {
                int sel = lstAPC.SelectedIndex;
                if (sel == 4) lstAPC.SetItemChecked(3, false);
                if (sel == 3) lstAPC.SetItemChecked(4, false);
            });
            // The lists must be filled before SetAlsOptions can set their indexes.
            InitALS();
            SetAlsOptions(true, true, true, true, true);

            WrapEnum<MSSConfigEnum>.LoadList(cmbMSS);
            this.cmbMSS.SelectedItem = WrapEnum<MSSConfigEnum>.GetItem(cmbMSS.Items, MSSConfigEnum.UNKNOWN);

            // Both controls share one handler, which tells them apart by sender.
            cmbMSS.SelectionChangeCommitted += chkMSS_CheckedChanged;
            chkMSS.CheckedChanged += chkMSS_CheckedChanged;

            // Applies the preselected model's enabled states and presets once, the same way a user
            // selection would.
            cboGCType_SelectionChangeCommitted(cboGCType, EventArgs.Empty);
            cboGCType.Focus();

            // Checking EPX for the whole instrument also checks the detector-only box and locks
            // it. Unchecking re-enables that box but leaves it checked. This handler is attached
            // after the call above, so the initial model pass does not trigger it.
            chkEPXInlet.CheckedChanged += (ss, x) =>
            {
                chkEPXDet.Enabled = !chkEPXInlet.Checked;
                if (chkEPXInlet.Checked)
                    chkEPXDet.Checked = true;
            };
        }
        /// <summary>
        /// Fills both tower lists, each starting on Spot XF, and the three-entry tray list with no
        /// selection. SetAlsOptions then sets all three.
        /// </summary>
        private void InitALS()
        {
            InitTower(this.cboFrontTower);
            InitTower(this.cboBackTower);
            this.cboAlsTray.Items.AddRange(new object[] {
            "None",
            "Older",
            "Rover"});
        }
        /// <summary>
        /// Adds five tower entries, whose order fixes the indexes used by ApplyAlsOption and the
        /// tens and hundreds digits in SynthesizeGC, and selects Spot XF.
        /// </summary>
        private void InitTower(System.Windows.Forms.ComboBox cbo)
        {
            cbo.Items.AddRange(new object[] {
            "None",
            "Older",
            "Spot XF",
            "Spot SA",
            "Fractal"});
            cbo.SelectedIndex = 2;
        }
        #region GCTypes
        /// <summary>
        /// Returns the selected model, or M_7890B when nothing is selected or the item is not a
        /// WrapEnum&lt;GCTypes&gt;.
        /// </summary>
        GCTypes GetGCType()
        {
            try
            {
                return ((WrapEnum<GCTypes>)cboGCType.SelectedItem).Value;
            }
            catch { }
            return GCTypes.M_7890B;
        }

        /// <summary>
        /// Resets model-dependent controls to a common baseline, then applies per-model changes.
        /// EPX boxes appear for 8860, 7820 and 5975T. Gasifier and Selector are enabled only for
        /// 8860 and 8890. The H2 sensor is enabled for 7890B, 8890, 9000A and 9000B. He
        /// conservation is enabled for 8890, 9000A and 9000B. Presets come from SetRipTide, SetAQM
        /// or SetEOS. Exceptions are swallowed, which can leave controls partly updated.
        /// </summary>
        private void cboGCType_SelectionChangeCommitted(object sender, EventArgs e)
        {
            try
            {
                GCTypes GC = GetGCType();
                chkBaxterOven.Enabled = chkH2Sensor.Enabled = (GC == GCTypes.M_7890B);
                // For every model but 7890B both boxes are cleared, so the H2 sensor stays
                // unchecked even where a later step re-enables it.
                if (!chkBaxterOven.Enabled)
                    chkH2Sensor.Checked = chkBaxterOven.Checked = false;

                this.optValveBox.Enabled = this.optGCxGC.Enabled = true;

                // Init...
                cboBusType.Visible = false;
                chkEPXDet.Visible = chkEPXDet.Enabled = false;
                chkEPXInlet.Visible = chkEPXInlet.Enabled = false;
                chkHeCons.Enabled = false;
                chkGasifier.Enabled = (GC == GCTypes.M_8860 || GC == GCTypes.M_8890);
                chkSelector.Enabled = (GC == GCTypes.M_8860 || GC == GCTypes.M_8890);

                switch (GC)
                {
                    case GCTypes.M_8860:
                    case GCTypes.M_7820:
                    case GCTypes.M_5975T:
                        this.chkEPXDet.Visible = this.chkEPXDet.Enabled = true;
                        this.chkEPXInlet.Visible = this.chkEPXInlet.Enabled = true;
                        this.optValveBox.Enabled = true;
                        // GCxGC options are disabled for these models, and all three valve options
                        // are cleared.
                        this.optGCxGC.Enabled = this.optMacGCxGC.Enabled = false;
                        this.optValveBox.Checked = this.optGCxGC.Checked = this.optMacGCxGC.Checked = false;
                        if (GC == GCTypes.M_5975T)
                            SetRipTide();
                        break;
                    case GCTypes.M_9000B:
                    case GCTypes.M_9000A:
                        SetAQM();
                        break;
                    case GCTypes.M_8850:
                    case GCTypes.M_6850:
                        SetEOS();
                        break;
                    case GCTypes.M_8890:
                        chkHeCons.Enabled = true;
                        chkH2Sensor.Enabled = true;
                        break;
                }
            }
            catch { }
        }
        #endregion

        #region MSS handlers
        /// <summary>
        /// Keeps chkMSS and cmbMSS consistent. Checking the box while UNKNOWN is selected picks
        /// OneStageTD, and unchecking resets the list to UNKNOWN. Choosing a list entry checks the
        /// box unless the entry is UNKNOWN. inHandler stops the CheckedChanged that setting
        /// chkMSS.Checked raises from re-entering.
        /// </summary>
        private void chkMSS_CheckedChanged(object sender, EventArgs e)
        {
            if (inHandler) return;
            inHandler = true;
            var none = WrapEnum<MSSConfigEnum>.GetItem(cmbMSS.Items, MSSConfigEnum.UNKNOWN);
            if (sender == chkMSS)
            {
                // Changing box state
                if (chkMSS.Checked && cmbMSS.SelectedItem == none)
                    cmbMSS.SelectedItem = WrapEnum<MSSConfigEnum>.GetItem(cmbMSS.Items, MSSConfigEnum.OneStageTD);
                else if (!chkMSS.Checked && cmbMSS.SelectedItem != none)
                    cmbMSS.SelectedItem = none;
            }
            else
            {
                // Changing list...
                chkMSS.Checked = (cmbMSS.SelectedItem != none);
            }
            inHandler = false;
        }
        #endregion

        #region Generated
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
        /// Designer layout. btnOK returns OK and is the AcceptButton. btnBareBones returns Cancel
        /// and is the CancelButton, and btnEverything returns Ignore; both start hidden, as does
        /// chkColumnTags. chkH2Sensor starts checked, and Load is wired to OnDialogLoad. Each
        /// column gets only one combo here, and CloneCombo adds the rest at load.
        /// </summary>
        private void InitializeComponent()
        {
            this.cboInlet = new System.Windows.Forms.ComboBox();
            this.cboDet = new System.Windows.Forms.ComboBox();
            this.grpInlets = new System.Windows.Forms.GroupBox();
            this.cboInletSampler = new System.Windows.Forms.ComboBox();
            this.lblBackInlet = new System.Windows.Forms.Label();
            this.lblFrontInlet = new System.Windows.Forms.Label();
            this.lbBackDet = new System.Windows.Forms.Label();
            this.lblFrontDet = new System.Windows.Forms.Label();
            this.grpDetectors = new System.Windows.Forms.GroupBox();
            this.lblAuxDet = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.lstPCM = new System.Windows.Forms.CheckedListBox();
            this.lstAPC = new System.Windows.Forms.CheckedListBox();
            this.optValveBox = new System.Windows.Forms.CheckBox();
            this.optGCxGC = new System.Windows.Forms.CheckBox();
            this.btnEverything = new System.Windows.Forms.Button();
            this.btnBareBones = new System.Windows.Forms.Button();
            this.grpValves = new System.Windows.Forms.GroupBox();
            this.chkHeCons = new System.Windows.Forms.CheckBox();
            this.optMacGCxGC = new System.Windows.Forms.CheckBox();
            this.lblValve = new System.Windows.Forms.Label();
            this.cboValveType = new System.Windows.Forms.ComboBox();
            this.chkColumnTags = new System.Windows.Forms.CheckBox();
            this.chkMSS = new System.Windows.Forms.CheckBox();
            this.cmbMSS = new System.Windows.Forms.ComboBox();
            this.chkH2Sensor = new System.Windows.Forms.CheckBox();
            this.chkBaxterOven = new System.Windows.Forms.CheckBox();
            this.pnlTAux = new System.Windows.Forms.Panel();
            this.lblTAux0 = new System.Windows.Forms.Label();
            this.cboTAux0 = new System.Windows.Forms.ComboBox();
            this.btnFromFile = new System.Windows.Forms.Button();
            this.lblGCType = new System.Windows.Forms.Label();
            this.cboGCType = new System.Windows.Forms.ComboBox();
            this.lblBusType = new System.Windows.Forms.Label();
            this.cboBusType = new System.Windows.Forms.ComboBox();
            this.chkEPXInlet = new System.Windows.Forms.CheckBox();
            this.chkEPXDet = new System.Windows.Forms.CheckBox();
            this.chkGasifier = new System.Windows.Forms.CheckBox();
            this.chkSelector = new System.Windows.Forms.CheckBox();
            this.grpAls = new System.Windows.Forms.GroupBox();
            this.lblALSTray = new System.Windows.Forms.Label();
            this.lblBackTower = new System.Windows.Forms.Label();
            this.lblFrontTower = new System.Windows.Forms.Label();
            this.chkBCReader = new System.Windows.Forms.CheckBox();
            this.cboAlsTray = new System.Windows.Forms.ComboBox();
            this.cboBackTower = new System.Windows.Forms.ComboBox();
            this.cboFrontTower = new System.Windows.Forms.ComboBox();
            this.cboHS = new System.Windows.Forms.ComboBox();
            this.lblHS = new System.Windows.Forms.Label();
            this.grpHS = new System.Windows.Forms.GroupBox();
            this.rbHSBack = new System.Windows.Forms.RadioButton();
            this.rbHSfront = new System.Windows.Forms.RadioButton();
            this.lblWsdlDate = new System.Windows.Forms.Label();
            this.txtWsdlDate = new System.Windows.Forms.TextBox();
            this.grpInlets.SuspendLayout();
            this.grpDetectors.SuspendLayout();
            this.grpValves.SuspendLayout();
            this.pnlTAux.SuspendLayout();
            this.grpAls.SuspendLayout();
            this.grpHS.SuspendLayout();
            this.SuspendLayout();
            // 
            // cboInlet
            // 
            this.cboInlet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInlet.FormattingEnabled = true;
            this.cboInlet.Location = new System.Drawing.Point(44, 19);
            this.cboInlet.Name = "cboInlet";
            this.cboInlet.Size = new System.Drawing.Size(112, 21);
            this.cboInlet.TabIndex = 1;
            // 
            // cboDet
            // 
            this.cboDet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDet.FormattingEnabled = true;
            this.cboDet.Location = new System.Drawing.Point(91, 19);
            this.cboDet.Name = "cboDet";
            this.cboDet.Size = new System.Drawing.Size(142, 21);
            this.cboDet.TabIndex = 1;
            // 
            // grpInlets
            // 
            this.grpInlets.Controls.Add(this.cboInletSampler);
            this.grpInlets.Controls.Add(this.lblBackInlet);
            this.grpInlets.Controls.Add(this.lblFrontInlet);
            this.grpInlets.Controls.Add(this.cboInlet);
            this.grpInlets.Location = new System.Drawing.Point(13, 32);
            this.grpInlets.Name = "grpInlets";
            this.grpInlets.Size = new System.Drawing.Size(349, 262);
            this.grpInlets.TabIndex = 1;
            this.grpInlets.TabStop = false;
            this.grpInlets.Text = "Inlets";
            // 
            // cboInletSampler
            // 
            this.cboInletSampler.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboInletSampler.FormattingEnabled = true;
            this.cboInletSampler.Location = new System.Drawing.Point(168, 19);
            this.cboInletSampler.Name = "cboInletSampler";
            this.cboInletSampler.Size = new System.Drawing.Size(112, 21);
            this.cboInletSampler.TabIndex = 3;
            // 
            // lblBackInlet
            // 
            this.lblBackInlet.AutoSize = true;
            this.lblBackInlet.Location = new System.Drawing.Point(5, 43);
            this.lblBackInlet.Name = "lblBackInlet";
            this.lblBackInlet.Size = new System.Drawing.Size(32, 13);
            this.lblBackInlet.TabIndex = 2;
            this.lblBackInlet.Text = "Back";
            // 
            // lblFrontInlet
            // 
            this.lblFrontInlet.AutoSize = true;
            this.lblFrontInlet.Location = new System.Drawing.Point(5, 22);
            this.lblFrontInlet.Name = "lblFrontInlet";
            this.lblFrontInlet.Size = new System.Drawing.Size(31, 13);
            this.lblFrontInlet.TabIndex = 0;
            this.lblFrontInlet.Text = "Front";
            // 
            // lbBackDet
            // 
            this.lbBackDet.AutoSize = true;
            this.lbBackDet.Location = new System.Drawing.Point(44, 43);
            this.lbBackDet.Name = "lbBackDet";
            this.lbBackDet.Size = new System.Drawing.Size(32, 13);
            this.lbBackDet.TabIndex = 2;
            this.lbBackDet.Text = "Back";
            // 
            // lblFrontDet
            // 
            this.lblFrontDet.AutoSize = true;
            this.lblFrontDet.Location = new System.Drawing.Point(44, 22);
            this.lblFrontDet.Name = "lblFrontDet";
            this.lblFrontDet.Size = new System.Drawing.Size(31, 13);
            this.lblFrontDet.TabIndex = 0;
            this.lblFrontDet.Text = "Front";
            // 
            // grpDetectors
            // 
            this.grpDetectors.Controls.Add(this.lblAuxDet);
            this.grpDetectors.Controls.Add(this.lbBackDet);
            this.grpDetectors.Controls.Add(this.lblFrontDet);
            this.grpDetectors.Controls.Add(this.cboDet);
            this.grpDetectors.Location = new System.Drawing.Point(402, 32);
            this.grpDetectors.Name = "grpDetectors";
            this.grpDetectors.Size = new System.Drawing.Size(252, 262);
            this.grpDetectors.TabIndex = 2;
            this.grpDetectors.TabStop = false;
            this.grpDetectors.Text = "Detectors";
            // 
            // lblAuxDet
            // 
            this.lblAuxDet.AutoSize = true;
            this.lblAuxDet.Location = new System.Drawing.Point(44, 64);
            this.lblAuxDet.Name = "lblAuxDet";
            this.lblAuxDet.Size = new System.Drawing.Size(25, 13);
            this.lblAuxDet.TabIndex = 3;
            this.lblAuxDet.Text = "Aux";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(38, 697);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(92, 32);
            this.btnOK.TabIndex = 18;
            this.btnOK.Text = "As Specified";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // lstPCM
            // 
            this.lstPCM.CheckOnClick = true;
            this.lstPCM.FormattingEnabled = true;
            this.lstPCM.Location = new System.Drawing.Point(13, 303);
            this.lstPCM.Name = "lstPCM";
            this.lstPCM.Size = new System.Drawing.Size(122, 49);
            this.lstPCM.TabIndex = 3;
            // 
            // lstAPC
            // 
            this.lstAPC.CheckOnClick = true;
            this.lstAPC.FormattingEnabled = true;
            this.lstAPC.Location = new System.Drawing.Point(13, 358);
            this.lstAPC.Name = "lstAPC";
            this.lstAPC.Size = new System.Drawing.Size(122, 109);
            this.lstAPC.TabIndex = 4;
            // 
            // optValveBox
            // 
            this.optValveBox.AutoSize = true;
            this.optValveBox.Location = new System.Drawing.Point(21, 19);
            this.optValveBox.Name = "optValveBox";
            this.optValveBox.Size = new System.Drawing.Size(74, 17);
            this.optValveBox.TabIndex = 0;
            this.optValveBox.Text = "Valve Box";
            this.optValveBox.UseVisualStyleBackColor = true;
            // 
            // optGCxGC
            // 
            this.optGCxGC.AutoSize = true;
            this.optGCxGC.Location = new System.Drawing.Point(21, 42);
            this.optGCxGC.Name = "optGCxGC";
            this.optGCxGC.Size = new System.Drawing.Size(61, 17);
            this.optGCxGC.TabIndex = 1;
            this.optGCxGC.Text = "GCxGC";
            this.optGCxGC.UseVisualStyleBackColor = true;
            // 
            // btnEverything
            // 
            this.btnEverything.DialogResult = System.Windows.Forms.DialogResult.Ignore;
            this.btnEverything.Location = new System.Drawing.Point(390, 647);
            this.btnEverything.Name = "btnEverything";
            this.btnEverything.Size = new System.Drawing.Size(92, 32);
            this.btnEverything.TabIndex = 20;
            this.btnEverything.Text = "\"Everything\"";
            this.btnEverything.UseVisualStyleBackColor = true;
            this.btnEverything.Visible = false;
            // 
            // btnBareBones
            // 
            this.btnBareBones.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnBareBones.Location = new System.Drawing.Point(520, 647);
            this.btnBareBones.Name = "btnBareBones";
            this.btnBareBones.Size = new System.Drawing.Size(92, 32);
            this.btnBareBones.TabIndex = 21;
            this.btnBareBones.Text = "Bare Bones";
            this.btnBareBones.UseVisualStyleBackColor = true;
            this.btnBareBones.Visible = false;
            // 
            // grpValves
            // 
            this.grpValves.Controls.Add(this.chkHeCons);
            this.grpValves.Controls.Add(this.optMacGCxGC);
            this.grpValves.Controls.Add(this.lblValve);
            this.grpValves.Controls.Add(this.cboValveType);
            this.grpValves.Controls.Add(this.optValveBox);
            this.grpValves.Controls.Add(this.optGCxGC);
            this.grpValves.Location = new System.Drawing.Point(402, 303);
            this.grpValves.Name = "grpValves";
            this.grpValves.Size = new System.Drawing.Size(263, 261);
            this.grpValves.TabIndex = 6;
            this.grpValves.TabStop = false;
            this.grpValves.Text = "Valves";
            // 
            // chkHeCons
            // 
            this.chkHeCons.AutoSize = true;
            this.chkHeCons.Location = new System.Drawing.Point(112, 17);
            this.chkHeCons.Name = "chkHeCons";
            this.chkHeCons.Size = new System.Drawing.Size(143, 17);
            this.chkHeCons.TabIndex = 5;
            this.chkHeCons.Text = "He Conservation Module";
            this.chkHeCons.UseVisualStyleBackColor = true;
            // 
            // optMacGCxGC
            // 
            this.optMacGCxGC.AutoSize = true;
            this.optMacGCxGC.Location = new System.Drawing.Point(91, 42);
            this.optMacGCxGC.Name = "optMacGCxGC";
            this.optMacGCxGC.Size = new System.Drawing.Size(85, 17);
            this.optMacGCxGC.TabIndex = 4;
            this.optMacGCxGC.Text = "Mac GCxGC";
            this.optMacGCxGC.UseVisualStyleBackColor = true;
            // 
            // lblValve
            // 
            this.lblValve.AutoSize = true;
            this.lblValve.Location = new System.Drawing.Point(21, 66);
            this.lblValve.Name = "lblValve";
            this.lblValve.Size = new System.Drawing.Size(13, 13);
            this.lblValve.TabIndex = 2;
            this.lblValve.Text = "1";
            // 
            // cboValveType
            // 
            this.cboValveType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboValveType.FormattingEnabled = true;
            this.cboValveType.Location = new System.Drawing.Point(43, 63);
            this.cboValveType.Name = "cboValveType";
            this.cboValveType.Size = new System.Drawing.Size(142, 21);
            this.cboValveType.TabIndex = 3;
            // 
            // chkColumnTags
            // 
            this.chkColumnTags.AutoSize = true;
            this.chkColumnTags.Location = new System.Drawing.Point(13, 667);
            this.chkColumnTags.Name = "chkColumnTags";
            this.chkColumnTags.Size = new System.Drawing.Size(88, 17);
            this.chkColumnTags.TabIndex = 15;
            this.chkColumnTags.Text = "Column Tags";
            this.chkColumnTags.UseVisualStyleBackColor = true;
            this.chkColumnTags.Visible = false;
            // 
            // chkMSS
            // 
            this.chkMSS.AutoSize = true;
            this.chkMSS.Location = new System.Drawing.Point(186, 667);
            this.chkMSS.Name = "chkMSS";
            this.chkMSS.Size = new System.Drawing.Size(119, 17);
            this.chkMSS.TabIndex = 12;
            this.chkMSS.Text = "Mini Sample Station";
            this.chkMSS.UseVisualStyleBackColor = true;
            // 
            // cmbMSS
            // 
            this.cmbMSS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMSS.FormattingEnabled = true;
            this.cmbMSS.Location = new System.Drawing.Point(402, 618);
            this.cmbMSS.Name = "cmbMSS";
            this.cmbMSS.Size = new System.Drawing.Size(157, 21);
            this.cmbMSS.TabIndex = 17;
            // 
            // chkH2Sensor
            // 
            this.chkH2Sensor.AutoSize = true;
            this.chkH2Sensor.Checked = true;
            this.chkH2Sensor.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkH2Sensor.Location = new System.Drawing.Point(186, 601);
            this.chkH2Sensor.Name = "chkH2Sensor";
            this.chkH2Sensor.Size = new System.Drawing.Size(76, 17);
            this.chkH2Sensor.TabIndex = 9;
            this.chkH2Sensor.Text = "H2 Sensor";
            this.chkH2Sensor.UseVisualStyleBackColor = true;
            // 
            // chkBaxterOven
            // 
            this.chkBaxterOven.AutoSize = true;
            this.chkBaxterOven.Location = new System.Drawing.Point(186, 623);
            this.chkBaxterOven.Name = "chkBaxterOven";
            this.chkBaxterOven.Size = new System.Drawing.Size(85, 17);
            this.chkBaxterOven.TabIndex = 10;
            this.chkBaxterOven.Text = "Baxter Oven";
            this.chkBaxterOven.UseVisualStyleBackColor = true;
            // 
            // pnlTAux
            // 
            this.pnlTAux.Controls.Add(this.lblTAux0);
            this.pnlTAux.Controls.Add(this.cboTAux0);
            this.pnlTAux.Location = new System.Drawing.Point(13, 531);
            this.pnlTAux.Name = "pnlTAux";
            this.pnlTAux.Size = new System.Drawing.Size(292, 64);
            this.pnlTAux.TabIndex = 6;
            // 
            // lblTAux0
            // 
            this.lblTAux0.AutoSize = true;
            this.lblTAux0.Location = new System.Drawing.Point(0, 3);
            this.lblTAux0.Name = "lblTAux0";
            this.lblTAux0.Size = new System.Drawing.Size(75, 13);
            this.lblTAux0.TabIndex = 0;
            this.lblTAux0.Text = "Thermal Aux 1";
            // 
            // cboTAux0
            // 
            this.cboTAux0.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTAux0.FormattingEnabled = true;
            this.cboTAux0.Location = new System.Drawing.Point(84, 0);
            this.cboTAux0.Name = "cboTAux0";
            this.cboTAux0.Size = new System.Drawing.Size(194, 21);
            this.cboTAux0.TabIndex = 1;
            // 
            // btnFromFile
            // 
            this.btnFromFile.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnFromFile.Location = new System.Drawing.Point(158, 697);
            this.btnFromFile.Name = "btnFromFile";
            this.btnFromFile.Size = new System.Drawing.Size(92, 32);
            this.btnFromFile.TabIndex = 19;
            this.btnFromFile.Text = "Use File...";
            this.btnFromFile.UseVisualStyleBackColor = true;
            // 
            // lblGCType
            // 
            this.lblGCType.AutoSize = true;
            this.lblGCType.Location = new System.Drawing.Point(11, 606);
            this.lblGCType.Name = "lblGCType";
            this.lblGCType.Size = new System.Drawing.Size(49, 13);
            this.lblGCType.TabIndex = 7;
            this.lblGCType.Text = "GC Type";
            // 
            // cboGCType
            // 
            this.cboGCType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboGCType.FormattingEnabled = true;
            this.cboGCType.Location = new System.Drawing.Point(68, 603);
            this.cboGCType.Name = "cboGCType";
            this.cboGCType.Size = new System.Drawing.Size(99, 21);
            this.cboGCType.TabIndex = 8;
            // 
            // lblBusType
            // 
            this.lblBusType.AutoSize = true;
            this.lblBusType.Location = new System.Drawing.Point(10, 637);
            this.lblBusType.Name = "lblBusType";
            this.lblBusType.Size = new System.Drawing.Size(52, 13);
            this.lblBusType.TabIndex = 13;
            this.lblBusType.Text = "Bus Type";
            // 
            // cboBusType
            // 
            this.cboBusType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBusType.FormattingEnabled = true;
            this.cboBusType.Location = new System.Drawing.Point(67, 634);
            this.cboBusType.Name = "cboBusType";
            this.cboBusType.Size = new System.Drawing.Size(99, 21);
            this.cboBusType.TabIndex = 14;
            // 
            // chkEPXInlet
            // 
            this.chkEPXInlet.AutoSize = true;
            this.chkEPXInlet.Location = new System.Drawing.Point(16, 9);
            this.chkEPXInlet.Name = "chkEPXInlet";
            this.chkEPXInlet.Size = new System.Drawing.Size(135, 17);
            this.chkEPXInlet.TabIndex = 0;
            this.chkEPXInlet.Text = "EPX (Entire Instrument)";
            this.chkEPXInlet.UseVisualStyleBackColor = true;
            // 
            // chkEPXDet
            // 
            this.chkEPXDet.AutoSize = true;
            this.chkEPXDet.Location = new System.Drawing.Point(402, 9);
            this.chkEPXDet.Name = "chkEPXDet";
            this.chkEPXDet.Size = new System.Drawing.Size(124, 17);
            this.chkEPXDet.TabIndex = 21;
            this.chkEPXDet.Text = "EPX (Detectors only)";
            this.chkEPXDet.UseVisualStyleBackColor = true;
            // 
            // chkGasifier
            // 
            this.chkGasifier.AutoSize = true;
            this.chkGasifier.Location = new System.Drawing.Point(186, 645);
            this.chkGasifier.Name = "chkGasifier";
            this.chkGasifier.Size = new System.Drawing.Size(61, 17);
            this.chkGasifier.TabIndex = 11;
            this.chkGasifier.Text = "Gasifier";
            this.chkGasifier.UseVisualStyleBackColor = true;
            // 
            // chkSelector
            // 
            this.chkSelector.AutoSize = true;
            this.chkSelector.Location = new System.Drawing.Point(402, 595);
            this.chkSelector.Name = "chkSelector";
            this.chkSelector.Size = new System.Drawing.Size(65, 17);
            this.chkSelector.TabIndex = 16;
            this.chkSelector.Text = "Selector";
            this.chkSelector.UseVisualStyleBackColor = true;
            // 
            // grpAls
            // 
            this.grpAls.Controls.Add(this.lblALSTray);
            this.grpAls.Controls.Add(this.lblBackTower);
            this.grpAls.Controls.Add(this.lblFrontTower);
            this.grpAls.Controls.Add(this.chkBCReader);
            this.grpAls.Controls.Add(this.cboAlsTray);
            this.grpAls.Controls.Add(this.cboBackTower);
            this.grpAls.Controls.Add(this.cboFrontTower);
            this.grpAls.Location = new System.Drawing.Point(162, 303);
            this.grpAls.Name = "grpAls";
            this.grpAls.Size = new System.Drawing.Size(200, 147);
            this.grpAls.TabIndex = 5;
            this.grpAls.TabStop = false;
            this.grpAls.Text = "ALS Options";
            // 
            // lblALSTray
            // 
            this.lblALSTray.AutoSize = true;
            this.lblALSTray.Location = new System.Drawing.Point(6, 99);
            this.lblALSTray.Name = "lblALSTray";
            this.lblALSTray.Size = new System.Drawing.Size(51, 13);
            this.lblALSTray.TabIndex = 6;
            this.lblALSTray.Text = "ALS Tray";
            // 
            // lblBackTower
            // 
            this.lblBackTower.AutoSize = true;
            this.lblBackTower.Location = new System.Drawing.Point(6, 49);
            this.lblBackTower.Name = "lblBackTower";
            this.lblBackTower.Size = new System.Drawing.Size(65, 13);
            this.lblBackTower.TabIndex = 5;
            this.lblBackTower.Text = "Back Tower";
            // 
            // lblFrontTower
            // 
            this.lblFrontTower.AutoSize = true;
            this.lblFrontTower.Location = new System.Drawing.Point(6, 22);
            this.lblFrontTower.Name = "lblFrontTower";
            this.lblFrontTower.Size = new System.Drawing.Size(64, 13);
            this.lblFrontTower.TabIndex = 4;
            this.lblFrontTower.Text = "Front Tower";
            // 
            // chkBCReader
            // 
            this.chkBCReader.AutoSize = true;
            this.chkBCReader.Location = new System.Drawing.Point(73, 123);
            this.chkBCReader.Name = "chkBCReader";
            this.chkBCReader.Size = new System.Drawing.Size(104, 17);
            this.chkBCReader.TabIndex = 3;
            this.chkBCReader.Text = "Barcode Reader";
            this.chkBCReader.UseVisualStyleBackColor = true;
            // 
            // cboAlsTray
            // 
            this.cboAlsTray.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAlsTray.FormattingEnabled = true;
            this.cboAlsTray.Location = new System.Drawing.Point(73, 96);
            this.cboAlsTray.Name = "cboAlsTray";
            this.cboAlsTray.Size = new System.Drawing.Size(121, 21);
            this.cboAlsTray.TabIndex = 2;
            // 
            // cboBackTower
            // 
            this.cboBackTower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBackTower.FormattingEnabled = true;
            this.cboBackTower.Location = new System.Drawing.Point(73, 46);
            this.cboBackTower.Name = "cboBackTower";
            this.cboBackTower.Size = new System.Drawing.Size(121, 21);
            this.cboBackTower.TabIndex = 1;
            // 
            // cboFrontTower
            // 
            this.cboFrontTower.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrontTower.FormattingEnabled = true;
            this.cboFrontTower.Location = new System.Drawing.Point(73, 19);
            this.cboFrontTower.Name = "cboFrontTower";
            this.cboFrontTower.Size = new System.Drawing.Size(121, 21);
            this.cboFrontTower.TabIndex = 0;
            // 
            // cboHS
            // 
            this.cboHS.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboHS.FormattingEnabled = true;
            this.cboHS.Location = new System.Drawing.Point(65, 42);
            this.cboHS.Name = "cboHS";
            this.cboHS.Size = new System.Drawing.Size(161, 21);
            this.cboHS.TabIndex = 22;
            // 
            // lblHS
            // 
            this.lblHS.AutoSize = true;
            this.lblHS.Location = new System.Drawing.Point(28, 45);
            this.lblHS.Name = "lblHS";
            this.lblHS.Size = new System.Drawing.Size(31, 13);
            this.lblHS.TabIndex = 23;
            this.lblHS.Text = "Type";
            // 
            // grpHS
            // 
            this.grpHS.Controls.Add(this.rbHSBack);
            this.grpHS.Controls.Add(this.cboHS);
            this.grpHS.Controls.Add(this.lblHS);
            this.grpHS.Controls.Add(this.rbHSfront);
            this.grpHS.Location = new System.Drawing.Point(162, 456);
            this.grpHS.Name = "grpHS";
            this.grpHS.Size = new System.Drawing.Size(234, 72);
            this.grpHS.TabIndex = 24;
            this.grpHS.TabStop = false;
            this.grpHS.Text = "Headspace";
            // 
            // rbHSBack
            // 
            this.rbHSBack.AutoSize = true;
            this.rbHSBack.Location = new System.Drawing.Point(115, 19);
            this.rbHSBack.Name = "rbHSBack";
            this.rbHSBack.Size = new System.Drawing.Size(50, 17);
            this.rbHSBack.TabIndex = 25;
            this.rbHSBack.TabStop = true;
            this.rbHSBack.Text = "Back";
            this.rbHSBack.UseVisualStyleBackColor = true;
            // 
            // rbHSfront
            // 
            this.rbHSfront.AutoSize = true;
            this.rbHSfront.Location = new System.Drawing.Point(26, 19);
            this.rbHSfront.Name = "rbHSfront";
            this.rbHSfront.Size = new System.Drawing.Size(49, 17);
            this.rbHSfront.TabIndex = 24;
            this.rbHSfront.TabStop = true;
            this.rbHSfront.Text = "Front";
            this.rbHSfront.UseVisualStyleBackColor = true;
            // 
            // lblWsdlDate
            // 
            this.lblWsdlDate.AutoSize = true;
            this.lblWsdlDate.Location = new System.Drawing.Point(402, 571);
            this.lblWsdlDate.Name = "lblWsdlDate";
            this.lblWsdlDate.Size = new System.Drawing.Size(65, 13);
            this.lblWsdlDate.TabIndex = 25;
            this.lblWsdlDate.Text = "WSDL Date";
            // 
            // txtWsdlDate
            // 
            this.txtWsdlDate.Location = new System.Drawing.Point(478, 568);
            this.txtWsdlDate.Name = "txtWsdlDate";
            this.txtWsdlDate.Size = new System.Drawing.Size(100, 20);
            this.txtWsdlDate.TabIndex = 26;
            // 
            // dlgSynthesizeGC
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnBareBones;
            this.ClientSize = new System.Drawing.Size(751, 739);
            this.Controls.Add(this.txtWsdlDate);
            this.Controls.Add(this.lblWsdlDate);
            this.Controls.Add(this.grpHS);
            this.Controls.Add(this.grpAls);
            this.Controls.Add(this.chkSelector);
            this.Controls.Add(this.chkGasifier);
            this.Controls.Add(this.chkEPXDet);
            this.Controls.Add(this.chkEPXInlet);
            this.Controls.Add(this.lblBusType);
            this.Controls.Add(this.cboBusType);
            this.Controls.Add(this.lblGCType);
            this.Controls.Add(this.cboGCType);
            this.Controls.Add(this.btnFromFile);
            this.Controls.Add(this.pnlTAux);
            this.Controls.Add(this.chkBaxterOven);
            this.Controls.Add(this.chkH2Sensor);
            this.Controls.Add(this.cmbMSS);
            this.Controls.Add(this.chkMSS);
            this.Controls.Add(this.chkColumnTags);
            this.Controls.Add(this.grpValves);
            this.Controls.Add(this.btnBareBones);
            this.Controls.Add(this.btnEverything);
            this.Controls.Add(this.lstAPC);
            this.Controls.Add(this.lstPCM);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpDetectors);
            this.Controls.Add(this.grpInlets);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "dlgSynthesizeGC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Specify GC Configuration";
            this.Load += new System.EventHandler(this.OnDialogLoad);
            this.grpInlets.ResumeLayout(false);
            this.grpInlets.PerformLayout();
            this.grpDetectors.ResumeLayout(false);
            this.grpDetectors.PerformLayout();
            this.grpValves.ResumeLayout(false);
            this.grpValves.PerformLayout();
            this.pnlTAux.ResumeLayout(false);
            this.pnlTAux.PerformLayout();
            this.grpAls.ResumeLayout(false);
            this.grpAls.PerformLayout();
            this.grpHS.ResumeLayout(false);
            this.grpHS.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }



        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Templates that become index 0 of m_cboInlets and m_cboDets.
        /// </summary>
        private ComboBox cboInlet;
        private ComboBox cboDet;
        private GroupBox grpInlets;
        private Label lblBackInlet;
        private Label lblFrontInlet;
        private Label lbBackDet;
        private Label lblFrontDet;
        private GroupBox grpDetectors;
        private Label lblAuxDet;
        private Button btnOK;
        private CheckedListBox lstPCM;
        private CheckedListBox lstAPC;
        private CheckBox optValveBox;
        private CheckBox optGCxGC;
        private Button btnEverything;
        private Button btnBareBones;
        private GroupBox grpValves;
        private Label lblValve;
        private ComboBox cboValveType;
        private CheckBox chkColumnTags;
        private CheckBox chkMSS;
        private ComboBox cmbMSS;
        private CheckBox chkH2Sensor;
        private CheckBox chkBaxterOven;
        private Panel pnlTAux;
        private Label lblTAux0;
        /// <summary>
        /// Template for the thermal aux column, cloned with lblTAux0 into three rows.
        /// </summary>
        private ComboBox cboTAux0;
        private Button btnFromFile;
        private Label lblGCType;
        private ComboBox cboGCType;
        private Label lblBusType;
        private ComboBox cboBusType;
        private CheckBox chkEPXInlet;
        private CheckBox chkEPXDet;
        private CheckBox optMacGCxGC;
        private CheckBox chkHeCons;
        private CheckBox chkGasifier;
        private CheckBox chkSelector;
        /// <summary>
        /// Template for the two inlet sampler combos.
        /// </summary>
        private ComboBox cboInletSampler;
        private GroupBox grpAls;
        private Label lblALSTray;
        private Label lblBackTower;
        private Label lblFrontTower;
        private CheckBox chkBCReader;
        private ComboBox cboAlsTray;
        private ComboBox cboBackTower;
        private ComboBox cboFrontTower;
        private ComboBox cboHS;
        private Label lblHS;
        private GroupBox grpHS;
        /// <summary>
        /// Read by SynthesizeGC to negate the headspace value. rbHSfront is only set at load.
        /// </summary>
        private RadioButton rbHSBack;
        private RadioButton rbHSfront;
        private Label lblWsdlDate;
        /// <summary>
        /// Its text is passed as typed to SynthesizeWSDLConfiguration.
        /// </summary>
        private TextBox txtWsdlDate;
        #endregion
    }
}
