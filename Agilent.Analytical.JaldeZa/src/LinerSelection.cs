  /*
   * A modal dialog shows the GC liner catalog in a DevExpress grid, with inventory liners as
   * expandable detail rows, and lets the user pick one to install at a GC serial number and inlet.
   * InstallLinerFromInventory builds the form, shows it, then acts on DialogResultEx rather than
   * the form's own DialogResult: OK installs the selection, None yields a liner carrying only
   * serial and inlet, and Cancel changes nothing. The constructor wires every menu, button and
   * grid handler. ForceRefresh reloads Catalog and recounts inventory per part number.
   * GetSelectedItem turns the focused row into a Liner stamped with gcSN and gcInlet.
   */
  using System;
  using System.Collections.Generic;
  using System.Linq;
  using System.Windows.Forms;

  using DevExpress.Xpo;
  using DevExpress.Xpo.DB;
  using DevExpress.Xpo.Helpers;

  using DevExpress.XtraGrid;
  using DevExpress.XtraGrid.Columns;
  using DevExpress.XtraGrid.Views.Grid;

  using DevExpress.Utils;
  using DevExpress.XtraEditors.Controls;

  using Agilent.Analytical.UIShared;
  using Agilent.Analytical.ColumnDB;


  namespace Agilent.Analytical.JaldeZa
  {
    public class LinerSelection : Form
    {
      #region Data Access

      /// <summary>
      /// Input fields for a new inventory item: part, optional lot, then read-only serial and
      /// inlet. AddInventoryItem always reads the results back from this array.
      /// </summary>
      private InputDialogBox.Item[] dataGC;
      /// <summary>
      /// Holds the same two Item objects as dataGC, not copies, so values typed through this
      /// shorter form still land in dataGC[0] and dataGC[1].
      /// </summary>
      private InputDialogBox.Item[] dataNoGC;

      /// <summary>
      /// The dialog's outcome. It starts as Cancel; btnOK sets OK and btnClear sets None. Closing
      /// any other way leaves Cancel.
      /// </summary>
      private DialogResult DialogResultEx { get; set; }
      /// <summary>
      /// Grid data source. DeleteObjectOnRemove is set on it, so removing an entry from the
      /// collection also deletes the persistent object.
      /// </summary>
      private XPCollection<GCLinerType> Catalog { get; set; }

      /// <summary>
      /// Opens the dialog for browsing and editing with no liner to install, so gcSN and gcInlet
      /// keep their defaults. Exceptions from the dialog and its result are both ignored.
      /// </summary>
      public static void ShowDB()
      {
        using (LinerSelection edit = new LinerSelection(null))
        {
          try { edit.ShowDialog(); }
          catch (Exception) { }
        }
      }

      /// <summary>
      /// Perform the liner selection.
      /// </summary>
      /// <param name="liner">Change this to the liner that was selected.</param>
      public static DialogResult InstallLinerFromInventory(ref Liner liner)
      {
        DBAccess.CheckImport();

        using (LinerSelection edit = new LinerSelection(liner))
        {
          try
          {
            edit.ShowDialog();
          }
          catch (Exception) { }

          // On OK or None, the liner passed in is first installed again with location 0 if it has
          // a positive Id. Only then is the new choice applied.
          if (edit.DialogResultEx != DialogResult.Cancel)
          {
            if (liner.Id > 0)
            {
              DBAccess.Install<GCLiner>(liner.Id, liner.GCSerialNumber, 0);
            }
            if (edit.DialogResultEx == DialogResult.OK)
            {
              liner = edit.GetSelectedItem();
              DBAccess.Install<GCLiner>(liner.Id, edit.gcSN, edit.gcInlet);
            }
            else
            {
              // None comes from btnClear: the caller gets a fresh Liner holding only the serial
              // number and inlet.
              liner = new Liner() { GCSerialNumber = edit.gcSN, Location = edit.gcInlet };
            }
          }

          // The grid is detached before Catalog is disposed so that it does not keep a disposed
          // collection as its data source.
          if (edit.Catalog != null)
          {
            edit.grid.DataSource = null;
            edit.Catalog.Dispose();
            edit.Catalog = null;
          }
          return edit.DialogResultEx;
        }
      }

      /// <summary>
      /// Drops the session identity map so Reload builds fresh objects instead of returning cached
      /// ones. HowMany is recounted because those new objects replace the ones that held the old
      /// counts. The selection is read before the reload because the rows it came from are
      /// replaced.
      /// </summary>
      private void ForceRefresh(bool preserveSelection = false)
      {
        Liner liner = null;
        if (preserveSelection) { liner = GetSelectedItem(); }

        DBAccess.session.DropIdentityMap();
        Catalog.Reload();
        CountItemsByPartNumber();

        if (liner != null)
        {
          SetSelection(liner);
        }
      }

      /// <summary>
      /// Target GC serial number and inlet, copied from the liner handed to the constructor.
      /// Install stamps them onto every liner that GetSelectedItem returns.
      /// </summary>
      private string gcSN { get; set; }
      private int gcInlet { get; set; }

      #endregion

      #region Constructors and GUI functions

      /// <summary>
      /// Does no initialization; only the Liner constructor builds the form.
      /// </summary>
      private LinerSelection()
      {

      }
      private LinerSelection(Liner liner)
      {
        {
          InitializeComponent();
          Lucid.StyleForm(this);
          Lucid.SetAppearance(btnCancel, btnHelp, btnOK, btnPrint, chkOnlyMyInventory, btnClear);

          chkOnlyMyInventory.BringToFront();
          grid.Dock = DockStyle.None;  // Should be fill but not so as to help with positioning during design.

          // Cancel by default, so closing the window counts as cancelling.
          DialogResultEx = DialogResult.Cancel;

          if (liner != null)
          {
            gcSN = liner.GCSerialNumber;
            gcInlet = liner.Location;
          }

          dataGC = new InputDialogBox.Item[]
          {
            new InputDialogBox.Item() { Caption = Lookup18N.LUPart,  WidthIncrease = 1.5, MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("PartNumber")},
            new InputDialogBox.Item() { Caption = string.Format("{0} ({1})", Lookup18N.LU_LotNumber, Lookup18N.Optional),  WidthIncrease = 1.5, MaxStringLength = DBAccess.GetSizeAttribute<GCLiner>("LotNumber")},
            new InputDialogBox.Item() { Caption = Lookup18N.DBMSG_gcSN, ReadOnly = true, TextValue = gcSN},
            new InputDialogBox.Item() { Caption = Lookup18N.LUGC_LOCATION, ReadOnly = true, Unit = UnitsTypes.Dimensionless, NumericValue = gcInlet },
          };
          dataNoGC = new InputDialogBox.Item[]
          {
            dataGC[0], dataGC[1]
          };
          // Catalog must be assigned before ForceRefresh, which reloads and counts through it.
          XPCollection<GCLinerType> cat = new XPCollection<GCLinerType>(DBAccess.session);
          cat.DeleteObjectOnRemove = true;
          Catalog = cat;
          ForceRefresh();

          grid.DataSource = Catalog;
          mainView.Columns["HowMany"].DisplayFormat.FormatType = FormatType.Numeric;
          // Three-section numeric format for positive;negative;zero. The last two sections are a
          // space, so a count of 3 shows "3" and a count of 0 shows blank.
          mainView.Columns["HowMany"].DisplayFormat.FormatString = "#0; ; ";

          FixLayout();

          mnuLayoutRestore.Click += delegate
          {
            UILayout.Restore(Name, mainView);
            FixLayout();
          };
          mnuLayoutDefault.Click += delegate
          {
            UILayout.RestoreDefault(Name, mainView);
            FixLayout();
          };
          mnuLayoutSave.Click += delegate
          {
            UILayout.Save(Name, mainView);
          };

          chkOnlyMyInventory.Click += delegate
          {
            mainView.ActiveFilter.NonColumnFilter = (chkOnlyMyInventory.Checked ? DBAccess.InUseFilter : string.Empty);
          };

          // Restores the saved layout and reapplies the fixed settings before selecting the liner
          // passed in. The grid is docked to fill only after that.
          this.Load += delegate
          {
            UILayout.Restore(Name, mainView);
            FixLayout();
            GCItemType.SetupGrid(mainView);
            SetSelection(liner);
            grid.Dock = DockStyle.Fill; // Manage the layout manually during design.
          };

          this.Shown += delegate
          {
            mainView.ShowFindPanel();
            DBAccess.MoveToFindPanel();
          };

          // Setting e.Handled stops the navigator's own removal. The handler returns without
          // deleting anything when no item name is found or the user answers No. Otherwise it
          // deletes the current bound object through its own session and marks the event handled.
          grid.EmbeddedNavigator.ButtonClick += delegate (object o, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
          {
            if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
            {
              string itemName = GCItemType.GetSelectedItemName(grid);
              e.Handled = string.IsNullOrEmpty(itemName);
              if (!e.Handled)
              {
                e.Handled = (DialogResult.No == MessageBox.Show(string.Format(Lookup18N.DBMSG_FmtOKToDelete, itemName), Text, MessageBoxButtons.YesNo));
              }
              if (e.Handled) { return; }

              IXPSimpleObject bindingItem = grid.BindingContext[grid.FocusedView.DataSource].Current as IXPSimpleObject;

              if (bindingItem != null)
              {
                ((ISessionProvider)bindingItem).Session.Delete(bindingItem);
                e.Handled = true;
              }
            }
          };

          mnuLayoutRefresh.Click += (sender, e) => ForceRefresh(true);

          mnuCreateInventory.Click += (sender, e) => AddInventoryItem(false);

          // Built once and captured by the menu handler, so values entered last time reappear on
          // the next use. Volume ranges 50 to 1000 with a default of 500, and ID ranges 0 to 5 mm
          // with a default of 4.
          InputDialogBox.Item[] newCatalogData = new InputDialogBox.Item[]
          {
            new InputDialogBox.Item() { Caption = Lookup18N.LUPart,  WidthIncrease = 1.5, MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("PartNumber")},
            new InputDialogBox.Item() { Caption = Lookup18N.Manufacturer,  MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("MfgrName")},
            new InputDialogBox.Item() { Caption = Lookup18N.Description, WidthIncrease = 3.0, MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("Description")},
            new InputDialogBox.Item() { Caption = Lookup18N.LUKeywords, WidthIncrease = 3.0, MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("Keywords")},
            new InputDialogBox.Item() { Caption = Lookup18N.LUVolume.Replace("|", " "), Unit = UnitsTypes.Volume, MinValue = 50.0, MaxValue = 1000.0, NumericValue = 500.0 },
            new InputDialogBox.Item() { Caption = Lookup18N.LUID, Unit = UnitsTypes.Dimensionless, UnitName = "mm", MinValue = 0.0, MaxValue = 5.0, NumericValue = 4.0 },
          };

          // Repeats the prompt while the part number is empty or already in the catalog and the
          // user picks OK on the warning. A valid part is committed in its own UnitOfWork, then
          // Catalog is reloaded and the new part selected.
          mnuCreateCatalog.Click += (s,e) =>
          {
            do
            {
              if (DialogResult.OK != InputDialogBox.GetValues(Lookup18N.NewLinerTitle, Lookup18N.NewCatalogPartPrompt, newCatalogData)) { return; }

              string partNumber = newCatalogData[0].TextValue;
              if (!string.IsNullOrEmpty(partNumber) && !DBAccess.IsCatalogItem<GCLinerType>(partNumber))
              {
                try
                {
                  using (UnitOfWork unit = DBAccess.WorkUnit)
                  {
                    GCLinerType item = new GCLinerType(unit);
                    item.PartNumber = partNumber;
                    item.MfgrName = newCatalogData[1].TextValue;
                    item.Description = newCatalogData[2].TextValue;
                    item.Keywords = newCatalogData[3].TextValue;
                    item.Volume = newCatalogData[4].NumericValue;
                    item.IDiam = newCatalogData[5].NumericValue;
                    item.UnitQuantity = 1;
                    unit.CommitChanges();
                  }
                  Catalog.Reload();
                  SetSelection(Liner.RetrieveLiner(partNumber));
                }
                catch (InvalidOperationException) { MessageBox.Show("Unforeseen DB Error. Please Confirm that part has been added."); }
                return; // Success
              }
            } while (DialogResult.OK == MessageBox.Show(Lookup18N.BadPartNumber, Lookup18N.NewLinerTitle, MessageBoxButtons.OKCancel, MessageBoxIcon.Information));
          };

          mnuInventory.Click += delegate
          {
            // Opens the inventory dialog on the focused inventory item and then moves the grid to
            // whatever item that dialog returns.
            GCLiner item = UILayout.GetSelectedInventoryItem<GCLiner>(mainView);
            item = dlgInventory.ShowInventory<GCLiner>(Lookup18N.LU_LinerInventory, item);
            if (item == null) { return; }
            UILayout.SetSelection(mainView, "PartNumber", item.CatalogItem.PartNumber, "Oid", item.Oid);
          };

          mnuUpdateDB.Click += delegate
          {
            // Both update menus rerun ForceRefresh afterwards so the grid and its counts match the
            // updated catalogs.
            DBAccess.UpdateAllCatalogs(null);
            ForceRefresh();
          };
          mnuUpdateImportOtherDB.Click += delegate
          {
            DBAccess.UpdateAllCatalogs("<>");
            ForceRefresh();
          };

          btnClear.Click += delegate (object s, EventArgs e)
          {
            if (DialogResult.OK != MessageBox.Show(Lookup18N.WarnOfClear, Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Warning)) { return; }
            // None tells InstallLinerFromInventory to return a liner with only serial and inlet.
            DialogResultEx = DialogResult.None;
            ExitDialog(s, e);
          };

          btnCancel.Click += ExitDialog;

          btnOK.Click += delegate (object o, EventArgs e)
          {
            Liner catalogDB = GetSelectedItem();
            if (catalogDB == null) { return; }

            // A master catalog row gives a Liner with Id at or below 0. Use clears the lot number
            // and keeps that liner. Create adds an inventory item and re-reads the selection,
            // which must now have a positive Id. Cancel leaves the dialog open.
            if (catalogDB.Id <= 0) // No inventory item selected. Do they want to: use the last one or create one?
            {
              switch (DialogBox.Show(string.Format(Lookup18N.UseOrCreate, Environment.NewLine, catalogDB.PartNumber), Text,
                new string[] { Lookup18N.btnUse, Lookup18N.btnCreate, Lookup18N.btnCancel }, 0))
              {
                case 0: // Reuse the same item
                  catalogDB.LotNumber = string.Empty;
                  break;
                case 1: // Create a new item
                  if (DialogResult.OK != AddInventoryItem(true)) { return; }
                  catalogDB = GetSelectedItem();
                  if ((catalogDB == null) || (catalogDB.Id <= 0)) { return; }
                  break;
                case 2: // Cancel
                default:
                  return;
              }
            }

            DialogResultEx = DialogResult.OK;
            ExitDialog(o, e);
          };

          btnPrint.Click += delegate (object s, EventArgs e)
            {
              grid.ShowPrintPreview();
            };
        }
        // The Help button and the F1 help request share one handler.
        btnHelp.Click += btnHelp_Click;
        HelpRequested += btnHelp_Click;

        mainView.ValidatingEditor += DBAccess.ValidatingEditorHandler;
        mainView.MasterRowExpanded += DBAccess.MasterRowExpandedHandler;
      }

      /// <summary>
      /// Loads every GCLiner in the session, tallies them by catalog part number, and writes each
      /// tally to HowMany on the matching Catalog entry. Example: three liners of part A and one of
      /// B give A.HowMany = 3 and B.HowMany = 1. Types with no liners are not touched. First throws
      /// if a tallied part number has no Catalog entry.
      /// </summary>
      private void CountItemsByPartNumber()
      {
        Dictionary<string, int> part = new Dictionary<string, int>();
        XPCollection<GCLiner> inlineCat = new XPCollection<GCLiner>(DBAccess.session);
        foreach (GCLiner item in inlineCat)
        {
          string partNumber = item.CatalogItem.PartNumber;
          if (part.ContainsKey(partNumber))
          {
            part[partNumber] += 1;
          }
          else
          {
            part.Add(partNumber, 1);
          }
        }
        inlineCat.Dispose();
        foreach (string key in part.Keys)
        {
          Catalog.First(c => c.PartNumber == key).HowMany = part[key];
        }

      }
      /// <summary>
      /// Help Popup message.
      /// </summary>
      private void btnHelp_Click(object sender, System.EventArgs e)
      {
        DBAccess.GetHelp(HelpTopics.LinerSelection);
      }

      /// <summary>
      /// Ensures layout is set.
      /// </summary>
      private void FixLayout()
      {
        // Called after every layout restore, because restoring can overwrite the find-panel
        // position and timestamp format. It also resets the checkbox from the view's current
        // filter state.
        mainView.OptionsFind.FindPanelLocation = GridFindPanelLocation.GroupPanel;

        mainView.Columns["Timestamp"].DisplayFormat.Format = DBAccess.LocalTimeFmt;

        chkOnlyMyInventory.Checked = DBAccess.SetInUseState(mainView);
      }
      #endregion
      #region OK Button Implementation
      private void ExitDialog(object sender, EventArgs e)
      {
        Close();
      }
      /// <summary>
      /// Returns null when no row is focused. If the focused master row is expanded and its detail
      /// view has a focused row, that inventory GCLiner is used. Otherwise the catalog GCLinerType
      /// of the master row is used. Row handles are mapped to data-source indexes so that sorting
      /// and filtering do not pick the wrong object.
      /// </summary>
      public Liner GetSelectedItem()
      {
        Liner liner = null;
        int rowHandle = mainView.FocusedRowHandle;
        if (rowHandle == GridControl.InvalidRowHandle)
        {
          return liner;
        }

        if (mainView.GetMasterRowExpanded(rowHandle))
        {
          GridView dParent = mainView.GetVisibleDetailView(rowHandle) as GridView;
          if (dParent != null)
          {
            int rHParent = dParent.FocusedRowHandle;
            if (rHParent != GridControl.InvalidRowHandle)
            {
              int index = dParent.ViewRowHandleToDataSourceIndex(rHParent);
              liner = new Liner((dParent.DataSource as XPCollection<GCLiner>).BaseIndexer(index) as GCLiner);
              return Install(liner);
            }
          }
        }

        int dataIndex = mainView.ViewRowHandleToDataSourceIndex(rowHandle);
        liner = new Liner((grid.DataSource as XPCollection<GCLinerType>).BaseIndexer(dataIndex) as GCLinerType);
        return Install(liner);
      }
      /// <summary>
      /// Overwrites the liner's serial number and location with this dialog's target and returns
      /// the same instance.
      /// </summary>
      private Liner Install(Liner liner)
      {
        liner.GCSerialNumber = gcSN;
        liner.Location = gcInlet;

        return liner;
      }

      /// <summary>
      /// Null is ignored. Otherwise the grid looks the liner up by part number and Oid.
      /// </summary>
      private void SetSelection(Liner liner)
      {
        if (liner == null) { return; }
        UILayout.SetSelection(mainView, "PartNumber", liner.PartNumber, "Oid", liner.Id);
      }

      /// <summary>
      /// Prefills the part number from the grid selection. useGCInfo decides whether serial and
      /// inlet are shown and used; without it they stay empty and 0. A null result from
      /// RetrieveLiner becomes Cancel. On success the catalog is refreshed and the new liner
      /// selected, which btnOK relies on when it re-reads the selection.
      /// </summary>
      private DialogResult AddInventoryItem(bool useGCInfo)
      {
        string PartNumber = GCItemType.GetSelectedPartNumber(mainView);
        if (!string.IsNullOrEmpty(PartNumber))
        {
          dataGC[0].TextValue = PartNumber;
        }
        DialogResult dlgrs = InputDialogBox.GetValues(Lookup18N.LU_LinerInventory, Lookup18N.DBMSG_BCPrompt,
          (useGCInfo ? dataGC : dataNoGC));
        if (dlgrs != DialogResult.OK) { return dlgrs; }

        PartNumber = dataGC[0].TextValue;
        string lotNumber = dataGC[1].TextValue;
        int inlet = 0;
        string serialNumber = string.Empty;
        if (useGCInfo)
        {
          // Convert.ToInt32 rounds a double to the nearest integer, with ties going to the even
          // one, so 2.5 gives 2.
          inlet = Convert.ToInt32(dataGC[3].NumericValue);
          serialNumber = dataGC[2].TextValue;
        }
        Liner lnr = Liner.RetrieveLiner(PartNumber, lotNumber, serialNumber, inlet);
        if (lnr == null) { return DialogResult.Cancel; }

        ForceRefresh();
        SetSelection(lnr);

        return dlgrs;
      }
      #endregion

      #region GUI Elements

      /// <summary>
      /// Disposes the designer container. Catalog is released separately by
      /// InstallLinerFromInventory.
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
      /// Builds the controls from resources. The navigator's Append button is hidden, so new rows
      /// come only from the Create menu. btnCancel's DialogResult closes the modal dialog without
      /// changing DialogResultEx.
      /// </summary>
      private void InitializeComponent()
      {
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LinerSelection));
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
        this.mainView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("mainView.Appearance.SelectedRow.BackColor")));
        this.mainView.Appearance.SelectedRow.Options.UseBackColor = true;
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
        // LinerSelection
        // 
        resources.ApplyResources(this, "$this");
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.chkOnlyMyInventory);
        this.Controls.Add(this.grid);
        this.Controls.Add(this.mnu);
        this.Controls.Add(this.pnlButtons);
        this.Name = "LinerSelection";
        ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
        ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
        this.pnlButtons.ResumeLayout(false);
        this.mnu.ResumeLayout(false);
        this.mnu.PerformLayout();
        this.ResumeLayout(false);
        this.PerformLayout();

      }


      /// <summary>
      /// Master view bound to Catalog. GetSelectedItem also reads the detail views it opens.
      /// </summary>
      private DevExpress.XtraGrid.GridControl grid;
      private DevExpress.XtraGrid.Views.Grid.GridView mainView;
      private System.Windows.Forms.Panel pnlButtons;
      private System.Windows.Forms.Button btnHelp;
      private System.Windows.Forms.Button btnCancel;
      private System.Windows.Forms.Button btnOK;
      private System.Windows.Forms.Button btnClear;
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components = null;
      private MenuStrip mnu;
      private ToolStripMenuItem mnuInventory;
      private ToolStripMenuItem mnuCreate;
      private ToolStripMenuItem mnuCreateCatalog;
      private ToolStripMenuItem mnuCreateInventory;
      private ToolStripMenuItem mnuLayout;
      private ToolStripMenuItem mnuLayoutRestore;
      private ToolStripMenuItem mnuLayoutSave;
      private ToolStripMenuItem mnuLayoutDefault;
      private ToolStripMenuItem mnuLayoutRefresh;
      private ToolStripMenuItem mnuUpdate;
      private ToolStripMenuItem mnuUpdateDB;
      private Button btnPrint;
      private CheckBox chkOnlyMyInventory;
      private ToolStripMenuItem mnuUpdateImportOtherDB;

      #endregion
    }
  }
