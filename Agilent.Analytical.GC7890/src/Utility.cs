/*
 * Collects the static helpers shared by the instrument driver and its editors: reading appSettings
 * values by key, XML round trips of web-service data objects, reflective deep comparison and text
 * dumps of object trees, ramp-program arithmetic, model and feature checks, version probes of the
 * installed chromatography data system through files and the registry, and WinForms, WPF and
 * DevExpress appearance tweaks. Most switches go through GetConfigSetting, which opens the
 * assembly's .config file on every call, so a changed file is seen by the next query. AreEqual and
 * ShowObject share the m_look binding flags and the m_floatFormat string, and the overloads that
 * take a float format swap that process-wide string in and restore it afterward. Other shared
 * static state is m_SavedModelNumber, m_dictSupportedFeatures, m_CDSCapabilities and
 * m_bOLCSSupportsEnhancedEMF; setters fill these and the older model and feature queries read
 * them.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.Reflection;
using System.Web.Services;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.MigrationInterface;
using Agilent.Analytical.JaldeZa;
using Agilent.Analytical.UIShared;
using static Agilent.Analytical.UIShared.Units;

using Column = Agilent.Analytical.JaldeZa.Column;

using System.Runtime.InteropServices;
using System.Xml.Schema;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using System.Data;
using System.Drawing;
using Wintellect.PowerCollections;
using System.Threading;
using System.Media;
using System.Drawing.Text;
using Agilent.RapidControl.KeyValueInterfaces;
using Microsoft.Win32;
using System.IO.Compression;

namespace Agilent.Analytical.GC7890
{
	public static partial class Utility 
	{
		/// <summary>
		/// TotalRampTime substitutes this value for any total that is zero, negative or larger than
		/// it. A computed total of 1200 and a computed total of 0 both come back as 999.99.
		/// </summary>
		public static readonly double MaxRunTime = 999.99;
        /// <summary>
        /// Kept in the same fixed-width dashed year-month-day form as the strings
        /// IsWSDLFeatureSupported orders, so it can be passed to that method as either version
        /// argument.
        /// </summary>
        public static readonly string HighestKnownWsdlVersion = "2025-07-24";

        public static readonly string GC_FRONT = "GC_Front";
        public static readonly string GC_BACK = "GC_Back";
        /// <summary>
        /// Identifier prefixes. IsValve and ValveNumber test GC_VALVE case-insensitively, so an id
        /// written as gc_valve4 still counts as valve 4.
        /// </summary>
        public static readonly string GC_VALVE = "GC_Valve";

        /// <summary>
        /// Read once during type initialization from the WebServiceBinding attribute on GCDevice.
        /// PutToXml, GetFromXml, PutToXPath and GetFromXPath pass it as the default namespace, so
        /// their XML carries the service's namespace. If GCDevice had no such attribute, the [0]
        /// index would throw while the type initializes and every member of Utility would become
        /// unusable.
        /// </summary>
        public static readonly string GC7890WSNamespace =
            ((WebServiceBindingAttribute)typeof(GCDevice).GetCustomAttributes(typeof(WebServiceBindingAttribute), false)[0]).Namespace;

        /// <summary>
        /// Shared by the reflective AreEqual overloads and ShowObject. Public and Instance select
        /// the members FindMembers lists. GetField and GetProperty let InvokeMember read a member
        /// by name whether it is a field or a property.
        /// </summary>
        private static BindingFlags m_look = BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetField | BindingFlags.GetProperty;

        #region Nested Types

        public enum AnalyticalChannelIDs
        {
            EMF_RUN_CONDITIONS = 0,
            ADVANCED_RUN_INFORMATION = 1,
            CONSUMABLES = 2
        }

        /// <summary>
        /// Each model has its own bit, so a set of models is written by OR-ing members; MODEL_7890
        /// | MODEL_7890B is 0x22. MODEL_ALL (-1) has every bit set. IsGCModelNumber tests every
        /// enum value whose bit overlaps the requested set.
        /// </summary>
        [Obsolete("Easier to use GCType enumeration in Identity.cs")]
        [Flags]
        public enum GC78SeriesModelNumber
        {
            MODEL_ALL = -1,     // Special all 1's model set indicator.
            MODEL_NONE = 0x00000000,     // Special empty model set indicator.
            MODEL_ANY = 0x00000001,     // Any 78xx Series instrument
            MODEL_7890 = 0x00000002,     // Agilent 7890A
            MODEL_7820 = 0x00000004,     // Agilent 7820A
            MODEL_RIPTIDE = 0x00000008,     // Agilent 5975T
            MODEL_WORKBENCH = 0x00000010,     // Agilent 7696
            MODEL_7890B = 0x00000020,     // Agilent 7890B
            MODEL_RIPTIDEII = 0x00000040,     // Agilent 9000M
            MODEL_9000 = 0x00000080,     // Agilent 9000A
            MODEL_AQM = 0x00000100,     // Agilent AQM
            MODEL_NEXUSA = 0x00000200,     // Agilent Nexus A
        }

        /// <summary>
        /// The values match the Win32 process DPI awareness levels. The parameterless
        /// SetProcessDpiAwareness accepts only a configured value in this 0 to 2 range.
        /// </summary>
        public enum PROCESS_DPI_AWARENESS
        {
            PROCESS_DPI_UNAWARE = 0,
            PROCESS_SYSTEM_DPI_AWARE = 1,
            PROCESS_PER_MONITOR_DPI_AWARE = 2
        }

        #endregion

        //Windows
        private const uint GWL_EXSTYLE = 0xFFFFFFEC;
        /// <summary>
        /// Extended window style bit that makes the dialog manager navigate into a control's child
        /// windows. FixControlMessageHandling ORs it into the style slot selected by GWL_EXSTYLE.
        /// </summary>
        private const uint WS_EX_CONTROLPARENT = 0x00010000;

        /// <summary>
        /// Backing store for the CDSCapabilities property. It stays null until a caller assigns the
        /// property.
        /// </summary>
        private static Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue m_CDSCapabilities = null;

        /// <summary>
        /// Starts as the default model name. SetSavedModelNumber overwrites it only with a
        /// non-empty, non-default name. Is7820, GCModelNumberEnum and the single-argument
        /// IsGCModelNumber read it.
        /// </summary>
        [Obsolete("This is a static definition of the GC type")]
        private static string m_SavedModelNumber = u18N.DEFAULT_MODEL_NAME;

	    #region Debugging Trace Source

	    /// <summary>
	    /// Created with SourceLevels.Off, so every TraceEvent call in this class writes nothing
	    /// until configuration or code raises the source's switch level.
	    /// </summary>
	    public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);

	    #endregion

        /// <summary>
        /// Relative tolerance for the non-generic ApproximatelyEqual overloads, which accept |a-b|
        /// &lt;= tol*(|a|+|b|). For 100 and 100.0001 the difference is 1e-4 and the bound is about
        /// 2e-4, so they are equal. Zero never matches a nonzero value, because the bound is then
        /// tol*|b|, which is smaller than |b|.
        /// </summary>
        private const double tol = 1e-6;

		//Feature Support
        private static Dictionary<string, FeatureSupported> m_dictSupportedFeatures = null;

		#region AppSettings keys

        /// <summary>
        /// Each constant's value is the appSettings key looked up in the .config file. Several
        /// values differ from the field names: AppSetting_Audit reads FullAudit,
        /// AppSetting_DebugMethodMigration reads DebugMM, AppSetting_EditInjectionSource reads
        /// SourcesInMethod and AppSetting_NoDual reads NoDualInjection. Search config files by the
        /// value, not by the field name.
        /// </summary>
        public const string AppSetting_AllowInconsistentMethodDownload = "AllowInconsistentMethodDownload";
        public const string AppSetting_AllowSignalDelayTime = "AllowSignalDelayTime";
        public const string AppSetting_Audit = "FullAudit";
        public const string AppSetting_BFEditor = "BFEditor";
        public const string AppSetting_CDSisBronco = "CDSisBronco";
        public const string AppSetting_CDSisChromeleon = "CDSisChromeleon";
        public const string AppSetting_CDSisEmpower = "CDSisEmpower";
        public const string AppSetting_CDSisOLEZ = "CDSisOLEZ";
        public const string AppSetting_CDSisICF = "CDSisICF";
        public const string AppSetting_CDSisOLCS = "CDSisOLCS";
        public const string AppSetting_CDSisOpenLAB2 = "CDSisOpenLAB2";
        public const string AppSetting_CDSisOZ = "CDSisOZ";
        public const string AppSetting_ColDBPath = "ColDBPath";
        public const string AppSetting_ConfigEditors = "ConfigEditors";
        public const string AppSetting_ConfigUISize = "ConfigUISize";
        public const string AppSetting_DebugMethodMigration = "DebugMM";
        public const string AppSetting_DisplaySignalUnitsDU = "DisplaySignalUnitsDU";
        public const string AppSetting_DontUsePFV = "DontUsePFC";
        public const string AppSetting_DownloadAQMBusType = "DownloadAQMBusType";
        public const string AppSetting_DownloadInletCryoType = "DownloadInletCryoType";
        public const string AppSetting_EditableAddress = "EditableAddress";
        public const string AppSetting_EditConfig = "EditConfig";
        public const string AppSetting_EditInjectionSource = "SourcesInMethod";
        public const string AppSetting_Editors = "Editors";
        public const string AppSetting_Editors9000GC = "Editors9000GC";
        public const string AppSetting_EnableFullSequenceDownload = "EnableFullSequenceDownload";
        public const string AppSetting_EnableMethodSettingsCaching = "EnableMethodSettingsCaching";
        public const string AppSetting_EnablePretreatment = "EnablePretreatment";
        public const string AppSetting_EnableSuppressGCRun = "EnableSuppressGCRun";
        public const string AppSetting_EnableTrayUI = "EnableTrayUI";
        public const string AppSetting_ExcludeColumnsValvesFromMethRes = "ExcludeColumnsValvesFromMethRes";
        public const string AppSetting_FWRevision = "FWRevision";
        public const string AppSetting_HideGraph = "HideGraph";
        public const string AppSetting_HideInjVol = "HideInjVol";
        public const string AppSetting_HideOverlap = "HideOverlap";
        public const string AppSetting_HideTabException = "HideTabException";
        public const string AppSetting_MethodUIPrepRun = "MethodUIPrepRun";
        public const string AppSetting_MethodUISize = "MethodUISize";
        public const string AppSetting_MustHaveSignal = "MustHaveSignal";
        public const string AppSetting_NoDual = "NoDualInjection";
        public const string AppSetting_NoEditorActuals = "NoEditorActuals";
        public const string AppSetting_NoInitialMethodClean = "NoInitialMethodClean";
        public const string AppSetting_ReportGCChanges = "ReportGCChanges";
        public const string AppSetting_SaveTempFilesMM = "SaveTempFilesMM";
	    public const string AppSetting_ShowConsistencyCheck = "ShowConsistencyCheck";
	    public const string AppSetting_ShowDriverState = "ShowDriverState";
        public const string AppSetting_ShowGraphMessages = "ShowGraphMessages";
        public const string AppSetting_SingleInjectorNameInjector = "SingleInjectorNameInjector";
        public const string AppSetting_StatusBKG = "StatusBKG";
        public const string AppSetting_StatusFRG = "StatusFRG";
        public const string AppSetting_StatusHIL = "StatusHIL";
        public const string AppSetting_SuppressLinerReport = "SuppressLinerReport";
        public const string AppSetting_TabSwitchDelay = "TabSwitchDelay";
        public const string AppSetting_TrackEdits = "TrackEdits";
        public const string AppSetting_UseControlParent = "UseControlParent";
        public const string AppSetting_UseDescriptiveSignalID = "UseDescriptiveSignalID";
        public const string AppSetting_UseExeForMM = "UseExeForMM";
        public const string AppSetting_UseTabReorder = "UseTabReorder";

        #endregion

        /// <summary>
        /// Win32 entry points that read and rewrite a window's extended style.
        /// FixControlMessageHandling uses them with GWL_EXSTYLE.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetWindowLong")]
        static extern UInt32 GetWindowLong(IntPtr hWnd, UInt32 nIndex);
        [DllImport("user32.dll", EntryPoint = "SetWindowLong")]
        static extern UInt32 SetWindowLong(IntPtr hWnd, UInt32 nIndex, UInt32 nValue);

        /// <summary>
        /// Returns the Win32 HRESULT as an int, where 0 means success. The parameterless overload
        /// below chooses the level from configuration.
        /// </summary>
        [DllImport("Shcore.dll")]
        public static extern int SetProcessDpiAwareness(int processDpiAwareness);
        /// <summary>
        /// Strips the prefix and parses the rest as an int. GC_Valve3 gives 3 and gc_valve12 gives
        /// 12. GC_Front gives -1 because IsValve fails. A bare GC_Valve gives -1 because the empty
        /// suffix does not parse, and null gives -1.
        /// </summary>
        public static int ValveNumber(string id)
        {
            int nReturn;
            if (!IsValve(id) || !int.TryParse(id.Substring(GC_VALVE.Length), out nReturn))
            {
                nReturn = -1;
            }
            return nReturn;
        }
        /// <summary>
        /// Returns false for null. The prefix test is case-insensitive, so GC_VALVEX is a valve
        /// here even though ValveNumber returns -1 for it.
        /// </summary>
        public static bool IsValve(string id)
        {
            return id != null && id.StartsWith(GC_VALVE, StringComparison.InvariantCultureIgnoreCase);
        }
        /// <summary>
        /// Default target width in display cells for CompensateForUnicodeHalfWidth.
        /// </summary>
        public const int REPORT_COLUMN1_WIDTH = 45;

        /// <summary>
        /// Reads the DPIScaling setting with -1 as the default. A missing key, an unparsable value
        /// or anything outside 0 to 2 is returned unchanged without a Win32 call, so a configured 5
        /// comes back as 5. Otherwise the caller gets the HRESULT of the native call.
        /// </summary>
        public static int SetProcessDpiAwareness()
        {
            int nDPIScalingMode = GetConfigSetting<int>("DPIScaling", -1);
            if (nDPIScalingMode < 0 || nDPIScalingMode > 2)
                return nDPIScalingMode; //Not Processed.

            return SetProcessDpiAwareness(nDPIScalingMode);
        }

        /// <summary>
        /// Fixes multiline appearance in relation to Windows Controls with UseControlParent=True in AppConfig.
        /// </summary>
        /// <param name="ctrl"></param>
        public static void FixControlMessageHandling(Control ctrl)
        {
            // Does nothing unless UseControlParent is true, so by default no window styles change.
            if (!GetConfigSetting<bool>(AppSetting_UseControlParent, false))
                return;

            // Reads the current extended style first and ORs in the new bit, so existing style
            // bits are kept. Reading ctrl.Handle creates the window handle if it does not exist
            // yet.
            SetWindowLong(ctrl.Handle,
                            GWL_EXSTYLE,
                                WS_EX_CONTROLPARENT | GetWindowLong(ctrl.Handle, GWL_EXSTYLE));
        }

        //force grid bottom to edge of control
        public static void RollupDGV(DataGridView dgv)
        {
            // An empty grid has no last row to measure, so its size is left as is.
            if (dgv.RowCount <= 0)
                return;

            // GetRowDisplayRectangle gives the last row's bounds in client coordinates. For a row
            // that is not displayed it gives an empty rectangle, whose Bottom of 0 skips the
            // resize.
            System.Drawing.Rectangle lastRow = dgv.GetRowDisplayRectangle(dgv.RowCount - 1, false);
            if (lastRow.Bottom > 0)
            {
                // MinimumSize is raised before Height is set, so the new height cannot be clamped
                // by an old minimum. A last-row bottom of 118 gives a minimum height and height of
                // 120, with 2 pixels of margin.
                dgv.MinimumSize = new System.Drawing.Size(dgv.MinimumSize.Width, lastRow.Bottom + 2);
                dgv.Height = (lastRow.Bottom) + 2;
            }
        }

        //DrawMode ownerdrawfixed exits to set the dropdown 
        //list elements to ensure all gc configurations show 
        //full text of the combo box.

        #region Combobox Fix 

        /// <summary>
        /// Register DrawItem handler for DataGridViewComboBoxColumn.
        /// </summary>
        /// <param name="grid">DataGridView</param>
        /// <remarks>This functions adds a DrawItem handler for combo columns.</remarks>
        public static void FixDGComboItemSpacing(DataGridView grid)
        {
            // Each call adds another lambda to the grid's EditingControlShowing event. The lambda
            // runs whenever a cell editor appears, and the grid may hand back the same ComboBox
            // each time. That is why the draw handler is removed before it is added, which leaves
            // exactly one subscription.
            grid.EditingControlShowing +=
                new DataGridViewEditingControlShowingEventHandler((s, e) =>
                {
                    // Non-combo editors such as text boxes pass through untouched.
                    if (!(e.Control is ComboBox cb))
                        //does not exist ComboBox.
                        return;
                    //DrawMode is DrawMode.OwnerDrawFixed.
                    cb.DrawMode = DrawMode.OwnerDrawFixed;

                    //Register Combo Draw Action.
                    cb.DrawItem -= new DrawItemEventHandler(cbo_DrawItem);
                    // Removing and then adding the same static handler makes registration
                    // idempotent, so repeated editor showings never stack handlers.
                    cb.DrawItem += new DrawItemEventHandler(cbo_DrawItem);

                    //refresh.
                    cb.Refresh();
                });
        }

        /// <summary>
        /// Fix combo item drawing timing with Combo.Refresh.
        /// </summary>
        /// <param name="cbo"></param>
        static public void FixComboItemSpacing(ComboBox cbo)
        {
            // Null is ignored. Unlike the grid variant there is no Refresh, so the owner-drawn
            // look appears on the next paint.
            if (cbo == null)
                return;
            //DrawMode is DrawMode.OwnerDrawFixed.
            cbo.DrawMode = DrawMode.OwnerDrawFixed;

            //Register Combo Draw Action.
            cbo.DrawItem -= new DrawItemEventHandler(cbo_DrawItem);
            cbo.DrawItem += new DrawItemEventHandler(cbo_DrawItem);
        }

        //Modified full text to be showen at combo column of grid.
        //We need to get what combo is call automatically by Redraw api is ordered and it is the same of the combo is drawing.
        //Each combo items are drawn with no item.
        //Notes: There are the entire value of items(list items).
        //This is why items doesn't fit into combobox. 
        //Setting ItemHeight property to 1.1 times the height of the full string.
        public static void cbo_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Draws both list items and the closed box. The handler is static and reads everything
            // from sender, so one delegate serves every combo it is attached to.
            ComboBox combo = (sender as ComboBox);

            if (combo == null) return;

            //no item remains at combobox.
            if (combo.Items.Count <= 0)
                return;

            // The background is painted before the empty-text check, so selection highlighting
            // still appears for an item whose text is empty.
            e.DrawBackground();
            int nIndex = e.Index;
            if (nIndex < 0)
                nIndex = combo.SelectedIndex;

            // The closed box arrives with Index -1, so the current selection is used instead. If
            // nothing is selected either, u18N.MAKE_SELECTION is drawn; an index beyond
            // Items.Count falls back the same way.
            String s = nIndex < 0 || nIndex >= combo.Items.Count ? u18N.MAKE_SELECTION : combo.Items[nIndex].ToString();

            //no value is in items list.
            if (string.IsNullOrEmpty(s))
                return;

            // ItemHeight becomes 1.1 times the measured text height and applies to every item in
            // OwnerDrawFixed mode. A height of 15 gives 16.5, which Convert.ToInt32 rounds to
            // even, giving 16.
            float nw = e.Graphics.MeasureString(s, combo.Font).Height;
            combo.ItemHeight = Convert.ToInt32(1.1f * nw);

            // Text is drawn 2 pixels in from the item's top-left corner so it does not touch the
            // focus rectangle drawn afterward.
            e.Graphics.DrawString(s, combo.Font, SystemBrushes.ControlText,
                e.Bounds.Left + 2, e.Bounds.Top + 2);

            e.DrawFocusRectangle();
        }

        #endregion 

        /// <summary>
        /// Does nothing unless UseTabReorder is true. ResumeLayout sits outside the try block, so
        /// layout is resumed even when reordering throws, and the exception itself is discarded.
        /// </summary>
        public static void ReorderControls(Control container)
        {
            if (!GetConfigSetting<bool>(AppSetting_UseTabReorder, false)) 
                return;

            try
            {
                container.SuspendLayout();
                DoReorderControls(container);
            }
            catch (Exception)
            {                
            }
            container.ResumeLayout(true);
        }


        /// <summary>
        /// Rebuilds every mutable control collection in the tree so its order follows TabIndex from
        /// low to high; TabIndex 2, 0, 1 are re-added as 0, 1, 2. WinForms also uses collection
        /// order for z-order and docking, so this can change overlap and dock layout. Children are
        /// reordered before their parent's collection is cleared.
        /// </summary>
        static void DoReorderControls(Control container)
        {
            // A read-only collection cannot be cleared, so only its children are visited.
            if (container.Controls.IsReadOnly)
            {
                foreach (Control child in container.Controls)
                {
                    if (child.HasChildren)
                        DoReorderControls(child);
                }
                return;
            }
        
            // Keys are TabIndex values and values are controls. Passing false for
            // allowDuplicateValues means a repeated key and value pair is stored once. Controls
            // that share a TabIndex are ordered by CompareControls.
            var ctls = new OrderedMultiDictionary<int,Control>(false, CompareTabIndices,CompareControls);
            foreach (Control child in container.Controls)
            {
                ctls.Add(child.TabIndex, child);
                if (child.HasChildren)
                    DoReorderControls(child);
            }
            // Clearing and re-adding keeps the same control instances. Each child's own collection
            // was already reordered during the loop above.
            container.Controls.Clear();
            foreach ( KeyValuePair<int,Control> kvp in ctls.KeyValuePairs)
                container.Controls.Add(kvp.Value);
        }

        /// <summary>
        /// Plain subtraction is enough because WinForms rejects negative TabIndex values.
        /// </summary>
        static int CompareTabIndices(int idx1, int idx2)
        {
            return idx1 - idx2;
        }

        /// <summary>
        /// Orders controls that share a TabIndex by the difference of their hash codes, so their
        /// relative order does not follow the original collection order.
        /// </summary>
        static int CompareControls(Control ctl1, Control ctl2)
        {
            return ctl1.GetHashCode() - ctl2.GetHashCode();
        }

        /// <summary>
        /// For EditorPage level containers.
        /// </summary>
        /// <param name="container"></param>
        /// <param name="bEnabled"></param>
        public static void DoEnableEditing(Control container, bool bEnabled)
        {
            // Only disabling is handled. A true argument returns at once, so this never re-enables
            // controls disabled by an earlier call.
            if (bEnabled) return;

            try
            {
                // Labels are skipped, so text stays readable. Grids stay enabled but block user
                // edits. Containers with children are recursed into instead of being disabled, so
                // the container stays usable and its leaf controls are disabled. A ToolStrip is
                // not recursed into; it reaches the last branch and has Enabled set directly.
                foreach (Control ctl in container.Controls)
                {
                    // Do not disable labels
                    if (ctl is Label)
                        continue;

                    // A disabled grid would render its cells dimmed. Keeping it enabled with
                    // EditProgrammatically keeps it scrollable and readable while stopping edits
                    // from the keyboard or mouse.
                    if (ctl is DataGridView)
                    {
                        // Normal DGV behavior is not to show editing cell(s) even if ctl.Enabled
                        // is true.  Disabling DGV's will show those cell(s) lighter.
                        if (!bEnabled)
                            ((DataGridView)ctl).EditMode = DataGridViewEditMode.EditProgrammatically;
                    }
                    // Do not disable tool strips
                    else if (ctl.HasChildren && !(ctl is ToolStrip))
                        DoEnableEditing(ctl, bEnabled);
                    else
                        ctl.Enabled = bEnabled;
                }
            }
            catch (Exception ex)
            {
                // A failure part way through leaves earlier controls already disabled and later
                // ones untouched. The error is only traced.
                tsGC.TraceEvent(TraceEventType.Information, 
                                1,
                                "Setting Container {{{0}}} Enabled = {{{1}}} failed with error {{{2}}}", 
                                container.Name, bEnabled, ex.Message);
            }
        }

        /// <summary>
        /// Sums the initial hold plus, for each segment, its hold time and the time to reach its
        /// target at its rate. Initial 50, hold 2, then a segment at rate 10 to 150 with hold 5
        /// gives 2 + 5 + 10 = 17. A following zero-rate segment ends the walk.
        /// </summary>
        public static double TotalRampTime(RampControl rc)
        {
            double time = rc.InitialHoldTime;

            if (rc.Ramp != null)
            {
                double value = rc.InitialValue;
                double next;
                foreach (RampSpec rs in rc.Ramp)
                { 
                    // A rate of zero or below marks the end of the program, so segments after it
                    // are ignored here.
                    if (rs.Rate <= 0.0)
                        break;

	                next = rs.Next;
	                // Abs lets falling segments add time too; going from 150 down to 50 at rate 20
	                // adds 5.
	                time += rs.HoldTime + Math.Abs(next - value) / rs.Rate;
                    value = next;
                }
            }

            // A program with no holds and no segments totals 0 and therefore also returns
            // MaxRunTime.
            if (time <= 0.0 || time > MaxRunTime)  // Capped for object creation, but NOT serial data creation
                time = MaxRunTime;

            return time;
        }

        /// <summary>
        /// Walks the same segments as TotalRampTime to find the setpoint at atTime. With initial
        /// 50, hold 2 and a segment at rate 10 to 150 with hold 5: at 1 the result is 50; at 5 the
        /// segment ends at 12, so 150 - 10*(12-5) = 80; at 14 it is in the hold that ends at 17,
        /// giving 150. Past the last usable segment it returns that segment's target.
        /// </summary>
        public static double RampValue(RampControl rc, double atTime)
        {
            double value = rc.InitialValue;
            double time = rc.InitialHoldTime;

            // At or before the end of the initial hold, the initial value is returned without
            // walking any segments.
            if (atTime > time && rc.Ramp != null)
            {
                foreach (RampSpec rs in rc.Ramp)
                {
                    double prior = value;
	                if (rs.Rate <= 0.0)
                        break;

	                // value first takes the segment's target, and time advances to when that
	                // target is reached.
	                value = rs.Next;
	                time += Math.Abs(value - prior) / rs.Rate;
	                if (atTime < time)
                    {
                        // The value backs off from the target by rate times the remaining time.
                        // That means subtracting on a rising segment and adding on a falling one.
                        if (value >= prior)
                            value -= rs.Rate * (time - atTime);
                        else
                            value += rs.Rate * (time - atTime);
                        break;
                    }
	                // Once the target is reached the hold follows. A time inside the hold returns
	                // the target; otherwise the next segment starts from the new time.
	                time += rs.HoldTime;
	                if (atTime <= time)
                        break;
                }
            }
            return value;
        }

        /// <summary>
        /// Find the number of ramp segments before the Rate = 0 stop ramp value
        /// </summary>
        /// <param name="ramp"></param>
        /// <returns></returns>
        public static int GetActualRampLength( RampControl ramp )
        {
			int nRet = 0;
			if ( null != ramp && null != ramp.Ramp )
			{
				// It may be easier to just check the ramp.Length, but the WS7890 library never throws an error for calling i>=length.
				// So we need to find the first segment that has rate == 0 and up all the appropriate calculations to there.
				int i=0;
				// Counts segments before the first rate of exactly 0.0. Rates 10, 20, 0, 5 give 2,
				// and an array with no zero gives its full length. A negative rate does not stop
				// the count here, unlike TotalRampTime and RampValue. A null control or null ramp
				// gives 0.
				for( i=0; i< ramp.Ramp.Length; ++i )
				{
					if( ramp.Ramp[i].Rate == 0.0 )
						break;
				}
				nRet = i;
			}
			return nRet;
		}


        //NOTE : The MINIMUM is irrelevant. Values are often negative and always approach 0.
        //All max and min values are figured out during the 'Do*Calculations' functions.

        public static double MaxRampValue(RampControl rc, bool includePostrun)
        {
            // Takes the largest of the initial value, the post-run value when asked for, and every
            // segment target. The walk does not stop at a zero-rate segment, so targets after it
            // still count.
            double max = rc.InitialValue;
            if (includePostrun && rc.PostRunValue > max)
                max = rc.PostRunValue;

            if (rc.Ramp != null)
            {
                foreach (RampSpec rs in rc.Ramp)
                {
                    if (rs.Next > max)
                        max = rs.Next;
                }
            }
            return max;
        }

        public static double MinRampValue(RampControl rc, bool includePostrun)
        {
            // Mirrors MaxRampValue with the smallest value, including targets after a zero-rate
            // segment.
            double min = rc.InitialValue;
            if (includePostrun && rc.PostRunValue < min)
                min = rc.PostRunValue;

            if (rc.Ramp != null)
            {
                foreach (RampSpec rs in rc.Ramp)
                {
                    if (rs.Next < min)
                        min = rs.Next;
                }
            }
            return min;
        }

        /// <summary>
        /// On null, empty or too-short input the fresh default RampControl comes back unchanged.
        /// </summary>
        public static RampControl StringToRamp(string s)
        {
            RampControl rc = new RampControl();
            return StringToRamp(s, ref rc);
        }

        /// <summary>
        /// Copies the RampControl values to RampControl object rc.
        /// </summary>
        /// <param name="s">string representing the ramp. Format:<Post_Run_Value>,<Initial_Value>,<Initial_Hold_time>,<Ramp_one_(rate)>,<Ramp_one_(Final Value)>,<Ramp_one_(Hold_Time)>...</param>
        /// <returns>if there are any errors, it returns the same object. If not, returns a ramp control with deep copies.</returns>
        /// <remarks>There should always be Post_Run_Value prepended in RampControl and String s</remarks>
        public static RampControl StringToRamp(string s, ref RampControl rc)
        {
            // Parses comma-separated triplets into rc and returns that same object. The first
            // triplet is post-run value, initial value and initial hold; each later triplet is
            // rate, target and hold. A null rc or empty string returns rc untouched.
            try
            {
                if (String.IsNullOrEmpty(s) || null == rc)
                {
                    return rc;
                }

                string[] data = s.Split(',');
                // Fewer than three fields leaves rc completely untouched, including its existing
                // Ramp.
                if (data.Length < 3)    //We need at least the post_run_value, initial value and initial hold time.
                {
                    return rc;
                }
                // The segment count is fields/3 - 1, so 9 fields give 2 segments. Any earlier Ramp
                // array is replaced by freshly constructed segments before parsing starts.
                rc.Ramp = NewArray<RampSpec>(data.Length / 3 - 1);      //Reinitialize rc.Ramp.
                
                // With 9 fields such as 35,50,2,10,150,5,0,0,0, i takes 0, 3 and 6. If the count
                // is not a multiple of 3, say 8, the array gets 1 slot and the pass at i = 6 reads
                // past the end. The empty catch then returns rc with the fields already written.
                for (int i = 0; i < data.Length; i += 3)
                {
                    RampSpec rs = MakeRampSegment(data[i], data[i + 1], data[i + 2]);
                    if (i == 0) //First three values in array.
                    {
                        // The first triplet is parsed as a RampSpec only to reuse its three slots:
                        // Rate holds the post-run value, Next the initial value and HoldTime the
                        // initial hold.
                        rc.PostRunValue = rs.Rate;      //In RampControl, Post_Run_Value is saved in GC_Front/Back(Property).rampRate
                        rc.InitialValue = rs.Next;      // = Initial_Value
                        rc.InitialHoldTime = rs.HoldTime;   // = Initial_Hold_Time
                    }
                    else    //Following values of array
                    {
                        // The segment built from fields i to i+2 goes to slot i/3 - 1, so fields 3
                        // to 5 fill Ramp[0].
                        rc.Ramp[i / 3 - 1] = rs;    //= rc.Ramp[(i-3)/3]
                    }
                }
            }
            catch {}

            return rc;
        }

        /// <summary>
        /// Each field is parsed with the invariant culture, and text that does not parse becomes
        /// 0.0. A field such as abc therefore yields a zero rate, which ends the program for
        /// TotalRampTime and RampValue.
        /// </summary>
        public static RampSpec MakeRampSegment(string p1, string p2, string p3)
        {
            return new RampSpec()
              {
              Rate=TryParseDefaultInvariant(p1, 0.0),
              Next=TryParseDefaultInvariant(p2, 0.0),
              HoldTime=TryParseDefaultInvariant(p3, 0.0),
              };
        } // MakeRampSegment()

        /// <summary>
        /// Get all ramp control elements to string format which is used in to Binary data.
        /// </summary>
        /// <param name="rc">original Ramp control object.</param>
        /// <returns>string value</returns>
        public static string RampToString(RampControl rc)
        {
            // Writes the format that StringToRamp reads: the post-run value, initial value and
            // initial hold, then rate, target and hold for each segment. Invariant formatting
            // keeps '.' as the decimal point in any culture, so the text parses back unchanged. A
            // null control gives an empty string.
            StringBuilder sb = new StringBuilder();
            
            //rc is not null
            if (null != rc)
            {                
                //Store data according to format : <Post_Run_Value>,<Initial_Value>,<Initial_Hold_Time>,
                //<Ramp_one_(Rate)>,<Ramp_one_(Final Value)>,<Ramp_one_(Hold_Time)>,...
                sb.AppendFormat(CultureInfo.InvariantCulture.NumberFormat, "{0},{1},{2}", rc.PostRunValue, rc.InitialValue, rc.InitialHoldTime);
            
                //Check if there is anything in Ramp property.
                if (null != rc.Ramp)
                {
                    //Set Rate, Next value and Hold Time for each Ramp.
                    foreach (RampSpec rs in rc.Ramp)
                    {
                        // Every segment is written, including zero-rate ones, so
                        // 35,50,2,10,150,5,0,0,0 comes back as written.
                        sb.AppendFormat(CultureInfo.InvariantCulture.NumberFormat, ",{0},{1},{2}", rs.Rate, rs.Next, rs.HoldTime);
                    }                
                }
            } 
            //Returns string object.
            return sb.ToString();
        }

        /// <summary>
        /// Returns 0 for null status and for any state other than RUN or POST_RUN. The three times
        /// are read as total minutes.
        /// </summary>
        public static double GetTimeInRun(Status status)
        {
            if (null == status || (status.RunState != RunStateEnum.POST_RUN && status.RunState != RunStateEnum.RUN))
                return 0;

			double startTime = status.StartTime.TotalMinutes;  // TimeInRun (deprecated in favor of StartTime) gives this value, but rounded to 3 digits
			double dataTime = status.DataTime.TotalMinutes;    // WS7890 devices don't send back reporting times, but this gives us an approximation

            // In post-run the result is the start time minus the data time.
            if (status.RunState == RunStateEnum.POST_RUN)
                return startTime - dataTime;

			double stopTime = status.StopTime.TotalMinutes;  // Run has just started (internal StopTime = 0) or has stopped (StopTime = length of last run)
            // While running, a start time later than the stored stop time means the stop time is
            // left over from an earlier run, so the data time is used. Start 10, data 13 and stop
            // 0 give 3. Otherwise the stop time is used, as in stop 25 minus start 10 giving 15.
            return (startTime > stopTime ? dataTime : stopTime) - startTime;
        }

        /// <summary>
        /// True only for the two flow-controlled column modes; pressure modes return false.
        /// </summary>
        public static bool IsFlowControl(ColumnFlowModeEnum mode)
        {
            return (mode == ColumnFlowModeEnum.ConstantFlow) || (mode == ColumnFlowModeEnum.ProgrammedFlow);
        }

        /// <summary>
        /// True for the two programmed modes, flow or pressure, whose setpoint follows a ramp.
        /// </summary>
        public static bool IsRampedControl(ColumnFlowModeEnum mode)
        {
            return (mode == ColumnFlowModeEnum.ProgrammedFlow) || (mode == ColumnFlowModeEnum.PressureProgramming);
        }

        /// <summary>
        /// Null gives an empty string. The data object is written under GC7890WSNamespace, so
        /// GetFromXml and GetFromXPath read the output back.
        /// </summary>
        public static string PutToXml(Object obj)
        {
            if (null == obj)
                return String.Empty;

            using (var stream = new MemoryStream())
            {
                new XmlSerializer(obj.GetType(), GC7890WSNamespace).Serialize(stream, obj);

                // GetBuffer may be longer than the written data, so only the first stream.Length
                // bytes are decoded as UTF-8.
                return Encoding.UTF8.GetString(stream.GetBuffer(), 0, (int)stream.Length);
            }
        }

        /// <summary>
        /// No namespace override is given, so the type's own XML attributes decide the namespace.
        /// Read the result back with GetFromNonWsdlXml, not GetFromXml.
        /// </summary>
        public static string PutToNonWSDLXml(Object obj)
        {
            if (null == obj)
                return String.Empty;

            using (MemoryStream stream = new MemoryStream())
            {
                new XmlSerializer(obj.GetType()).Serialize( stream, obj );
                return Encoding.UTF8.GetString(stream.GetBuffer(), 0, (int)stream.Length);
            }
        }

        //BOM byte order mark is already striped off.(xlmText)
        public static T GetFromXml<T>(string xmlObject) where T : new()
        {
            //Nullcheck
            T obj = new T();
            // A null or empty string returns the freshly constructed T. Malformed XML or XML in
            // another namespace throws inside the try, and the same fresh T comes back, so callers
            // cannot tell a failure from an empty object.
            if (!String.IsNullOrEmpty(xmlObject))
            {
                try
                {
                    //convert string into data stream
                    using (MemoryStream stream = new MemoryStream(Encoding.UTF8.GetBytes(xmlObject)))
                    {
                        //make binary data into xml read
                        using (XmlReader xmlr = System.Xml.XmlReader.Create(stream))
                        {
                            //serialize data with xml data, namespace, type of com
                            XmlSerializer xmls = new XmlSerializer(typeof(T), GC7890WSNamespace);
                            // Deserialize expects the root element in GC7890WSNamespace, matching
                            // what PutToXml writes.
                            obj = (T)xmls.Deserialize(xmlr);
                        }
                    }
                }
                catch (Exception) { }
            }
            //return obj
            return obj;
        }

        /// <summary>
        /// Any failure, and any null or empty input, returns new T() instead of throwing.
        /// </summary>
        public static T GetFromNonWsdlXml<T>(string xmlObject) where T : new()
        {
            try
            {
                // The serializer is built before the empty check, so its construction cost is paid
                // even for empty input.
                XmlSerializer serializer = new XmlSerializer(typeof(T));
                if (!string.IsNullOrEmpty(xmlObject))
                {
                    using (StringReader r = new StringReader(xmlObject))
                        return (T)serializer.Deserialize(r);
                }
            }
            catch (Exception) { }
            return new T();
        }

        public static IXPathNavigable PutToXPath(Object obj)
        {
            if (null == obj)
                return null;

            MemoryStream st = new MemoryStream();
            new XmlSerializer(obj.GetType(), GC7890WSNamespace).Serialize(st, obj);
            // The stream is rewound so XPathDocument reads from the first byte. XPathDocument
            // loads the whole document in its constructor, so the stream is no longer needed after
            // this line.
            st.Position = 0;

            return new XPathDocument(st) as IXPathNavigable;
        }

        /// <summary>
        /// A null document gives new T(). Unlike GetFromXml, a document that does not match T is
        /// not caught, so the exception reaches the caller.
        /// </summary>
        public static T GetFromXPath<T>(IXPathNavigable doc) where T : new()
        {
            if ((null == doc) || (null == doc))
                return new T();

            // ReadSubtree gives a reader positioned at the document root, which the serializer
            // reads as a T in GC7890WSNamespace.
            return (T)new XmlSerializer(typeof(T), GC7890WSNamespace).
                          Deserialize(doc.CreateNavigator().ReadSubtree());
        }

        /// <summary>
        /// Reads the whole file into memory before the reader is closed. A missing file throws to
        /// the caller.
        /// </summary>
        public static IXPathNavigable GetXPathFromFile(String filepath)
        {
            StreamReader sr = new StreamReader(filepath);
            XPathDocument doc = new XPathDocument(sr);
            sr.Close();
            return doc as IXPathNavigable;
        }

        /// <summary>
        /// XmlWriter.Create replaces any existing file at filepath. WriteSubtree copies the tree
        /// from the navigator's position, which is the document root.
        /// </summary>
        public static void PutXPathToFile(IXPathNavigable doc, String filepath)
        {
            using (XmlWriter wrt = XmlWriter.Create(filepath))
            {
                doc.CreateNavigator().WriteSubtree(wrt);
                wrt.Close();
            }
        }

        #region Deep Compare

        // A function to recursively compare two objects
        // 1) Recurse collections (ICollections)
        // 2) Sense floating point values
        // 3) Compare value objects directly
        // 
        // Limitations - it will only recurse the object tree through public fields and
        // properties that are not index based (i.e. the property type is not an array)
        //
        // NOTE: a special floating point equality test that is 1e-6 resolution may be useful
        // e.g. for comparing ramp lengths, etc.
        //
        // NOTE: This function does not catch mismatches in the corresponding collections. E.g.
        // two collections that contain identical content in a different order would considered
        // identical.
        //
        // NOTE: An important addition would be the ability to partially compare objects based
        // on the corresponding object's attributes. For example, calculated fields should typically
        // not be included in the comparison, however the comparison should be "deep" to calculated 
        // objects.
        //
        public static bool AreEqual(object o1, object o2)
        {
            // Reference-equal objects return true at once. This compares references on object, so
            // two separately boxed equal numbers go on to the value checks. A null side counts as
            // equal when the other side is empty: null matches an empty string, an empty
            // collection, or a value equal to a fresh default instance, so null and a boxed 0 are
            // equal.
            bool eq = true;

	        // Shortcut if they're referencing the same objects...

            if (o1 == o2) 
	            return true;

            // Handle empty objects gently.

            if (null == o1)
                return IsEmptyObject(o2);

            if (null == o2)
                return IsEmptyObject(o1);

            // Types must match exactly, so an int 5 and a long 5 are unequal.
            if (o1.GetType() != o2.GetType())
                return false;

            // Dispatch order: collections, double, float, enums, other value types, string, bare
            // object, then reflection over members. Enums come before the general value-type
            // branch so that CompareEnums can map UNKNOWN states. Structs use Equals, so double
            // fields inside a struct are compared exactly, without tolerance.
            var ty = o1.GetType();

            // We're using the visible API to recursively compare collections. We could directly compare e.g. array objects.

            ICollection c1 = o1 as ICollection, c2;
            if (c1 != null)
            {
                c2 = o2 as ICollection;

                // Collections of different counts are unequal without looking at any item.
                eq = c1.Count == c2.Count;

                if (eq)
	                { 
	                IEnumerator e1 = c1.GetEnumerator();
	                IEnumerator e2 = c2.GetEnumerator();
	                // The counts are equal here, so both enumerators end together. Items are
	                // compared in enumeration order and the first mismatch stops the loop.
	                while (e1.MoveNext() && e2.MoveNext())
	                {
	                    eq = AreEqual(e1.Current,e2.Current);
	                    if (!eq)
		                    break;
	                }
	                }
            }
            else if ( ty == typeof(double) )
                eq = ApproximatelyEqual((double)o1, (double)o2);
            else if ( ty == typeof(float) )
                eq = ApproximatelyEqual((float)o1, (float)o2);
            else if ( ty.IsEnum )
                eq = CompareEnums(o1, o2);
						else if ( ty.IsValueType )
							eq = o1.Equals(o2);
						else if ( ty == typeof(string) )
							eq = (string)o1 == (string)o2;
						else if ( ty == typeof(object) )
							eq = true;
						else
						{
							// Lists every public instance field and property, including inherited
							// ones. The null filter means no member is filtered out at this stage.
							MemberInfo[] members = ty.FindMembers(MemberTypes.Field | MemberTypes.Property,
			                                          m_look,
			                                          null,
			                                          null);

							foreach ( MemberInfo member in members )
							{
								// For some reason, using the XmlIgnore attribute with DataTable didn't
								// work but using the XmlIgnore attribute in GC_Data works.  When a field
								// is tagged with XmlIgnore, we take that as a tag to skip it.
								//
								if ( Attribute.IsDefined(member, typeof(System.Xml.Serialization.XmlIgnoreAttribute)) )
									continue;
			                
								// Indexed properties such as this[int] need arguments that
								// InvokeMember is not given here, so they are skipped.
								PropertyInfo pi = member as PropertyInfo;
								if (pi != null)
								{
									object[] indices = pi.GetIndexParameters();
									if (!IsNullOrEmpty(indices))
										continue;
								}
			                
								try
								{
									// The same name is read from both objects. A getter that
									// throws reaches the caller wrapped in a
									// TargetInvocationException, because only
									// MissingMemberException is caught, and it is rethrown.
									object obj1 = ty.InvokeMember(member.Name, m_look, null, o1, null);
									object obj2 = ty.InvokeMember(member.Name, m_look, null, o2, null);
			                
									eq = AreEqual(obj1, obj2);
			                
									if (!eq)
										break;
								}
								catch (MissingMemberException)
								{
									throw;
								}
							}
						}

            return eq;
        }

        /// <summary>
        /// Helper function to make sure our floating point pseudo-equality testing is the same
        /// throughout the application.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="test"></param>
        /// <param name="limit"></param>
        /// <param name="toler"></param>
        /// <returns></returns>
        public static bool ApproximatelyEqual<T>(T test, T limit, double toler = tol) where T : struct
        {
            double t1 = Convert.ToDouble(test);
            double t2 = Convert.ToDouble(limit);

            // The tolerance scales with the operands' sizes, so toler is a relative tolerance, not
            // an absolute one.
            return Math.Abs(t1 - t2) <= toler * (Math.Abs(t1) + Math.Abs(t2));
        }

        /// <summary>
        /// A call with two double arguments binds to this non-generic overload with the fixed tol.
        /// NaN is never equal to anything, and two equal infinities also fail, because their
        /// difference is NaN.
        /// </summary>
        public static bool ApproximatelyEqual(this double test, double limit)
        {
            return Math.Abs(test - limit) <=
                tol * (Math.Abs(test) + Math.Abs(limit));
        }

        /// <summary>
        /// Widens to double and uses the same fixed relative tolerance.
        /// </summary>
        public static bool ApproximatelyEqual(float test, float limit)
        {
            return ApproximatelyEqual((double)test, (double)limit);
        }

        /// <summary>
        /// Helper function to make sure our floating point pseudo-sameness testing is the same
        /// throughout the application.  Sameness means to pass some criteria.  The example
        /// below is the idea of the same whole number.
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="test"></param>
        /// <param name="limit"></param>
        /// <param name="prec"></param>
        /// <returns>true if test and limit are the same whole number.</returns>
        public static bool ApproximatelySame<T>(T test, T limit, T prec) where T : struct
        {
            // Divides both values by prec and rounds to the nearest integer, with halves going to
            // even. With prec 1, 2.4 and 1.6 both become 2 and are the same, while 2.5 becomes 2
            // and 3.5 becomes 4. A prec of 0 makes the quotients infinite and Convert.ToInt32
            // throws OverflowException.
            double div = Convert.ToDouble(prec);
            return Convert.ToInt32(Convert.ToDouble(test) / div) == Convert.ToInt32(Convert.ToDouble(limit) / div);
        }

        // Attempt to determine if an object is an empty object, or is identical to the value of
        // an empty object - cases associated with empty strings, empty collections and objects
        // initialized to their default state.
        //
        private static bool IsEmptyObject(object o)
        {
            // Null, an empty string and an empty collection count as empty. Any other value counts
            // as empty when it deep-equals a new instance of its type. Value types always have a
            // default instance, so a boxed 0 or false counts as empty.
            if (null == o)
                return true;

            Type t = o.GetType();

            if (t == typeof(string))
                return (string)o == String.Empty;

            ICollection c = o as ICollection;
            if (c != null)
                return c.Count == 0;

            try
            {
                // Mutual recursion with AreEqual ends, because the new instance is never null. A
                // type without a public parameterless constructor throws from CreateInstance,
                // which is traced and reported as not empty.
                return AreEqual(o, Activator.CreateInstance(t)); 
            }
            catch (Exception ex)
            {
                tsGC.TraceEvent( TraceEventType.Information, 
                                1,
                                "IsEmptyObject() failed attempting to create an instance of {0} : Error {{{1}}}",
                                t, 
                                ex.Message );
                return false;
            }
        }
        #endregion

        #region Deep Object Comparison

        #region Helper Functions

        /// <summary>
        /// Defines the default floating point rendering for simple floating valued data - Microsoft
        /// says use the "f" format which will display a floating point value to the precision indicated
        /// in the TryParse() family which is 15 digits - this is the same value as their definition of
        /// "round trip" conversion to/from a double. This application is about a 0 inclusive interval
        /// of [0..10) so it's about 9 digits of decimal after the point.
        /// </summary>
        public static string FloatFormat
        {
            // Returns the text between ':' and '}' in m_floatFormat. After FloatFormat = "F3" the
            // stored string is " {0:F3}" and the getter gives F3. With the default " {0}" there is
            // no ':' and the getter gives an empty string.
            get
            { 
                int i = m_floatFormat.IndexOf(':');
                if (i < 0)
                    return string.Empty;

                int N = m_floatFormat.IndexOf('}');
                if (N <= i)
                    return string.Empty;

                return m_floatFormat.Substring(i+1, N-i-1);
            }

            // Null or empty restores the default. Any other value is inserted just before the
            // closing brace, so "F3" turns " {0}" into " {0:F3}".
            set
            {
                if (string.IsNullOrEmpty(value))
                {
                    m_floatFormat = m_defaultFormat;
                    return;
                }

                m_floatFormat = m_defaultFormat.Insert(m_defaultFormat.Length-1, ":" + value);
            }
        }

        /// <summary>
        /// The leading space means each rendered simple value starts with a space, which separates
        /// values when ShowObject joins them after a colon.
        /// </summary>
        private const string m_defaultFormat = " {0}";

        /// <summary>
        /// Process-wide state that RenderSimpleValue reads for float and double values. The setter
        /// and the format-taking overloads change it.
        /// </summary>
        private static string m_floatFormat = m_defaultFormat;

        /// <summary>
        /// Determines if a type is a floating point valued type.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private static bool IsFloating(Type t)
        {
            // Only float and double count; decimal is not treated as floating here.
            return (t != null) && (t == typeof(float) || t == typeof(double));
        }


        /// <summary>
        /// Determines if a type is either any type that returns true for the 
        /// Type.IsPrimitive property, an enumeration or a DateTime.
        /// </summary>
        /// <param name="t"></param>
        /// <returns></returns>
        private static bool IsSimpleValued(Type t)
        {
            // Covers bool, char, the integer types, float, double, IntPtr and UIntPtr, plus enums
            // and DateTime. String and decimal are not primitive, so they are handled elsewhere or
            // fall through to member reflection.
            return (t != null) && (t.IsPrimitive || t.IsEnum || t == typeof(DateTime));
        }


        /// <summary>
        /// For a closed generic type with one type argument, that argument decides, so
        /// List&lt;int&gt; counts. Two type arguments, as in Dictionary&lt;string,int&gt;, count as
        /// not simple.
        /// </summary>
        private static bool HasSimpleValuedMembers(Type t)
        {
            if (t.IsGenericType && !t.IsGenericTypeDefinition)
            {
                Type[] G = t.GetGenericArguments();
                return (G.Length == 1) && IsSimpleValued(G[0]);
            }
            // Otherwise the element type decides, so int[] counts. A non-array, non-generic
            // collection such as ArrayList has no element type and counts as not simple.
            return IsSimpleValued(t.GetElementType());
        }

        private static string RenderSimpleValue(object sv)
        {
            // float and double use the current FloatFormat, while other simple values use the
            // plain " {0}". Both go through string.Format with the current culture, so the decimal
            // separator follows the thread's culture: 1.5 with format F2 renders as " 1.50" under
            // a culture that uses a point.
            if (IsFloating(sv.GetType()))
                return string.Format(m_floatFormat, sv);

            return string.Format(m_defaultFormat, sv);
        }

        #endregion 

        
        // A function to recursively compare two objects and note where they differ.
        // This function does the same as bool AreEqual() except it provides an English
        // statement regarding what was different between the two objects hierarchies.
        // 

        /// <summary>
        /// A function to recursively compare two objects and note where they differ.
        /// This function does the same as AreEqual() except it provides a detailed
        /// textual explanation regarding what is different between the two objects
        /// hierarchies if they are not equivalent.
        /// </summary>
        /// <param name="o1"></param>
        /// <param name="o2"></param>
        /// <param name="explanation"></param>
        /// <param name="floatFormat"></param>
        /// <returns></returns>
        public static bool AreEqual(object o1, object o2, out string explanation, string floatFormat)
        {
            // The previous format is saved, the caller's format is applied for the comparison, and
            // the saved one is put back. A null or empty floatFormat selects the default for the
            // duration.
            string S = FloatFormat;
            FloatFormat = floatFormat;
            bool isEqual = AreEqual(o1, o2, out explanation);
            FloatFormat = S;
            return isEqual;
        }


        /// <summary>
        /// Same equality rules as the boolean AreEqual, but it records every difference instead of
        /// stopping at the first, and it checks simple types before collections. Nested
        /// explanations are prefixed line by line, building paths. A double member Temperature
        /// inside member Inlet changing from 250 to 260 yields "Inlet: Temperature: changed from
        /// 250 to  260".
        /// </summary>
        public static bool AreEqual(object o1, object o2, out string explanation)
        {
            bool eq = true;
            explanation = string.Empty;
            // Nested explanations are split on CRLF so that each line can get its own prefix.
            // AppendLine ends lines with Environment.NewLine, which is CRLF on Windows.
            string[] lb = { "\r\n" };

            #region begin Compare

            // Shortcut if they're referencing the same objects...

            if (o1 == o2)
                return true;

            // Handle empty objects gently.

            if (null == o1)
            {
                // Null compared with an empty value is equal and leaves the explanation empty.
                // Otherwise the other side is reported as added, followed by its ShowObject dump.
                eq = IsEmptyObject(o2);
                if (!eq)
                    explanation = string.Format("{1} has been added:{0}{2}",
                                                Environment.NewLine,
                                                o2.GetType().ToString(),
                                                ShowObject(o2));
                return eq;
            }

            if (null == o2)
            {
                // The mirror case: a non-empty value compared with null is reported as deleted.
                eq = IsEmptyObject(o1);
                if (!eq)
                    explanation = string.Format("{1} has been deleted:{0}{2}",
                                                Environment.NewLine,
                                                o1.GetType().ToString(),
                                                ShowObject(o1));
                return eq;
            }

            // A type mismatch starts the explanation with a line break and dumps both objects.
            if (o1.GetType() != o2.GetType())
            {
                explanation = string.Format("{2}Different types: {0} {1}",
                                            ShowObject(o1),
                                            ShowObject(o2),
                                            Environment.NewLine);
                return false;
            }

            // Define a local example of the resulting explanation :<{explanation}>
            StringBuilder explain = new StringBuilder();
            var ty = o1.GetType();

            // We're using the visible API to recursively compare collections.
            // We could directly compare e.g. array objects.

            ICollection c1 = o1 as ICollection;
            // Simple values use the same tolerance and enum rules as the boolean AreEqual. Enums
            // must go through CompareEnums before the general Equals.
            if (IsSimpleValued(ty))
            {
                if (ty == typeof(double))
                    eq = ApproximatelyEqual((double)o1, (double)o2);
                else if (ty == typeof(float))
                    eq = ApproximatelyEqual((float)o1, (float)o2);
                else if (ty.IsEnum)
                    eq = CompareEnums(o1, o2);
                else
                    eq = o1.Equals(o2);

                // ShowObject adds its own leading space, so 3 becoming 4 reads "changed from  3 to
                // 4".
                if (!eq)
                    explain.AppendFormat("changed from {0} to {1}", ShowObject(o1), ShowObject(o2));
            }
            else if (ty == typeof(string))
            {
                // Strings compare ordinally. ShowObject already wraps a string in quotes with a
                // leading space, so a changing to b reads as changed from " "a"" to " "b"".
                eq = (string)o1 == (string)o2;
                if (!eq)
                    explain.AppendFormat("changed from \"{0}\" to \"{1}\"", ShowObject(o1), ShowObject(o2));
            }
            else if (c1 != null)
            {
                ICollection c2 = o2 as ICollection;

                IEnumerator e1 = c1.GetEnumerator();
                IEnumerator e2 = c2.GetEnumerator();
                int count = 0;
                // A single & makes both MoveNext calls run on every pass. When one collection runs
                // out, the other has already moved onto its first extra item, which the count
                // check below reports.
                while (e1.MoveNext() & e2.MoveNext())
                {
                    string item;
                    // &= keeps comparing after a mismatch, so every differing pair is explained.
                    eq &= AreEqual(e1.Current, e2.Current, out item);
                    if (item != string.Empty)
                    {
                        foreach (string X in item.Split(lb, StringSplitOptions.RemoveEmptyEntries))
                        {
                            // Each line is prefixed with the collection's type name and index. For
                            // double arrays {1,2} and {1,3} the line reads "Double[][1]: changed
                            // from  2 to  3".
                            string sli = string.Format("{0}[{1}]: {2}", ty.Name, count.ToString(), X);

                            explain.AppendLine(sli);
                        }
                    }
                    ++count;
                }

                // Extra trailing items are reported as added or deleted, numbered from the shorter
                // count. Comparing {1,2} with {1,2,5,6}: the loop stops with the longer enumerator
                // on 5, giving lines #[2] for 5 and #[3] for 6.
                if (c1.Count != c2.Count)
                {
                    eq = false;
                    int index = Math.Min(c1.Count, c2.Count);
                    // A do-while is used because the current item was already fetched by the last
                    // MoveNext of the loop above.
                    do
                    {
                        string Z;
                        if (c1.Count < c2.Count)
                            AreEqual(null, e2.Current, out Z);
                        else
                            AreEqual(e1.Current, null, out Z);

                        explain.AppendLine(string.Format("#[{0}] - {1}", index++, Z));
                    }
                    while (c1.Count < c2.Count ? e2.MoveNext() : e1.MoveNext());
                }
            }
            else if (ty == typeof(object))
                eq = true;
            else
            {
                // Same member selection as the boolean AreEqual: public instance fields and
                // properties, skipping XmlIgnore members and indexed properties.
                MemberInfo[] members = ty.FindMembers(MemberTypes.Field | MemberTypes.Property,
                    m_look,
                    null,
                    null);

                foreach (MemberInfo member in members)
                {
                    // For some reason, using the XmlIgnore attribute with DataTable didn't
                    // work but using the XmlIgnore attribute in GC_Data works.  When a field
                    // is tagged with XmlIgnore, we take that as a tag to skip it.
                    //
                    if (Attribute.IsDefined(member, typeof(System.Xml.Serialization.XmlIgnoreAttribute)))
                        continue;

                    PropertyInfo pi = member as PropertyInfo;
                    if (pi != null)
                    {
                        object[] indices = pi.GetIndexParameters();
                        if (!IsNullOrEmpty(indices))
                            continue;
                    }

                    try
                    {
                        object obj1 = ty.InvokeMember(member.Name, m_look, null, o1, null);
                        object obj2 = ty.InvokeMember(member.Name, m_look, null, o2, null);

                        string item;
                        // Every member is compared even after a mismatch, so the explanation lists
                        // all differing members.
                        eq &= AreEqual(obj1, obj2, out item);

                        if (item != string.Empty)
                        {
                            // The member name becomes the prefix of each nested line, which is how
                            // the dotted path in the explanation is built.
                            string pfx = member.Name;
                            foreach (string X in item.Split(lb, StringSplitOptions.RemoveEmptyEntries))
                            {
                                explain.AppendLine(pfx + ": " + X);
                            }
                        }
                    }
                    catch (MissingMemberException)
                    {
                        throw;
                    }
                }
            }

            // On equality every nested explanation is empty, so this is an empty string.
            explanation = explain.ToString();
            #endregion

            return eq;
        }

        //special Enum compare
        static bool CompareEnums(object o1, object o2)
        {
            // For the two enum types handled here, UNKNOWN is mapped to the off value before
            // comparing, so UNKNOWN against OFF is equal and UNKNOWN against ON is not. Every
            // other enum compares exactly.
            Type ty = o1.GetType();
            if (ty == typeof(OnOffState))
            {
                if ((OnOffState)o1 == OnOffState.UNKNOWN)
                    o1 = OnOffState.OFF;
                if ((OnOffState)o2 == OnOffState.UNKNOWN)
                    o2 = OnOffState.OFF;
            }
            else if (ty == typeof(DetectorMethodSetpointsState))
            {
                if ((DetectorMethodSetpointsState)o1 == DetectorMethodSetpointsState.UNKNOWN)
                    o1 = DetectorMethodSetpointsState.Off;
                if ((DetectorMethodSetpointsState)o2 == DetectorMethodSetpointsState.UNKNOWN)
                    o2 = DetectorMethodSetpointsState.Off;
            }


            // Equals on boxed enums compares both type and underlying value.
            return o1.Equals(o2);
        }


        public static string ShowObject(object o1, string floatFormat)
        {
            // Swaps FloatFormat for the duration of the dump and restores it afterward, as the
            // format-taking AreEqual does.
            string S = FloatFormat;
            FloatFormat = floatFormat;
            string show = ShowObject(o1);
            FloatFormat = S;
            return show;
        }
        /// <summary>
        /// This function formats the members of an object into a string representation for
        /// debugging purposes.
        /// </summary>
        /// <param name="o1"></param>
        /// <returns></returns>
        public static string ShowObject(object o1)
        {
            // The leading space matches the spacing of rendered simple values.
            if (null == o1)
                return " <EMPTY>";

            StringBuilder portrayal = new StringBuilder();
            var ty = o1.GetType();

            // We're using the visible API to recursively render collection-valued objects.
            // We could allow directly rendering e.g. array objects to save method calls.
            ICollection c1 = o1 as ICollection;

            // Simple values go through RenderSimpleValue, so floating values follow FloatFormat.
            if (IsSimpleValued(ty))
            {
                portrayal.Append(RenderSimpleValue(o1));
            }
            else if (ty == typeof(string))
            {
                portrayal.AppendFormat(" \"{0}\"", o1);
            }
            else if (c1 != null)
            {
                // Collections of simple values render compactly as a count followed by values:
                // int[] {1,2,3} gives "[3]: 1 2 3".
                bool simpleMembers = HasSimpleValuedMembers(ty);
                if (simpleMembers)
                    portrayal.AppendFormat("[{0}]:", c1.Count);

                IEnumerator e1 = c1.GetEnumerator();
                int count = 0;
                while (e1.MoveNext())
                {
                    if (simpleMembers)
                    {
                        portrayal.Append(RenderSimpleValue(e1.Current));
                    }
                    else
                    {
                        string item = ShowObject(e1.Current);
                        // Items that render as empty text are left out, but count still advances,
                        // so the indexes shown match the positions in the collection.
                        if (item != string.Empty)
                            portrayal.AppendFormat(" [{0}] {1}", count.ToString(), item);
                    }
                    ++count;
                }
            }
            else if (ty != typeof(object))
            {
                // Instances of bare object render as empty text. Other classes render one "Name:
                // value" line per public field or property, in the order reflection lists them.
                MemberInfo[] members = ty.FindMembers(MemberTypes.Field | MemberTypes.Property,
                    m_look,
                    null,
                    null);

                foreach (MemberInfo member in members)
                {
                    // For some reason, using the XmlIgnore attribute with DataTable didn't
                    // work but using the XmlIgnore attribute in GC_Data works.  When a field
                    // is tagged with XmlIgnore, we take that as a tag to skip it.
                    //
                    if (Attribute.IsDefined(member, typeof(System.Xml.Serialization.XmlIgnoreAttribute)))
                        continue;

                    PropertyInfo pi = member as PropertyInfo;
                    if (pi != null)
                    {
                        object[] indices = pi.GetIndexParameters();
                        if (!IsNullOrEmpty(indices))
                            continue;
                    }

                    // There is no try here, so a getter that throws ends the whole dump.
                    string item = ShowObject(ty.InvokeMember(member.Name, m_look, null, o1, null));
                    if (item != string.Empty)
                        portrayal.AppendLine(member.Name + ":" + item);
                }

            }

            return portrayal.ToString();
        }

        #endregion

        /// <summary>
        /// Uses the current culture with the default styles, which allow thousands separators.
        /// Under a culture with ',' as the group separator, "1,5" parses as 15. Text that does not
        /// parse returns defaultValue.
        /// </summary>
        public static double TryParseDefault(string s, double defaultValue)
        {
            double nr;
            if (!double.TryParse(s, out nr))
                nr = defaultValue;
            return nr;
        }

		// This may be a bit of an overkill since we're only passing in normal
		// settings like 42.1 to get doubles, but maybe it will avoid some issue
		// in the future with some international culture that uses ',' instead of '.'
		// as a decimal separator.
		//
		public static double TryParseDefaultInvariant(string s, double defaultValue)
		{
			// Uses NumberStyles.Float with the invariant culture: "42.1" is 42.1 in any culture,
			// "1e3" is 1000, and "1,5" fails and returns the default because thousands separators
			// are not allowed.
			double nr;
			if (!double.TryParse(s, 
                NumberStyles.Float, 
                NumberFormatInfo.InvariantInfo,
                out nr))
				nr = defaultValue;
			return nr;
		}

        /// <summary>
        /// Integer parse with the current culture. "12.0" fails and returns the default, while " 7
        /// " parses as 7 because surrounding white space is allowed.
        /// </summary>
        public static int TryParseDefault(string s, int defaultValue)
        {
            int num;
            if (!int.TryParse(s, out num))
                num = defaultValue;
            return num;
        }

        public static string DetectorHeightUnits(DeviceTypeID devID)
        {
            string tail;
            // The DisplaySignalUnitsDU setting is read on every call. It changes the text only for
            // uECD, FPD and xFPD, which switch to "du". Device types not listed return an empty
            // string.
            bool DUformat = GetConfigSetting<bool>(AppSetting_DisplaySignalUnitsDU, false);
            switch (devID)
            {
                case DeviceTypeID.FID_850:
                case DeviceTypeID.NPD:
                case DeviceTypeID.mFID:
                case DeviceTypeID.BridgeMSD:
                case DeviceTypeID.BridgeECD:
                case DeviceTypeID.BridgeXFPD:
                    tail = u18N.PICOAMPS;
                    break;
                case DeviceTypeID.TCD:
                    tail = u18N.MICROVOLTS_25;
                    break;
                case DeviceTypeID.uECD:
                    if (DUformat)
                        tail = "du";
                    else
                    tail = u18N.HERTZ;
                    break;
                case DeviceTypeID.FPD:
                case DeviceTypeID.xFPD:
                    if (DUformat)
                        tail = "du";
                    else
                    tail = u18N.PICOAMPS_150;
                    break;
                case DeviceTypeID.PDD:
                case DeviceTypeID.xTCD:
                    tail = u18N.MICROVOLTS_15;
                    break;
                default:
                    tail = string.Empty;
                    break;
            }
            return tail;
        }

        public static string DetectorUnits(DeviceTypeID devID)
        {
            string s = DetectorHeightUnits(devID);

            // Only these five types are wrapped as " (units)" with a leading space, so TCD gives "
            // (" + MICROVOLTS_25 + ")". Every other type gets the bare height units.
            switch (devID)
            {
                case DeviceTypeID.TCD:
                case DeviceTypeID.FPD:
                case DeviceTypeID.PDD:
                case DeviceTypeID.xTCD:
                case DeviceTypeID.xFPD:
                    s = " (" + s + ")";
                    break;
            }
            return s;
        }

        /// <summary>
        /// Array covariance lets any reference-type array be passed. AreEqual calls it on the
        /// ParameterInfo[] returned by GetIndexParameters.
        /// </summary>
        public static bool IsNullOrEmpty(this object[] a)
        {
            return ((null == a) || (0 == a.Length));
        }

        /// <summary>
        /// Gives 0 for null instead of throwing.
        /// </summary>
        public static int ArraySize(this object[] a)
        {
            return (null != a) ? a.Length : 0;
        }

        /// <summary>
        /// Fills every slot with a fresh instance, whereas new T[n] alone would leave
        /// reference-type slots null. A negative size throws when the array is created.
        /// </summary>
        public static T[] NewArray<T>(int size) where T :new()
        {
            T[] obj = new T[size];
            for ( int i = 0; i < size; ++i )
            {
                obj[i] = new T();
            }
            return obj;
        }
        
        // Data conversions to specified number of destination elements
        public static T[] ResizeArray<T>(T[] A, int numberOfDestinationElements) where T : new()
        {
            // A null source gives a fully populated new array of the requested size.
            if (null == A)
                return NewArray<T>(numberOfDestinationElements);

            int numElementsA = A.Length;
            // When the size already matches, the same array instance is returned, not a copy, so
            // writes through the result also change the input.
            if (numElementsA == numberOfDestinationElements)
                return A;

            T[] D = new T[numberOfDestinationElements];
            // Copies up to the shorter length, so shrinking truncates. Array.Copy is shallow, so
            // reference elements are shared with the source.
            Array.Copy(A, D, Math.Min(numElementsA, numberOfDestinationElements));

            // Runs only when growing; going from 2 to 4 creates new objects in slots 2 and 3.
            for (int i = A.Length; i < numberOfDestinationElements; ++i)
                D[i] = new T();

            return D;
        }

        #region Conversion From UINT
        public static string GetAssemblyIdentificationEnglish(Assembly asm)
        {
            if (asm == null)
                return "<no assembly specified>";
            string name = asm.GetName().Name;
            
	        // The assembly must carry an AssemblyFileVersionAttribute; without one the cast gives
	        // null and reading Version throws. The result is the simple name, then ", Version=",
	        // then the file version string.
	        string version = ((AssemblyFileVersionAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyFileVersionAttribute))).Version;
			return name + ", Version=" + version;
        }
		
        #endregion


		#region used by main and editors to get settings from the appconfig
        public static T GetConfigSetting<T>(string key, T defaultValue )
        {
            // GetExecutingAssembly here is the assembly that contains Utility, not the caller's.
            // The settings therefore come from that assembly's file name plus ".config".
            return GetConfigSetting<T>(key, defaultValue, Assembly.GetExecutingAssembly());
        }

        // Use this for those dlls that want to use their own config to automatically reter to "my" exe's config.
        public static T GetMyConfigSetting<T>(string key, T defaultValue )
        {
            // GetCallingAssembly names the assembly whose code called this method, so a DLL can
            // read its own .config file through this call.
            return GetConfigSetting<T>(key, defaultValue, Assembly.GetCallingAssembly());
        }

        // Use this only for those special cases where the config setting may really be in a different assembly.
        public static T GetConfigSetting<T>(string key, T defaultValue, Assembly asm )
        {
            // A missing key or any conversion failure returns defaultValue. A present value is
            // converted with T's TypeConverter and the invariant culture, so "true" or "True"
            // gives true for bool, while "1" fails for bool and gives the default.
            T nr = defaultValue;
            try
            {
                string ss = LoadSetting(asm, key);
                if (ss != null)
                {
                    TypeConverter ty = TypeDescriptor.GetConverter(typeof(T));
                    nr = (T)ty.ConvertFromInvariantString(ss);
                }
            }
            catch (Exception) { }
            return nr;
        }

        static KeyValueConfigurationCollection LoadSettings(Assembly asm)
        {
            try
            {
                if (asm == null)
                    asm = Assembly.GetExecutingAssembly();
                // OpenExeConfiguration with a path opens that path plus ".config". A null asm
                // falls back to the assembly containing Utility. Errors return null.
                Configuration config = ConfigurationManager.OpenExeConfiguration(asm.Location);
                return config.AppSettings.Settings;
            }
            catch (Exception)
            {
                return null;
            }
        }

        static string LoadSetting(Assembly asm, string key)
        {
            try
            {
                if (asm == null)
                    asm = Assembly.GetExecutingAssembly();
                Configuration config = ConfigurationManager.OpenExeConfiguration(asm.Location);
                // The settings indexer gives null for a missing key, so an absent key returns null
                // and GetConfigSetting falls back to its default.
                KeyValueConfigurationElement setting = config.AppSettings.Settings[key];
                return (null == setting) ? null : setting.Value;
            }
            catch (Exception e)
            {
                // A malformed .config file is traced and treated as a missing key.
                tsGC.TraceEvent(TraceEventType.Error,
                                1,
                                "LoadSetting {1}: error in configuration file: {0}",
                                e.Message, key);
                return null;
            }
        }

        #endregion

        #region For making 2-width char columns in report look the same.
        //Count of 1 byte char = 1, the others = 2
        public static int GetWidthCount(string Input)
        {
            // Counts display cells, not chars. Each UTF-16 unit inside the listed ranges, or a
            // full-width parenthesis, counts 2; everything else counts 1. "ab" gives 2, and one
            // char from the listed ranges plus "a" gives 3. A null input throws.
            int width = 0;
            foreach (char strChar in Input)
            {
                if (((strChar >= 0x1100) && (strChar <= 0x115F))
                    || ((strChar >= 0x2F00) && (strChar <= 0x33FF))
                    || ((strChar >= 0x4E00) && (strChar <= 0x9FC3))
                    || ((strChar >= 0xA000) && (strChar <= 0xA466))
                    || ((strChar >= 0xF900) && (strChar <= 0xFAD9))
                    || (strChar == 0xFF08) || (strChar == 0xFF09))//  （ and ）
                    width += 2;
                else
                    width += 1;
            }
            return width;
        }
        //To allign the 2-width char columns
        public static string CompensateForUnicodeHalfWidth(string Input, int FinalWidth = REPORT_COLUMN1_WIDTH)
        {
            // Pads with spaces up to FinalWidth display cells and never truncates. "Oven" gets 41
            // spaces for the default 45. A string with two wide chars measures 4, so it also gets
            // 41 spaces and ends up with 43 chars.
            int width = 0;
            String ret = Input;
            width = GetWidthCount(ret);
            if (width < FinalWidth)
                ret += new string(' ', FinalWidth - width);
            return ret;
        }
        #endregion

        /// <summary>
        /// Null and empty both become u18N.NOT_AVAILABLE.
        /// </summary>
        public static string NotAvailable(string s)
        {
            return String.IsNullOrEmpty(s) ? u18N.NOT_AVAILABLE : s;
        }

        /// <summary>
        /// Lines are split only on Environment.NewLine, so a bare "\n" stays inside a line. Within
        /// each line, every tab-separated cell is padded to tabWidth - 1 chars and the cells are
        /// joined with a single space, which puts cell starts on multiples of tabWidth.
        /// </summary>
        public static string Detabify(string s, int tabWidth)
        {
            if (string.IsNullOrEmpty(s))
                return s;

            String[] sarr = s.Split(new string[] { Environment.NewLine }, StringSplitOptions.None);

            for (int n = 0; n < sarr.Length; ++n)
            {
                String ln = sarr[n];
                if (ln.Contains("\t"))
                {
                    string[] sa = ln.Split( new char[] {'\t'} );
                    for( int i = 0; i < sa.Length; ++i )
                    {
                        // With tabWidth 8, "ab" gets 5 spaces and the join adds one more, so the
                        // next cell starts at column 8. A cell of 7 or more chars is not padded
                        // and gets just the joining space. The last cell is padded too, leaving
                        // trailing spaces.
                        int x = tabWidth - sa[i].Length - 1;
                        if (x > 0)
                            sa[i] += new string(' ', x);
                    }
                    sarr[n] = string.Join( " ", sa );
                }
            }

            return string.Join( Environment.NewLine, sarr );
        }

        /// <summary>
        /// A null builder or an empty piece leaves sb unchanged. The delimiter goes only between
        /// pieces: on an empty builder Splice("a") gives "a", then Splice("b", ", ") gives "a, b".
        /// </summary>
        public static StringBuilder Splice( this StringBuilder sb, string newString, string delim = null )
        {
            if (null == sb || string.IsNullOrEmpty(newString))
                return sb;

            // ?? replaces only a null delimiter, so passing "" joins pieces with no separator,
            // while null uses Environment.NewLine.
            return sb.Append((0 < sb.Length ? (delim ?? Environment.NewLine) : null) + newString);
        }

        /// <summary>
        /// A non-empty s is returned unchanged. A null label becomes u18N.MODEL_NUMBER, and any
        /// non-empty label gets a ": " suffix if missing, so "Serial" becomes "Serial: (" +
        /// NOT_AVAILABLE + ")". An empty label gives the bare parenthesized text.
        /// </summary>
        public static string LabelledNA(string s, string lbl=null)
        {
            if (!String.IsNullOrEmpty(s))
                return s;

            if (lbl != String.Empty)
            {
                if (lbl == null)
                    lbl = u18N.MODEL_NUMBER;

                if (!lbl.EndsWith(": "))
                    lbl = lbl + ": ";
            }
            return lbl + "(" + u18N.NOT_AVAILABLE + ")";
        }

        #region Method Information

        /// <summary>
        /// Convenience method in case some Instrument API function returns a valid method that
        /// the UI might want to interrogate for modeling purposes, but the instrument is not
        /// currently connected so the UI may not have full knowledge of the instrument model/capabilities.
        /// </summary>
        /// <param name="superMethod"></param>
        /// <returns></returns>
        public static string GetModelNumberFull(GCContextualMethod superMethod)
        {
            // Default in case something went wrong.

            string ss = u18N.DEFAULT_MODEL_NAME;
            // Any null link in the chain, or an empty model name, leaves the default model name.
            if ((null != superMethod)
                && (null != superMethod.configuration)
                && (null != superMethod.configuration.ConnectionSettings)
                && (!String.IsNullOrEmpty(superMethod.configuration.ConnectionSettings.ModelName)))
            {
                ss = superMethod.configuration.ConnectionSettings.ModelName;
            }
            return ss;
        }

        public static string GetModelNumberSuccinct(GCContextualMethod superMethod)
        {
            String ss = u18N.MODEL_NUMBER_SUCCINCT_DEFAULT;

            // Skips the first 8 characters, which are the prefix and its space. A 13-char full
            // name keeps 5 chars, including the trailing letter, and a 12-char name keeps 4. Any
            // other length, such as an 11-char name, returns MODEL_NUMBER_SUCCINCT_DEFAULT.
            string ssLong = GetModelNumberFull(superMethod);

            // Keep the model number including its trailing letter.
            // This is needed specifically for the software licensing detail.
            if (ssLong.Length == 13)
                ss = ssLong.Substring(8, 5);
            // Strip off the "Agilent " prefix
            else if (ssLong.Length == 12)
                ss = ssLong.Substring(8, 4);

            return ss;
        }
        #endregion

        #region GC Type Stuff

        /// <summary>
        /// Obsolete with error set to true, so any remaining call site fails to compile. The limit
        /// starts from the metadata supplier's oven maximum, and only MODEL_7820A changes it by
        /// voltage: 350 for V120 and 425 otherwise.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static double MaxOvenTempForOvenVoltage(GCContextualMethod aContextualMethod)
        {
            double ovenMax = WSMetadata.Supplier.Current.Oven.MaximumTemperatureLimit.Maximum;
            try
            {
                if (GetModelNumberFull(aContextualMethod) == u18N.MODEL_7820A)
                    if (aContextualMethod.configuration.GCConfiguration.Variable.Oven.Voltage == ACVoltageID.V120)
                        ovenMax = 350;
                    else
                        ovenMax = 425;
            }
            catch (NullReferenceException) { }

            return ovenMax;
        }

        /// <summary>
        /// Also a compile error at any call site. The Is9000 family returns 250 outright.
        /// MODEL_7820A gives 50 or 75 by voltage, and other models keep the supplier's ramp-rate
        /// maximum.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static double MaxOvenTempRateForOvenVoltage(GCContextualMethod aContextualMethod)
        {
            if (Is9000(aContextualMethod))
                return 250.0;

            double ovenTempRateMax = WSMetadata.Supplier.Current.Oven.TemperatureRamps.Maximum;
            try
            {
                if (GetModelNumberFull(aContextualMethod) == u18N.MODEL_7820A)
                    if (aContextualMethod.configuration.GCConfiguration.Variable.Oven.Voltage == ACVoltageID.V120)
                        ovenTempRateMax = 50;
                    else
                        ovenTempRateMax = 75;
            }
            catch (NullReferenceException) { }

            return ovenTempRateMax;
        }

        #endregion

        /// <summary>
        /// Maps the service's pressure units to the UI's units. Any value not listed maps to BAR.
        /// </summary>
        public static EPressureUnits wsPU(PressureUnitsEnum wspu)
        {
            switch (wspu)
            {
                case PressureUnitsEnum.PSI: return EPressureUnits.PSI;
                case PressureUnitsEnum.KPA: return EPressureUnits.KPA;
                case PressureUnitsEnum.BAR: return EPressureUnits.BAR;
            }
            return EPressureUnits.BAR;
        }

        /// <summary>
        /// Reverse mapping, with the same BAR fallback for values not listed.
        /// </summary>
        public static PressureUnitsEnum wsPU(EPressureUnits wspu)
        {
            switch (wspu)
            {
                case EPressureUnits.PSI: return PressureUnitsEnum.PSI;
                case EPressureUnits.KPA: return PressureUnitsEnum.KPA;
                case EPressureUnits.BAR: return PressureUnitsEnum.BAR;
            }
            return PressureUnitsEnum.BAR;
        }

        public static bool Is78xxMethod(string xmlMeth)
        {
            if (string.IsNullOrEmpty(xmlMeth))
            {
                tsGC.TraceEvent(TraceEventType.Information, 
                    Thread.CurrentThread.ManagedThreadId, 
                    "Is78xxMethod() called with null or empty xmlMethod.");
                return false;
            }
            try
            {
                // GetFromXml swallows parse errors and returns an empty object whose nested
                // members are null. Malformed XML is therefore usually rejected by the null checks
                // below rather than by the catch.
                GCContextualMethod method = GetFromXml<GCContextualMethod>(xmlMeth);

                //Ensure we have the minimum required for a 78 method.  Actually we could get
                //by with just a GC_Method but we don't make methods (validly) without configuration
                //and, similarly, we don't make methods (validly) without including a supplement.
                //(Supplements can be loaded from the shared configuration but generally a method
                //is downloaded as a package.)
                if (method?.method?.GC != null
                    && method.configuration?.GCConfiguration?.Fixed != null
                    && method.supplement != null)
                {
                    // The method section, fixed configuration and supplement must all be present;
                    // any missing piece gives false.
                    return true;
                }
            }
            catch (Exception)
            {
                tsGC.TraceEvent(TraceEventType.Information, 
                    Thread.CurrentThread.ManagedThreadId, 
                    "Is78xxMethod() called with non-78xx xmlMethod.");
            }
            return false;
        }

        public static string StripBOM(String strInput)
        {
            string strRet = null;

            if (Convert.ToInt32(strInput[0]) > 127)
            {
                strRet = strInput.Substring(1);

                tsGC.TraceEvent(TraceEventType.Information, 
                    (int)System.Threading.Thread.CurrentThread.ManagedThreadId, 
                    "StripBOM: Byte Order Mark removed.");
            }
            else
            {
                strRet = strInput;

                tsGC.TraceEvent(TraceEventType.Information, 
                    (int)System.Threading.Thread.CurrentThread.ManagedThreadId, 
                    "StripBOM: No Byte Order Mark found.");           
            }

            return strRet;
        }

        public static bool Convert68xxRCMethod(string xml68xxMethod, string xml78xxMethod, out string xmlConvertedMethod, out string strConversionErrors)
        {
            // Chooses between two conversion routes. By default the migration library is loaded
            // into this process; with UseExeForMM set, a converter executable is run on temporary
            // files. Both outputs start empty, so every failure path returns empty text unless
            // noted.
            bool bUseExeForMM = GetConfigSetting<bool>(AppSetting_UseExeForMM, false);

            xmlConvertedMethod = String.Empty;
            strConversionErrors = String.Empty;
            try
            {
                if (!bUseExeForMM)
                {
                    IMethodMigration mm = null; 
                    // The library and the executable are looked up in the folder of the assembly
                    // that contains Utility.
                    String appPath = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location), "MethodMigration.dll");
                    String className = "Agilent.Analytical.MethodMigrationGC7890.MethodMigration";

                    // The type is created by name from the DLL. If it does not implement
                    // IMethodMigration, as gives null, the next call throws, and the catch returns
                    // false.
                    mm = AppDomain.CurrentDomain.CreateInstanceFromAndUnwrap(appPath, className) as IMethodMigration;
                    if (mm.Convert(xml68xxMethod, xml78xxMethod))
                    {
                        xmlConvertedMethod = mm.RC78xxTranslatedMethodXML;
                        return true;
                    }
                    else
                    {
                        // On failure the first log entry's text is reported. An empty log throws
                        // here, the catch returns false, and the error text stays empty.
                        strConversionErrors = mm.ConversionLogEntries[0].Text;
                        return false;
                    }
                }
                else
                {
                    String strConvertMethodExecutableName = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location) + "\\ConvertRC68xxMethodTo78xx.exe";

                    // If the executable is missing, the method falls through to the final return
                    // false with both outputs empty.
                    if (File.Exists(strConvertMethodExecutableName))
                    {
                        // Each call gets its own randomly named folder, so concurrent conversions
                        // never share input or output files.
                        String strTempPath = Utility.GetAgilentTempPath("\\MethodMigration");

                        String strMethodToTranslate = strTempPath + "\\RC68xxMethodToTranslate.xml";
                        System.IO.File.WriteAllText(strMethodToTranslate, xml68xxMethod);

                        String strReferenceMethod = strTempPath + "\\RC78xxReferenceMethod.xml";
                        System.IO.File.WriteAllText(strReferenceMethod, xml78xxMethod);

                        String strTranslatedMethodFile = strTempPath + "\\RC78xxTranslatedMethod.xml";
                        String strApplicationLog = strTempPath + "\\TranslationErrors.txt";

                        Boolean bDebugMethodMigration = GetConfigSetting<bool>(AppSetting_DebugMethodMigration, false);
                        Boolean bIsSaveTempFiles = GetConfigSetting<bool>(AppSetting_SaveTempFilesMM, false);

                        using (Process p = new Process())
                        {
                            // The executable receives five positional paths: input method, work
                            // folder, reference method, output file and error log.
                            string strArguments = string.Format("{0} {1} {2} {3} {4}", strMethodToTranslate, strTempPath, strReferenceMethod, strTranslatedMethodFile, strApplicationLog);

                            //Provide input file(s) - this is an actual input for the conversion exe so do not remove it.
                            p.StartInfo.FileName = strConvertMethodExecutableName;
                            p.StartInfo.Arguments = strArguments;

                            //Don't use shell to invoke process
                            p.StartInfo.UseShellExecute = false;
                            // Output is redirected and read to the end before WaitForExit.
                            // Draining the pipe first keeps the child from blocking on a full
                            // output buffer.
                            p.StartInfo.RedirectStandardOutput = true;

                            //To facilitate debugging of MethodMigration
                            if (bDebugMethodMigration)
                            { p.StartInfo.WindowStyle = ProcessWindowStyle.Normal; }
                            //By default, hide application so we don't disturb debug messages from MethodMigration
                            else
                            {
                                p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                                p.StartInfo.CreateNoWindow = true;
                            }

                            //Launch process
                            p.Start();
                            p.StandardOutput.ReadToEnd();

                            //Wait for process to terminate
                            p.WaitForExit();
                        }

                        // If the executable wrote no output file, this read throws, the catch
                        // returns false, and the temporary folder is left in place.
                        xmlConvertedMethod = File.ReadAllText(strTranslatedMethodFile);

                        //Delete the temporary files and log file created by the conversion exe unless SaveTempFilesMM is true.
                        if (!bIsSaveTempFiles)
                        {
                            // Deletes the whole work folder, inputs and log included, unless
                            // SaveTempFilesMM keeps it for inspection.
                            Directory.Delete(strTempPath, true);
                        }
                        return true;
                    }
                }
            }
            catch (Exception cve)
            {
                tsGC.TraceEvent(TraceEventType.Information, 
                    Thread.CurrentThread.ManagedThreadId, 
                    "Error in Convert68xxRCMethod:  " + cve.Message);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Compile error at any call site. It compares only the saved static model name.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool Is7820()
        {
            return u18N.MODEL_7820A == m_SavedModelNumber;
        }

        [Obsolete("Depends on a static definition of the GC type", true)]
        public static void SetSavedModelNumber(String ModelNumber)
        {
            // An unchanged name returns without tracing.
            if (ModelNumber == m_SavedModelNumber) return;

            tsGC.TraceEvent(TraceEventType.Information,
                  1,
                  "SetSavedModelNumber: ModelNumber = {{{0}}}, m_SavedModelNumber = {{{1}}}",
                  ModelNumber, m_SavedModelNumber);


            // Null, empty and the default name never overwrite the saved name. Once a real model
            // is stored, it cannot go back to the default through this method.
            if (!String.IsNullOrEmpty(ModelNumber) && ModelNumber != u18N.DEFAULT_MODEL_NAME)
                m_SavedModelNumber = ModelNumber;
        }

        [Obsolete("Depends on a static definition of the GC type", true)]
        public static void SetSavedModelNumber(GCContextualMethod gcm)
        {
            SetSavedModelNumber(Utility.GetModelNumberFull(gcm));
        }

        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool IsGCModelNumber(GC78SeriesModelNumber Model, GCContextualMethod gcm)
        {
            return IsGCModelNumber(Model, GetModelNumberFull(gcm));
        }

        /// <summary>
        /// Names shorter than 11 chars never match. An 11-char name must equal the name listed for
        /// MODEL_AQM. Names of 12 chars or more are cut to 13 chars if longer than 12, otherwise
        /// kept at 12. Each enum value whose bit is in modelSet is then compared with its listed
        /// name.
        /// </summary>
        public static bool IsGCModelNumber(GC78SeriesModelNumber modelSet, string modelName)
        {
            // Quick out on null or bad names
            // When passing a 12-char name for the model to be tested...
            if ((String.IsNullOrEmpty(modelName)) || (modelName.Length < 11))
            {
                return false;
            }
            else if ((String.IsNullOrEmpty(modelName)) || (modelName.Length < 12))
            {
                // 11 char ... AQM
                if (modelName.Length == 11)
                {
                    modelName = modelName.Substring(0, modelName.Length);
                }
                
                if (!String.Equals(modelName, "Agilent AQM", StringComparison.Ordinal))
                {
                    return false;
                }
            }
            else
            {
                // A name longer than 13 chars is compared on its first 13 only, so trailing text
                // after the model letter is ignored.
                modelName = modelName.Substring(0, modelName.Length > 12 ? 13 : 12);
            }

            // iterate through all model nunbers specified...
            

            foreach (GC78SeriesModelNumber m in Enum.GetValues(typeof(GC78SeriesModelNumber)))
            {
                //Iterate through all the enum values and compare with the inwards parameter.
                //If there is no match then continue by iterating to the next enum value.
                if ((modelSet & m) != 0)
                {
                    // Enum.GetValues lists values in ascending unsigned order, so the single-bit
                    // models are tried first, and MODEL_ALL, as 0xFFFFFFFF, comes last. MODEL_NONE
                    // is skipped because nothing AND 0 is nonzero.
                    string simpleModel;
                    switch (m)
                    {
                        // Members without a listed name, such as MODEL_NEXUSA, are skipped.
                        default: continue;
                        case GC78SeriesModelNumber.MODEL_ALL:
                        // MODEL_ALL and MODEL_NONE have no name. Reaching MODEL_ALL ends the
                        // search with false, and that happens only after every single-bit member
                        // has failed.
                        case GC78SeriesModelNumber.MODEL_NONE: simpleModel = null; break;
                        case GC78SeriesModelNumber.MODEL_ANY: simpleModel = "Agilent 78 Series GC"; break;
                        case GC78SeriesModelNumber.MODEL_7890: simpleModel = "Agilent 7890A"; break;
                        case GC78SeriesModelNumber.MODEL_7890B: simpleModel = "Agilent 7890B"; break;
                        case GC78SeriesModelNumber.MODEL_7820: simpleModel = "Agilent 7820A"; break;
                        case GC78SeriesModelNumber.MODEL_RIPTIDE: simpleModel = "Agilent 5975T"; break;
                        case GC78SeriesModelNumber.MODEL_WORKBENCH: simpleModel = "Agilent 7696"; break;
                        case GC78SeriesModelNumber.MODEL_RIPTIDEII: simpleModel = "Agilent 9000M"; break;
                        case GC78SeriesModelNumber.MODEL_9000: simpleModel = "Agilent 9000A"; break;
                        case GC78SeriesModelNumber.MODEL_AQM: simpleModel = "Agilent AQM"; break;
                    }

                    // A member with no name returns false for the whole call instead of moving on
                    // to the next member.
                    if (String.IsNullOrEmpty(modelName) || String.IsNullOrEmpty(simpleModel))
                        return false;


                    // Handle a short name case
                    // If either name is 11 chars, compare them directly
                    if (modelName.Length < 12 || simpleModel.Length < 12)
                    {
                        // When either name is 11 chars, the two must be equal as whole strings. A
                        // 12-char or longer input can therefore never match MODEL_AQM.
                        if (modelName.Length == 11 || simpleModel.Length == 11)
                        {
                            if (simpleModel != null && (simpleModel.Substring(0, simpleModel.Length) == modelName))
                                return true;
                        }
                        else
                            return false;
                    }
                    // Special case for 9000a/m team
                    else if (simpleModel != null && simpleModel != "Agilent 9000M" &&
                        simpleModel.Substring(0, 12) == "Agilent 9000" &&
                            modelName.Substring(0, 12) == "Agilent 9000")
                    {
                        // Any 9000 member except MODEL_RIPTIDEII matches any input whose first 12
                        // chars are the 12-char 9000 prefix. So asking for MODEL_9000 also accepts
                        // the 13-char name listed for MODEL_RIPTIDEII.
                        return true;
                    }
                    // Compare stand 12-char names
                    else if (simpleModel != null && simpleModel.Substring(0, simpleModel.Length > 12 ? 13 : 12) == modelName)
                    {
                        // Otherwise the listed name, cut to 13 or 12 chars, must equal the trimmed
                        // input. A 12-char input therefore never matches a 13-char listed name.
                        return true;
                    }
                }
            }

            // none matched
            return false;
        }

        /// <summary>
        /// Compile error at any call site. It tests the saved static model name.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool IsGCModelNumber(GC78SeriesModelNumber modelSet)
        {
            return IsGCModelNumber(modelSet, m_SavedModelNumber);
        }

        /// <summary>
        /// Compile error at any call site. It is true for the MODEL_AQM or MODEL_9000 matches on
        /// the saved name.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool Is9000()
        {
            bool fAQM = Utility.IsGCModelNumber(GC78SeriesModelNumber.MODEL_AQM);
            bool f9000 = Utility.IsGCModelNumber(GC78SeriesModelNumber.MODEL_9000);
            return fAQM || f9000;
        }

        /// <summary>
        /// Compile error at any call site. It covers both MODEL_RIPTIDE and MODEL_RIPTIDEII.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool IsModelRiptide()
        {
            return
                IsGCModelNumber(GC78SeriesModelNumber.MODEL_RIPTIDE) ||
                IsGCModelNumber(GC78SeriesModelNumber.MODEL_RIPTIDEII);
        }

        /// <summary>
        /// Zones other than Aux and Aux2 use the auxiliary zone display name and never read thisGC,
        /// so only those two need a non-null thisGC.
        /// </summary>
        public static string TranslateThermalZoneName(ThermalZoneID id, Identity thisGC)
        {
            switch (id)
            {
                default:
                    return GCLists.TAuxName.Display(id);
                // On MODEL_RIPTIDE or MODEL_RIPTIDEII instruments, Aux is shown as the
                // transfer-line position name.
                case ThermalZoneID.Aux:
                    if (thisGC.IsGCModelNumber(GCType.MODEL_RIPTIDE))
                        return GCLists.PositionIds.Display(PositionID.MSD_TRANSFER_LINE);
                    if (thisGC.IsGCModelNumber(GCType.MODEL_RIPTIDEII))
                        return GCLists.PositionIds.Display(PositionID.MSD_TRANSFER_LINE);
                    return GCLists.TAuxName.Display(id);
                // On those same instruments Aux2 is shown as the user-configurable position.
                case ThermalZoneID.Aux2:
                    if (thisGC.IsModelRiptide())
                        return GCLists.PositionIds.Display(PositionID.USER_CONFIGURABLE);
                    return GCLists.TAuxName.Display(id);
            }
        }

        /// <summary>
        /// Compile error at any call site. It needs an exact match of the saved name: an unlisted
        /// or default name gives MODEL_NONE, and both the 12- and 13-char 9000 names give
        /// MODEL_9000.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static GC78SeriesModelNumber GCModelNumberEnum()
        {
            GC78SeriesModelNumber retVal = GC78SeriesModelNumber.MODEL_NONE;
            switch (m_SavedModelNumber)
            {
                case "Agilent 7890A": retVal = GC78SeriesModelNumber.MODEL_7890; break;
                case "Agilent 7890B": retVal = GC78SeriesModelNumber.MODEL_7890B; break;
                case "Agilent 7820A": retVal = GC78SeriesModelNumber.MODEL_7820; break;
                case "Agilent 5975T": retVal = GC78SeriesModelNumber.MODEL_RIPTIDE; break;
                case "Agilent 7696": retVal = GC78SeriesModelNumber.MODEL_WORKBENCH; break;
                case "Agilent 9000M": retVal = GC78SeriesModelNumber.MODEL_RIPTIDEII; break;
                case "Agilent 78 Series GC": retVal = GC78SeriesModelNumber.MODEL_ANY; break;
                case "Agilent 9000":
                case "Agilent 9000A": retVal = GC78SeriesModelNumber.MODEL_9000; break;
                case "Agilent AQM": retVal = GC78SeriesModelNumber.MODEL_AQM; break;
            }
            return retVal;
        }

        /// <summary>
        /// Compile error at any call site. Any null link or empty firmware revision gives false;
        /// otherwise a first char of "B" in the application firmware revision gives true.
        /// </summary>
        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool Is7890B(GCContextualMethod config)
        {
            if (null == config ||
                null == config.configuration ||
                null == config.configuration.GCConfiguration ||
                null == config.configuration.GCConfiguration.Fixed ||
                null == config.configuration.GCConfiguration.Fixed.FWRevision ||
                string.IsNullOrEmpty(config.configuration.GCConfiguration.Fixed.FWRevision.GCApplication))
                return false;

            return config.configuration.GCConfiguration.Fixed.FWRevision.GCApplication.Substring(0, 1) == "B";
        }

        #region ALS Injector Door issue
        /// <summary>
        /// Checks the ALS door state (whether it is opened) and returns the 
        /// boolean flag whether particular ALS is opened or not.
        /// </summary>
        /// <param name="status"> This object implements the instrument status. </param>
        /// <param name="gcType">  </param>
        /// <param name="pos"> ALS Position (0 or 1)</param>
        /// <returns>Returns the Boolean value indicating the ALS door (opened or closed)</returns>
        public static bool CheckALSDoorOpen( Status status, GCType gcType, int pos )
        {
            // False unless the type and position are recognized. Only positions 0 and 1 are
            // checked.
            bool ret=false;
            
            // The 78xx family reports an open door as a numeric subsystem and exception pair. Here
            // status must be non-null, because WhyNotReady is read before any null test.
            if (Identity.IsGCModelNumber(GCType.MODEL_78xx, gcType))
            {
                if( pos == 0)
                    ret = CheckNotReady(status.WhyNotReady, 29, 155);
                else if( pos == 1)
                    ret = CheckNotReady(status.WhyNotReady, 30, 156);
            }
            else if(Identity.IsGCModelNumber(GCType.MODEL_9000 | GCType.MODEL_NEXUS_A | GCType.MODEL_NEXUS_E | GCType.MODEL_TITAN, gcType))
            { 
                // The 9000, Nexus and Titan families report it by mnemonic string instead.
                // CheckExceptions returns false for a null status.
                if( pos == 0)
                    ret = CheckExceptions(status, "ALS_1_INJECTOR_DOOR_OPEN_NR");
                else if( pos == 1)
                    ret = CheckExceptions(status, "ALS_2_INJECTOR_DOOR_OPEN_NR");
            }
            return ret;
        }
        #endregion

        // This function is used to check ALS BayState 
        public static bool CheckExceptions(Status stat, string mnemonic)
        {
            // Null status, a null reason array or an empty one gives false. The mnemonic must
            // match exactly, including case, and the first match ends the search.
            bool nRet = false;
            if (null != stat && null != stat.WhyNotReady && 0 != stat.WhyNotReady.Length)
            {
                foreach (NotReadyReason it in stat.WhyNotReady)
                {
                    if (mnemonic == it.Mnemonic)
                    {
                        nRet = true;
                        break;
                    }
                }
            }
            return nRet;
        }

        /// <summary>
        /// Both IDs must match on the same entry; one entry matching the subsystem and another
        /// matching the exception gives false.
        /// </summary>
        static bool CheckNotReady(NotReadyReason[] whyNotReady, int subsystemid, int exceptionid)
        {
            bool ret = false;
            if (null != whyNotReady && 0 != whyNotReady.Length)
            {
                foreach (NotReadyReason nr in whyNotReady)
                {
                    if (nr.SubsystemID == subsystemid && nr.ExceptionID == exceptionid)
                    { 
                        ret = true; 
                        break;
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Returns false when any link is null or the application revision is empty. Otherwise it
        /// looks for "NEXUS" in the application revision or "Nexus" in the Font revision, both
        /// case-sensitive. The Font string is not null-checked, so a null Font throws.
        /// </summary>
        public static bool IsNexus(GCContextualMethod config)
        {
            if (null == config ||
                null == config.configuration ||
                null == config.configuration.GCConfiguration ||
                null == config.configuration.GCConfiguration.Fixed ||
                null == config.configuration.GCConfiguration.Fixed.FWRevision ||
                string.IsNullOrEmpty(config.configuration.GCConfiguration.Fixed.FWRevision.GCApplication))
                return false;

            bool isAQM = config.configuration.GCConfiguration.Fixed.FWRevision.GCApplication.Contains("NEXUS");
            bool is9000 = config.configuration.GCConfiguration.Fixed.FWRevision.Font.Contains("Nexus") ||
                config.configuration.GCConfiguration.Fixed.FWRevision.GCApplication.Contains("NEXUS");

            return isAQM || is9000;
        }

        /// <summary>
        /// Compile error at any call site. Same null guards as IsNexus; it is true when the
        /// application revision contains "AQM" or "9000", or the Font revision contains "9000".
        /// </summary>
        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool Is9000(GCContextualMethod config)
        {
            if (null == config ||
                null == config.configuration ||
                null == config.configuration.GCConfiguration ||
                null == config.configuration.GCConfiguration.Fixed ||
                null == config.configuration.GCConfiguration.Fixed.FWRevision ||
                string.IsNullOrEmpty(config.configuration.GCConfiguration.Fixed.FWRevision.GCApplication))
                return false;

            bool isAQM = config.configuration.GCConfiguration.Fixed.FWRevision.GCApplication.Contains("AQM");
            bool is9000 = config.configuration.GCConfiguration.Fixed.FWRevision.Font.Contains("9000") ||
                config.configuration.GCConfiguration.Fixed.FWRevision.GCApplication.Contains("9000");

            return isAQM || is9000;
        }

        /// <summary>
        /// Compile error at any call site. Any null link becomes an empty name, so the result is
        /// false.
        /// </summary>
        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool Is7820(GCContextualMethod context)
        {
            return (context?.configuration?.ConnectionSettings?.ModelName ?? string.Empty) == u18N.MODEL_7820A;
        }

        /// <summary>
        /// These obsolete checks all reduce to whether Is7890B or Is9000 holds for the method's
        /// configuration.
        /// </summary>
        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsEMF(GCContextualMethod config)
        {
            return Is7890B(config) || Is9000(config);
        }

        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsSleepWake(GCContextualMethod config)
        {
            return Is7890B(config) || Is9000(config);
        }

        /// <summary>
        /// Needs the 9000 family and a reported WSDL version at or after the required one.
        /// ConnectionSettings is not null-checked here.
        /// </summary>
        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsGatherLogs(GCContextualMethod config)
        {
            //Gather Logs will only work on a 9000
            return Is9000(config) && IsWSDLFeatureSupported("GatherLogs", "2017-02-01", config.configuration.ConnectionSettings.WsdlVersion);
        }

        /// <summary>
        /// The 7890B always qualifies. The 9000 family qualifies only when the feature table or an
        /// appSettings key named GETMSDCONFIG says so.
        /// </summary>
        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsGetMSD(GCContextualMethod config)
        {
            if (Is7890B(config)) return true;
            if (Is9000(config))
            {
                return IsGCFeatureSupported(config, "GETMSDCONFIG");
            }
            return false;
        }

        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsSetMSD(GCContextualMethod config)
        {
            if (Is7890B(config)) return true;
            if (Is9000(config))
            {
                return IsGCFeatureSupported(config, "SETMSDCONFIG");
            }
            return false;
        }

        /// <summary>
        /// The 7890B needs a WSDL version at or after the headspace threshold, while the 9000
        /// family needs the GETHSCONFIG feature.
        /// </summary>
        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsGetHS(GCContextualMethod config)
        {
            if (Is7890B(config))
            {
                return IsWSDLFeatureSupported("HeadspaceConfiguration", "2013-03-29", config.configuration.ConnectionSettings.WsdlVersion);
            }
            if (Is9000(config))
            {
                return IsGCFeatureSupported(config, "GETHSCONFIG");
            }
            return false;
        }

        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsSetHS(GCContextualMethod config)
        {
            if (Is7890B(config))
            {
                return IsWSDLFeatureSupported("HeadspaceConfiguration", "2013-03-29", config.configuration.ConnectionSettings.WsdlVersion);
            }
            if (Is9000(config))
            {
                return IsGCFeatureSupported(config, "SETHSCONFIG");
            }
            return false;
        }

        /// <summary>
        /// True only when all four MSD and headspace get and set checks pass.
        /// </summary>
        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsSysCommInfo(GCContextualMethod config)
        {
            return SupportsGetMSD(config) && SupportsSetMSD(config) && SupportsGetHS(config) && SupportsSetHS(config);
        }

        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsConsumables(GCContextualMethod config)
        {
            return Is7890B(config) || Is9000(config);
        }

        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsMSVent(GCContextualMethod config)
        {
            return Is7890B(config) || Is9000(config);
        }

        /// <summary>
        /// Compile error at any call site. It is the saved-name form of the 9000-family test.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool SupportsOrderedSandwichLayers()
        {
            return Is9000();
        }

        /// <summary>
        /// The 9000 family always supports ordered sandwich layers. The 7890B needs a WSDL version
        /// at or after the threshold, and any other model gets false.
        /// </summary>
        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool SupportsOrderedSandwichLayers(GCContextualMethod config)
        {
            if (Is9000(config))
            {
                return true;
            }

            if (Is7890B(config))
            {
                if (IsWSDLFeatureSupported("OrderedSanwichLayers", "2016-10-24", config.configuration.ConnectionSettings.WsdlVersion))
                {
                    return true;
                }

                return false;
            }

            return false;
        }

        /// <summary>
        /// Compile error at any call site. It covers MODEL_7890, MODEL_7890B and the 9000 family by
        /// saved name.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool SupportsDataSystemRecoverableErrors()
        {
            return IsGCModelNumber(GC78SeriesModelNumber.MODEL_7890) ||
                IsGCModelNumber(GC78SeriesModelNumber.MODEL_7890B) || Is9000();
        }


        /// <summary>
        /// Reads the DataSystemRecoverableErrors setting, which defaults to off, on every call.
        /// </summary>
        public static bool UseDataSystemRecoverableErrors()
        {
            return GetConfigSetting<bool>("DataSystemRecoverableErrors", false);
        }

        /// <summary>
        /// Re-reads the configuration on every access.
        /// </summary>
        public static bool WantMethodUIPrepRun { get { return GetConfigSetting<bool>(AppSetting_MethodUIPrepRun, false); } }

        /// <summary>
        /// The keyboard-lock wish is tied directly to the CDSisICF setting.
        /// </summary>
        public static bool WantMethodKBLock
        {
            get
            {
                return GetConfigSetting<bool>(AppSetting_CDSisICF, false);
            }
        }

        #region New peak evaluation stuff.
        //**************Peak Evaluation & EMF Support stuff***************

        /// <summary>
        /// The CDSCapabilities is set when Main or App first opens.  It is used to determine which
        /// features are supported and how to enable/disable them depending on the CDS in use.
        /// </summary>
        public static Agilent.RapidControl.KeyValueInterfaces.IRCKeyValue CDSCapabilities { get => m_CDSCapabilities; set => m_CDSCapabilities = value; }


        /// <summary>
        /// &amp;&amp; binds tighter than ||, so this is the CDSisOpenLAB2 flag together with
        /// version 2.5 or later, or the CDSisOZ flag alone.
        /// </summary>
        public static bool CDSSupportsAnalyticConsumables()
        {
            return ((GetConfigSetting<bool>(AppSetting_CDSisOpenLAB2, false) && OpenLAB2VersionIsGreaterOrEqual("2.5")) ||
                    GetConfigSetting<bool>(AppSetting_CDSisOZ, false));
        }

        /// <summary>
        /// With CDSisBronco set, the version probe decides, and that probe also requires the
        /// CDSSupportsEZSP key. Otherwise the CDSSupportsEZSP key alone decides.
        /// </summary>
        public static bool CDSSupportsEZSP()
        {
            bool bRet = false;
            if (GetConfigSetting<bool>(AppSetting_CDSisBronco, false))
                bRet = BroncoSupportsEZSP();
            else
                bRet = GetConfigSetting<bool>("CDSSupportsEZSP", false);
            return bRet;
        }

        /// <summary>
        /// Plain static flag, false until assigned. CDSSupportsBlankEvalAndEnhancedEMF returns it
        /// when CDSisOLCS is set.
        /// </summary>
        public static bool OLCSSupportsEnhancedEMF
        {
            get
            { 
                return m_bOLCSSupportsEnhancedEMF;
            }
            set
            {
                m_bOLCSSupportsEnhancedEMF = value;
            }
        }
        /// <summary>
        /// The first CDS flag found true decides, in the order listed, so a config with both
        /// CDSisOLCS and CDSisOZ takes the CDSisOLCS branch. With no flag set the result is false.
        /// The literal keys are the same strings as the matching AppSetting constants.
        /// </summary>
        public static bool CDSSupportsBlankEvalAndEnhancedEMF()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "Entering CDSSupportsEnhancedEMF");

            bool retVal = false;    // assume no successful interaction with any CDS...
            
            if (GetConfigSetting<bool>(AppSetting_CDSisOLCS, false))
                retVal = OLCSSupportsEnhancedEMF;
            else if (GetConfigSetting<bool>(AppSetting_CDSisOpenLAB2, false))
                retVal = OpenLAB2SupportsBlankRunAnalysis();
            else if (GetConfigSetting<bool>("CDSisBronco", false))
                retVal = BroncoSupportsEnhancedEMF();
            else if (GetConfigSetting<bool>("CDSisICF", false))
                retVal = false;
            else if (GetConfigSetting<bool>("CDSisChromeleon", false))
                retVal = false;
            else if (GetConfigSetting<bool>("CDSisOZ", false))
                retVal = true;

            tsGC.TraceEvent(TraceEventType.Information,
                  System.Threading.Thread.CurrentThread.ManagedThreadId,
                  "CDSSupportsEnhancedEMF returning {{{0}}}",
                  retVal);

            return retVal;
        }

        /// <summary>
        /// True when the configured data system version is 2.3 or later.
        /// </summary>
        public static bool OpenLAB2SupportsBlankRunAnalysis()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                  System.Threading.Thread.CurrentThread.ManagedThreadId,
                  "Entering OpenLAB2SupportsBlankRunAnalysis");

            //Implement only for 2.3 or later.
            bool bRet = OpenLAB2VersionIsGreaterOrEqual("2.3");

            tsGC.TraceEvent(TraceEventType.Information,
               System.Threading.Thread.CurrentThread.ManagedThreadId,
               "OpenLAB2SupportsBlankRunAnalysis returning {0}",
               bRet);
            return bRet;
        }


        /// <summary>
        /// Again the first CDS flag found true decides. Several branches call probes that always
        /// return false, and only CDSisOZ returns true outright.
        /// </summary>
        public static bool CDSSupportsPeakEvaluation()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering CDSSupportsPeakEvaluation");

            bool retVal = false;
            if (GetConfigSetting<bool>(AppSetting_CDSisOpenLAB2, false))
                retVal = OpenLAB2SupportsPeakEvaluation();
            else if (GetConfigSetting<bool>(AppSetting_CDSisOLCS, false))
                retVal = OLCSSupportsPeakEvaluation();
            else if (GetConfigSetting<bool>(AppSetting_CDSisBronco, false))
                retVal = BroncoSupportsPeakEvaluation();
            else if (GetConfigSetting<bool>(AppSetting_CDSisOLEZ, false))
                retVal = OLEZSupportsPeakEvaluation();
            else if (GetConfigSetting<bool>(AppSetting_CDSisICF, false))
                retVal = ICFSupportsPeakEvaluation();
            else if (GetConfigSetting<bool>(AppSetting_CDSisChromeleon, false))
                retVal = ChromeleonSupportsPeakEvaluation();
            else if (GetConfigSetting<bool>("CDSisOZ", false)) /* from case SCDK-14486*/
                retVal = true;
            else
                //Always leave as false by default.
                retVal = false;

            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "CDSSupportsPeakEvaluation returning {{{0}}}",
                    retVal);

            return retVal;
        }

        /// <summary>
        /// Only CDSisOpenLAB2 with version 2.7 or later, or CDSisOZ, gives true.
        /// </summary>
        public static bool CDSSupportsPeakEvaluationWithHeadspace()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   (int)System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering CDSSupportsPeakEvaluationWithHeadspace");

            bool retVal = false;
            if (GetConfigSetting<bool>(AppSetting_CDSisOpenLAB2, false))
                retVal = OpenLAB2SupportsPeakEvaluationWithHeadspace();
            else if (GetConfigSetting<bool>("CDSisOZ", false))
                retVal = true;
            else
                retVal = false;

            tsGC.TraceEvent(TraceEventType.Information,
                    (int)System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "CDSSupportsPeakEvaluationWithHeadspace returning {{{0}}}",
                    retVal);

            return retVal;
        }

        /// <summary>
        /// A flag check with no version probe: true when either of the two named CDS flags is set.
        /// </summary>
        public static bool CDSHasLimitedPeakEvaluationSupport()
        {
            return (GetConfigSetting<bool>(AppSetting_CDSisOLCS, false) ||
                      GetConfigSetting<bool>(AppSetting_CDSisOLEZ, false));
        }

        /// <summary>
        /// Parsed as (CDSisOpenLAB2 and version 2.7 or later) or CDSisOZ, because &amp;&amp; binds
        /// tighter than ||.
        /// </summary>
        public static bool CDSSupportsDriverRequest13()
        {
            //Implement only for 2.7 or later
            return (GetConfigSetting<bool>(AppSetting_CDSisOpenLAB2, false) && OpenLAB2VersionIsGreaterOrEqual("2.7") || 
                    GetConfigSetting<bool>("CDSisOZ", false));
        }

        public static int CompareVersions(string currentVersion, string baseVersion)
        {
            int retCode = 0;
            string message = "CompareFWRevsions('" + currentVersion + "', '" + baseVersion + "')";
            // A null current version or an empty base version throws ArgumentException.
            if (currentVersion == null || String.IsNullOrEmpty(baseVersion))
            {
                throw new ArgumentException(message);
            }

            String[] numbersCurrentVersion = currentVersion.Split('.');
            String[] numbersBaseVersion = baseVersion.Split('.');

            // The first dot part is compared as a string, ignoring case. "B.01" beats "A.09", but
            // a numeric "10.1" ranks below "9.1", because "1" sorts before "9".
            retCode = String.Compare(numbersCurrentVersion[0], numbersBaseVersion[0], /*ignoreCase=*/true);
            if (retCode != 0)
                return retCode;

            int current = 0, @base = 0;
            // Later parts are compared as integers over the shorter length. A part that does not
            // parse throws ArgumentException. "A.02.01" against "A.02.00" gives 1, and "A.10"
            // against "A.02" gives 8, so only the sign carries meaning.
            for (int i = 1; i < Math.Min(numbersCurrentVersion.Length, numbersBaseVersion.Length); i++)
            {
                //A.02.01  ==>  "a.b.c"
                if (!int.TryParse(numbersBaseVersion[i], out @base) ||
                    !int.TryParse(numbersCurrentVersion[i], out current))
                {
                    throw new ArgumentException(message);
                }

                retCode = current - @base;
                if (retCode != 0)
                    return retCode;
            }
            // When the common parts match, the longer version ranks higher: "A.02" against
            // "A.02.01" gives -1.
            return numbersCurrentVersion.Length - numbersBaseVersion.Length;
        }

        /// <summary>
        /// True when the configured version is 2.4 or later.
        /// </summary>
        public static bool OpenLAB2SupportsPeakEvaluation()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "Entering OpenLAB2SupportsPeakEvaluation");

            //Implement only for 2.4 or later.
            bool retVal = OpenLAB2VersionIsGreaterOrEqual("2.4");

            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "OpenLAB2SupportsPeakEvaluation returning {0}",
                    retVal);
            return retVal;
        }

        /// <summary>
        /// True when the configured version is 2.7 or later.
        /// </summary>
        public static bool OpenLAB2SupportsPeakEvaluationWithHeadspace()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "Entering OpenLAB2SupportsPeakEvaluation");
            //Implement only for 2.7 or later
            bool retVal = OpenLAB2VersionIsGreaterOrEqual("2.7");

            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "OpenLAB2SupportsPeakEvaluation returning {0}",
                    retVal);
            return retVal;
        }

        public static bool OpenLAB2VersionIsGreaterOrEqual(string expectedVersion)
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "Entering OpenLAB2VersionIsGreaterOrEqual, expectedVersion = {{{0}}}",
                    expectedVersion);

            int CDS_int = -1;
            int Version_int = -1;

            try
            {
                string cdsVersion = string.Empty;
                // The first line of a CdsConfigured file under the common application data folder
                // is preferred. The registry is used only when that file does not exist.
                string filename = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                                  @"\Agilent\Installation\CdsConfigured";

                if (File.Exists(filename))
                {
                    using (StreamReader sr = new StreamReader(filename))
                    {
                        cdsVersion = sr.ReadLine();
                    }
                }
                else
                {
                    cdsVersion = GetCDS2VersionFromRegistry();
                }

                bool bIsGreaterOrEqual;
                if (string.IsNullOrEmpty(cdsVersion))
                {
                    bIsGreaterOrEqual = false;
                }
                else
                {
                    // Both sides become major*10 + minor, so "2.4.1" gives 24. "2.10" gives 30,
                    // the same as "3.0". A version with fewer than two dot parts throws inside
                    // ConvertVersionStringToInt, and the catch returns false.
                    CDS_int = ConvertVersionStringToInt(cdsVersion);
                    Version_int = ConvertVersionStringToInt(expectedVersion);

                    // An unparsable side, shown by -1, gives false rather than a comparison.
                    if (CDS_int == -1 || Version_int == -1)
                        bIsGreaterOrEqual = false;
                    else
                        bIsGreaterOrEqual = CDS_int < Version_int ? false : true;
                }

                tsGC.TraceEvent(TraceEventType.Information,
                       System.Threading.Thread.CurrentThread.ManagedThreadId,
                        $"OpenLAB2VersionIsGreaterOrEqual returning {bIsGreaterOrEqual}, " +
                        $"CDS version = {{{cdsVersion}}}, expectedVersion = {{{expectedVersion}}}");

                return bIsGreaterOrEqual;
            }
            catch (Exception myex)
            {
                tsGC.TraceEvent(TraceEventType.Information,
                      System.Threading.Thread.CurrentThread.ManagedThreadId,
                        "OpenLAB2VersionIsGreaterOrEqual exception:  " + myex.Message);
                return false;
            }
        }


        /// <summary>
        /// Scans the 32-bit uninstall registry view for the first subkey whose multi-string
        /// BundleUpgradeCode contains the fixed upgrade code, then returns that key's BundleVersion
        /// if it is a plain string. No match, or any error, gives an empty string.
        /// </summary>
        private static string GetCDS2VersionFromRegistry()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                    (int)System.Threading.Thread.CurrentThread.ManagedThreadId,
                    $"Entering GetCDS2VersionFromRegistry");

            bool found = false;
            string openLabVersion = string.Empty;

            const string REG_KEY= "BundleUpgradeCode";
            const string REG_OPENLAB="{5447F66A-1B10-4DF5-AB1B-D880A1F298FA}";
            const string REG_VERSION="BundleVersion";


            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Microsoft\\Windows\\CurrentVersion\\Uninstall");
                foreach (string s in rk.GetSubKeyNames())
                {
                    RegistryKey root = rk.OpenSubKey(s);
                    object objKey = root.GetValue(REG_KEY);
                    if (objKey != null)
                    {
                        // Only multi-string values are inspected; a BundleUpgradeCode of any other
                        // kind is passed over.
                        if (root.GetValueKind(REG_KEY) == RegistryValueKind.MultiString)
                        {
                            string[] sVals = (string[])objKey;
                            if (sVals.Length > 0)
                            {
                                foreach (string str in sVals)
                                {
                                    if (str.Contains(REG_OPENLAB))
                                    {
                                        found = true;
                                        object objVer = root.GetValue(REG_VERSION);
                                        // A BundleVersion of another kind still marks the key as
                                        // found. The search then stops and returns an empty
                                        // version.
                                        if (root.GetValueKind(REG_VERSION) != RegistryValueKind.String)
                                            break;

                                        openLabVersion = (string)objVer;
                                        break;
                                    }
                                }
                            }
                        }
                        else 
                        {
                            found = false;
                        }
                    }

                    // The first matching key ends the scan, so later installs are never looked at.
                    if (found)
                        break;
                }
            }
            catch (Exception err)
            {
                // A missing uninstall key, or a missing BundleVersion value on a matching key,
                // throws and lands here, giving an empty version.
                found = false;
                openLabVersion = string.Empty;
                tsGC.TraceEvent(System.Diagnostics.TraceEventType.Information,
                    (int)System.Threading.Thread.CurrentThread.ManagedThreadId,
                    $"GetCDS2VersionFromRegistry exception {{{err.Message}}}");
            }

            tsGC.TraceEvent(TraceEventType.Information,
                    (int)System.Threading.Thread.CurrentThread.ManagedThreadId,
                    $"GetCDS2VersionFromRegistry returning {openLabVersion}");

            return openLabVersion;
        }


        /// <summary>
        /// Threshold "C.01.10" becomes 3*1000 + 1*100 + 10 = 3110 through
        /// ConvertLetterVersionStringToInt.
        /// </summary>
        public static bool OLCSSupportsPeakEvaluation()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "Entering OLCSSupportsPeakEvaluation");

            bool bRet = OLCSVersionIsGreaterOrEqual("C.01.10");

            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "OLCSupportsPeakEvaluation returning {0}",
                    bRet);

            return bRet;
        }

        public static bool OLCSVersionIsGreaterOrEqual(string expectedVersion)
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering OLCSVersionIsGreaterOrEqual");

            int OLCS_int = -1;
            int Version_int = -1;
            bool bIsGreaterOrEqual;

            string sCDSName = string.Empty;
            string sCDSVersion = string.Empty;

            // The product-info file is looked for in the application's startup folder, not this
            // assembly's folder.
            String sMyPath = Application.StartupPath;
            String sProductInfo = Path.Combine(sMyPath, "ChemStation.ProductInfo.xml");

            try
            {
                if (File.Exists(sProductInfo) && sProductInfo.Contains("ChemStation"))
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    String x = File.ReadAllText(sProductInfo);
                    xmlDoc.LoadXml(x);


                    /* Product Name*/
                    XmlNode xNode = xmlDoc.SelectSingleNode(@"/ProductInfo/ProductName");
                    if (xNode != null)
                        sCDSName = xNode.InnerText;

                    /* Product Version*/
                    xNode = xmlDoc.SelectSingleNode(@"/ProductInfo/ProductVersion");
                    // The version is taken only when the product name node contains the expected
                    // product word, so another product's file yields no version and false.
                    if (xNode != null && sCDSName.Contains("ChemStation"))
                        sCDSVersion = xNode.InnerText;

                    if (string.IsNullOrEmpty(sCDSName) || string.IsNullOrEmpty(sCDSVersion))
                    {
                        bIsGreaterOrEqual = false;
                    }
                    else
                    {
                        // Both strings use the letter-major form, so "B.04.03" gives 2*1000 +
                        // 4*100 + 3 = 2403.
                        OLCS_int = ConvertLetterVersionStringToInt(sCDSVersion);
                        Version_int = ConvertLetterVersionStringToInt(expectedVersion);

                        if (OLCS_int == -1 || Version_int == -1)
                            bIsGreaterOrEqual = false;
                        else
                            bIsGreaterOrEqual = OLCS_int < Version_int ? false : true;
                    }
                }
                else
                {
                    bIsGreaterOrEqual = false;
                }
            }
            catch (Exception myex)
            {
                tsGC.TraceEvent(TraceEventType.Information,
                      System.Threading.Thread.CurrentThread.ManagedThreadId,
                        "OLCSVersionIsGreaterOrEqual exception:  " + myex.Message);
                return false;
            }

            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    $"OLCSVersionIsGreaterOrEqual returning {bIsGreaterOrEqual}, " +
                    $"CDS version = {{{OLCS_int}}}, expectedVersion = {{{expectedVersion}}}");

            return bIsGreaterOrEqual;
        }

        public static bool BroncoSupportsEnhancedEMF()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering BroncoSupportsEnhancedEMF");

            //This is temporal until Bronco fixes their issue in Version
            //where they report a string containing Alpha ("A.01.00.014") in the version.

            bool bRet = false;
            string sBroncoVersion;
            // A release whose first dot part is a single capital letter gets false without a
            // numeric check. When the probe itself fails, sBroncoVersion stays null and the
            // numeric check below also gives false.
            if (BroncoVersionIsAlpha(out sBroncoVersion))
            {
                bRet = false;  
            }
            else
            {
                // "10.2" becomes 102. A release such as "27.00.000" becomes 270 and passes.
                bRet = BroncoVersionIsGreaterOrEqual(sBroncoVersion, "10.2");
            }


            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "BroncoSupportsEnhancedEMF returning {0}",
                    bRet);
            return bRet;
        }

        public static bool BroncoSupportsEZSP()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "Entering BroncoSupportsEZSP");

            //This is temporal until Bronco fixes their issue in Version
            //where they report a string containing Alpha ("A.01.00.014") in the version.
            bool bRet = false;
            string sBroncoVersion;
            if (BroncoVersionIsAlpha(out sBroncoVersion))
            {
                bRet = false;
            }
            else
            {
                // Needs release 13.0 or later, which becomes 130, and the CDSSupportsEZSP key as
                // well.
                bRet = BroncoVersionIsGreaterOrEqual(sBroncoVersion, "13.0") &&
                        GetConfigSetting<bool>("CDSSupportsEZSP", false);
            }

            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "BroncoSupportsEZSP returning {0}",
                    bRet);
            return bRet;
        }

        /// <summary>
        /// Always false; the two trace calls only record entry and result.
        /// </summary>
        public static bool BroncoSupportsPeakEvaluation()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering BroncoSupportsPeakEvaluation");

            bool bRet = false;
            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "BroncoSupportsPeakEvaluation returning {0}",
                    bRet);
            return bRet;
        }

        public static bool BroncoVersionIsAlpha(out string broncoVersion)
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering BroncoVersionIsAlpha");

            bool bRet = false;
            broncoVersion = null;
            try
            {
                // A missing registry key gives a null rk, the GetValue call throws, and the catch
                // returns false with broncoVersion still null.
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Agilent\\MassHunter\\Workstation\\GCMS\\Version"))
                {
                    broncoVersion = rk.GetValue("Release") as string;
                }

                if (!string.IsNullOrEmpty(broncoVersion))
                {
                    // Only a first dot part of exactly one char from A to Z counts as a letter
                    // release; "10" does not.
                    string sMajor_VER = broncoVersion.Split('.')[0];
                    if (IsUpperAlpha(sMajor_VER))
                    {
                        bRet = true;  //"A.01.00.014"
                    }
                }
            }
            catch (Exception myex)
            {
                tsGC.TraceEvent(TraceEventType.Information,
                       System.Threading.Thread.CurrentThread.ManagedThreadId,
                        "BroncoVersionIsAlpha exception:  " + myex.Message);
                return false;
            }

            tsGC.TraceEvent(TraceEventType.Information,
                      System.Threading.Thread.CurrentThread.ManagedThreadId,
                      $"BroncoVersionIsAlpha returning {bRet}, " +
                      $"Bronco version = {{{broncoVersion}}}");

            return bRet;
        }

        public static bool BroncoVersionIsGreaterOrEqual(string currentVersion, string expectedVersion)
        {

            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    $"Entering BroncoVersionIsGreaterOrEqual");

            int bCurrentVersion_int = -1;
            int bExpectedVersion_int = -1;

            //example
            //        "10.2";       == Versio in package included with instrument before 27.0
            //        "27.00.000";  == Installed using 7890 Msie Package

            bool bRet = false;

            try
            {
                // A null or empty current version leaves the result false.
                if (!string.IsNullOrEmpty(currentVersion))
                {
                    bCurrentVersion_int = ConvertVersionStringToInt(currentVersion);
                    bExpectedVersion_int = ConvertVersionStringToInt(expectedVersion);


                    if (bCurrentVersion_int == -1 || bExpectedVersion_int == -1)
                    {
                        bRet = false;
                    }
                    else
                    {
                        // Both sides use major*10 + minor, so only the first two dot parts matter.
                        bRet = bCurrentVersion_int < bExpectedVersion_int ? false : true;
                    }
                }
            }
            catch (Exception myex)
            {
                tsGC.TraceEvent(TraceEventType.Information,
                       System.Threading.Thread.CurrentThread.ManagedThreadId,
                        "BroncoVersionIsGreaterOrEqual exception:  " + myex.Message);
                return false;
            }

            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    $"BroncoVersionIsGreaterOrEqual returning {bRet}, " +
                    $"CDS version = {{{currentVersion}}}, expectedVersion = {{{expectedVersion}}}");

            return bRet;
        }

        /// <summary>
        /// Threshold "A.04.09" becomes 1*1000 + 4*100 + 9 = 1409.
        /// </summary>
        public static bool OLEZSupportsPeakEvaluation()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering OLEZSupportsPeakEvaluation");

            bool bRet = OLEZVersionIsGreaterOrEqual("A.04.09");

            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "OLEZSupportsPeakEvaluation returning {0}",
                    bRet);
            return bRet;
        }

        public static bool OLEZVersionIsGreaterOrEqual(string expectedVersion)
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering OLEZVersionIsGreaterOrEqual");

            string OLEZVersion;
            int OLEZ_int = -1;
            int Version_int = -1;
            bool bIsGreaterOrEqual = false;

            try
            {
                // A missing installer key throws on the null rk, and the catch returns false.
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Agilent Technologies\\MasterInstaller"))
                {
                    OLEZVersion = rk.GetValue("Version") as string;
                }


                if (!string.IsNullOrEmpty(OLEZVersion))
                {
                    OLEZ_int = ConvertLetterVersionStringToInt(OLEZVersion);
                    Version_int = ConvertLetterVersionStringToInt(expectedVersion);


                    if (OLEZ_int == -1 || Version_int == -1)
                        bIsGreaterOrEqual = false;
                    else
                        bIsGreaterOrEqual = OLEZ_int < Version_int ? false : true;
                }
            }
            catch (Exception myex)
            {
                tsGC.TraceEvent(TraceEventType.Information,
                       System.Threading.Thread.CurrentThread.ManagedThreadId,
                        "OLEZVersionIsGreaterOrEqual exception:  " + myex.Message);
                return false;
            }

            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    $"OLEZVersionIsGreaterOrEqual returning {bIsGreaterOrEqual}, " +
                    $"CDS version = {{{OLEZVersion}}}, expectedVersion = {{{expectedVersion}}}");

            return bIsGreaterOrEqual;
        }

        /// <summary>
        /// Always false; only the trace calls do any work.
        /// </summary>
        public static bool ICFSupportsPeakEvaluation()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering ICFSupportsPeakEvaluation");

            bool bRet = false;

            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "ICFSupportsPeakEvaluation returning {0}",
                    bRet);
            return bRet;
        }

        public static bool ICFVersionIsGreaterOrEqual(string expectedVersion)
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering ICFVersionIsGreaterOrEqual");

            int ICF_int = -1;
            int Version_int = -1;
            bool bIsGreaterOrEqual = false;

            try
            {
                int ICFVersion_Major, ICFVersion_Minor;
                // A missing instance key throws on the null rk, and the catch returns false.
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Agilent Technologies\\InstrumentControlFramework\\Inst1"))
                {
                    // Missing values default to -1. A value stored as anything but a DWORD fails
                    // the int cast, and the catch returns false.
                    ICFVersion_Major = (int)rk.GetValue("VERSIONMAJOR", -1);
                    ICFVersion_Minor = (int)rk.GetValue("VERSIONMINOR", -1);
                }

                if (ICFVersion_Major == -1 || ICFVersion_Minor == -1)
                {
                    tsGC.TraceEvent(TraceEventType.Information,
                        System.Threading.Thread.CurrentThread.ManagedThreadId,
                        $"ICFVersionIsGreaterOrEqual encountered an error reading " +
                        $"the registry values");
                }
                else
                {
                    // Major 2 and minor 3 give 23, which equals "2.3" converted, so that pair
                    // passes. A minor of 10 or more spills into the next major, as in
                    // ConvertVersionStringToInt.
                    ICF_int = ICFVersion_Major * 10 + ICFVersion_Minor;
                    Version_int = ConvertVersionStringToInt(expectedVersion);


                    if (ICF_int == -1 || Version_int == -1)
                        bIsGreaterOrEqual = false;
                    else
                        bIsGreaterOrEqual = ICF_int < Version_int ? false : true;
                }
            }
            catch (Exception myex)
            {
                tsGC.TraceEvent(TraceEventType.Information,
                       System.Threading.Thread.CurrentThread.ManagedThreadId,
                        "ICFVersionIsGreaterOrEqual exception:  " + myex.Message);
                return false;
            }

            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    $"ICFVersionIsGreaterOrEqual returning {bIsGreaterOrEqual}, " +
                    $"CDS version = {{{ICF_int}}}, expectedVersion = {{{expectedVersion}}}");

            return bIsGreaterOrEqual;
        }

        /// <summary>
        /// Always false; only the trace calls do any work.
        /// </summary>
        public static bool ChromeleonSupportsPeakEvaluation()
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering ChromeleonSupportsPeakEvaluation");

            bool bRet = false;

            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "ChromeleonSupportsPeakEvaluation returning {0}",
                    bRet);
            return bRet;
        }

        public static bool ChromeleonICFVersionIsGreaterOrEqual(string expectedVersion)
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                   "Entering ChromeleonICFVersionIsGreaterOrEqual");

            int Chromeleon_int = -1;
            int Version_int = -1;
            bool bIsGreaterOrEqual = false;

            try
            {
                int ICFVersion_Major, ICFVersion_Minor;
                // Same logic as ICFVersionIsGreaterOrEqual, but reads the Inst2 instance key.
                using (RegistryKey rk = Registry.LocalMachine.OpenSubKey("SOFTWARE\\WOW6432Node\\Agilent Technologies\\InstrumentControlFramework\\Inst2"))
                {
                    ICFVersion_Major = (int)rk.GetValue("VERSIONMAJOR", -1);
                    ICFVersion_Minor = (int)rk.GetValue("VERSIONMINOR", -1);
                }

                if (ICFVersion_Major == -1 || ICFVersion_Minor == -1)
                {
                    tsGC.TraceEvent(TraceEventType.Information,
                        System.Threading.Thread.CurrentThread.ManagedThreadId,
                        $"ChromeleonCFVersionIsGreaterOrEqual encountered an error reading " +
                        $"the registry values");
                }
                else
                {
                    Chromeleon_int = ICFVersion_Major * 10 + ICFVersion_Minor;
                    Version_int = ConvertVersionStringToInt(expectedVersion);


                    if (Chromeleon_int == -1 || Version_int == -1)
                        bIsGreaterOrEqual = false;
                    else
                        bIsGreaterOrEqual = Chromeleon_int < Version_int ? false : true;
                }
            }
            catch (Exception myex)
            {
                tsGC.TraceEvent(TraceEventType.Information,
                       System.Threading.Thread.CurrentThread.ManagedThreadId,
                        "ChromeleonICFVersionIsGreaterOrEqual exception:  " + myex.Message);
                return false;
            }

            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    $"ChromeleonICFVersionIsGreaterOrEqual returning {bIsGreaterOrEqual}, " +
                    $"CDS version = {{{Chromeleon_int}}}, expectedVersion = {{{expectedVersion}}}");

            return bIsGreaterOrEqual;
        }

        public static bool CompareDSAVersion(string DSAVersion, string expectedVersion)
        {
            tsGC.TraceEvent(TraceEventType.Information,
                   System.Threading.Thread.CurrentThread.ManagedThreadId,
                    $"Entering DSAVersionIsGreaterOrEqual DSAVersion = {DSAVersion} expectedVersion = {expectedVersion}");

            // There is no try here, so a version with fewer than two dot parts throws to the
            // caller.
            int intDSAVersion = ConvertVersionStringToInt(DSAVersion);
            int intVersionToCheck = ConvertVersionStringToInt(expectedVersion);


            tsGC.TraceEvent(TraceEventType.Information,
                  System.Threading.Thread.CurrentThread.ManagedThreadId,
                   $"HY- DSAVersionIsGreaterOrEqual intDSAVersion = {intDSAVersion} intVersionToCheck = {intVersionToCheck}");

            // Either side unparsable gives false; otherwise the result is a plain greater-or-equal
            // on major*10 + minor.
            if (intDSAVersion == -1 || intVersionToCheck == -1)
            {
                return false;
            }
            return intDSAVersion >= intVersionToCheck;
        }

        internal static int ConvertVersionStringToInt(String strVersion)
        {
            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "Entering ConvertVersionStringToInt with string {{{0}}}",
                    strVersion);

            // Only the first two dot parts are used and the rest are ignored, so "2.7.1" gives 27.
            // "2.10" gives 30, the same as "3.0". A non-numeric part gives -1. Fewer than two
            // parts throws IndexOutOfRangeException, and null throws NullReferenceException.
            String[] Ver = strVersion.Split('.');
            bool isMajor, isMinor;
            int ver1N;
            int ver2N;

            isMajor = int.TryParse(Ver[0], out ver1N);    //  1.0.11.1
            isMinor = int.TryParse(Ver[1], out ver2N);
            if (isMajor && isMinor)
            {
                return ver1N * 10 + ver2N;
            }
            return -1;
        }

        private static int ConvertLetterVersionStringToInt(String strVersion)
        {
            tsGC.TraceEvent(TraceEventType.Information,
                    System.Threading.Thread.CurrentThread.ManagedThreadId,
                    "Entering ConvertOLCSVersionStringToInt with string {{{0}}}",
                    strVersion);

            //Start with "C.01.12[21]" or "LTS C.01.20[15]"
            //transform LTS to C.
            if (strVersion.StartsWith("LTS "))
            {
                // A leading "LTS " is replaced by "C." before splitting.
                strVersion = strVersion.Replace("LTS ", "C.");
            }
            
            char[] sep = { '.', ' ' };
            // Splits on both '.' and ' ', and needs at least three parts: a letter, then two
            // numbers. Fewer parts throw IndexOutOfRangeException, which the callers catch.
            String[] Ver = strVersion.Split(sep);

            int ver0N;

            if (IsUpperAlpha(Ver[0],out ver0N))
            {
                bool isMajor, isMinor;
                int ver1N;
                int ver2N;

                isMajor = int.TryParse(Ver[1], out ver1N);    //  1.0.11.1
                isMinor = int.TryParse(Ver[2], out ver2N);

                if (isMajor && isMinor)
                {
                    // The letter's position (A = 1) times 1000, plus major times 100, plus minor:
                    // "C.01.10" gives 3110. A minor of 100 or more spills into the major slot.
                    return (ver0N *1000) + (ver1N * 100) + ver2N;
                }
                return -1;
            }
            return -1;
        }


        private static bool IsUpperAlpha(string charToCheck)
        {
            char c = charToCheck[0];
            // True only for a string of exactly one char from 'A' to 'Z'. An empty string throws,
            // because char 0 is read before the length test.
            if ((Convert.ToInt32(c) >= 65) && (Convert.ToInt32(c) <= 90) && charToCheck.Length == 1)
            {
                return true;
            }
            return false;
        }

        private static bool IsUpperAlpha(string charToCheck, out int firstCharAsInt)
        {
            firstCharAsInt = -1; ;
            char c = charToCheck[0];
            if ((Convert.ToInt32(c) >= 65) && (Convert.ToInt32(c) <= 90) && charToCheck.Length == 1)
            {
                // 'A' gives 1, 'C' gives 3 and 'Z' gives 26. Anything else leaves -1 and returns
                // false.
                firstCharAsInt = Convert.ToInt32(c) - 64;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the name of the first entry whose guidx matches, or an empty string when there
        /// is no match or the list is null.
        /// </summary>
        public static string GetPeakName(PeakEvaluationPeakInfo[] peakList, UInt32 guidx)
        {
            string retVal = string.Empty;
            if (peakList != null)
            {
                foreach (PeakEvaluationPeakInfo peakInfo in peakList)
                {
                    if (peakInfo.guidx == guidx)
                    {
                        retVal = peakInfo.Name;
                        break;
                    }
                }
            }
            return retVal;
        }

        public static bool AqmFwVersionIsLessThan(GC_ConfigurationFixed fixedConfig, string expectedVersion)
        {
            tsGC.TraceEvent(TraceEventType.Information,
                 System.Threading.Thread.CurrentThread.ManagedThreadId,
                 $"Entering AqmFwVersionIsLessThan, expectedVersion = {{{expectedVersion}}}");

            int AqmFw_int = -1;
            int Version_int = -1;

            try
            {
                string gcApplication;
                bool bRet;
                // An empty application revision gives false, meaning not older. A null fixedConfig
                // or FWRevision throws, and the catch also returns false.
                if (string.IsNullOrEmpty(fixedConfig.FWRevision.GCApplication))
                {
                    gcApplication = string.Empty;
                    bRet = false;
                }
                else
                {
                    // A leading 'A' is dropped together with the separator after it, so "A.02.05"
                    // is read as "02.05", which gives 25. Against "2.6", which gives 26, the
                    // result is true.
                    gcApplication = fixedConfig.FWRevision.GCApplication;
                    // AQM Fw revision string starts with an 'A' for accurate mass.

                    AqmFw_int = ConvertVersionStringToInt(gcApplication[0] == 'A' ? gcApplication.Substring(2) : gcApplication);
                    Version_int = ConvertVersionStringToInt(expectedVersion);
                    if (AqmFw_int == -1 || Version_int == -1)
                    {
                        bRet = false;
                    }
                    else
                    {
                        // Strictly less than; an equal version gives false.
                        bRet = AqmFw_int < Version_int;
                    }
                }

                tsGC.TraceEvent(TraceEventType.Information,
                       System.Threading.Thread.CurrentThread.ManagedThreadId,
                        $"AqmFwVersionIsLessThan returning {bRet}, FW version = {{{gcApplication}}}, " +
                        $"expectedVersion = {{{expectedVersion}}}");

                return bRet;
            }
            catch (Exception myex)
            {
                tsGC.TraceEvent(TraceEventType.Information,
                       System.Threading.Thread.CurrentThread.ManagedThreadId,
                        $"AqmFwVersionIsLessThan exception:  {myex.Message}");
                return false;
            }
        }
        #endregion

        public static bool LogClassifierDetails()
        {
            return GetConfigSetting<bool>("LogClassifierDetails", false);
        }

        /// <summary>
        /// True for the three bridge detector types only.
        /// </summary>
        public static bool IsXcd(this DeviceTypeID typeId)
        {
            return typeId == DeviceTypeID.BridgeXFPD || typeId == DeviceTypeID.BridgeMSD || typeId == DeviceTypeID.BridgeECD;
        }
            

        /// <summary>
        /// Compile error at any call site. It tests the saved name against the four listed model
        /// bits in one set.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool SupportsConstantFuelFlow()
        {
            return IsGCModelNumber(GC78SeriesModelNumber.MODEL_7890 | GC78SeriesModelNumber.MODEL_7890B | GC78SeriesModelNumber.MODEL_9000 | GC78SeriesModelNumber.MODEL_AQM);
        }

        /// <summary>
        /// Compile error at any call site. It is limited to MODEL_7890 and MODEL_7890B.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool SupportsSlowOvenOption()
        {
            return IsGCModelNumber(GC78SeriesModelNumber.MODEL_7890 | GC78SeriesModelNumber.MODEL_7890B);
        }

        //
        // For those GCs that support dual injection and which the user hasn't selected to disable
        //
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool SupportsDualInjection()
        {
            // Needs one of the two 7890 models and no NoDualInjection setting.
            return IsGCModelNumber(GC78SeriesModelNumber.MODEL_7890 | GC78SeriesModelNumber.MODEL_7890B) &&
                   !GetConfigSetting<bool>(AppSetting_NoDual, false);
        }

        //
        // We can just check the app setting since we don't support dual injection on AQMs.
        //
        public static bool DataSystemSupportsDualInjection()
        {
            // Depends only on the NoDualInjection setting, with no model test.
            return !GetConfigSetting<bool>(AppSetting_NoDual, false);
        }

        /// <summary>
        /// Compile error at any call site. The three listed models are treated as single-inlet.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool SupportsOnlyOneInlet()
        {
            return IsGCModelNumber(GC78SeriesModelNumber.MODEL_RIPTIDE | GC78SeriesModelNumber.MODEL_9000 | GC78SeriesModelNumber.MODEL_AQM);
        }

        /// <summary>
        /// Compile error at any call site. Same model set as SupportsConstantFuelFlow.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool SupportsSignalEventsGC()
        {
            return IsGCModelNumber(GC78SeriesModelNumber.MODEL_7890 | GC78SeriesModelNumber.MODEL_7890B | GC78SeriesModelNumber.MODEL_9000 | GC78SeriesModelNumber.MODEL_AQM);
        }

        /// <summary>
        /// Compile error at any call site. The result depends only on the saved name, not on
        /// modelName.
        /// </summary>
        [Obsolete("Depends on a static definition of the GC type", true)]
        public static ThermalZoneID GetLTMType(String modelName = null)
        {
            if (IsGCModelNumber(GC78SeriesModelNumber.MODEL_RIPTIDE) ||
                IsGCModelNumber(GC78SeriesModelNumber.MODEL_RIPTIDEII))
                return ThermalZoneID.Tco_FrontLTM;
            else
                return ThermalZoneID.Aux3;
        }






        #region Helper Functions

        public static void DisableCheckBoxSiblings(CheckBox box)
        {
            // Setting Indeterminate first makes the later Unchecked assignment a real state
            // change. The handler therefore runs once right away and applies the disabled state to
            // the siblings, even if the box was already unchecked. Each call attaches another
            // handler.
            box.CheckState = CheckState.Indeterminate;
            box.CheckStateChanged += new EventHandler(DisableCheckBoxSiblingsHandler);
            box.CheckState = CheckState.Unchecked;
        }

        public static void DisableCheckBoxSiblingsHandler(object sender, EventArgs e)
        {
            try
            {
                CheckBox cb = sender as CheckBox;

                // Siblings are every control in the box's parent except the box itself and labels.
                foreach (Control ctl in cb.Parent.Controls)
                {
                    // Skip the source of the event nor any editor tools
                    // including the labels since we are conditionally disabling
                    // the controls under the CheckBox.
                    if (ctl == cb || (ctl is Label))
                        continue;
                
                    // SetpointAndActual controls only have their setpoint part toggled, so their
                    // actual readings stay live. All other siblings are enabled or disabled as a
                    // whole.
                    SetpointAndActual sa = ctl as SetpointAndActual;
                    if (null != sa)
                        sa.SetpointEnabled = cb.Checked;
                    else
                        ctl.Enabled = cb.Checked;
                }
            }
            catch (Exception ex)
            {
                // Errors are shown to the user, not rethrown; a box with no parent ends up here.
                MessageBox.Show(ex.Message,"Unexpected Program Error");
            }
        }

        public static double PhaseRatio(this GC_ColumnInfo info)
        {
            if (null == info)
                return 0;

            double df = info.FilmThickness;

            // The two empty-tubing calibration modes use the calculated diameter, and other modes
            // use the nominal diameter. Null info gives 0.
            return Agilent.Analytical.JaldeZa.Column.Phase_Ratio((info.CalibrationMode == CalibrationModeID.EmptyTubing
                                                               || info.CalibrationMode == CalibrationModeID.EmptyTubingLowFlow)
                                                                 ? info.CalculatedDiameter : info.NominalDiameter,
                                                    df                  );
        }

        public static double ApproximatePhaseRatio(this GC_ColumnInfo info)
        {
            if (null == info)
                return 0;

            double d = info.FilmThickness,
                   r = (info.CalibrationMode == CalibrationModeID.EmptyTubing
                        || info.CalibrationMode == CalibrationModeID.EmptyTubingLowFlow)
                            ? info.CalculatedDiameter : info.NominalDiameter;

            // A zero film thickness or zero diameter gives 0 rather than dividing by zero.
            if (d == 0 || r == 0)
                return 0;

            // Diameter divided by four times film thickness, with both in the same unit. A
            // diameter of 250 and a film of 0.25 give 250 / 4 / 0.25 = 250. The variable r holds
            // the diameter, not a radius.
            return r / 4 / d;
        }

        // This function will exclude the Service Center because it may deliver a WSDL version
        // that is beyond what the library version supports. It is expected in those scenarios
        // the Instrument Driver will override this result, whereas if the application is not
        // overriding it, the only way to sense the condition that a feature is explicityly NOT
        // supported is to *not* return f.ex. "2020-12-12" which is what this will return if
        // an instrument is running a newer WSDL rev than the RC-7890 library has the stubs
        // (i.e. which happens early in WSDL development)
        //
        public static bool IsWSDLFeatureSupported(string Feature, string VersionRequired, string VersionPresent)
        {
            // Either version empty gives false. Only the two version strings decide the result;
            // Feature does not enter the comparison.
            if (String.IsNullOrEmpty(VersionRequired))
                return false;

            if (String.IsNullOrEmpty(VersionPresent))
                return false;

            // Fixed-width year-month-day strings sort in time order, so the feature is supported
            // when the required version sorts at or before the one present.
            return String.Compare(VersionRequired, VersionPresent) <= 0;
        }

        /// <summary>
        /// Returns true when the tested value exceeds the limit. A value strictly below the limit
        /// clears rbNoneAreUnder; an equal value leaves it alone. The flag is never set back to
        /// true here.
        /// </summary>
        public static bool IsOverLimit( int nTestedValue, int nLimit, ref bool rbNoneAreUnder )
        { 
            if( nTestedValue > nLimit )
                return true;

            if( nTestedValue < nLimit ) // Then it may be a match, that's "lesser of two evils"
                rbNoneAreUnder = false;                    // So unflag that we're too low.
			return false;
		}

		public static int GetApproximateInteger(double dblValue, out bool bApproximatelyMatches)
		{
			double nLow = Math.Floor(dblValue);
			double nHigh = Math.Ceiling(dblValue);
			// An input within QPInfo's tolerance of its floor or its ceiling returns that integer
			// with bApproximatelyMatches true. A whole number such as 5.0 has floor and ceiling
			// both 5.
			if (QPInfo.ApproximatelyEqual(dblValue, nLow))
			{
				bApproximatelyMatches = true;
				return (int)nLow;
			}
			if (QPInfo.ApproximatelyEqual(dblValue, nHigh))
			{
				bApproximatelyMatches = true;
				return (int)nHigh;
			}
			// With no near match the ceiling is returned and the flag is false, so 2.4 gives 3.
			bApproximatelyMatches = false;
			return (int)nHigh;
		}
		// This function assumes that the list of allowed values is SORTED from smallest to largest!!!
		public static int MapToAllowedValue( int[] arAllowedValues, int nDesiredValue, ref bool bMatchWasFound )
		{
			// Returns the first allowed value that is not below the request. The caller should set
			// bMatchWasFound to true first; it stays true only for an exact hit. With allowed
			// values 10, 20, 40: 20 returns 20 with the flag still true, 25 returns 40 with the
			// flag false, and 50 returns 40 with the flag false. An empty array throws.
			int nCount = arAllowedValues.Length;
			// If we're below the absolute maximum, then let's see if there's a first match to something lower
			if( nDesiredValue <= arAllowedValues[nCount-1] )
			{
				// then enumerate through the lower range till it's a closer match on the high side.
				for( int n=0; n<nCount; ++n ) // we are assuming a MINIMUM of two elements
				{
					// The array must be sorted ascending; otherwise the first value not exceeded
					// is not the nearest one above.
					if( !IsOverLimit(nDesiredValue, arAllowedValues[n], ref bMatchWasFound ) )
						return arAllowedValues[n];
				}
			}
			// ELSE the value is greater than or equal to the absolute highest value
			bMatchWasFound = false;
			return arAllowedValues[nCount-1];
		}

        public static string SetUICulture()
        {
            // Customize our locale. e.g. en-US vs. en-GB for the English language
            // Note: culture names must be in the format "<language>-<region>" like "en-US"
            //
            const string k_UICultureSetting = "UICulture";
            // A missing UICulture key gives null, and nothing changes. An unknown culture name
            // throws from the CultureInfo constructor.
            string sUICulture = GetConfigSetting<string>(k_UICultureSetting, null );
            if (sUICulture != null)
            {
                // Only the current thread's UI culture changes, so resource lookups follow the
                // setting while number and date formatting keep CurrentCulture. Passing false
                // ignores any user overrides of that culture.
                CultureInfo cX = new CultureInfo(sUICulture, false);
                if (cX != null)
                    System.Threading.Thread.CurrentThread.CurrentUICulture = cX;
            }
            return sUICulture;
        }

        //Set the given font to the User Control for WinForm. This function is used for to 
        // set the font in message box.
        public static void SetControlFont(System.Windows.Forms.UserControl control)
        {
            // FontSpec is "FamilyName" or "FamilyName,Size", with u18N.PreferredFont as the
            // default. A spec with more than two comma parts changes nothing.
            string sFontSpec = GetConfigSetting<string>("FontSpec", u18N.PreferredFont);

            if (!String.IsNullOrEmpty(sFontSpec))
            {
                string[] fontData = sFontSpec.Split(',');
                if (fontData.Length <= 2)
                {
                    //Find font family of the name in the first element of the array
                    //fallback to the font used by the system if not found
                    FontFamily fontFamily = FontFamily.Families.
                        FirstOrDefault(f => string.Compare(f.GetName(0), fontData[0], true) == 0)
                        ?? SystemFonts.MessageBoxFont.FontFamily;

                    // The family name is matched without regard to case, and an uninstalled name
                    // falls back to the message box font family.
                    float fontSize;
                    // A missing, unparsable or non-positive size keeps the control's current size.
                    // The size is parsed with the current culture.
                    if (fontData.Length != 2 || !(float.TryParse(fontData[1], out fontSize) && fontSize > 0))
                    {
                        fontSize = control.Font.Size;
                    }   
                    Font font = FontCache.GetFont(fontFamily, fontSize, FontStyle.Regular);
                    control.Font = font;
                }
            }
        }

        //Set the given font to the User Control for WPF. This function is used for to 
        // set the font in message box.
        public static void SetControlFont(System.Windows.Controls.UserControl control)
        {
            // WPF form of the same FontSpec rules. The family is always set, while the size
            // changes only when the second part parses to a positive number.
            string sFontSpec = GetConfigSetting<string>("FontSpec", u18N.PreferredFont);
            if (!String.IsNullOrEmpty(sFontSpec))
            {
                string[] fontData = sFontSpec.Split(',');
                // Split never returns an empty array, so in practice only a spec with more than
                // two parts is rejected here.
                if (fontData.Length == 0 || fontData.Length > 2)
                {
                    return;
                }
                //Find font family of the name in the first element of the array
                //fallback to the font used by the system if not found
                var fontFamily = (FontFamily.Families
                    .FirstOrDefault(f => string.Compare(f.GetName(0), fontData[0], true) == 0)
                    ?? SystemFonts.MessageBoxFont.FontFamily).GetName(0);

                control.FontFamily = new System.Windows.Media.FontFamily(fontFamily);


                float fontSize;
                if (fontData.Length > 1 && float.TryParse(fontData[1], out fontSize) && fontSize > 0)
                {
                    control.FontSize = fontSize;
                }
            }
        }

        /// <summary>
        /// Returns the resolved family name, falling back to the message box font family for a name
        /// that is not installed. It returns null when FontSpec is empty or has more than two
        /// parts.
        /// </summary>
        public static string GetPreferredFontName()
        {
            string sFontSpec = GetConfigSetting<string>("FontSpec", u18N.PreferredFont);

            if (!String.IsNullOrEmpty(sFontSpec))
            {
                string[] fontData = sFontSpec.Split(',');
                if (fontData.Length == 0 || fontData.Length > 2)
                {
                    return null;
                }

                //Find font family of the name in the first element of the array
                //fallback to the font used by the system if not found
                var fontFamily = (FontFamily.Families
                    .FirstOrDefault(f => string.Compare(f.GetName(0), fontData[0], true) == 0)
                    ?? SystemFonts.MessageBoxFont.FontFamily).GetName(0);

                return fontFamily;
            }
            return null;
        }

        //Provide a convenience way for the UI to query certain combinations
        //of the AQM Bus Type, whether it is of some variety, (test for
        //Interface == BusInterfaceType.AQM is implied)
        public static bool AQMBusTypeIsIsBackflush(VariableConfiguration cfgV)
        {
            // Only the first bus entry is examined. A null configuration or bus array gives false,
            // but an empty bus array throws on Bus[0].
            return (null != cfgV && null != cfgV.Bus && null != cfgV.Bus[0] &&
                (cfgV.Bus[0].Type == BusType.PreColumnBackflush ||
                 cfgV.Bus[0].Type == BusType.PostColumnForward ||
                 cfgV.Bus[0].Type == BusType.PostColumnAndMSBackflush ||
                 cfgV.Bus[0].Type == BusType.ColumnCut ||
                 cfgV.Bus[0].Type == BusType.PostColumnBackflush ||
                 cfgV.Bus[0].Type == BusType.AccurateMassPostColumnBackflush));
        }

        //Provide a convenience way for the UI to query certain combinations
        //of the AQM Bus Type, whether it is of some variety and post column
        //(test for Interface == BusInterfaceType.AQM is implied)
        public static bool AQMBusTypeIsPostColumnBackflush(VariableConfiguration cfgV)
        {
            // Every type listed here also appears in the backflush check above, so a true result
            // here implies a true result there.
            return (null != cfgV && null != cfgV.Bus && null != cfgV.Bus[0] &&
                (cfgV.Bus[0].Type == BusType.ColumnCut ||
                 cfgV.Bus[0].Type == BusType.PostColumnBackflush ||
                 cfgV.Bus[0].Type == BusType.AccurateMassPostColumnBackflush));
        }

        //Provide a convenience way for the UI to query certain combinations
        //of the AQM Bus Type, whether it is of some variety and MS post column
        //(test for Interface == BusInterfaceType.AQM is implied)
        public static bool AQMBusTypeIsMSD(VariableConfiguration cfgV)
        {
            // AccurateMassPostColumnBackflush is listed here and in both backflush checks, so one
            // configuration can satisfy all three.
            return (null != cfgV && null != cfgV.Bus && null != cfgV.Bus[0] &&
                (cfgV.Bus[0].Type == BusType.MS ||
                 cfgV.Bus[0].Type == BusType.SingleColumn ||
                 cfgV.Bus[0].Type == BusType.DualColumn ||
                 cfgV.Bus[0].Type == BusType.SwitchingColumnDual ||
                 cfgV.Bus[0].Type == BusType.AMAZ ||
                 cfgV.Bus[0].Type == BusType.Delivery_9000A ||
                 cfgV.Bus[0].Type == BusType.AccurateMassPostColumnBackflush));
        }

        /// <summary>
        /// Do NOT use this because it does NOT check whether the 78-series is connected to driver 13 (supporting the sleep command
        /// </summary>
        /// <param name="xmlFeature"></param>
        /// <returns></returns>
        [Obsolete("Sets up a static value. Use Identity class instead.", true)]
        public static void SetIsFeatureSupportedXML(string xmlSupported)
        {
            // A parse failure yields an empty list, which CreateFeatureDictionary turns into null,
            // so the existing table is kept. Compile error at any call site.
            List<IsFeatureSupportedItem> supportedFeatureItems = Utility.GetFromXml<List<IsFeatureSupportedItem>>(xmlSupported);
            SetIsFeatureSupported(supportedFeatureItems.ToArray());
        }
		
        /// <summary>
        /// Do NOT use this because it does NOT check whether the 78-series is connected to driver 13 (supporting the sleep command
        /// </summary>
        /// <param name="xmlFeature"></param>
        /// <returns></returns>
        [Obsolete("Sets up a static value. Use Identity class instead.", true)]
        public static void SetIsFeatureSupported(IsFeatureSupportedItem[] supportedFeatureItems)
        {
            // Create the local feature dictionary and set the other locals to be copies of it.
            var dict = CreateFeatureDictionary(supportedFeatureItems);

            // Only a non-null table replaces the stored one, so an empty input never clears
            // earlier features.
            if (null != dict)
            {
                m_dictSupportedFeatures = dict;
            }
        }

        /// <summary>
        /// Null or empty input gives null instead of an empty dictionary. A repeated or null
        /// feature name makes ToDictionary throw.
        /// </summary>
        public static Dictionary<string, FeatureSupported> CreateFeatureDictionary(IsFeatureSupportedItem[] supportedFeatureItems)
        {
            // Create a dictionary from the feature supported table that each time an IsFeatureSupported() call
            // completes can be used to answer subsequent queries and/or call the local driver enabled method of the
            // same name.

            return (supportedFeatureItems == null || supportedFeatureItems.Length == 0) ? null
                : supportedFeatureItems.ToDictionary(f => f.Feature,
                                                     f => f.Supported);
        }

        [Obsolete("Depends on a static definition of the GC type", true)]
        public static bool IsGCFeatureSupported(string xmlFeature)
        {
            FeatureSupported specialFeatureSupport;
            // A feature counts as supported when the table marks it Supported, or when an
            // appSettings key with the same name is true. Configuration can switch a feature on
            // but never off.
            return (m_dictSupportedFeatures != null &&
                       m_dictSupportedFeatures.TryGetValue(xmlFeature, out specialFeatureSupport) &&
                           specialFeatureSupport == FeatureSupported.Supported)
                   || GetConfigSetting<bool>(xmlFeature, false);
        }

        [Obsolete("Use of non-static Identity class preferred. This will be obsoleted.", true)]
        public static bool IsGCFeatureSupported(GCContextualMethod config, string xmlFeature)
        {
            FeatureSupported specialFeatureSupport = FeatureSupported.NotSupported;

            // The table is rebuilt from the configuration's Features on every call, so it never
            // goes stale, and the same appSettings override applies.
            var dParams = CreateFeatureDictionary(config.configuration.Features);
            return (dParams != null &&
                    dParams.TryGetValue(xmlFeature, out specialFeatureSupport) &&
                          specialFeatureSupport == FeatureSupported.Supported)
                   || GetConfigSetting<bool>(xmlFeature, false);
        }

        public static string GetAgilentTempPath(String strSubdirectory)
        {
            //Unique prefix: Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\Agilent\\"

            string sTempPath =
                Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) +
                             "\\Agilent" +
                             strSubdirectory, Path.GetRandomFileName());

            // Each call creates a new, randomly named folder under a fixed vendor folder in common
            // application data. The subdirectory is joined by plain string concatenation, so it
            // must begin with a backslash, as in "\\MethodMigration". CreateDirectory also creates
            // missing parent folders.
            Directory.CreateDirectory(sTempPath);

            return sTempPath;
        }

        public static string DescribeInstalled(bool isInstalled)
        {
            return isInstalled ? u18N.INSTALLED : u18N.NOT_INSTALLED;
        }

        public static void SetAppearance(RampTable ramp, Color color)
        {
            // They don't want lucid in 7890B/9000
            if (Lucid.NoLucid) 
                return;

            // Does nothing while Lucid.NoLucid is set. The grid behind Values gets the Lucid look,
            // and the control plus each of its four column styles take the given background color.
            Lucid.SetAppearance(ramp.Values.DataGridView, color);
            ramp.BackColor = color;
            ramp.HoldTimes.DefaultCellStyle.BackColor = color;
            ramp.Rates.DefaultCellStyle.BackColor = color;
            ramp.RunTimes.DefaultCellStyle.BackColor = color;
            ramp.Values.DefaultCellStyle.BackColor = color;
            // The post-run entry exists only on some ramps and is styled separately, with Lucid's
            // default look.
            if (ramp.PostRunExists)
                Lucid.SetAppearance(ramp.PostRunEntry);
        }

        public static void SetAppearance(RampTable ramp)
        {
            // Uses Lucid.AgWindow as the background color.
            SetAppearance(ramp, Lucid.AgWindow);
        }

        public static void SetAppearance(DevExpress.XtraTab.XtraTabControl tabber)
        {
            // They don't want lucid in 7890B/9000
            if (Lucid.NoLucid) 
                return;

            // Both the tab strip and the page lose their borders.
            tabber.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            tabber.BorderStylePage = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        }

        public static void SetAppearance(params Control[] controls)
        {
            // They don't want lucid in 7890B/9000
            if (Lucid.NoLucid) 
                return;

            // Dispatches on the runtime type, so a RampTable passed in a mixed list still gets its
            // column styling with the default color.
            foreach ( Control c in controls )
            {
                if (c is RampTable)
                    SetAppearance((RampTable)c);
                else if ( c is DevExpress.XtraTab.XtraTabControl )
                    SetAppearance((DevExpress.XtraTab.XtraTabControl)c);
                else
                    Lucid.SetAppearance( c );
            }
        }

        /// <summary>
        /// Common header bar location for new things.
        /// Note: DevExpress has a 'scaleable' section that will rescale the image. The expander icon will be stretched.
        /// This is the reason to have an expander group at all. It is an icon that can't be moved and will not be stretched.
        /// </summary>
        private static Rectangle ExpanderIconBox = new Rectangle(4, 2, 14, 14);   // We don't want the icon touched by the scalefactor sizer

        /// <summary>
        /// Standardize and personalize a DevExpress Navigator control. A very simple way to fow things downwards.
        /// </summary>
        /// <param name="navControl"></param>
        public static void SetupNavBarExpander(DevExpress.XtraNavBar.NavBarControl navControl, bool doHeightAdjust = true)
        {
            // Styles the control, forces every group into ControlContainer style and optionally
            // sizes the control to its group. It then hooks the custom caption painter and the
            // click toggle, which ShutdownNavBarExpander removes. Calling this twice on one
            // control subscribes the handlers twice.
            navControl.AllowDrop = false;
            navControl.BackColor = Lucid.AgWindow;    // DevExpress addtional places that their big spread is visible etc..
            navControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            navControl.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            navControl.ShowHintInterval = 100;
            navControl.View = new DevExpress.XtraNavBar.ViewInfo.ExplorerBarViewInfoRegistrator();
            navControl.ExplorerBarGroupInterval = 0;
            navControl.ExplorerBarGroupOuterIndent = 0;

            foreach (DevExpress.XtraNavBar.NavBarGroup g in navControl.Groups)
            {
                if (g != null && g.GroupStyle != DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer)
                    g.GroupStyle = DevExpress.XtraNavBar.NavBarGroupStyle.ControlContainer;
                // Each group's Tag becomes a format template with one placeholder after its
                // caption, such as "Caption ({0})".
                g.Tag = g.Caption + " ({0})";
            }
            if (doHeightAdjust)
            {
                SetNavBarExpanderHeight(navControl);
            }

            // Both handlers are static methods, so the subscriptions keep no object other than the
            // control alive.
            navControl.CustomDrawGroupCaption += HandleGroupCaptionCustomDraw;
            navControl.MouseClick += new MouseEventHandler(HandleNavBarMouseClick);
        }

        /// <summary>
        /// That this function was needed at all indicates a deep flaw in the
        /// design paradigm of DevExpress, which seems to require alot of fiddling and bumming
        /// around to get things right.
        /// </summary>
        /// <param name="controls"></param>
        private static int FindBottom(Control.ControlCollection controls)
        {
            // Returns the lowest Bottom among child controls. Null or no children give 0.
            if (null == controls)
                return 0;

            int cb = 0;
            foreach (object c in controls)
            {
                var X = c as Control;
                if (X != null)
                    cb = Math.Max(cb, X.Bottom);
            }
            return cb;
        }

        public static void SizeNavBarExpander(DevExpress.XtraNavBar.NavBarControl navControl)
        {
            try
            {
                // Sizes only single-group controls, and any error leaves the size unchanged.
                if (null == navControl.Groups || navControl.Groups.Count != 1)
                    return;

                DevExpress.XtraNavBar.NavBarGroup g = navControl.Groups[0];

                // The client height is 15 pixels more than the lowest child's bottom. A missing
                // container counts as 0, giving 15.
                g.GroupClientHeight = 15 + FindBottom(((Control)g.ControlContainer)?.Controls);

                DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs gi = navControl.GetViewInfo().GetGroupInfo(g);

                // Caption height plus client height plus 10: a caption of 22 and children ending
                // at 120 give 22 + 135 + 10 = 167.
                navControl.Height = gi.CaptionBounds.Height + g.GroupClientHeight + 10;
            }
            catch (Exception) { }
        }

        public static void SetNavBarExpanderHeight(DevExpress.XtraNavBar.NavBarControl navControl)
        {
            if (navControl.Groups.Count == 1)
            {
                // Header height plus 5 for the bottom shoulder and line, so a 24-pixel header
                // gives 29.
                int adjust = GetNavBarGroupHeight(navControl.ActiveGroup) + 5; // bottom shoulder, plus bottom horizontal line

                // An expanded group also adds its client height, so a 100-pixel client makes 129.
                // The container is then given that client height.
                if (navControl.ActiveGroup.Expanded)
                    adjust += navControl.ActiveGroup.GroupClientHeight;

                navControl.Height = adjust;

                ((Control)navControl.ActiveGroup.ControlContainer).Height = navControl.ActiveGroup.GroupClientHeight;
            }
        }

        public static void ShutdownNavBarExpander(DevExpress.XtraNavBar.NavBarControl navControl)
        {
            // Removing a newly built delegate works because delegates compare by method and
            // target, and static handlers have no target.
            navControl.CustomDrawGroupCaption -= HandleGroupCaptionCustomDraw;
            navControl.MouseClick -= new MouseEventHandler(HandleNavBarMouseClick);
        }

        /// <summary>
        /// More DevExpress stupidness. The handler that triggers on each (re)paint is on the NavBar control itself.
        /// Very few of the operations allowed on the ExplorerBar style are documented and will do what you'd think.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void HandleGroupCaptionCustomDraw(object sender, DevExpress.XtraNavBar.ViewInfo.CustomDrawNavBarElementEventArgs e)
        {
            // Replaces the default caption drawing. It paints a vertical gradient, draws the
            // caption text 25 pixels from the left to leave room for the icon, then draws the
            // expander icon.
            DevExpress.XtraNavBar.NavBarControl navControl = sender as DevExpress.XtraNavBar.NavBarControl;
            if (navControl == null)
                return;
            // The brush is created and disposed on every paint, because its gradient depends on
            // the current caption bounds.
            Brush b = new LinearGradientBrush(e.RealBounds,
                Lucid.AgLuminousBlue,
                Lucid.AgPaleLuminousBlue,
                LinearGradientMode.Vertical);
            e.Graphics.FillRectangle(b,
                e.RealBounds);
            b.Dispose();

            e.Graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            e.Graphics.DrawString(e.Caption, navControl.Font,
                SystemBrushes.ControlText, 25f, e.RealBounds.Top + 4);

            // An expanded group shows the Close image and a collapsed group shows Open, so the
            // icon shows what a click will do.
            Bitmap im = ((e.ObjectInfo as DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs).Group.Expanded) ? u18N.Close : u18N.Open;
            // The icon keeps its fixed 14 by 14 size at a fixed x. Only its y follows the
            // caption's top.
            e.Graphics.DrawImage(im, ExpanderIconBox.Left, (ExpanderIconBox.Top + e.RealBounds.Top), ExpanderIconBox.Width, ExpanderIconBox.Height);

            // Handled stops the control from drawing its own caption over this one.
            e.Handled = true;
        }

        /// <summary>
        /// Aside from NOT putting access to... hmmm.... the mouse click nav thing, well... anywhere they considered it 
        /// highly useful, this 7 line function here is rife with a few examples why DevExpress may perform flawlessly within 
        /// a prescribed feature set, but... it's also awfully difficult to change or adapt because it's boxed in about 
        /// eleventeen attractive weasels.
        /// </summary>
        static void HandleNavBarMouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraNavBar.NavBarControl navControl = sender as DevExpress.XtraNavBar.NavBarControl;
            if (navControl == null)
                return;

            // A click anywhere on the caption except the group button toggles expansion.
            DevExpress.XtraNavBar.NavBarHitInfo hitInfo = navControl.CalcHitInfo(e.Location);
            if (hitInfo.InGroupCaption && !hitInfo.InGroupButton)
                ToggleNavBarGroupExpansion(hitInfo.Group);
        }

        /// <summary>
        /// This function is intended to support multiple groups, but it has not been tested.
        /// </summary>
        /// <param name="group"></param>
        public static bool ToggleNavBarGroupExpansion( DevExpress.XtraNavBar.NavBarGroup group )
        {
            return SetNavBarGroupExpansion(group, !group.Expanded);
        }

        /// <summary>
        /// Changes the control's height by the group's client height along with its state, keeping
        /// the height formula of SetNavBarExpanderHeight. Collapsing a 129-pixel control with a
        /// 100-pixel client leaves 29. A group already in the requested state changes nothing. The
        /// requested state is returned.
        /// </summary>
        public static bool SetNavBarGroupExpansion(DevExpress.XtraNavBar.NavBarGroup group, bool isExpanded)
        {
            if (group.Expanded != isExpanded)
            {
                group.Expanded = isExpanded;
                int offset = group.GroupClientHeight;
                group.NavBar.Height += isExpanded ? offset : -offset;
            }
            return isExpanded;
        }

        /// <summary>
        /// Applies the same state to every group and returns the requested state.
        /// </summary>
        public static bool SetNavBarGroupExpansion(DevExpress.XtraNavBar.NavBarControl navControl, bool isExpanded)
        {
            foreach (DevExpress.XtraNavBar.NavBarGroup group in navControl.Groups)
            {
                SetNavBarGroupExpansion(group, isExpanded);
            }
            return isExpanded;
        }

        /// <summary>
        /// Measures only the first group; no groups gives 0.
        /// </summary>
        public static int GetNavBarGroupHeight(DevExpress.XtraNavBar.NavBarControl navControl)
        {
            if (null == navControl.Groups || navControl.Groups.Count <= 0)
                return 0;

            return GetNavBarGroupHeight(navControl.Groups[0]);
        }

        public static int GetNavBarGroupHeight(DevExpress.XtraNavBar.NavBarGroup group)
        {
            if (null == group || null == group.NavBar)
                return 0;

            DevExpress.XtraNavBar.ViewInfo.NavBarViewInfo vi = group.NavBar.GetViewInfo();
            DevExpress.XtraNavBar.ViewInfo.NavGroupInfoArgs gi = vi.GetGroupInfo(group);
            // Before the first layout pass the view info may have no entry for the group, so a
            // layout is computed with the control's bounds and the lookup is repeated.
            if (null == gi)
            {
                vi.Calc(group.NavBar.Bounds);
                gi = vi.GetGroupInfo(group);
            }

            // The caption's bottom edge, measured from the control's top, plus the footer height.
            return gi.CaptionBounds.Bottom + gi.FooterBounds.Height;
        }
        #endregion

        /// <summary>
        /// Null or empty becomes NA, the not-available text in angle brackets.
        /// </summary>
        public static string OrNA(this string s)
        {
            return OrX(s, NA);
        }

        /// <summary>
        /// Null or empty becomes X, which defaults to an empty string, so null in gives "" out.
        /// </summary>
        public static string OrX(this string s, string X="")
        {
            return string.IsNullOrEmpty(s) ? X : s;
        }

        /// <summary>
        /// Returns the indexes of all columns whose outlet connection is VACUUM, skipping null
        /// entries. Outlets of other, VACUUM, null, VACUUM give [1, 3]. A null configuration or
        /// column array gives an empty list.
        /// </summary>
        public static List<int> GetColumnIndexForMSD(VariableConfiguration v)
        {
            //Select INLET_CONNECTION Column whose OUTLET_CONNECTION is SWITCHED_TO_MSD
            List<int> retVal = new List<int>();
            if (v?.Column != null)
            {
                for (int i = 0; i < v.Column.Length; i++)
                {
                    if (v.Column[i] != null && v.Column[i].OutletConnection == PneumaticConnectionEnum.VACUUM)
                    {
                        retVal.Add(i);
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Null values are skipped, so the list never gains null entries. A null list throws.
        /// </summary>
        public static void ListAccumulate<T>(this List<T> l, T value) where T : class
         {
            if (null != value)
                l.Add(value);
        }

        //Thra UI Control goes into an error state when the UI Control is being dispose...These call either checks
        //To see if the UIControl is disposed before to made any chage to the UIControl.
        public static void SafeCall(System.Windows.Controls.UserControl uc, Action DoIt, bool doAsync = false)
        {
            // A null control does nothing. On the control's own UI thread the action runs inline.
            // Otherwise doAsync picks BeginInvoke, which returns at once, or Invoke, which blocks
            // until the UI thread has run the action.
            if (uc == null)
                return;

            if (uc.Dispatcher.CheckAccess())
                DoIt();
            else if (doAsync)
                uc.Dispatcher.BeginInvoke(DoIt);
            else
                uc.Dispatcher.Invoke(DoIt);
        }

        public static void SafeCall(System.Windows.Forms.UserControl uc, Action DoIt, bool doAsync = false)
        {
            if (uc == null)
                return;
            // InvokeRequired is also false when no window handle exists yet, and then the action
            // runs on the calling thread. Off the UI thread, doAsync chooses between BeginInvoke
            // and the blocking Invoke.
            if (!uc.InvokeRequired)
                DoIt();
            else if (doAsync)
                uc.BeginInvoke(DoIt);
            else
                uc.Invoke(DoIt);
        }

        /// <summary>
        /// Adds the milliseconds to the base instant as ticks, with no time-zone conversion.
        /// 86,400,000 gives one day after the base. Values past the DateTime range throw.
        /// </summary>
        public static DateTime ConvertMsecToDateTime(ulong ms)
        {
            // The count is multiplied by the ticks per millisecond before being used as 100 ns ticks.
            var time1 = new DateTime(1970, 1, 1) + new TimeSpan((long)ms * TimeSpan.TicksPerMillisecond);
            return time1;
        }

        /// <summary>
        /// Computed once when the type initializes, so a later change of UI culture does not change
        /// this text.
        /// </summary>
        public static readonly string NA = "<" + u18N.NOT_AVAILABLE + ">";
        /// <summary>
        /// Public and writable, and DTfromUint reads it on every call. Its Kind is Unspecified.
        /// </summary>
        public static DateTime BaseTime = new DateTime(1970, 1, 1);
        
        /// <summary>
        /// Convert a uint to DateTime. Added 2014-03-11 to unify the source of time information.
        /// </summary>
        /// <param name="u"></param>
        /// <returns></returns>
        public static DateTime DTfromUint(uint u)
        {
            // ToLocalTime treats an Unspecified value as UTC, so the seconds count from the base
            // in UTC and come back in local time. A value of 3600 is one hour after the base,
            // shown in local time.
            return BaseTime.AddSeconds(u).ToLocalTime();
        }

        /// <summary>
        /// sets Visbible and Enabled state of the controls identically
        /// </summary>
        /// <param name="ctls"></param>
        /// <param name="enable"></param>
        public static void HideControls(bool enable, params Control[] ctls)
        {
            // Visible and Enabled both take the same value, so false hides and disables every
            // control at once. A null entry throws.
            for (int n = 0; n < ctls.Length; ++n)
                ctls[n].Visible = ctls[n].Enabled = enable;
        }

        /// <summary>
        /// Pressure display in Torr. The multiplier turns PNTP into exactly 760, because PNTP *
        /// 760/PNTP = 760. Values are limited to the range from -PNTP up to 0.
        /// </summary>
        public static Agilent.Analytical.UIShared.QPInfo TorrUnits = new QPInfo
        {
            UnitsType = UnitsTypes.Pressure,
            DisplayMultiplier = 760.0 / FlowEngine.PNTP,
            DisplayOffset = 760.0,
            DisplayUnits = "Torr",
            MinValue = -FlowEngine.PNTP,
            MaxValue = 0.0,
        };

        /// <summary>
        /// Backing field for OLCSSupportsEnhancedEMF, false until set.
        /// </summary>
        static bool m_bOLCSSupportsEnhancedEMF = false;

        /// <summary>
        /// The first dialog shows the short message. ex.ToString() is copied to the clipboard
        /// whichever button is pressed, and OK then shows the full details.
        /// </summary>
        public static void ReportException(Exception ex, String text)
        {
            DialogResult dr = MessageBox.Show( text + ": " + ex.Message + Environment.NewLine + Environment.NewLine + "Details have been copied to clipboard. 'OK' to show them.",
                "Show Details?",
                MessageBoxButtons.OKCancel,
                MessageBoxIcon.Question);

            String details = ex.ToString();
            // Clipboard.SetText must run on an STA thread; on any other thread it throws.
            Clipboard.SetText(details);

            if (dr == DialogResult.OK)
                MessageBox.Show(details, "Details of Exception (Copied to Clipboard)", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Only exact, case-sensitive names defined in the enum succeed. Numeric text such as "1"
        /// and comma lists such as "A, B" return false. On failure id keeps the default value, and
        /// a non-enum TEnum also returns false.
        /// </summary>
        public static bool EnumTryParse<TEnum>(string name, out TEnum id) where TEnum : struct
        {
            id = new TEnum();
            Type t = typeof(TEnum);
            if (!t.IsEnum)
                return false;
            // Enum.IsDefined throws for a null name, so null is not a false result here.
            if (!Enum.IsDefined(t, name))
                return false;
            id = (TEnum)Enum.Parse(t, name);
            return true;
        }
   }
}
