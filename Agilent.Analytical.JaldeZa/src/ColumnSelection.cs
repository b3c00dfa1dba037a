/*
 * Runs a modal WinForms dialog for picking a GC column from a DevExpress grid, where master rows
 * are catalog column types and detail rows are inventory items. It can also install the pick into
 * a Column passed by reference. Two XPO collections on the shared DBAccess.session hold the
 * catalog and the inventory. ForceRefresh drops the session's identity map, reloads both
 * collections and writes per-part inventory counts into each catalog row's HowMany.
 * GetSelectedItem turns the focused master or detail row into a Column, and SetSelection moves the
 * focus back to a part and serial pair after edits, imports and refreshes.
 */
using Agilent.Analytical.ColumnDB;
using Agilent.Analytical.UIShared;
using DevExpress.Xpo;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Agilent.Analytical.JaldeZa
{
    public class ColumnSelection : Form
    {
        private int invcount { get; set; }

        // The catalog choice list
        private XPCollection<GCColumnType> m_catalog;

        // The inventory list
        private XPCollection<GCColumn> m_inventory;

        /// <summary>
        /// Opens the dialog for browsing only, with no preset column. Any exception from ShowDialog
        /// is caught, and None is returned however the dialog was closed.
        /// </summary>
        static public DialogResult ShowDB()
        {
            using (ColumnSelection dlg = new ColumnSelection(null))
            {
                try
                {
                    dlg.ShowDialog();
                }
                catch (System.Exception)
                {
                }

                return DialogResult.None;
            }
        }

        /// <summary>
        /// Shows the dialog preset to the caller's column and replaces that column with the user's
        /// pick only when the result is OK. Cancel and Abort leave the caller's reference
        /// untouched.
        /// </summary>
        static public DialogResult InstallColumnFromInventory(ref Column column, bool isMsLtm = false)
        {
            // Runs before the dialog is constructed, so whatever it changes in the database is
            // already there when the constructor loads the catalog and inventory.
            DBAccess.CheckImport();
            using (ColumnSelection dlg = new ColumnSelection(column))
            {
                DialogResult result = DialogResult.None;
                try
                {
                    // Focuses the caller's part and serial before the dialog is shown. The Load
                    // handler only forces row 0 when the old column has no part number, so this
                    // focus survives.
                    dlg.SetSelection(column);
                    result = dlg.ShowDialog();
                }
                catch (Exception)
                {
                }

                // None is left here when ShowDialog threw, because result keeps its initial value,
                // and it is reported to the caller as Abort.
                if (result == DialogResult.None)
                {
                    result = DialogResult.Abort;
                }
                else if (result == DialogResult.OK)
                {
                    // Keeps the caller's original object, so its non-database properties and its
                    // Locked flag can still be read after the ref parameter is overwritten.
                    Column colcopy = column;
                    column = dlg.GetSelectedItem();
                    if (column != null)
                    {
                        // gcSN and gcLocation are set only in the constructor from the caller's
                        // column, so this carries the caller's GC serial number and location onto
                        // the new pick.
                        column.GCSerialNumber = dlg.gcSN;
                        column.Location = dlg.gcLocation;
                        column.PreserveNonDBProperties(colcopy);
                        // A locked original still gets the new selection back, but no install is
                        // recorded in the database for it.
                        if (!colcopy.Locked)
                        {
                            DBAccess.Install<GCColumn>(column.Id, column.GCSerialNumber, column.Location);
                        }
                    }
                }
                // The form's Dispose releases only the designer components, so the two XPO
                // collections are disposed here before the dialog leaves its using block.
                dlg.m_inventory.Dispose();
                dlg.m_catalog.Dispose();
                return result;
            }
        }

        /// <summary>
        /// Wraps the Column overload for ColumnEx callers. On OK it builds a fresh ColumnEx from
        /// the selected column and carries the original AuxSegments onto it; on any other result
        /// colinfoEx is left as passed in.
        /// </summary>
        static public DialogResult InstallColumnFromInventory(ref ColumnEx colinfoEx, bool isMsLtm = false)
        {
            Column taggedcol = new Column(colinfoEx);
            DialogResult mydialog = InstallColumnFromInventory(ref taggedcol, isMsLtm);
            if (mydialog == DialogResult.OK)
            {
                // re-create columnEx if new one generated from catalog
                ColumnEx newColumnEx = new ColumnEx(taggedcol);
                newColumnEx.AuxSegments = colinfoEx.AuxSegments;
                colinfoEx = newColumnEx;
            }
            return mydialog;
        }

        /// <summary>
        /// Reloads both collections from the database. The selection is captured before the reload,
        /// because reloading rebuilds the grid rows, and it is restored afterwards by part and
        /// serial number.
        /// </summary>
        private void ForceRefresh(bool preserveSelection = false)
        {
            Column savcolumn = null;
            if (preserveSelection)
            {
                savcolumn = GetSelectedItem();
            }

            // Clears the session's cache of loaded objects, so the reloads read current rows
            // rather than handing back cached instances.
            DBAccess.session.DropIdentityMap();
            m_catalog.Reload();
            m_inventory.Reload();
            // Must come after both reloads, because it reads the fresh inventory and writes
            // HowMany onto the fresh catalog objects.
            CountItemsByPartNumber();

            if (savcolumn != null)
            {
                SetSelection(savcolumn);
            }
        }

        private string gcSN
        { get; set; }
        private int gcLocation
        { get; set; }

        /// <summary>
        /// dataGC holds four prompts: part number, inventory number, and the read-only GC serial
        /// number and location. dataNoGC reuses the first two item objects, so text typed through
        /// either array ends up in dataGC[0] and dataGC[1].
        /// </summary>
        private InputDialogBox.Item[] dataGC;
        private InputDialogBox.Item[] dataNoGC;

        private ColumnSelection()
        {
        }

        private ColumnSelection(Column oldColumn)
        {
            InitializeComponent();

            Analytical.UIShared.Lucid.StyleForm(this);
            Analytical.UIShared.Lucid.SetAppearance(new ButtonBase[] {
                btnCancel, btnHelp, btnOK, btnPrint, chkOnlyMyInventory
            });
            chkOnlyMyInventory.BringToFront();
            // Stays undocked until the Load handler sets Fill, after the saved layout has been
            // restored.
            grid.Dock = DockStyle.None;

            // When there is no old column (ShowDB), gcSN stays null and gcLocation stays 0.
            if (oldColumn != null)
            {
                gcSN = oldColumn.GCSerialNumber;
                gcLocation = oldColumn.Location;
            }
            dataGC = new InputDialogBox.Item[] {
                new InputDialogBox.Item() {
                    // Each length limit comes from the size attribute of the matching persistent
                    // field, so typed values fit the database column.
                    Caption = Lookup18N.LUPart,
                    WidthIncrease = 1.5,
                    MaxStringLength = DBAccess.GetSizeAttribute<GCItemType>("PartNumber")
                },
                new InputDialogBox.Item() {
                    Caption = Lookup18N.LUInventoryNumber.Replace("|", " "),
                    WidthIncrease = 1.5,
                    MaxStringLength = DBAccess.GetSizeAttribute<GCColumn>("SerialNumber")
                },

                new InputDialogBox.Item() {
                    TextValue = gcSN,
                    ReadOnly = true,
                    Caption = Lookup18N.LUGC_SN
                },
                new InputDialogBox.Item() {
                    Unit = UnitsTypes.Dimensionless,
                    NumericValue = gcLocation,
                    ReadOnly = true,
                    Caption = Lookup18N.LUGC_LOCATION
                },
            };
            dataNoGC = new InputDialogBox.Item[] { dataGC[0], dataGC[1] };

            // With DeleteObjectOnRemove set, removing a catalog type from this collection also
            // deletes it from the session, not just from the list.
            m_catalog = new XPCollection<GCColumnType>(DBAccess.session) { DeleteObjectOnRemove = true };
            m_inventory = new XPCollection<GCColumn>(DBAccess.session);

            // Populate the catalog and inventory collections
            ForceRefresh(false);

            // Hook up to our primary grid model
            grid.DataSource = m_catalog;

            // Add our combobox editor resource and connect it to the FormFactor column
            var cb = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox() { TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor };
            // Applies the same combobox editor to every FormFactor cell; double-clicking cycles
            // through DBAccess.ColumnFormats.
            cb.Items.AddRange(DBAccess.ColumnFormats);
            cb.CycleOnDblClick = true;
            grid.RepositoryItems.Add(cb);
            mainView.Columns["FormFactor"].ColumnEdit = cb;

            // make all Phase Ratios displayed as integers
            DevExpress.Utils.FormatInfo phaseRatioInfo = mainView.Columns["PhaseRatio"].DisplayFormat;
            phaseRatioInfo.FormatType = DevExpress.Utils.FormatType.Numeric;
            // The three format sections cover positive, negative and zero values. The last two are
            // a single space, so 37.6 shows as "38" while 0 or any negative value shows blank.
            phaseRatioInfo.FormatString = "#0; ; ";

            // make all HowMany displayed as integers
            DevExpress.Utils.FormatInfo howManyInfo = mainView.Columns["HowMany"].DisplayFormat;
            howManyInfo.FormatType = DevExpress.Utils.FormatType.Numeric;
            howManyInfo.FormatString = "#0; ; ";

            // Some general formatting corrections and column layout recovery
            FixLayout();

            // Set column restraints on entry of new items
            // and special deciphering of barcodes
            GCItemType.SetupGrid(mainView);

            // If the thing is closing, just dismiss it with no further ado
            btnCancel.Click += delegate (object s, EventArgs e)
            {
            };

            // If the selection is OK, do a final check to make sure the right kind
            // of inventory has been chosen and if not, create a new inventory item.
            btnOK.Click += delegate (object s, EventArgs e)
            {
                // With nothing focused, the handler returns without setting DialogResult, so the
                // dialog stays open.
                Column item = GetSelectedItem();
                if (item == null)
                {
                    return;
                }
                // An empty serial number means a catalog type, not an inventory item, is selected,
                // so the user must choose Use (0), Create (1) or Cancel (2).
                if (string.IsNullOrEmpty(item.SerialNumber))
                {
                    switch (Analytical.UIShared.DialogBox.Show(string.Format(Lookup18N.UseOrCreate, Environment.NewLine, item.PartNumber), Text, new string[] { Lookup18N.btnUse, Lookup18N.btnCreate, Lookup18N.btnCancel }, 0))
                    {
                        case 0:
                            break;
                        // Cancel returns without setting DialogResult, which keeps the dialog
                        // open.
                        case 2:
                            return;
                        case 1:
                            // Creates an inventory item with the GC fields shown. If that is
                            // cancelled or fails, the dialog stays open.
                            if (AddInventoryItem(true) != DialogResult.OK)
                            {
                                return;
                            }
                            // AddInventoryItem moves the focus to the item it created, so the
                            // selection is read again. If the focused row still has no serial
                            // number, the dialog stays open.
                            item = GetSelectedItem();
                            if ((item == null) || string.IsNullOrEmpty(item.SerialNumber))
                            {
                                return;
                            }
                            break;
                    }
                }
                // btnOK has no DialogResult of its own, so the modal dialog closes with OK only
                // when this line runs.
                DialogResult = DialogResult.OK;
                return;
            };

            // Context-sensitive help
            btnHelp.Click += btnHelp_Click;
            HelpRequested += btnHelp_Click;

            // Hook up the Print Preview
            btnPrint.Click += delegate (object s, EventArgs e)
            {
                // Holding Ctrl+Shift while clicking Print runs DBAccess.DoSQL instead of the print
                // preview.
                if (Control.ModifierKeys == (Keys.Shift | Keys.Control))
                {
                    DBAccess.DoSQL();
                    return;
                }
                grid.ShowPrintPreview();
            };

            // Hook the layout manager controls to our grid
            mnuLayoutRestore.Click += delegate (object o, EventArgs e)
            {
                // FixLayout runs again after a restore so that its display formats, find panel
                // location and in-use checkbox state are applied on top of the restored layout.
                UILayout.Restore(Name, mainView);
                FixLayout();
            };
            mnuLayoutDefault.Click += delegate (object o, EventArgs e)
            {
                UILayout.RestoreDefault(Name, mainView);
                FixLayout();
            };
            mnuLayoutSave.Click += delegate (object o, EventArgs e)
            {
                UILayout.Save(Name, mainView);
            };

            // Track the inventory switch
            chkOnlyMyInventory.Click += delegate (object o, EventArgs e)
            {
                // Switches the view between DBAccess.InUseFilter and no extra filter; an empty
                // string clears the non-column filter.
                mainView.ActiveFilter.NonColumnFilter = chkOnlyMyInventory.Checked ? DBAccess.InUseFilter : string.Empty;
            };

            // Get the system to initialize when shown and
            // attempt to restore the last used layout
            Load += delegate (object o, EventArgs e)
            {
                // Force initialization of the handlers AFTER setting the datasource
                // (otherwise this does not take effect)
                grid.ForceInitialize();

                // Restores the saved layout only after ForceInitialize, so the restored columns
                // apply to a grid that is already bound.
                UILayout.Restore(Name, mainView);

                // The editor could be empty, in which case we need to force a reset
                if (string.IsNullOrEmpty(oldColumn?.PartNumber))
                {
                    // Select the very first row in the gridview of parts
                    mainView.FocusedRowHandle = 0;
                }

                FixLayout();

                // Set up inventory stuff
                GCItemType.SetReadOnlyColumns(mainView);

                // This was disabled for the dialog, but it needs to be enabled now
                grid.Dock = DockStyle.Fill;
            };

            // Move the focus to the incremental find panel
            Shown += delegate (object o, EventArgs e)
            {
                mainView.ShowFindPanel();

                DBAccess.MoveToFindPanel();
            };

            // Handle event for deleting the inventory item from the database
            grid.EmbeddedNavigator.ButtonClick += delegate (object o, DevExpress.XtraEditors.NavigatorButtonClickEventArgs e)
            {
                // Setting e.Handled stops the navigator's own removal. Nothing is deleted when
                // there is no selected name or the user answers No; after Yes, the object is
                // deleted here instead.
                if (e.Button.ButtonType == DevExpress.XtraEditors.NavigatorButtonType.Remove)
                {
                    // Take the root for now
                    string partNumber = GCItemType.GetSelectedItemName(grid);

                    e.Handled = string.IsNullOrEmpty(partNumber);
                    if (!e.Handled)
                    {
                        e.Handled = (DialogResult.No == MessageBox.Show(string.Format(Lookup18N.DBMSG_FmtOKToDelete, partNumber),
                            Text, MessageBoxButtons.YesNo));
                    }

                    if (e.Handled)
                    {
                        return;
                    }

                    // Kill the current row here
                    IXPSimpleObject p = grid.BindingContext[grid.FocusedView.DataSource].Current as IXPSimpleObject;
                    if (p != null)
                    {
                        p.Session.Delete(p);
                        e.Handled = true;
                    }
                }
            };

            // Refresh the catalog collections
            mnuLayoutRefresh.Click += delegate (object sender, EventArgs e)
            {
                ForceRefresh(true);
            };

            // Display the inventory item on the menu
            mnuCreate.Click += delegate (object sender, EventArgs e)
            {
                // Runs when the Create menu is clicked open. The Edit entry is shown only when a
                // row is focused and is labeled with that row's part number.
                Column item = GetSelectedItem();
                if (item == null)
                {
                    mnuCreateEdit.Visible = false;
                    return;
                }
                mnuCreateEdit.Visible = true;
                mnuCreateEdit.Text = $"{UIShared.i18N.EDIT} {item.PartNumber}...";
            };

            // Hook into column editor to allow to edit the currently selected column.
            mnuCreateEdit.Click += delegate (object sender, EventArgs e)
            {
                Column selectedColumn = GetSelectedItem();
                if (selectedColumn == null)
                {
                    return;
                }
                // Only an edit confirmed with OK is saved. The change is copied into the catalog
                // type with the same part number in a separate unit of work; if none matches, the
                // commit has nothing to save.
                if (DialogResult.OK != ColumnEditor.EditGCColumn(selectedColumn, true))
                {
                    return;
                }
                string partNumber = selectedColumn.PartNumber;
                using (UnitOfWork uow = DBAccess.WorkUnit)
                {
                    var item = new XPQuery<GCColumnType>(uow).FirstOrDefault(c => c.PartNumber == partNumber);
                    if (item != null)
                    {
                        selectedColumn.CopyToDBColumn(item);
                    }
                    uow.CommitChanges();
                }
                // The reload rebuilds the grid rows, so the edited part is found again by part
                // number and focused.
                ForceRefresh(false);
                SetSelection(Column.RetrieveColumn(partNumber));
            };

            // Hook into the column editor to allow to create a new column
            mnuCreateCatalog.Click += delegate (object sender, EventArgs e)
            {
                // This will do the job of evaluating the form
                // and, if successful, persisting the column to the DB
                while (true)
                {
                    // Loops until the editor is cancelled (null) or the column is saved. A part
                    // number already in the catalog shows a message and reopens the editor.
                    Column retcolumn = ColumnEditor.GetNewColumn(false);
                    if (retcolumn == null)
                    {
                        return;
                    }
                    string partNumber = retcolumn.PartNumber;
                    if (DBAccess.IsCatalogItem<GCColumnType>(retcolumn.PartNumber))
                    {
                        MessageBox.Show(string.Format(Lookup18N.DuplicateCatalogNumber, Environment.NewLine, retcolumn.PartNumber), Text);
                        continue;
                    }
                    try
                    {
                        using (UnitOfWork uow = DBAccess.WorkUnit)
                        {
                            var colType = new GCColumnType(uow);
                            retcolumn.CopyToDBColumn(colType);
                            uow.CommitChanges();
                        }

                        // the following code ensures that we're caught up with DB
                        m_catalog.Reload();
                        // Focuses the new catalog type once it is in the reloaded collection.
                        SetSelection(Column.RetrieveColumn(partNumber));
                    }
                    catch (InvalidOperationException)
                    {
                        // A commit failure of this type is only reported. The handler then
                        // returns, the same as after a successful save.
                        MessageBox.Show("Unforeseen DB Error. Please Confirm that part has been added.");
                    }
                    return;
                }
            };

            // Allow creation of an inventory column type
            mnuCreateInventory.Click += delegate (object sender, EventArgs e)
            {
                AddInventoryItem(false);
            };

            // Invoke inventory control
            mnuInventory.Click += delegate (object sender, EventArgs e)
            {
                // Opens the inventory dialog on the inventory item currently focused in the grid,
                // then focuses whatever item the user picked there, by its part and serial number.
                GCColumn col = UILayout.GetSelectedInventoryItem<GCColumn>(mainView);

                col = dlgInventory.ShowInventory(Lookup18N.LU_ColumnInventory, col);

                if (col == null)
                {
                    return;
                }
                UILayout.SetSelection(mainView, "PartNumber", col.CatalogItem.PartNumber, "SerialNumber", col.SerialNumber);
            };

            // Copy the legacy catalog to the new db
            mnuImportCatalog.Click += delegate (object o, EventArgs e)
            {
                // A false return from choosing the old catalog file ends the import with no
                // changes.
                if (!ColumnDB.DBAccess.SetOldCatalogFile())
                {
                    return;
                }

                List<ColumnDescription> columns = null;
                try
                {
                    columns = ColumnDB.DBAccess.RetrieveCatalog();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Lookup18N.ErrorWithFile, Text);
                    // Holding Ctrl+Shift while the error is shown also displays the full exception
                    // text.
                    if (Control.ModifierKeys == (Keys.Shift | Keys.Control))
                    {
                        MessageBox.Show(ex.ToString(), "Error Details");
                    }
                    return;
                }
                // howmany counts every row read and howmanyadded counts what AddColumns reports it
                // added. For example, 40 read and 12 added are shown as 40 and 12, and the catalog
                // is reloaded only when more than zero were added.
                var newcols = columns.Select(d => new ColumnDef(d)).ToList();
                int howmany = newcols.Count;
                int howmanyadded = DBAccess.AddColumns(newcols, true);
                if (howmanyadded > 0)
                {
                    m_catalog.Reload();
                }
                MessageBox.Show(string.Format(Lookup18N.DBMSG_ColumnsAdded, Environment.NewLine, howmany, howmanyadded), Text);
            };

            mnuImportInventory.Click += delegate (object o, EventArgs e)
            {
                if (!ColumnDB.DBAccess.SetOldInventoryFile())
                {
                    return;
                }

                List<ColumnDescription> columns = null;
                try
                {
                    columns = ColumnDB.DBAccess.RetrieveInventory();
                }
                catch (Exception ex)
                {
                    MessageBox.Show(Lookup18N.ErrorWithFile, Text);
                    if (Control.ModifierKeys == (Keys.Shift | Keys.Control))
                    {
                        MessageBox.Show(ex.ToString(), "Error Details");
                    }
                    return;
                }

                // Everything goes through one unit of work and is committed once at the end. For
                // example, with 10 rows, 2 whose part is not in the catalog and 3 whose serial
                // number already exists, 5 inventory items are created and the message shows 10
                // and 5.
                int howmanyadded = 0;
                using (UnitOfWork uow = DBAccess.WorkUnit)
                {
                    var catitem = new XPCollection<GCColumnType>(uow);
                    var coll = new XPQuery<GCColumn>(uow);
                    string partNumber, catname;

                    foreach (var columnDescription in columns)
                    {
                        // See if the part is in the list
                        ColumnDescription.SplitName(columnDescription.Name, out catname, out partNumber);
                        var found = catitem.
                            FirstOrDefault(c => c.PartNumber == partNumber);
                        if (found == null)
                        {
                            continue;
                        }
                        // See if this SN is already in DB
                        var existing = coll.
                            FirstOrDefault(c => c.SerialNumber == columnDescription.SerialNumber);
                        if (existing != null)
                        {
                            continue;
                        }
                        var inv = new GCColumn(uow);
                        inv.CatalogItem = found;
                        inv.SerialNumber = columnDescription.SerialNumber;
                        inv.ActualDiameter = columnDescription.CalculatedDiameter;
                        inv.ActualLength = columnDescription.CalculatedLength;
                        // The action date is stored in UTC; the grid's Timestamp column is shown
                        // with DBAccess.LocalTimeFmt.
                        inv.ActionDate = DateTime.UtcNow;
                        howmanyadded++;
                    }
                    uow.CommitChanges();
                    MessageBox.Show(string.Format(Lookup18N.DBMSG_ColumnsAdded, Environment.NewLine, columns.Count, howmanyadded), Text);
                }
                if (howmanyadded > 0)
                {
                    // Refreshes only when something was added, keeping the current selection in
                    // place.
                    ForceRefresh(true);
                }
            };

            // Hook up the Update menu
            mnuUpdate.Click += delegate (object s, EventArgs e)
            {
                // Runs when the Update menu is clicked open. The export and import entries are
                // shown only if Ctrl+Shift is held at that moment.
                mnuDBExport.Visible = Control.ModifierKeys == (Keys.Shift | Keys.Control);
                mnuDBImport.Visible = Control.ModifierKeys == (Keys.Shift | Keys.Control);
            };

            // Hook up the CONTROL+SHIFT menu
            mnuUpdateDB.Click += delegate (object s, EventArgs e)
            {
                // This updates the ENTIRE catalog with correct parameters locally
                DBAccess.UpdateAllCatalogs(null);
                // Each maintenance action below that changes the database is followed by a full
                // refresh, so the grid and the HowMany counts match the new data.
                ForceRefresh(false);
            };
            mnuCompareDB.Click += delegate (object s, EventArgs e)
            {
                DBAccess.CompareDataBase(null, null);
                ForceRefresh(false);
            };
            mnuUpdateImportOtherDB.Click += delegate (object s, EventArgs e)
            {
                // This imports the 'missing' catalog items ONLY
                DBAccess.UpdateAllCatalogs("<>");
                ForceRefresh(false);
            };
            mnuDBExport.Click += delegate (object s, EventArgs e)
            {
                DBAccess.ExportDataBase(null);
            };
            mnuDBImport.Click += delegate (object s, EventArgs e)
            {
                DBAccess.ImportDataBase(null);
                ForceRefresh(false);
            };

            // Hook up grid events for validation and binding of the info to underlying object
            // (needed for cascading inventory updates to parts)
            mainView.ValidatingEditor += DBAccess.ValidatingEditorHandler;
            mainView.MasterRowExpanded += DBAccess.MasterRowExpandedHandler;
        }

        // Scan the inventory dictionary and make a tally of items in inventory, update
        // columns accordingly
        private void CountItemsByPartNumber()
        {
            // Scan through all the inventory items (not the Accessories)
            var tally = new Dictionary<string, int>();
            // Counts inventory items per catalog part number. For example, three items of part A
            // and one of part B give A three and B one.
            foreach (var item in m_inventory)
            {
                // Find the catalog number of the item
                string key = item.CatalogItem.PartNumber;
                if (tally.ContainsKey(key))
                {
                    tally[key]++;
                }
                else
                {
                    tally.Add(key, 1);
                }
            }
            // Catalog types with no inventory are not in the tally and keep their HowMany. First
            // requires every counted part number to exist in m_catalog and throws if one is
            // missing.
            foreach (var key in tally.Keys)
            {
                m_catalog.First(c => c.PartNumber == key).HowMany = tally[key];
            }
        }

        /// <summary>
        /// Shared by the Help button and the form's HelpRequested event, so F1 and the button open
        /// the same help topic.
        /// </summary>
        private void btnHelp_Click(object sender, EventArgs e)
        {
            DBAccess.GetHelp(HelpTopics.ColumnSelection);
        }

        /// <summary>
        /// Called from the constructor, from Load and after each layout restore. Restored layouts
        /// can carry their own formats, so these settings must be applied last.
        /// </summary>
        private void FixLayout()
        {
            // The grid will be dynamically loaded with items, so the find staff will be helpful
            mainView.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;

            // Fix several grid columns
            mainView.Columns["Diameter"].DisplayFormat.Format = DBAccess.M2umFmt;
            mainView.Columns["FilmThickness"].DisplayFormat.Format = DBAccess.M2umFmt;
            mainView.Columns["Timestamp"].DisplayFormat.Format = DBAccess.LocalTimeFmt;
            // Set the in use state based on the users use
            chkOnlyMyInventory.Checked = DBAccess.SetInUseState(mainView);
        }

        // Attempt to set the selection of the column to the catalog part number
        // And if the serialnumber is there
        private void SetSelection(Column column)
        {
            // A null column is ignored. An empty serial number is passed as null, so only the part
            // number is matched and the catalog row is focused.
            if (column == null)
            {
                return;
            }
            UILayout.SetSelection(mainView, "PartNumber", column.PartNumber,
                "SerialNumber", string.IsNullOrEmpty(column.SerialNumber) ? null : column.SerialNumber);
        }

        /// <summary>
        /// Returns a new Column built from the focused row, or null when no row is focused.
        /// int.MinValue is the grid's invalid row handle.
        /// </summary>
        public Column GetSelectedItem()
        {
            int rh1 = mainView.FocusedRowHandle;
            if (rh1 == int.MinValue)
            {
                return null;
            }
            // Is it the detail view?
            if (mainView.GetMasterRowExpanded(rh1))
            {
                // When the focused master row is expanded and its detail view has a focused row,
                // the inventory item from that detail row is returned instead of the catalog type.
                DevExpress.XtraGrid.Views.Grid.GridView detail = mainView.GetVisibleDetailView(rh1) as DevExpress.XtraGrid.Views.Grid.GridView;
                if (detail != null)
                {
                    int rh2 = detail.FocusedRowHandle;
                    if (rh2 != int.MinValue)
                    {
                        int dsIndex2 = detail.ViewRowHandleToDataSourceIndex(rh2);
                        // The view row handle is mapped to a data source index first, because
                        // sorting and filtering make the two differ.
                        return new Column((detail.DataSource as XPCollection<GCColumn>).BaseIndexer(dsIndex2) as GCColumn);
                    }
                }
            }
            // assume its a type
            int dsIndex1 = mainView.ViewRowHandleToDataSourceIndex(rh1);
            // Reached when no master row is expanded or its detail view has no focused row. The
            // master row's catalog type is wrapped in a Column.
            return new Column((grid.DataSource as XPCollection<GCColumnType>).BaseIndexer(dsIndex1) as GCColumnType);
        }

        // Create a new inventory item into inventory
        private DialogResult AddInventoryItem(bool useGCInfo)
        {
            string partNumber = GCItemType.GetSelectedPartNumber(mainView);
            if (!string.IsNullOrEmpty(partNumber))
            {
                // Pre-fills the focused part number. When nothing is focused, the value from the
                // last prompt is kept.
                dataGC[0].TextValue = partNumber;
            }
            string serialNumber = null;
            // Prompts again until a non-blank inventory number is entered or the prompt is left
            // without OK.
            for (; ; )
            {
                DialogResult dr = InputDialogBox.GetValues(Lookup18N.LU_ColumnInventory, Lookup18N.DBMSG_BCPrompt, useGCInfo ? dataGC : dataNoGC);
                if (dr != DialogResult.OK)
                {
                    return dr;
                }
                // Reads dataGC[1] even when dataNoGC was shown; the two arrays share this item
                // object.
                serialNumber = dataGC[1].TextValue;
                if (!string.IsNullOrEmpty(serialNumber))
                {
                    break;
                }
                MessageBox.Show(Lookup18N.ERR_NotBlank, Text);
            }
            partNumber = dataGC[0].TextValue;
            string gcSN = string.Empty;
            int gcLocation = 0;
            // The GC serial number and location are passed only when the GC prompts were shown;
            // otherwise an empty string and 0 are used.
            if (useGCInfo)
            {
                gcLocation = Convert.ToInt32(dataGC[3].NumericValue);
                gcSN = dataGC[2].TextValue;
            }
            var addedColumn = Column.RetrieveColumn(partNumber, serialNumber, gcSN, gcLocation);
            if (addedColumn == null)
            {
                MessageBox.Show(string.Format(Lookup18N.DBMSG_FmtITEMNOTFOUND, partNumber), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return DialogResult.Cancel;
            }
            // The new item must be in the reloaded collections before SetSelection can find its
            // row.
            m_inventory.Reload();
            ForceRefresh(false);
            SetSelection(addedColumn);
            return DialogResult.OK;
        }

        /// <summary>
        /// Releases only the designer components; the XPO collections are disposed by
        /// InstallColumnFromInventory.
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
        /// Builds the menus, grid, view and button panel; text, sizes and positions come from the
        /// form's localized resources. Cancel closes the dialog through its DialogResult, while OK
        /// closes it only from its click handler. The navigator's Append button is disabled and
        /// hidden, so rows are added only through the Create menu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ColumnSelection));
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
            this.mnuImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportCatalog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImportInventory = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDBExport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDBImport = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUpdateImportOtherDB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCompareDB = new System.Windows.Forms.ToolStripMenuItem();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.mainView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.chkOnlyMyInventory = new System.Windows.Forms.CheckBox();
            this.mnuCreateEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).BeginInit();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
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
            this.mnuCreateInventory,
            this.mnuCreateEdit});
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
            this.mnuImport,
            this.mnuDBExport,
            this.mnuDBImport,
            this.mnuUpdateImportOtherDB,
            this.mnuCompareDB});
            this.mnuUpdate.Name = "mnuUpdate";
            resources.ApplyResources(this.mnuUpdate, "mnuUpdate");
            // 
            // mnuUpdateDB
            // 
            this.mnuUpdateDB.Name = "mnuUpdateDB";
            resources.ApplyResources(this.mnuUpdateDB, "mnuUpdateDB");
            // 
            // mnuImport
            // 
            this.mnuImport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImportCatalog,
            this.mnuImportInventory});
            this.mnuImport.Name = "mnuImport";
            resources.ApplyResources(this.mnuImport, "mnuImport");
            // 
            // mnuImportCatalog
            // 
            this.mnuImportCatalog.Name = "mnuImportCatalog";
            resources.ApplyResources(this.mnuImportCatalog, "mnuImportCatalog");
            // 
            // mnuImportInventory
            // 
            this.mnuImportInventory.Name = "mnuImportInventory";
            resources.ApplyResources(this.mnuImportInventory, "mnuImportInventory");
            // 
            // mnuDBExport
            // 
            this.mnuDBExport.Name = "mnuDBExport";
            resources.ApplyResources(this.mnuDBExport, "mnuDBExport");
            // 
            // mnuDBImport
            // 
            this.mnuDBImport.Name = "mnuDBImport";
            resources.ApplyResources(this.mnuDBImport, "mnuDBImport");
            // 
            // mnuUpdateImportOtherDB
            // 
            this.mnuUpdateImportOtherDB.Name = "mnuUpdateImportOtherDB";
            resources.ApplyResources(this.mnuUpdateImportOtherDB, "mnuUpdateImportOtherDB");
            // 
            // mnuCompareDB
            // 
            this.mnuCompareDB.Name = "mnuCompareDB";
            resources.ApplyResources(this.mnuCompareDB, "mnuCompareDB");
            // 
            // grid
            // 
            resources.ApplyResources(this.grid, "grid");
            this.grid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grid.EmbeddedNavigator.Anchor")));
            this.grid.EmbeddedNavigator.Appearance.BackColor = System.Drawing.Color.LemonChiffon;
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
            this.mainView.Appearance.FocusedCell.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.mainView.Appearance.FocusedCell.Options.UseBackColor = true;
            this.mainView.Appearance.FocusedRow.BackColor = System.Drawing.Color.FromArgb(192, 255, 192);
            this.mainView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.mainView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.mainView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.mainView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.mainView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.mainView.Appearance.OddRow.BackColor = System.Drawing.Color.AliceBlue;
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
            this.pnlButtons.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlButtons.Controls.Add(this.btnPrint);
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
            // chkOnlyMyInventory
            // 
            resources.ApplyResources(this.chkOnlyMyInventory, "chkOnlyMyInventory");
            this.chkOnlyMyInventory.Name = "chkOnlyMyInventory";
            this.chkOnlyMyInventory.UseVisualStyleBackColor = true;
            // 
            // mnuCreateEdit
            // 
            this.mnuCreateEdit.Name = "mnuCreateEdit";
            resources.ApplyResources(this.mnuCreateEdit, "mnuCreateEdit");
            // 
            // ColumnSelection
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chkOnlyMyInventory);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.mnu);
            this.Controls.Add(this.pnlButtons);
            this.MainMenuStrip = this.mnu;
            this.Name = "ColumnSelection";
            this.mnu.ResumeLayout(false);
            this.mnu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainView)).EndInit();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Holds designer-created components that Dispose releases.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.MenuStrip mnu;
        private System.Windows.Forms.ToolStripMenuItem mnuLayout;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView mainView;
        private System.Windows.Forms.ToolStripMenuItem mnuLayoutRefresh;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.ToolStripMenuItem mnuCreate;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateInventory;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateCatalog;
        private System.Windows.Forms.ToolStripMenuItem mnuInventory;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdate;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateDB;
        private System.Windows.Forms.ToolStripMenuItem mnuImport;
        private System.Windows.Forms.ToolStripMenuItem mnuImportCatalog;
        private System.Windows.Forms.ToolStripMenuItem mnuImportInventory;
        private System.Windows.Forms.ToolStripMenuItem mnuLayoutRestore;
        private System.Windows.Forms.ToolStripMenuItem mnuLayoutSave;
        private System.Windows.Forms.ToolStripMenuItem mnuLayoutDefault;
        private System.Windows.Forms.Button btnPrint;
        private System.Windows.Forms.CheckBox chkOnlyMyInventory;
        private System.Windows.Forms.ToolStripMenuItem mnuDBExport;
        private System.Windows.Forms.ToolStripMenuItem mnuDBImport;
        private System.Windows.Forms.ToolStripMenuItem mnuUpdateImportOtherDB;
        private System.Windows.Forms.ToolStripMenuItem mnuCompareDB;
        private System.Windows.Forms.ToolStripMenuItem mnuCreateEdit;
    }
}
