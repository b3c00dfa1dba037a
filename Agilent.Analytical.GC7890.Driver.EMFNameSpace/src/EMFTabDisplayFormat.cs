/*
 * Shows an instrument's EMF counters in a tabbed WinForms view built from XML status documents.
 * Each EMF gets a display control in the flow panel of a per-device component panel, with one tab
 * per device or, in single-tab mode, one shared tab. setupUIComponents builds the view from a full
 * document, and setEMFxml then applies each new document in place: it updates existing displays,
 * adds new ones and removes those no longer listed or now hidden. Both marshal onto the UI thread
 * and show a placeholder label while the instrument is offline. Dictionaries link wrappers to
 * displays, devices to panels and panels to tabs. User actions from the displays and from the
 * shared m_udemf control are recorded, raised to the host through this control's events and
 * followed by a refresh request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890;
using Agilent.Analytical.WS7890;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.Diagnostics;

namespace Agilent.Analytical.GC7890.Driver.EMFNameSpace
{
    public partial class EMFTabDisplayFormat : UserControl, Agilent.RapidControl.IRCIFBase, EMFUIInterface
    {
        /// <summary>
        /// Shared user-defined-EMF control. The property setters forward their values here, each
        /// status document and user action is passed to it, and it is moved between component
        /// panels so that it follows the EMF displays of the selected tab or of the device that
        /// just gained a display.
        /// </summary>
        private UserDefinedEMFLink m_udemf = new UserDefinedEMFLink();
        /// <summary>
        /// Maps each EMF wrapper to its EMFDisplay. Lookups use wrappers freshly built from each
        /// status document, so finding an earlier entry depends on EMFWrapper equality and hashing;
        /// no entry means the EMF has no display yet.
        /// </summary>
        private Dictionary<EMFWrapper, UserControl> m_EMFControlDict;
        /// <summary>
        /// Device to component panel. In multi-tab mode each device owns its own panel; in
        /// single-tab mode every device is mapped to the same shared panel object.
        /// </summary>
        private Dictionary<Device_Enum, EMFComponentPanel> m_EMFComponentDict;
        /// <summary>
        /// Component panel to the tab page hosting it; together with m_EMFComponentDict it turns a
        /// device into its tab for status marking, hiding and removal.
        /// </summary>
        private Dictionary<EMFComponentPanel, TabPage> m_TabPageDict;
		/// <summary>
		/// Rebuilt on each incremental update: every display known when the update starts is
		/// entered as false and set true when the document still lists it, so entries left false
		/// afterwards are removed as stale. Displays created during the update are not entered.
		/// </summary>
		private Dictionary<EMFWrapper, bool> m_RefreshDict;
        /// <summary>
        /// Text colour per tab page read by EMFTabCtrl_DrawItem; a page without an entry is drawn
        /// in black.
        /// </summary>
        private Dictionary<TabPage, Color> m_TabHeaderColor;
        /// <summary>
        /// One-click reset control placed in the instrument panel by setupUIComponentsOnUIThread;
        /// its requests arrive in HandleOneClickResetAction.
        /// </summary>
        private OneClickActions m_actions;

        /// <summary>
        /// EMFs skipped as hidden during the latest incremental update. HandleRequestShowAllEMFs
        /// only looks at these, so an EMF that is flagged hidden but absent from the last document
        /// is not unhidden by it.
        /// </summary>
        private List<EMFWrapper> m_HiddenEMFs;
        /// <summary>
        /// One trace source for all instances; SourceLevels.All passes verbose, warning and error
        /// events to its listeners.
        /// </summary>
        static private System.Diagnostics.TraceSource tsEMF = new System.Diagnostics.TraceSource("EMF7890", System.Diagnostics.SourceLevels.All);
        private string m_GCSerialNumber;
        private GC_Configuration m_GCConfiguration;
        private GCConnectionConfiguration m_GCConnectionSettings;
        private string m_GCConnectionAddress;
        private string m_ModelNumber;

        /// <summary>
        /// Created by the first SerialNumber assignment and not replaced afterwards; it holds the
        /// persisted hidden flags. isEMFHidden reads it without a null check, so SerialNumber must
        /// be set before any update runs.
        /// </summary>
        private DriverSettings m_DrvSettings;
        /// <summary>
        /// Metadata keyed by EMFWrapper.generateHashCode of device and EMF IDs. It stays null until
        /// MetaData is assigned, and until then updates give every EMF null metadata.
        /// </summary>
        private Dictionary<int, _EMF_MetaData> m_MetaDataDictionary;
        /// <summary>
        /// Last status document accepted by setEMFxmlOnUIThread, replayed by ResetEMFXML. Offline
        /// or empty documents are rejected before it is stored, so it keeps the previous document.
        /// </summary>
        private string m_lastStatus = String.Empty;

        /// <summary>
        /// Images are added in order, so a tab ImageIndex of 0, 1 or 2 selects the green ball,
        /// yellow triangle or red square.
        /// </summary>
        private ImageList m_TabImageIndicatorList;

        /// <summary>
        /// Passed to each new EMFDisplay at construction; displays created earlier keep the value
        /// they were given.
        /// </summary>
        private bool m_bHasOwnership;

        /// <summary>
        /// Placeholder shown instead of the tab control while the instrument is offline or no
        /// usable status has arrived; the update methods swap one for the other in Controls.
        /// </summary>
        private Label m_EmptyControl;
        /// <summary>
        /// Set by handlers that switch to the wait cursor; the next accepted status document
        /// restores the default cursor and clears it.
        /// </summary>
        private bool m_CursorChanged;
        private double m_pcTimeOffsetSeconds;

        /// <summary>
        /// Builds the designer layout, creates the lookup dictionaries and status images, and wires
        /// owner drawing of tab headers. It ends by putting the placeholder label in place of the
        /// tab control, so the view stays empty until an update runs with the instrument online.
        /// </summary>
        public EMFTabDisplayFormat()
        {
            InitializeComponent();

			Agilent.Analytical.GC7890.Utility.FixControlMessageHandling(this.EMFTabControl);

            Lucid.SetBackground(new Control[] { this, EMFTabControl });

            m_EMFControlDict = new Dictionary<EMFWrapper, UserControl>();
            m_EMFComponentDict = new Dictionary<Device_Enum, EMFComponentPanel>();
            m_TabPageDict = new Dictionary<EMFComponentPanel, TabPage>();
            m_TabHeaderColor = new Dictionary<TabPage, Color>();
            m_HiddenEMFs = new List<EMFWrapper>();
            // Tab headers are painted by EMFTabCtrl_DrawItem, which takes text colour from
            // m_TabHeaderColor.
            this.EMFTabControl.DrawItem += new DrawItemEventHandler(this.EMFTabCtrl_DrawItem);
            this.Dock = DockStyle.Fill;
            // Double buffering with all painting done in WM_PAINT limits flicker when headers are
            // invalidated on each status update.
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);


            m_TabImageIndicatorList = new ImageList();
            m_TabImageIndicatorList.Images.Add(EMFUtility.GreenBall);
            m_TabImageIndicatorList.Images.Add(EMFUtility.YellowTriangle);
            m_TabImageIndicatorList.Images.Add(EMFUtility.RedSquare);
            this.EMFTabControl.ImageList = m_TabImageIndicatorList;

            m_EmptyControl = new Label();
            m_EmptyControl.Font = new System.Drawing.Font(this.EMFTabControl.Font.FontFamily, 25, FontStyle.Bold);
            m_EmptyControl.Text = EMFUtility.Getting_Info_from_GC;
            m_EmptyControl.Dock = DockStyle.Fill;
            // Adding the label and removing the tab control leaves only the placeholder visible
            // until data arrives.
            Controls.Add(m_EmptyControl);
            Controls.Remove(EMFTabControl);
		}

        /// <summary>
        /// Sets an 810 by 480 size at the parent's origin before showing; since Dock is Fill, a
        /// parent that lays out its children will resize it again.
        /// </summary>
        public void ShowUI()
        {
            this.Size = new Size(810, 480);
            this.Location = new Point(0, 0);
            this.Show();
        }

        /// <summary>
        /// Removes tab pages one at a time from index 0 until none are left and disposes each only
        /// after it is detached; disposing a page also disposes the panels and displays inside it.
        /// </summary>
        public void close()
        {

            if(this.EMFTabControl != null)
            {
                while (this.EMFTabControl.TabPages.Count > 0)
                {
                    TabPage tp = this.EMFTabControl.TabPages[0];
                    this.EMFTabControl.TabPages.RemoveAt(0);
                    tp.Dispose();
                }
            }
        }

		
		public string SerialNumber
		{
			get
			{
				return m_GCSerialNumber; 
			}
			set
			{
                // Only the first assignment takes effect: it stores the number, creates the
                // settings store for EMFInfo.xml under that number and initialises EMFUISettings
                // from it. Any later assignment, even with the same value, is traced as an error
                // and ignored.
                if (m_DrvSettings == null)
                {
                    m_GCSerialNumber = value;
                    m_DrvSettings = new DriverSettings("EMFInfo.xml", value);
                    EMFUISettings.Initialize(m_DrvSettings);
                    if (m_udemf != null)
                        m_udemf.InstrumentSerialNumber = value;
                }
                else
                {
                    tsEMF.TraceEvent(TraceEventType.Error, 0, "Serial number was already set on EMFUIInterface. Resetting it to another value will cause EMFInfo.xml to be rewritten/reloaded. Ignoring this call.");
                }
			}
		}

		public GC_Configuration GCConfiguration
		{
			get 
			{ 
				return m_GCConfiguration; 
			}
			set 
			{ 
				// Stored for GetDeviceTypeName, which reads inlet, detector, column, injector and
				// valve entries from it when titling new component panels in multi-tab mode.
				m_GCConfiguration = value;
                m_udemf.SetConfigSettings(m_GCConfiguration);
			}
		}

        public GCConnectionConfiguration ConnectionConfiguration
        {
            get
            {
                return m_GCConnectionSettings;
            }
            set
            {
                // Each assignment rebuilds ThisGC from the new configuration and hands the same
                // identity to m_udemf; wrappers, localized device names, the options screen and
                // help all use ThisGC.
                m_GCConnectionSettings = value;
                ThisGC = Identity.Create(value);
                m_udemf.ThisGC = ThisGC;
            }
        }
        public Identity ThisGC { get; private set; }

        public double PcTimeOffsetSeconds
        {
            get
            {
                return m_pcTimeOffsetSeconds;
            }
            set
            {
                // Forwarded so m_udemf uses the same offset as the displays; setEMFxml sets it
                // before every update.
                m_pcTimeOffsetSeconds = value;
                if (m_udemf != null)
                {
                    m_udemf.PcTimeOffsetSeconds = m_pcTimeOffsetSeconds;
                }
            }
        }

		public string Model
		{
			get 
			{ 
				return this.m_ModelNumber;
			}
			set 
			{
				// Model also titles the single tab created in single-tab mode.
				this.m_ModelNumber = value; 
                if (m_udemf != null)
                    m_udemf.InstrumentType = value;
            }
		}

		public string ConnectionAddress 
		{
            get
            {
                return m_GCConnectionAddress;
            }
            set
            {
                m_GCConnectionAddress = value;
                if (m_udemf != null)
                    m_udemf.IpAddress = value;
            }
		}

		
		public _EMF_MetaData[] MetaData
		{
			get
			{
				if (this.m_MetaDataDictionary != null)
				{
					// Returns a new array of the stored values on each call, in the dictionary's
					// order rather than the order given to the setter.
					return this.m_MetaDataDictionary.Values.ToArray();
				}
				else
				{
					return null;
				}
			}
			set
			{
				// A null assignment is ignored and keeps earlier metadata. Otherwise the
				// dictionary is rebuilt from scratch, and when two entries produce the same
				// generateHashCode key the later one overwrites the earlier.
				if (value != null)
				{
					this.m_MetaDataDictionary = new Dictionary<int,_EMF_MetaData>();
					foreach (_EMF_MetaData o in value)
					{
						this.m_MetaDataDictionary[EMFWrapper.generateHashCode(o.ID.Device_ID, o.ID.EMF_ID)] = o;
					}
                    if (m_udemf != null)
                    {
                        m_udemf.MetaData = this.m_MetaDataDictionary;
                    }
				}

			}
		}

        public void HasGCOwnership(bool bHasOwnership)
        {
            // Existing displays are not updated; only displays created after this call receive the
            // new flag.
            m_bHasOwnership = bHasOwnership;
            m_udemf.HasOwnership = bHasOwnership;
        }

        /// <summary>
        /// Sets up the UI with EMF variables from incoming XML string.
        /// </summary>
        /// <param name="EMFStatusXml"></param>
        public void setEMFxml(string EMFStatusXml, double pcTimeOffsetSeconds)
        {   //delegate control to setEMFxmlOnUIThread method. This method only delegates the work.
            // The offset is stored on the calling thread before marshaling, and Invoke blocks the
            // caller until the UI-thread update has finished.
            this.PcTimeOffsetSeconds = pcTimeOffsetSeconds;
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    this.setEMFxmlOnUIThread(EMFStatusXml);
                });

            }
            else
            {
                this.setEMFxmlOnUIThread(EMFStatusXml);
            }

        }
        private void ResetEMFXML()
        {
            // Replays the last accepted status document with the current offset;
            // HandleRequestShowAllEMFs uses this to rebuild displays after unhiding.
            setEMFxml(m_lastStatus, this.PcTimeOffsetSeconds);
        }
		/// <summary>
		/// Sets up the UI with EMF variables from incoming XML string.
		/// </summary>
		/// <param name="EMFStatusXml"></param>
		public void setEMFxmlOnUIThread(string EMFStatusXml) 
		{
			// Applies one status document to an already built view. Any exception is traced by
			// message only and ends the update at that point, leaving whatever was already applied
			// to displays, tabs and dictionaries.
			using (ScopeTracer st = new ScopeTracer(tsEMF,"setEMFxml"))
			{
                try
                {
                    // Offline or empty input only swaps in the placeholder; m_lastStatus and the
                    // displays stay as they were, so the next valid document is compared with the
                    // same displays.
                    if (!EMFUtilityClass.InstrumentOnline || String.IsNullOrEmpty(EMFStatusXml))
                    {
                        if (this.Controls.Contains(this.EMFTabControl))
                        {
                            this.Controls.Remove(this.EMFTabControl);
                        }
                        if (!this.Controls.Contains(m_EmptyControl))
                        {
                            this.Controls.Add(m_EmptyControl);
                        }
                        return;
                    }
                    m_lastStatus = EMFStatusXml;

                    // The threshold, default, reset, add and remove handlers set the wait cursor;
                    // the arrival of a new accepted document is what restores it.
                    if (m_CursorChanged)
                    {
                        this.Cursor = Cursors.Default;
                        m_CursorChanged = false;
                    }

                    m_RefreshDict = new Dictionary<EMFWrapper, bool>();
                    foreach (EMFWrapper eew in this.m_EMFControlDict.Keys)
                    {
                        m_RefreshDict[eew] = false;
                    }

                    // Every tab returns to the clean image first, because ColorTabPageTitle only
                    // raises a tab to warning or error and cannot lower it.
                    foreach (TabPage tp in this.EMFTabControl.TabPages)
                    {
                        SetTabHeader(tp, EMFUtilityClass.Clean_TabImageIndex);
                    }

                    // The hidden list restarts so that it holds only EMFs skipped in this
                    // document.
                    m_HiddenEMFs = null;
                    m_HiddenEMFs = new List<EMFWrapper>();

                    if (m_udemf != null)
                    {
                        m_udemf.EMFValues = EMFStatusXml;
                        m_udemf.PcTimeOffsetSeconds = this.PcTimeOffsetSeconds;
                    }

                    if (this.Controls.Contains(m_EmptyControl))
                    {
                        this.Controls.Remove(m_EmptyControl);
                    }
                    this.Controls.Add(EMFTabControl);
                    //If everything is OK then refresh the UI otherwise return
                    EMFListHolder eml = Agilent.Analytical.GC7890.Utility.GetFromXml<EMFListHolder>(EMFStatusXml);

                    // A document that parses to null or has no list adds nothing; since no entry
                    // is then marked seen, every existing display is removed as stale.
                    if (eml != null && eml.List != null)
                    {
                        foreach (Agilent.Analytical.WS7890.Client.EMF e in eml.List)
                        {
                            _EMF_MetaData emfMeta = null;

                            // An EMF whose ID has no metadata entry is skipped entirely: nothing
                            // is updated or created, and its existing display, if any, stays
                            // unseen and is removed below. When no metadata was ever assigned, the
                            // lookup is skipped and the EMF proceeds with null metadata.
                            try
                            {
                                if (this.m_MetaDataDictionary != null)
                                {
                                    emfMeta = this.m_MetaDataDictionary[EMFWrapper.generateHashCode(e.Id.Device_ID, e.Id.EMF_ID)];
                                }
                            }
                            catch (KeyNotFoundException)
                            {
                                continue;
                            }

                            EMFWrapper thisEMF = new EMFWrapper(this.ThisGC, e, emfMeta);
                            UserControl uc = null;
                            EMFDisplay disp = null;
                            EMFComponentPanel componentPan = null;

                            // A missing entry only leaves uc null, which sends the EMF down the
                            // creation branch.
                            try
                            {
                                uc = m_EMFControlDict[thisEMF];
                            }
                            catch (KeyNotFoundException) { }
                            catch (System.Data.MissingPrimaryKeyException) { }

                            // The hidden check comes before the existing display is used, so an
                            // EMF hidden since the last update is left unseen and its display is
                            // removed as stale.
                            if (!this.isEMFHidden(thisEMF))
                            {
                                if (uc != null)
                                {
                                    // An existing display receives the new wrapper and offset, is
                                    // marked seen, and may raise its tab to warning or error.
                                    disp = ((EMFDisplay)uc);
                                    Device_Enum dev = ((Device_Enum)Enum.Parse(typeof(Device_Enum), e.Id.Device_ID));

                                    disp.PcTimeOffsetSeconds = this.PcTimeOffsetSeconds;
                                    disp.EMF = thisEMF;
                                    m_RefreshDict[thisEMF] = true;
                                    ColorTabPageTitle(thisEMF);
                                }
                                else
                                {
                                    Device_Enum dev = ((Device_Enum)Enum.Parse(typeof(Device_Enum), e.Id.Device_ID));
                                    componentPan = null;
                                    try
                                    {
                                        componentPan = m_EMFComponentDict[dev];
                                    }
                                    catch (KeyNotFoundException) { }


                                    // The first EMF seen for a device creates its component panel,
                                    // and in multi-tab mode its tab, before the display is built.
                                    if (componentPan == null)
                                    {
                                        setupComponentContainers(e);
                                    }


                                    disp = new EMFDisplay(m_bHasOwnership);
                                    // An ArgumentException from setEMF is swallowed and the
                                    // display is still registered and shown; any other exception
                                    // disposes the new display and is rethrown to the outer
                                    // handler, which ends this update.
                                    try
                                    {
                                        disp.setEMF(thisEMF, PcTimeOffsetSeconds);
                                    }
                                    catch (ArgumentException)
                                    {
                                    }
                                    catch (Exception)
                                    {
                                        disp.Dispose();
                                        throw;
                                    }

                                    // The display's user actions are routed to the handlers below,
                                    // which record them with m_udemf and raise them to the host.
                                    disp.setErrorThreshold += new SetThresholdDelg(HandleSetErrorThresholdDelg);
                                    disp.setWarningThreshold += new SetThresholdDelg(HandleSetWarningThresholdDelg);
                                    disp.RemoveUserDefinedEMF += new RemoveUserDefinedEMFDelg(HandleRemoveUserDefinedEMF);
                                    disp.ResetEMFRequest += new ResetEMFRequest(HandleResetEMFRequest);
                                    disp.SetDefaultThresholds += new SetDefaultThreshold(HandleSetDefaultThresholdDelg);

                                    // Add throws for a key already present, but this branch is
                                    // only reached when the lookup above found no display for this
                                    // wrapper.
                                    m_EMFControlDict.Add(thisEMF, disp);
                                    ColorTabPageTitle(thisEMF);

                                    //find corresponding Component Display Panel
                                    try
                                    {
                                        componentPan = m_EMFComponentDict[dev];
                                    }
                                    catch (KeyNotFoundException ex1)
                                    {

                                        tsEMF.TraceEvent(TraceEventType.Error, 0, "Error while seeking Component panel for " + dev.ToString() + ". EMFs for this device will not be displayed.");
                                        tsEMF.TraceEvent(TraceEventType.Error, 0, "Exception: {0}", ex1.Message);
                                        componentPan = null;
                                    }

                                    // m_udemf is taken out and added back after the new display,
                                    // so a newly found EMF appears before it; adding it here also
                                    // moves it out of whichever panel held it before.
                                    if (componentPan != null)
                                    {
                                        if (this.InvokeRequired)
                                        {
                                            this.Invoke((MethodInvoker)delegate()
                                            {
                                                RemoveControlFromFlowPanel(m_udemf, componentPan.EMFListLayout);
                                            });
                                            this.Invoke((MethodInvoker)delegate()
                                            {
                                                AddControlToFlowPanel(disp, componentPan.EMFListLayout);
                                            });
                                            this.Invoke((MethodInvoker)delegate()
                                            {
                                                AddControlToFlowPanel(m_udemf, componentPan.EMFListLayout);
                                            });
                                        }
                                        else
                                        {
                                            RemoveControlFromFlowPanel(m_udemf, componentPan.EMFListLayout);
                                            AddControlToFlowPanel(disp, componentPan.EMFListLayout);
                                            AddControlToFlowPanel(m_udemf, componentPan.EMFListLayout);
                                        }

                                        tsEMF.TraceEvent(TraceEventType.Verbose, 0, "New EMF discovered - " + thisEMF.ToString());
                                    }
                                }
                            }
                            else
                            {
                                tsEMF.TraceEvent(TraceEventType.Warning, 0, thisEMF.ToString() + " is set as Hidden. Is not being displayed.");
                                // A hidden EMF gets no display and is listed for
                                // HandleRequestShowAllEMFs.
                                this.m_HiddenEMFs.Add(thisEMF);
                            }
                        }
                    }
                    //Remove any EMFs from display that are stale
                    foreach (EMFWrapper eew in m_RefreshDict.Keys)
                    {
                        // Only displays known at the start of the update can still be false here.
                        // RemoveEMFfromDisplay deletes them from m_EMFControlDict, which does not
                        // disturb this loop because it walks m_RefreshDict.
                        if (!m_RefreshDict[eew])
                        {
                            RemoveEMFfromDisplay(eew);
                        }
                    }

                    // In single-tab mode the shared tab is kept whatever it contains.
                    if (!EMFUISettings.SingleTabDisplay)
                    {
                        //Remove any empty EMF panels
                        EMFComponentPanel cpanel = null;
                        // Looks for the first panel to drop: an empty one, or the selected one
                        // when it holds a single control. At most one panel is removed per update
                        // because the loop breaks on the first match. Example: after the last
                        // display of the selected device goes stale, its panel holds only m_udemf,
                        // giving a count of 1.
                        foreach (EMFComponentPanel key in this.m_TabPageDict.Keys)
                        {
                            try
                            {
                                //Note that the one clck panel will make the flow panel have one control
                                if (key.EMFListLayout.Controls.Count == 0 || (m_TabPageDict[key] == this.EMFTabControl.SelectedTab && key.EMFListLayout.Controls.Count == 1))
                                {
                                    // Selecting the instrument tab fires
                                    // EMFTabControl_SelectedIndexChanged, which moves m_udemf into
                                    // the instrument panel. With no instrument panel the lookup
                                    // throws KeyNotFoundException, the catch below traces it, and
                                    // this panel is not marked for removal.
                                    if (key.EMFListLayout.Controls.Count == 1)
                                    {
                                        EMFComponentPanel emfp = m_EMFComponentDict[Device_Enum.Instrument];
                                        if (emfp != null)
                                        {
                                            TabPage page = m_TabPageDict[emfp];
                                            if (page != null)
                                            {
                                                this.EMFTabControl.SelectTab(page);
                                            }
                                        }
                                    }
                                    cpanel = key; //removal of elements from m_TabPageDict cannot be done within iterator
                                    break;
                                }
                            }
                            catch (Exception ex)
                            {
                                tsEMF.TraceEvent(TraceEventType.Error, 0, "Exception: {0}", ex.Message);
                            }

                        }

                        if (cpanel != null)
                        {
                            // Removes the tab and both dictionary entries. The device search stops
                            // at the first device mapped to the panel, which in multi-tab mode is
                            // its only device.
                            TabPage page = m_TabPageDict[cpanel];
                            if (page != null)
                            {
                                this.EMFTabControl.TabPages.Remove(page);
                                this.m_TabPageDict.Remove(cpanel);
                                Device_Enum dev = Device_Enum.Nothing;
                                foreach (Device_Enum key in this.m_EMFComponentDict.Keys)
                                {
                                    if (m_EMFComponentDict[key] == cpanel)
                                    {
                                        dev = key;
                                        break;
                                    }

                                }
                                if (dev != Device_Enum.Nothing)
                                {
                                    this.m_EMFComponentDict.Remove(dev);
                                }
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception message is traced, and the rest of the document is not
                    // processed.
                    tsEMF.TraceEvent(TraceEventType.Error, 0, "Exception: {0}", ex.Message);
                }
			}
		}
	 
		private void RemoveAllEMFFromDisplay()
		{
			// Keys are copied first because RemoveEMFfromDisplay deletes from the dictionary being
			// walked. The second Remove clears entries that RemoveEMFfromDisplay leaves, such as a
			// control that is not an EMFDisplay, and does nothing for keys already gone.
			foreach (EMFWrapper eew in new List<EMFWrapper>(m_EMFControlDict.Keys))
			{
				RemoveEMFfromDisplay(eew);
				m_EMFControlDict.Remove(eew);
			}
		}

		/// <summary>
		/// Sets up the UI with EMFs from the incoming XML string. 
		/// This method only gives out instructions to route the call
		/// to the main UI thread.
		/// </summary>
		/// <param name="EMFStatusXmls"></param>
        public void setupUIComponents(string EMFStatusXmls)
        {
            // Invoke runs the build synchronously on the UI thread, so the caller returns only
            // after the view is rebuilt.
            if (this.InvokeRequired)
            {
                this.Invoke((MethodInvoker)delegate()
                {
                    this.setupUIComponentsOnUIThread(EMFStatusXmls);
                });
            }
            else
            {
                this.setupUIComponentsOnUIThread(EMFStatusXmls);
            }
        }


        /// <summary>
        /// Ensures the component panel for the EMF's device exists and returns true, or returns
        /// false without changes when the ID, device ID or EMF ID is missing. An existing panel is
        /// reused unchanged. Enum.Parse throws for a device ID that is not a Device_Enum name, and
        /// that exception reaches the caller.
        /// </summary>
        public bool setupComponentContainers(Agilent.Analytical.WS7890.Client.EMF e)
        {
                TabPage tp = null;
                if (e.Id == null || e.Id.Device_ID == null || e.Id.EMF_ID == null)
                {
                    tsEMF.TraceEvent(TraceEventType.Error, 0, "EMF does not have an ID, it will be ignored...");
                    return false;
                }
                Device_Enum dev = ((Device_Enum)Enum.Parse(typeof(Device_Enum), e.Id.Device_ID));
                EMFComponentPanel compp = null;
                string managerName;

                try
                {
                    compp = m_EMFComponentDict[dev];
                }
                catch (KeyNotFoundException)
                {
                    // Multi-tab mode: each device gets a new panel on a new tab.
                    if (!EMFUISettings.SingleTabDisplay)
                    {
                        compp = new EMFComponentPanel();

                        compp.AutoSize = true;
                        compp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                        // EMFTabControl_SelectedIndexChanged and HandleRequestShowAllEMFs find the
                        // panel inside a tab by this name, so it must stay the same.
                        compp.Name = "tag_ComponentPanel";


                        // The panel title falls back in order: configured device type name,
                        // localized device name, then the raw Device_ID_Label. Example: Column3 on
                        // a configuration with two columns gets an empty type name, so the
                        // localized column name is used if there is one.
                        managerName = GetDeviceTypeName(dev);
                        if (!string.IsNullOrEmpty(managerName))
                        {
                            compp.ComponentName = managerName;
                        }
                        else
                        {
                            managerName = dev.LocalizedString(ThisGC);
                            if (!string.IsNullOrEmpty(managerName))
                            {
                                compp.ComponentName = managerName;
                            }
                            else
                            {
                                compp.ComponentName = e.Id.Device_ID_Label;
                            }
                        }

                        compp.Dock = System.Windows.Forms.DockStyle.Fill;

                        tp = new TabPage();
                        Lucid.SetBackground(new Control[] { tp, compp });

                        // The tab text uses the localized name or the label, never the configured
                        // type name, so tab text and panel title can differ.
                        string devstring = dev.LocalizedString(ThisGC);

                        // Index 0 is the green ball added first in the constructor.
                        tp.ImageIndex = 0;
                        if (!string.IsNullOrEmpty(devstring))
                        {
                            tp.Text = devstring;
                        }
                        else
                        {
                            tp.Text = e.Id.Device_ID_Label;
                        }

                        // The panel is recorded both by tab and by device, so later EMFs of the
                        // same device reuse it.
                        this.EMFTabControl.TabPages.Add(tp);
                        tp.Controls.Add(compp);
                        m_TabPageDict[compp] = tp;

                        m_EMFComponentDict.Add(dev, compp);

                    }
                    else
                    {
                        // Single-tab mode: the first device creates one shared panel titled with
                        // the serial number, and each later device is mapped to the panel already
                        // present.
                        string tmp = dev.LocalizedString(ThisGC);
                        if (this.m_EMFComponentDict.Count == 0)
                        {
                            compp = new EMFComponentPanel();

                            compp.AutoSize = true;
                            compp.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
                            compp.Name = "tag_ComponentPanel";
                            compp.ComponentName = this.SerialNumber;
                            compp.Dock = System.Windows.Forms.DockStyle.Fill;
                        }
                        else
                        {
                            // In this mode every value is the same panel, so keeping the last
                            // non-null one yields it.
                            foreach (EMFComponentPanel ecp in this.m_EMFComponentDict.Values)
                            {
                                if (ecp != null)
                                    compp = ecp;
                            }
                        }

                        // A tab titled with Model is created only when the control has no tabs;
                        // otherwise the first tab is reused and mapped to the panel again.
                        if (this.EMFTabControl.TabPages.Count == 0)
                        {
                            tp = new TabPage();
                            Lucid.SetBackground(new Control[] { tp, compp });
                            tp.Text = this.Model;
                            this.EMFTabControl.TabPages.Add(tp);
                            tp.Controls.Add(compp);
                        }
                        else
                        {
                            tp = this.EMFTabControl.TabPages[0];
                        }
                        m_TabPageDict[compp] = tp;
                        m_EMFComponentDict.Add(dev, compp);
                    }
                }
                return true;
        }

		/// <summary>
		/// Sets up the UI with EMFs from the incoming XML string. 
		/// This method must be called on the UI thread.
		/// </summary>
		/// <param name="EMFStatusXml"></param>
		public void setupUIComponentsOnUIThread(string EMFStatusXml) 
		{
			// Builds the view from a full status document: clears the tab pages, creates panels
			// and displays for each listed EMF not already shown, places m_udemf in the selected
			// tab, wires m_udemf's requests and adds the one-click reset control to the instrument
			// panel. Unlike setEMFxmlOnUIThread it removes no displays, does not store the
			// document for ResetEMFXML and has no outer exception handler.
			using (ScopeTracer st = new ScopeTracer(tsEMF,"setupUIComponents"))
			{
                // Only an offline instrument shows the placeholder here; an empty document while
                // online still clears the tabs.
                if (!EMFUtilityClass.InstrumentOnline)
                {
                    if (this.Controls.Contains(this.EMFTabControl))
                    {
                        this.Controls.Remove(this.EMFTabControl);
                    }
                    if (!this.Controls.Contains(m_EmptyControl))
                    {
                        this.Controls.Add(m_EmptyControl);
                    }
                    return;
                }
                if (this.Controls.Contains(m_EmptyControl))
                {
                    this.Controls.Remove(m_EmptyControl);
                }
                if (!this.Controls.Contains(this.EMFTabControl))
                {
                    this.Controls.Add(this.EMFTabControl);
                }
  
				this.EMFTabControl.TabPages.Clear();
                this.EMFTabControl.Size = new Size(800, 400);

                EMFListHolder eml = Agilent.Analytical.GC7890.Utility.GetFromXml<EMFListHolder>(EMFStatusXml);

				if (eml != null && eml.List != null)
				{
                    foreach (Agilent.Analytical.WS7890.Client.EMF e in eml.List)
                    {
                        _EMF_MetaData emfMeta = null;
                        // Metadata is looked up before setupComponentContainers, so an EMF with
                        // missing metadata creates no panel or tab; a message box names its device
                        // and EMF labels and IDs, and the EMF is skipped.
                        try
                        {
                            if (this.m_MetaDataDictionary != null)
                            {
                                emfMeta = this.m_MetaDataDictionary[EMFWrapper.generateHashCode(e.Id.Device_ID, e.Id.EMF_ID)];
                            }
                            setupComponentContainers(e);
                        }
                        catch (KeyNotFoundException)
                        {
                            MessageBox.Show("Missing EMF metadata" + Environment.NewLine + Environment.NewLine + e.Id.Device_ID_Label + " ID:" + e.Id.Device_ID + Environment.NewLine + e.Id.EMF_ID_Label + " ID:" + e.Id.EMF_ID, "EMF Error");
                            continue;
                        }
                        EMFWrapper thisEMF = new EMFWrapper(this.ThisGC, e, emfMeta);
                        UserControl uc = null;
                        EMFDisplay disp = null;
                        EMFComponentPanel componentPan = null;
                        // A failed validity check is only traced; the EMF is still processed
                        // below.
                        if (!thisEMF.CheckValidity())
                        {
                            tsEMF.TraceEvent(TraceEventType.Error, 0, "Validity check on EMF failed.... EMF should be ignored.");
                        }

                        try
                        {
                            uc = m_EMFControlDict[thisEMF];
                        }
                        catch (KeyNotFoundException) { }
                        catch (System.Data.MissingPrimaryKeyException) { }
                        catch (InvalidOperationException)
                        {
                            // Per the trace, an InvalidOperationException here means the wrapper's
                            // hash value could not be generated, and the EMF is skipped.
                            tsEMF.TraceEvent(TraceEventType.Error, 0, "Can not generate Hash value for EMF. Ignoring this EMF.");
                            continue;
                        }
                        if (uc == null)
                        {
                            // User-defined EMFs register their name with m_udemf whether or not
                            // they are hidden.
                            if ((Device_Enum)Enum.Parse(typeof(Device_Enum), thisEMF.Id.Device_ID) == Device_Enum.UserDefined)
                            {
                                string emfVal = thisEMF.EMFName();
                                m_udemf.AddUserName(emfVal);
                            }

                            if (!this.isEMFHidden(thisEMF))
                            {
                                // Unlike the incremental path, an ArgumentException from setEMF
                                // skips the EMF here, so it gets no dictionary entry and is not
                                // shown.
                                disp = new EMFDisplay(this.m_bHasOwnership);
                                try
                                {
                                    disp.setEMF(thisEMF, PcTimeOffsetSeconds);
                                }
                                catch (ArgumentException)
                                {
                                    continue;
                                }
                                catch (Exception)
                                {
                                    disp.Dispose();
                                    throw;
                                }

                                disp.setErrorThreshold += new SetThresholdDelg(HandleSetErrorThresholdDelg);
                                disp.setWarningThreshold += new SetThresholdDelg(HandleSetWarningThresholdDelg);
                                disp.RemoveUserDefinedEMF += new RemoveUserDefinedEMFDelg(HandleRemoveUserDefinedEMF);
                                disp.ResetEMFRequest += new ResetEMFRequest(HandleResetEMFRequest);
                                disp.SetDefaultThresholds += new SetDefaultThreshold(HandleSetDefaultThresholdDelg);

                                // The display is registered before its panel is looked up, so an
                                // EMF whose device has no panel still has a dictionary entry
                                // although it is never placed on screen.
                                this.m_EMFControlDict.Add(thisEMF, disp);
                                ColorTabPageTitle(thisEMF);

                                //find corresponding Component Display Panel
                                Device_Enum dev = (Device_Enum)Enum.Parse(typeof(Device_Enum), e.Id.Device_ID);
                                try
                                {
                                    componentPan = m_EMFComponentDict[dev];
                                }
                                catch (KeyNotFoundException ex1)
                                {

                                    tsEMF.TraceEvent(TraceEventType.Error, 0, "Error while seeking Component panel for " + dev.ToString() + ". EMFs for this device will not be displayed.");
                                    tsEMF.TraceEvent(TraceEventType.Error, 0, "Exception: {0}", ex1.Message);
                                    componentPan = null;
                                }

                                if (componentPan != null)
                                {

                                    if (this.InvokeRequired)
                                    {
                                        this.Invoke((MethodInvoker)delegate()
                                        {
                                            AddControlToFlowPanel(disp, componentPan.EMFListLayout);
                                        });
                                    }
                                    else
                                    {
                                        AddControlToFlowPanel(disp, componentPan.EMFListLayout);
                                    }
                                }
                            }
                            else
                            {
                                tsEMF.TraceEvent(TraceEventType.Warning, 0, thisEMF.ToString() + " is set to be hidden and hence will not be displayed.");
                            }
                        }
                        else
                        {
                            // A second occurrence of an EMF, or one kept from an earlier build, is
                            // traced and not shown again.
                            tsEMF.TraceEvent(TraceEventType.Error, 0, "A Display pannel already exists for (" + thisEMF.ToString() + "). This is wrong, this EMF will not be displayed.");
                        }
                    }

                    // Places m_udemf in the selected tab's panel, after all displays added above.
                    EMFTabControl_SelectedIndexChanged(null, null);

                    // Hide, show-all, add and reset requests from m_udemf go to the handlers
                    // below.
                    m_udemf.AddUserDefinedEMF += new AddUserDefinedEMFDelg(HandleAddUserDefinedEMF);
                    m_udemf.RequestHideSelectedEMFs += new RequestHideSelectedEMFs(HandleRequestHideSelectedEMFs);
                    m_udemf.RequestShowAllEMFs += new RequestShowAllEMFs(HandleRequestShowAllEMFs);
                    m_udemf.RequestReset += new RequestReset(HandleRequestReset);

                    EMFComponentPanel instrumentPanel = null;
                    try
                    {
                        instrumentPanel = m_EMFComponentDict[Device_Enum.Instrument];
                    }
                    catch (KeyNotFoundException) { }

                    // The one-click control is created only when an instrument panel exists.
                    if (instrumentPanel != null)
                    {
                        List<_EMF_ID_Type> resettableEMFId = new List<_EMF_ID_Type>();
                        foreach (EMFWrapper ew in m_EMFControlDict.Keys)
                        {
                            // Resettable means not known to be read-only: no metadata, ReadOnly
                            // not specified, or ReadOnly false. Example: ReadOnlySpecified true
                            // with ReadOnly true is left out, while ReadOnlySpecified false keeps
                            // the EMF whatever ReadOnly holds. Only EMFs with a display are
                            // walked, so hidden ones are not offered.
                            if (ew.MetaData == null || !ew.MetaData.ReadOnlySpecified || ew.MetaData.ReadOnly == false)
                            {
                                resettableEMFId.Add(ew.Id);
                            }
                        }

                        // The ID list is fixed at build time; EMFs added later by incremental
                        // updates are not in it.
                        m_actions = new OneClickActions(this.ConnectionConfiguration, resettableEMFId);

                        m_actions.ConnectionConfiguration = this.ConnectionConfiguration;

                        // Its reset requests arrive in HandleOneClickResetAction, which raises
                        // them per EMF.
                        m_actions.RequestResetAction += new OneClickResetActionRequest(HandleOneClickResetAction);
                        if (this.InvokeRequired)
                        {
                            this.Invoke((MethodInvoker)delegate()
                            {
                                AddControlToFlowPanel(m_actions, instrumentPanel.EMFListLayout);
                            });
                        }
                        else
                        {
                            AddControlToFlowPanel(m_actions, instrumentPanel.EMFListLayout);
                        }

                    }

				}
                // Runs even when the document had no list.
                EMFUISettings.FixControl(this);
			}
		}

        /// <summary>
        /// Color the tab page title for a particular EMF based on the severity. 
        /// Warning brings up the warning color and Error threshold brings up the error color.
        /// Note that this method does not clear the warning or Error color.
        /// </summary>
        /// <param name="emf">The object containing the EMF that may be in either 
        /// Warning or Error threshold.</param>
        private void ColorTabPageTitle(EMFWrapper emf)
        {

            // The tab is found through the device, panel and page dictionaries; an unknown device
            // string, a device with no panel or a panel with no tab leaves every tab as it is.
            if (emf == null)
                return;

            TabPage tp = null;
            Device_Enum dev = Device_Enum.Nothing;
            try
            {
                dev = ((Device_Enum)Enum.Parse(typeof(Device_Enum), emf.Id.Device_ID));
            }
            catch (ArgumentException) { }
            if (dev == Device_Enum.Nothing)
                return;
            EMFComponentPanel compp = null;

            try
            {
                compp = m_EMFComponentDict[dev];
            }
            catch (KeyNotFoundException) { return; }

            try
            {
                tp = m_TabPageDict[compp];
            }
            catch (KeyNotFoundException)
            {
                return;
            }

            if (tp == null)
                return;

            if (tp.ImageIndex == EMFUtilityClass.Error_TabImageIndex) //If already in ERROR, so don't try to update.
                return;

            // Warning is applied before error, so an EMF with both due ends at the error image.
            // Example: warning due alone gives the warning image; both due gives warning then
            // error. A tab already at warning is still raised to error by a later EMF of the same
            // device.
            if (emf.WarningThreshold != null && emf.WarningThreshold.Enable && emf.WarningThreshold.Due)
            {
                SetTabHeader(tp, EMFUtilityClass.Warning_TabImageIndex);
                tsEMF.TraceEvent(TraceEventType.Verbose, 0, emf.ToString() + "Setting the Tab color to " + EMFUtilityClass.Warning_TabHeaderColor.ToString() + ".");
            }

            if (emf.ErrorThreshold != null && emf.ErrorThreshold.Enable && emf.ErrorThreshold.Due)
            {
                SetTabHeader(tp, EMFUtilityClass.Error_TabImageIndex);
            }

        }
        /// <summary>
        /// Adds only when both are non-null and the control is not already a child, so repeated
        /// calls do not add it twice; adding a control held by another panel moves it here.
        /// </summary>
        public void AddControlToFlowPanel(UserControl userCtrl, Control panel)
        {
            if (panel != null && userCtrl != null && !panel.Controls.Contains(userCtrl))
                panel.Controls.Add(userCtrl);
        }
        /// <summary>
        /// Removes only a control the panel currently holds, so a call for a panel that does not
        /// hold it changes nothing.
        /// </summary>
        public void RemoveControlFromFlowPanel(UserControl userCtrl, Control panel)
        {
            if (panel != null && userCtrl != null && panel.Controls.Contains(userCtrl))
                panel.Controls.Remove(userCtrl);
        }


        /// <summary>
        /// Returns false for a null wrapper or when the device has no panel, and true otherwise,
        /// including when the wrapper had no display, so true does not mean something was removed.
        /// The dictionary entry is dropped and the display's remove is called before the panel
        /// lookup, so a false return from that lookup still leaves the entry removed.
        /// </summary>
        private bool RemoveEMFfromDisplay(EMFWrapper ew)
        {
            if (ew == null) return false;

            UserControl uc = null;
            try
            {
                uc = m_EMFControlDict[ew];
            }
            catch (KeyNotFoundException) { }
            catch (System.Data.MissingPrimaryKeyException) { }
            if (uc != null && uc is EMFDisplay)
            {
                m_EMFControlDict.Remove(ew);
                ((EMFDisplay)uc).remove();
                EMFComponentPanel componentPan = null;
                // Enum.Parse throws for an unknown device ID, and nothing in this method catches
                // it.
                Device_Enum dev = ((Device_Enum)Enum.Parse(typeof(Device_Enum), ew.Id.Device_ID));
                try
                {
                    componentPan = m_EMFComponentDict[dev];
                }
                catch (KeyNotFoundException ex1)
                {

                    tsEMF.TraceEvent(TraceEventType.Error, 0, "(While removing the EMF from UI) Error while seeking Component panel for " + dev.ToString() + ". Can not remove this EMF from the display");
                    tsEMF.TraceEvent(TraceEventType.Error, 0, "Exception: {0}", ex1.Message);
                    componentPan = null;
                    return false;
                }

                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate()
                    {
                        RemoveControlFromFlowPanel(uc, componentPan.EMFListLayout);
                    });
                }
                else
                {
                    RemoveControlFromFlowPanel(uc, componentPan.EMFListLayout);
                }

                tsEMF.TraceEvent(TraceEventType.Verbose, 0, "EMF removed from UI - " + ew.ToString());
            }
            return true;
        }
        /// <summary>
        /// Raised by the handlers below to pass the user's requests to whichever host subscribes;
        /// each is checked for null before raising.
        /// </summary>
        public event SetThresholdDelg setWarningThreshold;
        public event SetThresholdDelg setErrorThreshold;

        public event ExitingHandler Exiting;
        public event AddUserDefinedEMFDelg AddUserDefinedEMF;
        public event SetDefaultThreshold SetDefaultThresholds;
        public event RemoveUserDefinedEMFDelg RemoveUserDefinedEMF;

        /// <summary>
        /// Asks the host for a fresh status after a user action or hide; the threshold, default,
        /// add and reset handlers raise it only after a five-second wait.
        /// </summary>
        public event EMFRefreshRequest RefreshEMFListRequest;
        public event ResetEMFRequest ResetEMFRequest;

        public event RequestReset RequestReset;

        /// <summary>
        /// Hidden flags are stored under the wrapper's hash code followed by isHidden; a wrapper
        /// whose hash code is 42 uses the key 42isHidden, and a missing key reads as false. A flag
        /// only matches across sessions when the same EMF yields the same hash code each time.
        /// </summary>
        private bool isEMFHidden(EMFWrapper testThis)
        {
            return this.m_DrvSettings.GetBoolean(testThis.GetHashCode().ToString() + "isHidden", false);
        }
        /// <summary>
        /// Saves the flag to file first, then removes the display. Returns true only when
        /// RemoveEMFfromDisplay returns true; the flag stays saved even when it does not.
        /// </summary>
        private bool HideThisEMF(EMFWrapper hideThis)
        {
            if (hideThis != null && this.m_DrvSettings != null && this.m_EMFControlDict != null)
            {
                this.m_DrvSettings.SetValue(hideThis.GetHashCode().ToString() + "isHidden", true);
                this.m_DrvSettings.SaveSettingsToFile();
                if (RemoveEMFfromDisplay(hideThis))
                {
                    this.m_EMFControlDict.Remove(hideThis);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Deletes the flag and saves the file, returning true whenever wrapper and settings exist,
        /// even if no flag was stored. No display is recreated here; the caller must replay the
        /// status.
        /// </summary>
        private bool UnHideThisEMF(EMFWrapper hideThis)
        {
            if (hideThis != null && this.m_DrvSettings != null)
            {
                this.m_DrvSettings.RemoveName(hideThis.GetHashCode().ToString() + "isHidden");
                this.m_DrvSettings.SaveSettingsToFile();
                return true;
            }
            return false;
        }


        /// <summary>
        /// Records the warning-threshold change with m_udemf using local time, shows the wait
        /// cursor until the next accepted document, raises setWarningThreshold, then blocks the
        /// calling thread for five seconds before requesting a refresh.
        /// </summary>
        public void HandleSetWarningThresholdDelg(EMF_ThresholdParameterArgs arg)
        {
            this.Cursor = Cursors.WaitCursor;
            UserAction ua = new UserAction();
            ua.ActionType = ControlRequestItemType.SetEMFWarningThreshold;
            ua.ID = arg.ID;
            ua.TimeStamp = DateTime.Now;
            ua.Value = arg.Value;
            ua.Enabled = arg.Enable;
            m_udemf.AddUserAction(ua);
            
            m_CursorChanged = true;
            if (setWarningThreshold != null)
            {
                setWarningThreshold(arg);
            }

            Thread.Sleep(5000);
            if (RefreshEMFListRequest != null)
            {
                RefreshEMFListRequest();
            }
        }

        /// <summary>
        /// Same order as the warning handler, recorded as an error-threshold action and raised
        /// through setErrorThreshold.
        /// </summary>
        public void HandleSetErrorThresholdDelg(EMF_ThresholdParameterArgs arg)
        {
            this.Cursor = Cursors.WaitCursor;
            UserAction ua = new UserAction();
            ua.ActionType = ControlRequestItemType.SetEMFErrorThreshold;
            ua.ID = arg.ID;
            ua.TimeStamp = DateTime.Now;
            ua.Value = arg.Value;
            ua.Enabled = arg.Enable;
            m_udemf.AddUserAction(ua);

            m_CursorChanged = true;
            if (setErrorThreshold != null)
            {
                setErrorThreshold(arg);
            }

            Thread.Sleep(5000);
            if (RefreshEMFListRequest != null)
            {
                RefreshEMFListRequest();
            }
        }

        /// <summary>
        /// Records a default-threshold request with a null value and Enabled left as UserAction
        /// starts, then follows the same raise, five-second wait and refresh order as the threshold
        /// handlers.
        /// </summary>
        public void HandleSetDefaultThresholdDelg(_EMF_ID_Type arg)
        {
            this.Cursor = Cursors.WaitCursor;
            m_CursorChanged = true;

            UserAction ua = new UserAction();
            ua.ActionType = ControlRequestItemType.SetDefaultThreshold;
            ua.ID = arg;
            ua.TimeStamp = DateTime.Now;
            ua.Value = null;
            m_udemf.AddUserAction(ua);
            if (SetDefaultThresholds != null)
            {
                SetDefaultThresholds(arg);
            }

            Thread.Sleep(5000);
            if (RefreshEMFListRequest != null)
            {
                RefreshEMFListRequest();
            }
        }


        /// <summary>
        /// Adding a user-defined EMF is not recorded as a user action; the name and primary counter
        /// type are raised to the host, followed by the five-second wait and a refresh request.
        /// </summary>
        public void HandleAddUserDefinedEMF(string NameArg, EMF_PRIMARY_COUNTER_TYPE PrimaryEMFArg)
        {
            this.Cursor = Cursors.WaitCursor;
            m_CursorChanged = true;
            if (AddUserDefinedEMF != null)
            {
                AddUserDefinedEMF(NameArg, PrimaryEMFArg);
            }

            Thread.Sleep(5000);
            if (RefreshEMFListRequest != null)
            {
                RefreshEMFListRequest();
            }
        }


        /// <summary>
        /// Collects checked displays from the selected tab's panel only and hides them after the
        /// walk, because hiding removes controls from the collection being enumerated. A refresh is
        /// requested even when nothing was checked, and no wait cursor is shown.
        /// </summary>
        private void HandleRequestHideSelectedEMFs()
        {
            using (ScopeTracer st = new ScopeTracer(tsEMF, "HandleRequestHideSelectedEMFs"))
            {
                List<EMFWrapper> toHide = new List<EMFWrapper>();
                TabPage curPage = this.EMFTabControl.SelectedTab;

                foreach (EMFComponentPanel panel in this.m_TabPageDict.Keys)
                {
                    if (m_TabPageDict[panel] == curPage)
                    {
                        foreach (Control cntrl in panel.EMFListLayout.Controls)
                        {
                            EMFDisplay uc = cntrl as EMFDisplay;
                            if (uc != null)
                            {
                                if (uc.isHiddenChecked)
                                {
                                    toHide.Add(uc.EMF);
                                    tsEMF.TraceEvent(TraceEventType.Verbose, 0, "Hiding " + uc.EMF.ToString());
                                }
                            }
                        }
                        break;
                    }
                }

                foreach (EMFWrapper i in toHide)
                {
                    HideThisEMF(i);
                }
            }
            if (RefreshEMFListRequest != null)
            {
                RefreshEMFListRequest();
            }
        }


        /// <summary>
        /// Unhides only EMFs skipped in the latest update that are still flagged. If any were
        /// unhidden, every display is torn down and the last document replayed, so all displays are
        /// recreated in document order instead of the unhidden ones being appended after the rest.
        /// The replay also rebuilds m_HiddenEMFs, and m_udemf is then put back into the selected
        /// tab's panel.
        /// </summary>
        private void HandleRequestShowAllEMFs()
        {
            bool foundEMFsToDisplay = false;

            if (this.m_HiddenEMFs != null)
            {
                foreach (EMFWrapper possible in m_HiddenEMFs)
                {
                    if (this.isEMFHidden(possible))
                    {
                        UnHideThisEMF(possible);
                        foundEMFsToDisplay = true;
                    }
                    else
                    {
                        tsEMF.TraceEvent(TraceEventType.Warning, 0, possible.ToString() + " appeared in hidden EMF list but is not marked as hidden in Driversettings.");
                    }
                }
            }
            else tsEMF.TraceEvent(TraceEventType.Verbose, 0, "Did not find any EMFs skipped from Display which are marked as hidden.");
            if (foundEMFsToDisplay)
            {

                this.SuspendLayout();
                this.RemoveAllEMFFromDisplay();
                this.ResetEMFXML();
                EMFComponentPanel ecp = this.EMFTabControl.SelectedTab.Controls["tag_ComponentPanel"] as EMFComponentPanel;
                if (ecp != null)
                {
                    AddControlToFlowPanel(m_udemf, ecp.EMFListLayout);

                }
                this.ResumeLayout(true);
            }

        }

        /// <summary>
        /// The removal is raised and the name dropped from m_udemf only when both the wrapper and a
        /// subscriber exist; the refresh request follows without the five-second wait used by other
        /// handlers.
        /// </summary>
        public void HandleRemoveUserDefinedEMF(EMFWrapper emfArg)
        {
            this.Cursor = Cursors.WaitCursor;
            m_CursorChanged = true;
            if (emfArg != null && RemoveUserDefinedEMF != null)
            {
                RemoveUserDefinedEMF(emfArg);
                m_udemf.RemoveUserName(emfArg.EMFName());
            }

            if (RefreshEMFListRequest != null)
            {
                RefreshEMFListRequest();
            }
        }
        private void HandleRequestReset()
        {
            RequestReset(); //Chain it one more level to the HostUI
        }

        /// <summary>
        /// Records a reset with the given value, shows the wait cursor, raises ResetEMFRequest to
        /// the host, waits five seconds and requests a refresh.
        /// </summary>
        public void HandleResetEMFRequest(_EMF_ID_Type emfIDArg, _EMF_ValueType ValueArg)
        {
            this.Cursor = Cursors.WaitCursor;

            UserAction ua = new UserAction();
            ua.ID = emfIDArg;
            ua.TimeStamp = DateTime.Now;
            ua.ActionType = ControlRequestItemType.ResetEMF;
            ua.Value = ValueArg;
            m_udemf.AddUserAction(ua);

            m_CursorChanged = true;

            if (ResetEMFRequest != null)
            {
                ResetEMFRequest(emfIDArg, ValueArg);
            }

            Thread.Sleep(5000);
            if (RefreshEMFListRequest != null)
            {
                RefreshEMFListRequest();
            }
        }

        /// <summary>
        /// A null list means every EMF shown in the device's panel; with Device_Enum.Nothing or no
        /// panel the request is dropped without a refresh. Each ID is raised straight through
        /// ResetEMFRequest, so unlike HandleResetEMFRequest no user action is recorded, no wait
        /// cursor shown and no delay added, and one refresh follows the whole list. In single-tab
        /// mode all devices share one panel, so a device-wide reset covers every shown EMF.
        /// </summary>
        public void HandleOneClickResetAction(Device_Enum dev_ID, List<_EMF_ID_Type> list)
        {

            if (list == null)
            {// All EMFs of the device

                // get the list of EMFs to be reset
                if (dev_ID != Device_Enum.Nothing)
                {
                    list = GetEMFsForDevice(dev_ID);
                }

                if (list == null)
                {
                    return;
                }
            }
            foreach (_EMF_ID_Type e in list)
            {
                _EMF_MetaData emfMeta = null;
                try
                {
                    emfMeta = this.m_MetaDataDictionary[EMFWrapper.generateHashCode(e.Device_ID, e.EMF_ID)];
                }
                catch (KeyNotFoundException) { }
                if (ResetEMFRequest != null)
                {
                    // A wrapper built from the identity and ID serves as the lookup key; when it
                    // matches a shown display that display's current value is sent, otherwise the
                    // value is null.
                    EMFWrapper ew = new EMFWrapper(this.ThisGC);
                    ew.Id = e;
                    if (this.m_EMFControlDict.ContainsKey(ew))
                    {
                        EMFDisplay eDisp = this.m_EMFControlDict[ew] as EMFDisplay;
                        if (eDisp != null)
                        {
                            this.ResetEMFRequest(e, eDisp.EMF.Value);

                        }
                        else
                        {
                            this.ResetEMFRequest(e, null);
                        }
                    }
                    else
                    {
                        this.ResetEMFRequest(e, null);
                    }
                }
            }

            if (RefreshEMFListRequest != null)
            {
                RefreshEMFListRequest();
            }

        }

        /// <summary>
        /// Moves m_udemf into the selected tab's panel, found by the name tag_ComponentPanel; a tab
        /// without such a panel leaves it where it is. setupUIComponentsOnUIThread also calls this
        /// directly with null arguments.
        /// </summary>
        private void EMFTabControl_SelectedIndexChanged(object sender, EventArgs e)
        {
            EMFComponentPanel ecp = this.EMFTabControl.SelectedTab.Controls["tag_ComponentPanel"] as EMFComponentPanel;

            if (ecp != null)
            {

                if (this.InvokeRequired)
                {
                    this.Invoke((MethodInvoker)delegate()
                    {
                        AddControlToFlowPanel(m_udemf, ecp.EMFListLayout);
                    });
                }
                else
                {
                    AddControlToFlowPanel(m_udemf, ecp.EMFListLayout);
                }
            }
        }

        /// <summary>
        /// Each click opens a new modeless options window for this instrument.
        /// </summary>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OptionsScreen options = new OptionsScreen(this.ThisGC);
            options.Show();
        }

        /// <summary>
        /// Sets the status image and invalidates so the header repaints.
        /// </summary>
        private void SetTabHeader(TabPage page, int imageIconIndex)
        {
            page.ImageIndex = imageIconIndex;
            this.EMFTabControl.Invalidate();
        }

        /// <summary>
        /// Stores a text colour for EMFTabCtrl_DrawItem, which also makes DarkRed text bold.
        /// </summary>
        private void SetTabHeader(TabPage page, Color color)
        {
            m_TabHeaderColor[page] = color;
            this.EMFTabControl.Invalidate();
        }
        /// <summary>
        /// Owner-draws one tab header: white fill for the selected tab, a faint light-gray fill
        /// with alpha 60 for the others, the page text centred in its colour from m_TabHeaderColor
        /// or black, and a white border.
        /// </summary>
        private void EMFTabCtrl_DrawItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();

            System.Drawing.Font font = e.Font;
            Brush brush = (e.Index == this.EMFTabControl.SelectedIndex) ? new SolidBrush(System.Drawing.Color.White) : new SolidBrush(System.Drawing.Color.FromArgb(60, System.Drawing.Color.LightGray));

            e.Graphics.FillRectangle(brush, e.Bounds);
            brush.Dispose();

            // Text is measured with the regular font, so bold DarkRed text is centred by its
            // regular width.
            SizeF sz = e.Graphics.MeasureString(this.EMFTabControl.TabPages[e.Index].Text, e.Font);
            try
            {
                brush = new System.Drawing.SolidBrush(m_TabHeaderColor[this.EMFTabControl.TabPages[e.Index]]);
                if (m_TabHeaderColor[this.EMFTabControl.TabPages[e.Index]] == System.Drawing.Color.DarkRed)
                {
                    font = new Font(e.Font, FontStyle.Bold);

                }
            }
            catch (KeyNotFoundException) 
            {
                brush = new System.Drawing.SolidBrush(System.Drawing.Color.Black);
            }

            // Centring example: with bounds Left 10, Width 100 and text width 60, x = 10 + (100 -
            // 60) / 2 = 30; y is centred the same way and moved down one pixel.
            e.Graphics.DrawString(this.EMFTabControl.TabPages[e.Index].Text, font, brush, e.Bounds.Left + (e.Bounds.Width - sz.Width) / 2, e.Bounds.Top + (e.Bounds.Height - sz.Height) / 2 + 1);
            brush.Dispose();

            // Offset moves the rectangle down one pixel and Inflate(0, -1) moves the top down
            // another while shortening it by two; bounds with Top 0 and Height 20 give a border
            // with its top at 2 and its bottom at 20, the same Bottom value as the bounds.
            Rectangle r = e.Bounds;
            r.Offset(0, 1);
            r.Inflate(0, -1);
            e.Graphics.DrawRectangle(Pens.White, r);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Returns the configured type name used as a panel title, or an empty string when the
        /// configuration lacks that slot or the device is not listed, which makes the caller fall
        /// back to the localized name. Inlets use slots 0 and 1 without a length check, detectors
        /// the type of their first signal, columns their Type string, injectors their model, valves
        /// a display name when the slot exists and is not null. Listed devices need GCConfiguration
        /// set.
        /// </summary>
        private string GetDeviceTypeName(Device_Enum devID)
        {
            switch (devID)
            {
                case Device_Enum.Front_Inlet:
                    {
                        return GCLists.DeviceTypeIds.Display(this.GCConfiguration.Fixed.Inlet[0].TypeID);
                    }
                case Device_Enum.Back_Inlet:
                    {
                        return GCLists.DeviceTypeIds.Display(this.GCConfiguration.Fixed.Inlet[1].TypeID);
                    }
                case Device_Enum.Front_Detector:
                    {
                        if (this.GCConfiguration.Fixed.Detector.Length > 0)
                        {
                            return GCLists.DeviceTypeIds.Display(this.GCConfiguration.Fixed.Detector[0].Signal[0].TypeID);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Back_Detector:
                    {
                        if (this.GCConfiguration.Fixed.Detector.Length > 1)
                        {
                            return GCLists.DeviceTypeIds.Display(this.GCConfiguration.Fixed.Detector[1].Signal[0].TypeID);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Third_Detector:
                    {
                        if (this.GCConfiguration.Fixed.Detector.Length > 2)
                        {
                            return GCLists.DeviceTypeIds.Display(this.GCConfiguration.Fixed.Detector[2].Signal[0].TypeID);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Fourth_Detector:
                    {
                        if (this.GCConfiguration.Fixed.Detector.Length > 3)
                        {
                            return GCLists.DeviceTypeIds.Display(this.GCConfiguration.Fixed.Detector[3].Signal[0].TypeID);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Column1:
                    {
                        if (this.GCConfiguration.Variable.Column.Length > 0)
                        {
                            return this.GCConfiguration.Variable.Column[0].Type;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Column2:
                    {
                        if (this.GCConfiguration.Variable.Column.Length > 1)
                        {
                            return this.GCConfiguration.Variable.Column[1].Type;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Column3:
                    {
                        if (this.GCConfiguration.Variable.Column.Length > 2)
                        {
                            return this.GCConfiguration.Variable.Column[2].Type;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Column4:
                    {
                        if (this.GCConfiguration.Variable.Column.Length > 3)
                        {
                            return this.GCConfiguration.Variable.Column[3].Type;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Column5:
                    {
                        if (this.GCConfiguration.Variable.Column.Length > 4)
                        {
                            return this.GCConfiguration.Variable.Column[4].Type;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Column6:
                    {
                        if (this.GCConfiguration.Variable.Column.Length > 5)
                        {
                            return this.GCConfiguration.Variable.Column[5].Type;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Front_Injector:
                    {
                        if (this.GCConfiguration.Fixed.ALS.FrontInjector != null)
                        {
                            return this.GCConfiguration.Fixed.ALS.FrontInjector.Model;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Back_Injector:
                    {
                        if (this.GCConfiguration.Fixed.ALS.BackInjector != null)
                        {
                            return this.GCConfiguration.Fixed.ALS.BackInjector.Model;
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve1:
                    {
                        if (this.GCConfiguration.Variable.Valve.Length > 0 && this.GCConfiguration.Variable.Valve[0] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[0].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve2:
                    {

                        if (this.GCConfiguration.Variable.Valve.Length > 1 && this.GCConfiguration.Variable.Valve[1] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[1].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve3:
                    {

                        if (this.GCConfiguration.Variable.Valve.Length > 2 && this.GCConfiguration.Variable.Valve[2] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[2].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve4:
                    {
                        if (this.GCConfiguration.Variable.Valve.Length > 3 && this.GCConfiguration.Variable.Valve[3] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[3].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve5:
                    {
                        if (this.GCConfiguration.Variable.Valve.Length > 4 && this.GCConfiguration.Variable.Valve[4] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[4].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve6:
                    {
                        if (this.GCConfiguration.Variable.Valve.Length > 5 && this.GCConfiguration.Variable.Valve[5] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[5].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve7:
                    {
                        if (this.GCConfiguration.Variable.Valve.Length > 6 && this.GCConfiguration.Variable.Valve[6] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[6].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve8:
                    {
                        if (this.GCConfiguration.Variable.Valve.Length > 7 && this.GCConfiguration.Variable.Valve[7] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[7].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve9:
                    {
                        if (this.GCConfiguration.Variable.Valve.Length > 8 && this.GCConfiguration.Variable.Valve[8] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[8].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve10:
                    {
                        if (this.GCConfiguration.Variable.Valve.Length > 9 && this.GCConfiguration.Variable.Valve[9] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[9].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve11:
                    {
                        if (this.GCConfiguration.Variable.Valve.Length > 10 && this.GCConfiguration.Variable.Valve[10] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[10].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                case Device_Enum.Valve12:
                    {
                        if (this.GCConfiguration.Variable.Valve.Length > 11 && this.GCConfiguration.Variable.Valve[11] != null)
                        {
                            return GCLists.ValveTypeIds.Display(this.GCConfiguration.Variable.Valve[11].Type);
                        }
                        else
                        {
                            return string.Empty;
                        }
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Collects the IDs of every EMFDisplay in the device's flow panel, skipping m_udemf, the
        /// one-click control and any other control. Returns null when there is no panel, and an
        /// empty list when it holds no displays, in which case the caller resets nothing but still
        /// requests a refresh.
        /// </summary>
        private List<_EMF_ID_Type> GetEMFsForDevice(Device_Enum dev_ID)
        {
            List<_EMF_ID_Type> devEMFIDlist = new List<_EMF_ID_Type>();
            if (m_EMFComponentDict == null)
                return null;
            EMFComponentPanel comCp = null;

            try
            {
                comCp = m_EMFComponentDict[dev_ID];
            }
            catch (KeyNotFoundException) { }


            if (comCp == null || comCp.Controls == null) return null;
            foreach (Control c in comCp.EMFListLayout.Controls)
            {
                if (c is EMFDisplay)
                {
                    EMFWrapper ew = ((EMFDisplay)c).EMF;
                    devEMFIDlist.Add(ew.Id);
                }
            }
            return devEMFIDlist;
        }

        private void EMFTabDisplayFormat_Load(object sender, EventArgs e)
        {
            // Runs once when the control loads; setupUIComponentsOnUIThread applies the same call
            // to the whole control after each build.
            EMFUISettings.FixControl(EMFTabControl);
        }

        private void EMFTabDisplayFormat_HelpRequested(object sender, HelpEventArgs hlpevent)
        {
            // Opens the EMFCounters help topic through ThisGC, so ConnectionConfiguration must be
            // set before help is requested.
            ThisGC.ShowDriverHelp("EMFCounters");
        }
    }
}
