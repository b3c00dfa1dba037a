/*
 * Implements a modal dialog for choosing a GC syringe from a catalog grid whose expandable rows
 * list the inventory syringes of each part. The static entry points build the form, show it, and
 * then record the chosen syringe against the GC serial number and location taken from the caller's
 * syringe. The constructor binds the grid to an XPO collection of catalog types and wires every
 * menu and button handler. ForceRefresh reloads that collection and recounts inventory per part.
 * GetSelectedItem turns the focused catalog or inventory row into a Syringe stamped with the
 * stored serial number and location. DialogResultEx carries the outcome instead of the form's own
 * DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.UIShared;
using static Agilent.Analytical.UIShared.InputDialogBox;
using Lookup = Agilent.Analytical.ColumnDB.Lookup18N;

namespace Agilent.Analytical.JaldeZa {
	/// <remarks>
	/// Summary description for SyringeSelection.
	/// </remarks>
	public class SyringeSelection : Form {
		#region IDisposable member

		/// <summary>
		/// Only the designer container is disposed here; the Catalog collection is disposed by
		/// InstallSyringeFromInventory after the grid binding is broken.
		/// </summary>
		protected override void Dispose (bool disposing) {
			if (disposing) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose (disposing);
		}

		#endregion

		#region Designer object declarations

		/// <summary>
		/// Input rows for the new-inventory prompt: part, lot, read-only GC serial number and
		/// read-only location.
		/// </summary>
		private Item[] dataGC;
		/// <summary>
		/// Shares the same two Item objects as dataGC, so values typed into either prompt are read
		/// back from dataGC.
		/// </summary>
		private Item[] dataNoGC;    
		/// <summary>
		/// Visual Studio Designer generated objects
		/// </summary>
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraGrid.GridControl grid;
		private DevExpress.XtraGrid.Views.Grid.GridView mainView;
		private System.Windows.Forms.Panel pnlButtons;
		private System.Windows.Forms.Button btnHelp;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.MenuStrip mnu;
		private System.Windows.Forms.ToolStripMenuItem mnuInventory;
		private System.Windows.Forms.ToolStripMenuItem mnuCreate;
		private System.Windows.Forms.ToolStripMenuItem mnuCreateCatalog;
		private System.Windows.Forms.ToolStripMenuItem mnuCreateInventory;
		private System.Windows.Forms.ToolStripMenuItem mnuLayout;
		private System.Windows.Forms.ToolStripMenuItem mnuLayoutRestore;
		private System.Windows.Forms.ToolStripMenuItem mnuLayoutSave;
		private System.Windows.Forms.ToolStripMenuItem mnuLayoutDefault;
		private System.Windows.Forms.ToolStripMenuItem mnuLayoutRefresh;
		private System.Windows.Forms.ToolStripMenuItem mnuUpdate;
		private System.Windows.Forms.ToolStripMenuItem mnuUpdateDB;
		private System.Windows.Forms.Button btnPrint;
    private System.Windows.Forms.CheckBox chkOnlyMyInventory;
    private System.Windows.Forms.ToolStripMenuItem mnuUpdateImportOtherDB;
    #endregion

    /// <summary>
    /// Browse-only use: no syringe is passed, so gcSN stays null and gcTower 0, and the dialog
    /// result is ignored.
    /// </summary>
    public static void ShowDB() {
			using (var gcSyringeDialog = new SyringeSelection(null)) {
				try { gcSyringeDialog.ShowDialog(); } catch (Exception) { /* Needs validation otherwise do nothing */ }		
			}
		}

	  /// <summary>
	  /// syringe is dereferenced whenever the result is not Cancel, so callers pass a non-null
	  /// syringe; on return it holds the new selection, or an empty syringe after Clear.
	  /// </summary>
	  public static DialogResult InstallSyringeFromInventory(ref Syringe syringe) {
      DBAccess.CheckImport();
      using (var gcSyringeDialog = new SyringeSelection(syringe)) {
				try { gcSyringeDialog.ShowDialog(); } catch (Exception) {	/* Needs validation otherwise do nothing */ }
				// OK and None (set by the Clear button) both reach this branch; closing by any
				// other path leaves the initial Cancel.
				if (gcSyringeDialog.DialogResultEx != DialogResult.Cancel) {
				  if (syringe.Id > 0) {
					  // The previously installed syringe is re-recorded with location 0 before any
					  // replacement is installed.
					  DBAccess.Install<GCSyringe>(syringe.Id, syringe.GCSerialNumber, 0);
				  }
					if (gcSyringeDialog.DialogResultEx == DialogResult.OK) {
						syringe = gcSyringeDialog.GetSelectedItem();
            DBAccess.Install<GCSyringe>(syringe.Id, gcSyringeDialog.gcSN, gcSyringeDialog.gcTower);
          } else {
						// Clear path: the returned syringe keeps only the GC serial number and
						// location, with no catalog or inventory identity.
						syringe = new Syringe {GCSerialNumber = gcSyringeDialog.gcSN, Location = gcSyringeDialog.gcTower};
					}
				}
        if (gcSyringeDialog.Catalog != null) {
          // The grid is unbound first so it does not touch the collection while it is being
          // disposed.
          gcSyringeDialog.grid.DataSource = null; // break binding
          gcSyringeDialog.Catalog.Dispose();
          gcSyringeDialog.Catalog = null;
        }
        return gcSyringeDialog.DialogResultEx;
      }
	  }

    /// <summary>
    /// Starts as Cancel in the constructor; only the OK handler sets OK and only the Clear handler
    /// sets None.
    /// </summary>
    private DialogResult DialogResultEx { get; set; }
    private DevExpress.Xpo.XPCollection<GCSyringeType> Catalog { get; set; }
    /// <summary>
    /// With preserveSelection the focused syringe is captured before the reload and focused again
    /// afterwards.
    /// </summary>
    private void ForceRefresh(bool preserveSelection = false) { 
			Syringe temp = null;
			if (preserveSelection) {
				temp = GetSelectedItem();
			}
			// Dropping the session's identity map makes the reload fetch fresh objects instead of
			// returning cached ones.
			DBAccess.session.DropIdentityMap();
			Catalog.Reload();
			// HowMany is filled only after the reload, because reloading replaces the catalog
			// objects.
			CountItemsByPartNumber();
			if (temp != null) { 
				SetSelection(temp);
			}			
		}
	  /// <summary>
	  /// Copied from the caller's syringe in the constructor and stamped onto every selection by
	  /// Install.
	  /// </summary>
	  string gcSN { get; set; }
	  int gcTower { get; set; }

	  private SyringeSelection() { }	// hide default constructor

	  private SyringeSelection(Syringe syringe) {
      //
		  // Required for Windows Form Designer support
		  //
		  InitializeComponent();
      UIShared.Lucid.StyleForm(this);
      UIShared.Lucid.SetAppearance(btnCancel, btnHelp, btnOK, btnPrint, chkOnlyMyInventory, btnClear);
      chkOnlyMyInventory.BringToFront();
      // The grid stays undocked until the Load handler has restored the saved layout, then it is
      // docked to fill.
      grid.Dock = DockStyle.None;
      DialogResultEx = DialogResult.Cancel;
      if (syringe != null) {
			  gcSN = syringe.GCSerialNumber;
			  gcTower = syringe.Location;
		  }
		  // The serial number and location rows are read-only, so the inventory prompt always
		  // shows the values of the GC being installed on.
		  dataGC = new Item[] { new Item {Caption = Lookup.LUPart, WidthIncrease = 1.5, MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("PartNumber")}, 
        new Item {Caption = Lookup.LU_LotNumber + " (" + Lookup.Optional + ")", WidthIncrease = 1.5, MaxStringLength = DBAccess.GetSizeAttribute<GCSyringe>("LotNumber")}, 
        new Item {Caption = Lookup.DBMSG_gcSN, ReadOnly = true, TextValue = gcSN}, 
        new Item {Caption = Lookup.LUGC_LOCATION, ReadOnly = true, Unit = UnitsTypes.None, NumericValue = gcTower} };
      dataNoGC = new Item[] { dataGC[0], dataGC[1] };
      // DeleteObjectOnRemove makes removing an item from this collection delete it in the
      // database.
      Catalog = new DevExpress.Xpo.XPCollection<GCSyringeType>(DBAccess.session) { DeleteObjectOnRemove = true };
			ForceRefresh();
      grid.DataSource = Catalog; // Bind the main view to the collection				
      var fmt = mainView.Columns["HowMany"].DisplayFormat;
      fmt.FormatType = DevExpress.Utils.FormatType.Numeric;
      // Three sections are positive, negative and zero; a count of 3 shows "3", while 0 and -1
      // show a blank.
      fmt.FormatString = "#0; ; ";  // Suppress Displaying Negative Numbers -- for some reason does not work for 9s, which leads to odd appearance but shouldn't be a problem
			FixLayout();

      // Layout saving
      mnuLayoutRestore.Click += (o, e) => {
        UILayout.Restore(Name, mainView);
        // A restored layout can overwrite the find-panel, timestamp and in-use settings, so
        // FixLayout reapplies them after each restore.
        FixLayout();
      };
      mnuLayoutDefault.Click += (o, e) => {
        UILayout.RestoreDefault(Name, mainView);
        FixLayout();
      };
      mnuLayoutSave.Click += (o, e) => UILayout.Save(Name, mainView);
      // User selection of 'my inventory only' checkbox sets (or clears) the filter
      chkOnlyMyInventory.Click += 
        (o, e) => mainView.ActiveFilter.NonColumnFilter = chkOnlyMyInventory.Checked ? DBAccess.InUseFilter : string.Empty;  
      // Layout restore, grid setup and the initial selection wait until Load, when the view's
      // columns exist.
      Load += (o, e) => {
          UILayout.Restore(Name, mainView);
          FixLayout();
          GCItemType.SetupGrid(mainView);
          SetSelection(syringe);
          grid.Dock = DockStyle.Fill;
      };
      Shown += (o, e) => {mainView.ShowFindPanel(); DBAccess.MoveToFindPanel();};			// Display Find panel on opening.  By default grid does not do this.  Had to set focus	
      // If user clicks delete button, warn and, if Ok, then delete
      // NOTE: ButtonType is internally cast on a comparison.
      // If the underlying value changes (i.e., if it is a float and native changes to 0 as int), all code using ButtonType must be changed
      grid.EmbeddedNavigator.ButtonClick += (o, e) => {
        if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove) {	// User selected delete
          var msg = GCItemType.GetSelectedItemName(grid);
          // An empty name means no row is selected, and Handled = true cancels the navigator's
          // delete.
          e.Handled = string.IsNullOrEmpty(msg);
          if (!e.Handled) e.Handled = DialogResult.No == MessageBox.Show(string.Format(Lookup.DBMSG_FmtOKToDelete, msg), Text, MessageBoxButtons.YesNo);
          if (e.Handled) return;										// Cancel delete
                                                    // Delete Item
          var target = grid.BindingContext[grid.FocusedView.DataSource].Current as DevExpress.Xpo.IXPSimpleObject;
          if (target != null) {
            // Marking the event handled afterwards stops the navigator from removing the same
            // object a second time.
            target.Session.Delete(target);			// Delete here instead of in base, whose useful protections on last item are of no value in this context
            e.Handled = true;						// Cancel base call to remove
          }
        }
      };
      mnuLayoutRefresh.Click += (sender, e) => ForceRefresh(true);
			mnuCreateInventory.Click += (sender, e) => AddInventoryItem(false);
      var newCatalogData = new[] { new Item {Caption = Lookup.LUPart, WidthIncrease = 1.5, MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("PartNumber")}, 
        new Item {Caption = Lookup.Manufacturer, MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("MfgrName")}, 
        new Item {Caption = Lookup.Description, WidthIncrease = 3, MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("Description")}, 
        new Item {Caption = Lookup.LUKeywords, WidthIncrease = 3, MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("Keywords")},
        new Item {Caption = Lookup.LUVolume.Replace("|", " "), Unit = UnitsTypes.Volume, MinValue = .5, MaxValue = 1000, NumericValue = 10},
        new Item {Caption = Lookup.LUNeedle, WidthIncrease = 1.5, MaxStringLength = DBAccess.GetSizeAttribute<GCSyringeType>("Needle")} }; 
			// The prompt repeats while the user answers OK to the bad-part message, which appears
			// when the part number is empty or already in the catalog.
			mnuCreateCatalog.Click += (s, e) => {
			  do {
			    if (DialogResult.OK != GetValues(Lookup.NewSyringeTitle, Lookup.NewCatalogPartPrompt, newCatalogData)) return; // User canceled
			    // newCatalogData persists between clicks, so the prompt reopens with the values
			    // last entered.
			    var partNo = newCatalogData[0].TextValue;						// If input is invalid, don't care if the following would fail, just repeat
			    if (!string.IsNullOrEmpty(partNo) && !DBAccess.IsCatalogItem<GCSyringeType>(partNo)) { 
			      try {
			        using (var wu = DBAccess.WorkUnit) {		// 'using' commits on exit
			          var item = new GCSyringeType(wu) {
			            PartNumber = partNo, 
                  MfgrName = newCatalogData[1].TextValue, 
                  Description = newCatalogData[2].TextValue, 
                  Keywords = newCatalogData[3].TextValue,
			            Volume = newCatalogData[4].NumericValue, 
                  Needle = newCatalogData[5].TextValue
                };
			          wu.CommitChanges();
			        }
			        Catalog.Reload();
			        // Reloading before selecting lets SetSelection find the new catalog row.
			        SetSelection(Syringe.RetrieveSyringe(partNo));
			        return;								// Successfully added new part.  Back to user
			      } catch (InvalidOperationException) {   // Don't care about exception text
			        MessageBox.Show("Unforeseen DB Error. Please Confirm that part has been added.");
			        return;
			      }
			    }
			  } while (DialogResult.OK == MessageBox.Show(Lookup.BadPartNumber, Lookup.NewSyringeTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information));
			};

      // The inventory dialog is seeded with the current selection; the chosen item is then focused
      // by catalog part number and Oid.
      mnuInventory.Click += (sender, e) => {
        var preserveState = UILayout.GetSelectedInventoryItem<GCSyringe>(mainView);
        var dlg = dlgInventory.ShowInventory(Lookup.LU_SyringeInventory, preserveState) as GCSyringe;
        if (dlg == null) return;
        // ReSharper disable once LocalizableElement
        UILayout.SetSelection(mainView, "PartNumber", dlg.CatalogItem.PartNumber, "Oid", dlg.Oid); //Fix up the state of the left panel based on the inventory item selected
      };
      // Both update commands differ only in the argument passed, and each reloads the grid
      // afterwards.
      mnuUpdateDB.Click += (s, e) => { DBAccess.UpdateAllCatalogs(null); ForceRefresh(); };
      mnuUpdateImportOtherDB.Click += (s, e) => { DBAccess.UpdateAllCatalogs("<>"); ForceRefresh(); };
      btnClear.Click += (s, e) => {
			  if (DialogResult.OK != MessageBox.Show(Lookup.WarnOfClear, Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) return; 
			  // None tells InstallSyringeFromInventory to clear the installed syringe instead of
			  // installing a selection.
			  DialogResultEx = DialogResult.None;
	      ExitDialog(s, e);
			};
			btnCancel.Click += ExitDialog;
      btnOK.Click += (o, e) => {
				// Returns null when no row is focused, in which case the click is ignored and the
				// dialog stays open.
				var item = GetSelectedItem();		// NOTE: GetSelectedItem installs selection
				if (item == null) return;

				// An Id of zero or less means a catalog row was chosen rather than a specific
				// inventory syringe.
				if (item.Id <= 0 ) {
          var msg = string.Format(Lookup.UseOrCreate, Environment.NewLine, item.PartNumber);  // ReSharper disable once LocalizableElement
          switch (DialogBox.Show(msg, Text, new[] { Lookup.btnUse, Lookup.btnCreate, Lookup.btnCancel }, 0)) {
						// Use keeps the catalog-only syringe but with an empty lot number.
						case 0: item.LotNumber = string.Empty; break;
						case 1: if (DialogResult.OK != AddInventoryItem(true)) return;
							// After creation the new inventory item is focused, so a second call
							// should return it with a positive Id; otherwise the dialog stays
							// open.
							item = GetSelectedItem();
							if (item == null || item.Id <= 0) return;
							break;
						default: return;
					}
				}
				DialogResultEx = DialogResult.OK;
	      ExitDialog(o, e);
      };
      btnPrint.Click += (s, e) => grid.ShowPrintPreview();
      btnHelp.Click += btnHelp_Click;
      HelpRequested += btnHelp_Click;
      mainView.ValidatingEditor += DBAccess.ValidatingEditorHandler;
      mainView.MasterRowExpanded += DBAccess.MasterRowExpandedHandler;
    }

    /// <summary>
    /// Example: three inventory syringes of part A and one of part B give A a HowMany of 3 and B a
    /// HowMany of 1.
    /// </summary>
    private void CountItemsByPartNumber() {
			var counter = new Dictionary<string, int>();
			using (var inventory = new DevExpress.Xpo.XPCollection<GCSyringe>(DBAccess.session)) {
				foreach (var syringe in inventory) {
					var key = syringe.CatalogItem.PartNumber;
					if (counter.ContainsKey(key)) ++counter[key];
					else counter.Add(key, 1);
				}
			}
			foreach (var key in counter.Keys) { 
				// First needs a catalog entry for every part number counted; catalog parts with no
				// inventory keep their current HowMany.
				Catalog.First(c => c.PartNumber == key).HowMany = counter[key];
			}
		}

    private void btnHelp_Click(object sender, System.EventArgs e) {
	    DBAccess.GetHelp(HelpTopics.SyringeSelection);
    }
    // Things that need to be executed any time the layout is changed in running code
    private void FixLayout() {
      // Called after every layout restore because saved layouts store all view options and can
      // replace these values.
      mainView.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
			mainView.Columns["Timestamp"].DisplayFormat.Format = DBAccess.LocalTimeFmt;
			// The checkbox reflects whether the restored layout leaves the in-use filter active.
			chkOnlyMyInventory.Checked = DBAccess.SetInUseState(mainView);		// Set state to In Use if column exists
    }
    private void ExitDialog(object sender, System.EventArgs e) {
      Close();
    }

    /// <summary>
    /// A focused row in an expanded detail view wins; otherwise the focused catalog row is used.
    /// </summary>
    private Syringe GetSelectedItem() {
      Syringe syringe = null;
      var masterRow = mainView.FocusedRowHandle;
      // int.MinValue is the grid's invalid row handle, meaning nothing is focused.
      if (masterRow == int.MinValue) return syringe;
      if (mainView.GetMasterRowExpanded(masterRow)) {
        var detailView = mainView.GetVisibleDetailView(masterRow) as DevExpress.XtraGrid.Views.Grid.GridView;
        if (detailView != null) {
          var detailIdx = detailView.FocusedRowHandle;
          if (detailIdx != int.MinValue) {
            // Row handles follow sorting and filtering, so they are converted to data source
            // indexes before indexing the collection.
            var dsIdx = detailView.ViewRowHandleToDataSourceIndex(detailIdx);
            syringe = new Syringe((detailView.DataSource as DevExpress.Xpo.XPCollection<GCSyringe>).BaseIndexer(dsIdx) as GCSyringe);
            return Install(syringe);
          }
        }
      }
      var catalogIdx = mainView.ViewRowHandleToDataSourceIndex(masterRow);
      syringe = new Syringe((grid.DataSource as DevExpress.Xpo.XPCollection<GCSyringeType>).BaseIndexer(catalogIdx) as GCSyringeType);
      return Install(syringe);
    }
		/// <summary>
		/// Stamps the dialog's GC serial number and location onto the syringe and returns the same
		/// instance.
		/// </summary>
		private Syringe Install(Syringe syringe) {
			syringe.GCSerialNumber = gcSN;
			syringe.Location = gcTower;
			return syringe;
		}
		private void SetSelection(Syringe syringe) {
			// A null syringe leaves the current focus unchanged.
			if (syringe == null) return;
      // ReSharper disable once LocalizableElement
			UILayout.SetSelection(mainView, "PartNumber", syringe.PartNumber, "Oid", syringe.Id);
		}
    /// <summary>
    /// useGCInfo chooses between the four-row prompt with serial number and location and the
    /// two-row prompt without them.
    /// </summary>
    private DialogResult AddInventoryItem(bool useGCInfo) {
			var part = GCItemType.GetSelectedPartNumber(mainView);		// Get current selection in main view.  If not set change to filler.
			if (!string.IsNullOrEmpty(part)) dataGC[0].TextValue = part;	// OK if fails; because Lot and SN can't be cleared, this must have succeeded, and BCGetValue will default properly
      var dlgResult = GetValues(Lookup.LU_SyringeInventory, Lookup.DBMSG_BCPrompt, useGCInfo ? dataGC : dataNoGC);
			// The DialogResult is passed through so the OK handler can stop when this prompt was
			// cancelled.
			if (dlgResult != DialogResult.OK) return dlgResult;		// Cancel or None.  By default, no inventory item added
			// retrieve needed values from control
			part = dataGC[0].TextValue;
			// Lot and part are read from dataGC for either prompt because dataNoGC shares these
			// Item objects.
			var lotno = dataGC[1].TextValue;
      int tower = 0;
      string sn = string.Empty;
      // Without GC info the new item is looked up with location 0 and an empty serial number.
      if (useGCInfo) { 
			  tower = Convert.ToInt32(dataGC[3].NumericValue); 
			  sn = dataGC[2].TextValue;
			}
			// look up matching syringe (if it exists) 
			var syringe = Syringe.RetrieveSyringe(part, lotno, sn, tower);
      // A null lookup is reported as Cancel, so callers treat it like a cancelled prompt.
      if (syringe == null) return DialogResult.Cancel;
			// The grid is reloaded before selecting so the new inventory row and updated counts
			// are visible.
			ForceRefresh();
	    SetSelection(syringe);	    
			return dlgResult;
		}
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
		private void InitializeComponent() {
      var resources = new System.ComponentModel.ComponentResourceManager(typeof(SyringeSelection));
      this.grid = new DevExpress.XtraGrid.GridControl();
      this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.pnlButtons = new System.Windows.Forms.Panel();
      this.btnPrint = new System.Windows.Forms.Button();
      this.btnClear = new System.Windows.Forms.Button();
      this.btnHelp = new System.Windows.Forms.Button();
      this.btnCancel = new System.Windows.Forms.Button();
      this.btnOK = new System.Windows.Forms.Button();
      this.mnu = new System.Windows.Forms.MenuStrip();
      this.mnuInventory = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuCreate = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuCreateCatalog = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuCreateInventory = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuLayout = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuLayoutRestore = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuLayoutSave = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuLayoutDefault = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuLayoutRefresh = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuUpdate = new System.Windows.Forms.ToolStripMenuItem();
      this.mnuUpdateDB = new System.Windows.Forms.ToolStripMenuItem();
      this.chkOnlyMyInventory = new System.Windows.Forms.CheckBox();
      this.mnuUpdateImportOtherDB = new System.Windows.Forms.ToolStripMenuItem();
      ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
      this.pnlButtons.SuspendLayout();
      this.mnu.SuspendLayout();
      this.SuspendLayout();
      // 
      // grid
      // 
      resources.ApplyResources(this.grid, "grid");
      // 
      // grid.EmbeddedNavigator
      // 
      this.grid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grid.EmbeddedNavigator.Anchor")));
      this.grid.EmbeddedNavigator.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("grid.EmbeddedNavigator.Appearance.BackColor")));
      this.grid.EmbeddedNavigator.Appearance.Options.UseBackColor = true;
      this.grid.EmbeddedNavigator.Buttons.Append.Enabled = false;
      this.grid.EmbeddedNavigator.Buttons.Append.Visible = false;
      this.grid.EmbeddedNavigator.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
      this.grid.EmbeddedNavigator.TextStringFormat = resources.GetString("grid.EmbeddedNavigator.TextStringFormat");
      this.grid.MainView = this.mainView;
      this.grid.Name = "grid";
      this.grid.UseEmbeddedNavigator = true;
      this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mainView});
      // 
      // mainView
      // 
      this.mainView.Appearance.FocusedCell.BackColor = ((System.Drawing.Color)(resources.GetObject("mainView.Appearance.FocusedCell.BackColor")));
      this.mainView.Appearance.FocusedCell.Options.UseBackColor = true;
      this.mainView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("mainView.Appearance.FocusedRow.BackColor")));
      this.mainView.Appearance.FocusedRow.Options.UseBackColor = true;
      this.mainView.Appearance.HeaderPanel.Options.UseTextOptions = true;
      this.mainView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.mainView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      this.mainView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.mainView.Appearance.OddRow.BackColor = ((System.Drawing.Color)(resources.GetObject("mainView.Appearance.OddRow.BackColor")));
      this.mainView.Appearance.OddRow.Options.UseBackColor = true;
      this.mainView.Appearance.Row.Options.UseBackColor = true;
      this.mainView.ColumnPanelRowHeight = 40;
      this.mainView.GridControl = this.grid;
      this.mainView.Name = "mainView";
      this.mainView.OptionsDetail.ShowDetailTabs = false;
      this.mainView.OptionsFind.AlwaysVisible = true;
      this.mainView.OptionsLayout.Columns.StoreAllOptions = true;
      this.mainView.OptionsLayout.Columns.StoreAppearance = true;
      this.mainView.OptionsLayout.StoreAllOptions = true;
      this.mainView.OptionsLayout.StoreAppearance = true;
      this.mainView.OptionsView.EnableAppearanceOddRow = true;
      // 
      // pnlButtons
      // 
      this.pnlButtons.Controls.Add(this.btnPrint);
      this.pnlButtons.Controls.Add(this.btnClear);
      this.pnlButtons.Controls.Add(this.btnHelp);
      this.pnlButtons.Controls.Add(this.btnCancel);
      this.pnlButtons.Controls.Add(this.btnOK);
      resources.ApplyResources(this.pnlButtons, "pnlButtons");
      this.pnlButtons.Name = "pnlButtons";
      // 
      // btnPrint
      // 
      resources.ApplyResources(this.btnPrint, "btnPrint");
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.UseVisualStyleBackColor = true;
      // 
      // btnClear
      // 
      resources.ApplyResources(this.btnClear, "btnClear");
      this.btnClear.Name = "btnClear";
      this.btnClear.UseVisualStyleBackColor = true;
      // 
      // btnHelp
      // 
      resources.ApplyResources(this.btnHelp, "btnHelp");
      this.btnHelp.Name = "btnHelp";
      this.btnHelp.UseVisualStyleBackColor = true;
      // 
      // btnCancel
      // 
      resources.ApplyResources(this.btnCancel, "btnCancel");
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.UseVisualStyleBackColor = true;
      // 
      // btnOK
      // 
      resources.ApplyResources(this.btnOK, "btnOK");
      this.btnOK.Name = "btnOK";
      this.btnOK.UseVisualStyleBackColor = true;
      // 
      // mnu
      // 
      this.mnu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuInventory,
            this.mnuCreate,
            this.mnuLayout,
            this.mnuUpdate});
      resources.ApplyResources(this.mnu, "mnu");
      this.mnu.Name = "mnu";
      // 
      // mnuInventory
      // 
      this.mnuInventory.Name = "mnuInventory";
      resources.ApplyResources(this.mnuInventory, "mnuInventory");
      // 
      // mnuCreate
      // 
      this.mnuCreate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCreateCatalog,
            this.mnuCreateInventory});
      this.mnuCreate.Name = "mnuCreate";
      resources.ApplyResources(this.mnuCreate, "mnuCreate");
      // 
      // mnuCreateCatalog
      // 
      this.mnuCreateCatalog.Name = "mnuCreateCatalog";
      resources.ApplyResources(this.mnuCreateCatalog, "mnuCreateCatalog");
      // 
      // mnuCreateInventory
      // 
      this.mnuCreateInventory.Name = "mnuCreateInventory";
      resources.ApplyResources(this.mnuCreateInventory, "mnuCreateInventory");
      // 
      // mnuLayout
      // 
      this.mnuLayout.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuLayoutRestore,
            this.mnuLayoutSave,
            this.mnuLayoutDefault,
            this.mnuLayoutRefresh});
      this.mnuLayout.Name = "mnuLayout";
      resources.ApplyResources(this.mnuLayout, "mnuLayout");
      // 
      // mnuLayoutRestore
      // 
      this.mnuLayoutRestore.Name = "mnuLayoutRestore";
      resources.ApplyResources(this.mnuLayoutRestore, "mnuLayoutRestore");
      // 
      // mnuLayoutSave
      // 
      this.mnuLayoutSave.Name = "mnuLayoutSave";
      resources.ApplyResources(this.mnuLayoutSave, "mnuLayoutSave");
      // 
      // mnuLayoutDefault
      // 
      this.mnuLayoutDefault.Name = "mnuLayoutDefault";
      resources.ApplyResources(this.mnuLayoutDefault, "mnuLayoutDefault");
      // 
      // mnuLayoutRefresh
      // 
      this.mnuLayoutRefresh.Name = "mnuLayoutRefresh";
      resources.ApplyResources(this.mnuLayoutRefresh, "mnuLayoutRefresh");
      // 
      // mnuUpdate
      // 
      this.mnuUpdate.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuUpdateDB,
            this.mnuUpdateImportOtherDB});
      this.mnuUpdate.Name = "mnuUpdate";
      resources.ApplyResources(this.mnuUpdate, "mnuUpdate");
      // 
      // mnuUpdateDB
      // 
      this.mnuUpdateDB.Name = "mnuUpdateDB";
      resources.ApplyResources(this.mnuUpdateDB, "mnuUpdateDB");
      // 
      // chkOnlyMyInventory
      // 
      resources.ApplyResources(this.chkOnlyMyInventory, "chkOnlyMyInventory");
      this.chkOnlyMyInventory.Name = "chkOnlyMyInventory";
      this.chkOnlyMyInventory.UseVisualStyleBackColor = true;
      // 
      // mnuUpdateImportOtherDB
      // 
      this.mnuUpdateImportOtherDB.Name = "mnuUpdateImportOtherDB";
      resources.ApplyResources(this.mnuUpdateImportOtherDB, "mnuUpdateImportOtherDB");
      // 
      // SyringeSelection
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.chkOnlyMyInventory);
      this.Controls.Add(this.grid);
      this.Controls.Add(this.mnu);
      this.Controls.Add(this.pnlButtons);
      this.Name = "SyringeSelection";
      ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
      this.pnlButtons.ResumeLayout(false);
      this.mnu.ResumeLayout(false);
      this.mnu.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }
  }
}
