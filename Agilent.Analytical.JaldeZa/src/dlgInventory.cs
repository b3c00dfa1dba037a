/*
 * Builds a read-only grid dialog over an XPCollection of one inventory type and returns the row
 * the user picks. ShowInventory creates the collection and the dialog together, focuses the given
 * item by its Oid, shows the dialog modally and reads the focused row through Selected before both
 * are disposed. OK, Enter or a double click on the grid ends the dialog with OK.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.JaldeZa
{
    /// <summary>
    /// Lists every inventory item of one kind (columns, liners or syringes) with its catalog part,
    /// GC and location; OK returns the focused item.
    /// </summary>
    public class dlgInventory : Form
    {
        private readonly GridControl grid = new GridControl { Dock = DockStyle.Fill, UseEmbeddedNavigator = true };
        private readonly GridView view = new GridView { Name = "inventoryView" };
        private readonly Panel pnlButtons = new Panel { Dock = DockStyle.Bottom, Height = 36 };
        private readonly Button btnOK = new Button { Text = UIShared.i18N.OK, DialogResult = DialogResult.OK, Anchor = AnchorStyles.Right | AnchorStyles.Top };
        private readonly Button btnCancel = new Button { Text = UIShared.i18N.CANCEL, DialogResult = DialogResult.Cancel, Anchor = AnchorStyles.Right | AnchorStyles.Top };
        private readonly Button btnHelp = new Button { Text = "?", Anchor = AnchorStyles.Left | AnchorStyles.Top, Width = 30 };

        private dlgInventory(string title, XPBaseCollection items, HelpTopics help)
        {
            Text = title;
            Name = "dlgInventory";
            Size = new Size(760, 420);
            StartPosition = FormStartPosition.CenterParent;
            // The panel still has its default 200-pixel width here, so Cancel starts at x 110 and
            // OK at 25; their Right anchor keeps that distance to the right edge once docking
            // widens the panel.
            btnCancel.Location = new Point(pnlButtons.Width - 90, 6);
            btnOK.Location = new Point(pnlButtons.Width - 175, 6);
            btnHelp.Location = new Point(6, 6);
            pnlButtons.Controls.AddRange(new Control[] { btnOK, btnCancel, btnHelp });
            // The Fill grid goes in before the Bottom panel: docking lays out the later-added
            // panel first, so the grid fills only the space above it.
            Controls.Add(grid);
            Controls.Add(pnlButtons);
            AcceptButton = btnOK;
            CancelButton = btnCancel;
            grid.MainView = view;
            grid.ViewCollection.Add(view);
            view.OptionsBehavior.Editable = false;
            grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            grid.DataSource = items;
            GCItemType.SetupGrid(view);
            // Needs a "Timestamp" column to exist by this point, so it follows the data source and
            // SetupGrid.
            view.Columns["Timestamp"].DisplayFormat.Format = DBAccess.LocalTimeFmt;
            btnHelp.Click += (s, e) => DBAccess.GetHelp(help);
            HelpRequested += (s, e) => DBAccess.GetHelp(help);
            view.DoubleClick += (s, e) => { DialogResult = DialogResult.OK; };
            Lucid.StyleForm(this);
        }

        /// <summary>The focused item, or null when none is.</summary>
        private object Selected
        {
            get
            {
                int rh = view.FocusedRowHandle;
                // The view row handle is mapped to a data source index because sorting and
                // filtering make the two differ.
                return rh == GridControl.InvalidRowHandle ? null : ((XPBaseCollection)grid.DataSource).BaseIndexer(view.ViewRowHandleToDataSourceIndex(rh));
            }
        }

        /// <summary>
        /// Shows the inventory of T with item focused; returns the item chosen with OK, else null.
        /// </summary>
        public static T ShowInventory<T>(string title, T item) where T : GCItem
        {
            using (var items = new XPCollection<T>(DBAccess.session) { DisplayableProperties = GCItem.GetDisplayItems<T>(false) })
            using (var dlg = new dlgInventory(title, items, GCItem.GetHelpTopic<T>()))
            {
                if (item != null)
                    dlg.view.FocusedRowHandle = dlg.view.LocateByValue("Oid", item.Oid);
                // Selected is read inside the using blocks, while the collection is still alive;
                // with no focused row the result is null.
                return dlg.ShowDialog() == DialogResult.OK ? dlg.Selected as T : null;
            }
        }
    }
}
