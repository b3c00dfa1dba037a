/*
 * Shows a bound XPO item collection read-only in a DevExpress grid and lets other views read, set,
 * add and delete the focused item. LinkToDb must run first: it stores the collection in m_items,
 * binds it and rebuilds the columns with localized captions. GetSelection, AddColumn and the
 * delete methods all work through that stored collection, mapping between grid row handles and
 * collection indexes. Handlers hide unwanted column, group and filter popup entries, and a grid
 * double-click is raised again as DoubleClicked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.Utils.Menu;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Controls;
using XPO = DevExpress.Xpo;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.ColumnDB
{
    public class DBItemDisplay : UserControl
    {
        //fields
        private XPBaseCollection m_items;

        /// <summary>
        /// Looks the key up in the Lookup18N resources for their culture; a missing or empty
        /// resource falls back to the key itself, so an untranslated field name is still shown.
        /// </summary>
        private static string localize(string lookup)
        {
            string result = Lookup18N.ResourceManager.GetString(
                lookup, Lookup18N.Culture);

            if (!string.IsNullOrEmpty(result))
                return result;

            return lookup;
        }

        //events
        public event EventHandler<EventArgs> DoubleClicked;

        //constructor
        public DBItemDisplay()
        {
            // Must run before the navigator format line below, because it creates dbGrid.
            InitializeComponent();
            // localize navigator text
            dbGrid.EmbeddedNavigator.TextStringFormat = "#{0} / {1}";
        }

        //return true if success
        //return false if the database objects cannot be created or opened
        public bool LinkToDb(XPBaseCollection dbItems)
        {
            using (new WaitCursor())
            {
                try
                {
                    // Clearing first lets the grid build its columns anew from the new data
                    // source, which the caption loop below then walks.
                    dbView.Columns.Clear();
                    m_items = dbItems;
                    dbGrid.DataSource = m_items;
                    System.Drawing.Size sz = dbView.Appearance.HeaderPanel.CalcDefaultTextSize(this.dbGrid.CreateGraphics());
                    // Header room for three text lines plus 4 pixels; a text height of 13 gives 3
                    // * 13 + 4 = 43.
                    dbView.ColumnPanelRowHeight = 3 * sz.Height + 4;

                    foreach (GridColumn col in dbView.Columns)
                    {
                        // A '|' in a resource string marks a line break in the header, which fits
                        // the three-line header height set above.
                        col.Caption = localize(col.FieldName).Replace("|", "\r\n");
                    }
                    dbView.BestFitColumns();
                    return true;
                }
                catch (DevExpress.Xpo.DB.Exceptions.UnableToCreateDBObjectException)
                {
                    return false;
                }
                catch (DevExpress.Xpo.DB.Exceptions.UnableToOpenDatabaseException)
                {
                    return false;
                }
            }
        }

        internal void SetLtmFilter()
        {
            // Keeps only rows whose ModelNumberDisplayed ends in LTM; this depends on LinkToDb
            // having produced that column.
            dbView.Columns["ModelNumberDisplayed"].FilterInfo = new ColumnFilterInfo("[ModelNumberDisplayed] LIKE '%LTM'");
        }


        //support other views knowing what row the user selected
        public void SetSelection(string keyValue, string fieldName)
        {
            int rh = dbView.LocateByValue(fieldName, keyValue);
            // int.MinValue means no row holds that value, and the focus is then left as it was.
            if (rh == int.MinValue)
                return;

            dbView.FocusedRowHandle = rh;
        }

        //for other views
        //return null if unable to select a row of useful data
        // e.g. when user clicks on no row at all, which is a valid state
        public XPLiteObject GetSelection()
        {
            // Before LinkToDb there is nothing to select.
            if (m_items == null)
                return null;

            XPLiteObject result = null;
            try
            {
                int rh = dbView.FocusedRowHandle;
                // int.MinValue here means no row has focus, which is a valid state.
                if (rh == int.MinValue)
                    return null;

                // The view's row handle follows its sorting and filtering, so it must be turned
                // into a data source index before indexing m_items.
                int ds = dbView.ViewRowHandleToDataSourceIndex(rh);
                result = m_items.BaseIndexer(ds) as XPLiteObject;
            }
            catch (Exception x)
            {
                // Any error is shown to the user and null is returned.
                MessageBox.Show(x.ToString(), "GetSelection Error!");
            }
            return result;
        }

        public void AddColumn(ColumnDescription info)
        {
            // The new object's type is the collection's first generic argument, built with its
            // Session. This needs LinkToDb to have stored a generic collection whose item type
            // takes a Session and implements IColumnDB.
            if (info == null)
                return;

            // create an instance of the proper type

            XPLiteObject newItem = Activator.CreateInstance(
                m_items.GetType().GetGenericArguments()[0],
                new object[] { m_items.Session }) as XPLiteObject;

            //initialize it

            (newItem as IColumnDB).SetData(info);
            // The item is saved before it goes into the collection; the index BaseAdd returns is
            // then turned into a row handle to focus the new row.
            newItem.Save();

            //add it to the store
            int index = m_items.BaseAdd(newItem);

            //make it visibly selected in the UI
            dbView.FocusedRowHandle = dbView.GetRowHandle(index);

        }

        // assumes a selection exists

        public void DeleteSelection()
        {
            // Deletes the focused object through XPO's own Delete.
            GetSelection().Delete();
        }

        public void MaybeDeleteSelection()
        {
            // The cast makes both no selection and a non-IColumnDB object return quietly, with no
            // prompt.
            IColumnDB selected = GetSelection() as IColumnDB;
            if (selected == null)
                return;

            //only prompt for safety if something is selected
            if (MessageBox.Show(selected.ToString(), 
                    Lookup18N.CAL_MSG_AreYouSureAboutDelete, 
                    MessageBoxButtons.YesNo) 
                    == DialogResult.Yes)
            {
                DeleteSelection();
            }

            
        }
    
        //handlers

        private void HandleDoubleClick(object sender, EventArgs e)
        {
            // Called when the user double-clicks the grid
            if (DoubleClicked != null)
                DoubleClicked(this, e);
        }

        //establish base DevExpress condition:
        //some things make no sense so get rid of them
        private void dbView_ShowGridMenu(object sender, PopupMenuShowingEventArgs e)
        {
            if (null == e.Menu)
                return;

            // remove column menu choices - adjust to suit your needs
            switch (e.MenuType)
            {
                // On column headers, hides the best fit, group by column and hide group panel
                // entries.
                case GridMenuType.Column:
                    SuppressMenuItem(e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnBestFit);
                    SuppressMenuItem(e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuColumnGroup);
                    SuppressMenuItem(e.Menu, DevExpress.XtraGrid.Localization.GridStringId.MenuGroupPanelHide);
                    break;
                // On the group panel, only the hide group panel entry is hidden.
                case GridMenuType.Group:
                    SuppressMenuItem(e.Menu, 
                        DevExpress.XtraGrid.Localization.GridStringId.MenuGroupPanelHide);
                    break;
            }
        }


        private void SuppressMenuItem(DXPopupMenu menu, DevExpress.XtraGrid.Localization.GridStringId id)
        {
            foreach (DXMenuItem item in menu.Items)
            {
                // Items are matched by caption against the active grid localizer's text, and only
                // the first match is hidden.
                if (item.Caption == DevExpress.XtraGrid.Localization.GridLocalizer.Active.GetLocalizedString(id))
                {
                    item.Visible = false;
                    return;
                }
            }
        }


        //make various things in Filter pop up work the way they absolutely must (:

        private void dbView_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e)
        {
            // Removes the blanks, non-blanks and custom entries from every column filter dropdown.
            RemoveFilterItem(e.ComboBox.Items, 
                DevExpress.XtraGrid.Localization.GridStringId.PopupFilterBlanks);
            RemoveFilterItem(e.ComboBox.Items, 
                DevExpress.XtraGrid.Localization.GridStringId.PopupFilterNonBlanks);
            RemoveFilterItem(e.ComboBox.Items,
                DevExpress.XtraGrid.Localization.GridStringId.PopupFilterCustom);


            FilterItem allButton = FindFilterItem(e.ComboBox.Items, 
                DevExpress.XtraGrid.Localization.GridStringId.PopupFilterAll);
            // The All entry is kept but retitled with the application's own resource string.
            if (allButton != null)
                allButton.Text = Lookup18N.PopupFilterAll;
        }

        private void RemoveFilterItem(ComboBoxItemCollection items, 
            DevExpress.XtraGrid.Localization.GridStringId id)
        {
            foreach (FilterItem item in items)
            {
                if (item.Text == 
                    DevExpress.XtraGrid.Localization.GridLocalizer.Active.GetLocalizedString(id))
                {
                    // Leaving the loop right after Remove avoids going on enumerating a collection
                    // that was just changed; only the first match is removed.
                    items.Remove(item);
                    return;
                }
            }
        }

        private FilterItem FindFilterItem(ComboBoxItemCollection items, 
            DevExpress.XtraGrid.Localization.GridStringId id)
        {
            foreach (FilterItem item in items)
            {
                if (item.Text == DevExpress.XtraGrid.Localization.GridLocalizer.Active.GetLocalizedString(id))
                    return item;
            }

            // Null tells the caller the entry is absent, and the caller skips it.
            return null;
        }
       


        // housekeeping

        protected override void Dispose(bool disposing)
        {
            // components is only disposed during explicit disposal, not finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


        private IContainer components;
        private DevExpress.XtraGrid.GridControl dbGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView dbView;

        /// <summary>
        /// Builds a view-only grid: navigator edit buttons are hidden, cells are not editable, and
        /// the filter editor, MRU filter lists, footer menu and filter panel are off. The event
        /// handlers are attached here, so they take effect from the constructor on.
        /// </summary>
        private void InitializeComponent()
        {
            this.dbGrid = new DevExpress.XtraGrid.GridControl();
            this.dbView = new DevExpress.XtraGrid.Views.Grid.GridView();

            ((System.ComponentModel.ISupportInitialize)(this.dbGrid)).BeginInit();

            ((System.ComponentModel.ISupportInitialize)(this.dbView)).BeginInit();

            this.SuspendLayout();
            // 
            // dbGrid
            // 
            this.dbGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dbGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.dbGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.dbGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.dbGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.dbGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.dbGrid.EmbeddedNavigator.Name = "";
            this.dbGrid.Location = new System.Drawing.Point(0, 0);
            this.dbGrid.MainView = this.dbView;
            this.dbGrid.Name = "dbGrid";
            this.dbGrid.Size = new System.Drawing.Size(390, 260);
            this.dbGrid.TabIndex = 1;
            this.dbGrid.UseEmbeddedNavigator = true;
            this.dbGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dbView});
            // 
            // dbView
            // 
            this.dbView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.dbView.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dbView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dbView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.dbView.GridControl = this.dbGrid;
            this.dbView.Name = "dbView";
            this.dbView.OptionsBehavior.AllowIncrementalSearch = true;
            this.dbView.OptionsBehavior.Editable = false;
            this.dbView.OptionsFilter.AllowColumnMRUFilterList = false;
            this.dbView.OptionsFilter.AllowFilterEditor = false;
            this.dbView.OptionsFilter.AllowMRUFilterList = false;
            this.dbView.OptionsMenu.EnableFooterMenu = false;
            this.dbView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dbView.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;

            this.dbView.ShowFilterPopupListBox += 
                new DevExpress.XtraGrid.Views.Grid.FilterPopupListBoxEventHandler(this.dbView_ShowFilterPopupListBox);

            this.dbView.DoubleClick += new System.EventHandler(this.HandleDoubleClick);
            this.dbView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dbView_ShowGridMenu);
            // 
            // DBItemDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;

            this.Controls.Add(this.dbGrid);
            this.Name = "DBItemDisplay";
            this.Size = new System.Drawing.Size(390, 260);

            ((System.ComponentModel.ISupportInitialize)(this.dbGrid)).EndInit();

            ((System.ComponentModel.ISupportInitialize)(this.dbView)).EndInit();
            this.ResumeLayout(false);

        }
    }

}
