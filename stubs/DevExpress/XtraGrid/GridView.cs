// Stand-in for DevExpress XtraGrid (not served by any registry): views on a DataGridView in virtual
// mode. Rows are the data source's items that pass the find text and the filters; a row handle is the
// visible row's index. Rows of a data source whose items hold collections expand into a detail view.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Views.Base
{
    /// <summary>A way of showing a grid's data.</summary>
    public abstract class BaseView : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public virtual GridControl GridControl { get; set; }
        public object DataSource { get; private set; }
        internal abstract Control Control { get; }
        public event EventHandler DoubleClick;

        internal virtual void SetDataSource(object dataSource) { DataSource = dataSource is IListSource ls ? ls.GetList() : dataSource; }
        protected void RaiseDoubleClick(EventArgs e) => DoubleClick?.Invoke(this, e);
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>A view of rows and columns.</summary>
    public abstract class ColumnView : BaseView
    {
        /// <summary>
        /// Rows are shown by a WinForms DataGridView in virtual mode rather than by DevExpress's
        /// own grid painting, so the look and low-level events are the DataGridView's.
        /// </summary>
        internal readonly DataGridView Grid = new DataGridView
        {
            Dock = DockStyle.Fill, VirtualMode = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersWidth = 24,
            AutoGenerateColumns = false,
        };
        readonly List<int> m_rows = new List<int>();
        IList m_list;
        PropertyDescriptorCollection m_props = new PropertyDescriptorCollection(null);
        int m_focused = GridControl.InvalidRowHandle;
        string m_findText = string.Empty;
        bool m_filling;

        protected ColumnView()
        {
            Columns = new GridColumnCollection(this);
            ActiveFilter = new ViewFilter(this);
            Grid.CellValueNeeded += (s, e) => e.Value = GetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex));
            Grid.CellFormatting += OnCellFormatting;
            Grid.CellBeginEdit += (s, e) => e.Cancel = !CanEdit(ColumnAt(e.ColumnIndex));
            Grid.CellValidating += OnCellValidating;
            Grid.CellValuePushed += (s, e) => SetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex), e.Value);
            Grid.CurrentCellChanged += (s, e) => { if (!m_filling && Grid.CurrentCell != null) FocusRow(Grid.CurrentCell.RowIndex, false); };
            Grid.CellDoubleClick += (s, e) => RaiseDoubleClick(EventArgs.Empty);
            Grid.Enter += (s, e) => { if (GridControl != null) GridControl.FocusedView = this; };
            Grid.DataError += (s, e) => e.ThrowException = false;
        }

        internal override Control Control => Grid;
        public GridColumnCollection Columns { get; }
        public OptionsFilter OptionsFilter { get; } = new OptionsFilter();
        public OptionsBehavior OptionsBehavior { get; } = new OptionsBehavior();
        public ViewFilter ActiveFilter { get; }
        public event BaseContainerValidateEditorEventHandler ValidatingEditor;

        /// <summary>Number of visible rows.</summary>
        public int RowCount => m_rows.Count;
        internal IEnumerable<GridColumn> VisibleColumns => Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex);

        /// <summary>Find-panel text: rows whose shown texts contain it (any case) stay visible.</summary>
        public string FindFilterText
        {
            get { return m_findText; }
            set { m_findText = value ?? string.Empty; RefreshData(); }
        }

        /// <summary>The column filters and the non-column filter, joined by And.</summary>
        public string ActiveFilterString
        {
            get
            {
                var terms = Columns.Select(c => c.FilterInfo.FilterString).Concat(new[] { ActiveFilter.NonColumnFilter });
                return string.Join(" And ", terms.Where(t => !string.IsNullOrEmpty(t)));
            }
            set
            {
                foreach (var c in Columns) c.FilterInfo = new ColumnFilterInfo();
                var other = new List<string>();
                foreach (var term in Regex.Split(value ?? string.Empty, @"\s+And\s+", RegexOptions.IgnoreCase).Select(t => t.Trim()).Where(t => t.Length > 0))
                {
                    var m = Regex.Match(term, @"^\[([^\]]+)\]");
                    var col = m.Success ? Columns.ColumnByFieldName(m.Groups[1].Value) : null;
                    if (col != null && !Regex.IsMatch(term, @"^\[[^\]]+\]\s*[<>]")) col.FilterInfo = new ColumnFilterInfo(term);
                    else if (!Regex.IsMatch(term, @"^(\d+)\s*==?\s*\1$")) other.Add(term);
                }
                ActiveFilter.NonColumnFilter = string.Join(" And ", other);
            }
        }

        internal override void SetDataSource(object dataSource)
        {
            if (m_list is IBindingList old) old.ListChanged -= OnListChanged;
            base.SetDataSource(dataSource);
            m_list = DataSource as IList;
            if (m_list is IBindingList bl) bl.ListChanged += OnListChanged;
            m_props = m_list is ITypedList tl ? tl.GetItemProperties(null)
                : m_list != null && m_list.Count > 0 ? TypeDescriptor.GetProperties(m_list[0]) : new PropertyDescriptorCollection(null);
            if (Columns.Count == 0) PopulateColumns();
            RefreshData();
        }

        void OnListChanged(object sender, ListChangedEventArgs e) => RefreshData();

        /// <summary>Creates a column for each shown property of the data source (not for collections).</summary>
        public void PopulateColumns()
        {
            foreach (PropertyDescriptor pd in m_props)
                if (!IsRelation(pd)) Columns.AddField(pd.Name);
            RefreshData();
        }

        internal static bool IsRelation(PropertyDescriptor pd) => typeof(IList).IsAssignableFrom(pd.PropertyType) && pd.PropertyType != typeof(byte[]);
        internal IEnumerable<PropertyDescriptor> Relations => m_props.Cast<PropertyDescriptor>().Where(IsRelation);
        internal object GetItem(int rowHandle) => m_list != null && rowHandle >= 0 && rowHandle < m_rows.Count && m_rows[rowHandle] < m_list.Count ? m_list[m_rows[rowHandle]] : null;
        internal void OnColumnsCleared() => RefreshData();

        PropertyDescriptor Descriptor(GridColumn c)
        {
            if (c == null) return null;
            if (c.Descriptor == null || c.Descriptor.Name != c.FieldName)
                c.Descriptor = m_props.Find(c.FieldName, false)
                    ?? (m_list is Xpo.XPBaseCollection xc ? Xpo.XPBaseCollection.GetDisplayProperties(xc.ObjectType, c.FieldName).Cast<PropertyDescriptor>().FirstOrDefault() : null);
            return c.Descriptor;
        }

        GridColumn ColumnAt(int index) => index >= 0 && index < Grid.Columns.Count ? Grid.Columns[index].Tag as GridColumn : null;

        object ValueOf(object item, GridColumn c)
        {
            var pd = Descriptor(c);
            try { return item == null || pd == null ? null : pd.GetValue(item); }
            catch (Exception) { return null; }
        }

        public object GetRowCellValue(int rowHandle, GridColumn column) => ValueOf(GetItem(rowHandle), column);
        public object GetRowCellValue(int rowHandle, string fieldName) => GetRowCellValue(rowHandle, Columns.ColumnByFieldName(fieldName));
        public object GetFocusedRowCellValue(GridColumn column) => GetRowCellValue(FocusedRowHandle, column);
        public object GetFocusedRowCellValue(string fieldName) => GetRowCellValue(FocusedRowHandle, fieldName);
        public string GetRowCellDisplayText(int rowHandle, GridColumn column) => column.DisplayFormat.GetDisplayText(GetRowCellValue(rowHandle, column));

        public GridColumn FocusedColumn => ColumnAt(Grid.CurrentCell?.ColumnIndex ?? -1) ?? VisibleColumns.FirstOrDefault();

        bool CanEdit(GridColumn c)
        {
            var pd = Descriptor(c);
            return c != null && OptionsBehavior.Editable && c.OptionsColumn.AllowEdit && pd != null && !pd.IsReadOnly;
        }

        /// <summary>Stores an edited value in the row's object; a persistent object outside a unit of work is saved.</summary>
        public void SetRowCellValue(int rowHandle, GridColumn column, object value)
        {
            var item = GetItem(rowHandle);
            var pd = Descriptor(column);
            if (item == null || pd == null || pd.IsReadOnly) return;
            if (value is string s && pd.PropertyType != typeof(string))
                value = string.IsNullOrEmpty(s) ? (pd.PropertyType.IsValueType ? Activator.CreateInstance(pd.PropertyType) : null) : pd.Converter.ConvertFromString(s);
            // No CellValueChanged event follows the stored value in this stub, while DevExpress's
            // SetRowCellValue raises it.
            pd.SetValue(item, value);
            (item as IEditableObject)?.EndEdit();
            Grid.InvalidateRow(rowHandle);
        }

        void OnCellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (!Grid.IsCurrentCellInEditMode || c == null) return;
            var args = new BaseContainerValidateEditorEventArgs(e.FormattedValue);
            var old = FocusedColumnOverride;
            FocusedColumnOverride = c;
            try { ValidatingEditor?.Invoke(this, args); }
            finally { FocusedColumnOverride = old; }
            Grid.Rows[e.RowIndex].ErrorText = args.Valid ? string.Empty : args.ErrorText;
            e.Cancel = !args.Valid;
        }

        internal GridColumn FocusedColumnOverride;

        void OnCellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var c = ColumnAt(e.ColumnIndex);
            if (c == null || Grid.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn) return;
            e.Value = c.DisplayFormat.GetDisplayText(e.Value);
            e.FormattingApplied = true;
        }

        bool Fits(object item)
        {
            if (item is Xpo.XPBaseObject xo && xo.IsDeleted) return false;
            Func<string, object> get = f => { var pd = m_props.Find(f, false) ?? TypeDescriptor.GetProperties(item).Find(f, false); return pd?.GetValue(item); };
            if (!CriteriaEvaluator.Fit(ActiveFilterString, get)) return false;
            if (m_findText.Length == 0) return true;
            return VisibleColumns.Any(c => c.DisplayFormat.GetDisplayText(ValueOf(item, c)).IndexOf(m_findText, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        /// <summary>Rebuilds the columns and the visible rows from the data source.</summary>
        public virtual void RefreshData()
        {
            object focusedItem = GetItem(m_focused);
            m_filling = true;
            try
            {
                BuildGridColumns();
                m_rows.Clear();
                if (m_list != null)
                    for (int i = 0; i < m_list.Count; i++)
                    {
                        if (m_list[i] is INotifyPropertyChanged npc) { npc.PropertyChanged -= OnItemChanged; npc.PropertyChanged += OnItemChanged; }
                        if (Fits(m_list[i])) m_rows.Add(i);
                    }
                Grid.RowCount = 0;
                Grid.RowCount = m_rows.Count;
            }
            finally { m_filling = false; }
            int rh = focusedItem == null ? -1 : m_rows.FindIndex(i => ReferenceEquals(m_list[i], focusedItem));
            FocusRow(rh >= 0 ? rh : (m_rows.Count > 0 ? 0 : GridControl.InvalidRowHandle), true);
            Grid.Invalidate();
        }

        void OnItemChanged(object sender, PropertyChangedEventArgs e) => Grid.Invalidate();

        protected virtual void BuildGridColumns()
        {
            var wanted = VisibleColumns.ToList();
            var shown = Grid.Columns.Cast<DataGridViewColumn>().Select(c => c.Tag).OfType<GridColumn>().ToList();
            if (wanted.SequenceEqual(shown) && Grid.Columns.Cast<DataGridViewColumn>().All(c => !(c.Tag is GridColumn g) || c.HeaderText == g.GetCaption()))
                return;
            foreach (var dc in Grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Tag is GridColumn).ToList()) Grid.Columns.Remove(dc);
            foreach (var c in wanted)
            {
                Descriptor(c);
                DataGridViewColumn dc;
                if (c.ColumnEdit is XtraEditors.Repository.RepositoryItemComboBox cb)
                {
                    var combo = new DataGridViewComboBoxColumn { FlatStyle = FlatStyle.Flat };
                    combo.Items.AddRange(cb.Items.ToArray());
                    dc = combo;
                }
                else if (c.Descriptor?.PropertyType == typeof(bool)) dc = new DataGridViewCheckBoxColumn();
                else dc = new DataGridViewTextBoxColumn();
                dc.Tag = c;
                dc.Name = c.Name ?? c.FieldName;
                dc.HeaderText = c.GetCaption();
                dc.Width = c.Width;
                // Header clicks never sort rows here, whereas in DevExpress a header click sorts
                // by that column unless its OptionsColumn.AllowSort is off.
                dc.SortMode = DataGridViewColumnSortMode.NotSortable;
                Grid.Columns.Add(dc);
            }
        }

        public int FocusedRowHandle
        {
            get { return m_focused >= 0 && m_focused < m_rows.Count ? m_focused : GridControl.InvalidRowHandle; }
            set { FocusRow(value, true); }
        }

        protected virtual void FocusRow(int rowHandle, bool moveCell)
        {
            m_focused = rowHandle >= 0 && rowHandle < m_rows.Count ? rowHandle : GridControl.InvalidRowHandle;
            if (moveCell && m_focused >= 0 && Grid.ColumnCount > 0)
            {
                try
                {
                    var cell = Grid.Rows[m_focused].Cells.Cast<DataGridViewCell>().FirstOrDefault(x => x.Visible);
                    if (cell != null && Grid.CurrentCell != cell) { m_filling = true; Grid.CurrentCell = cell; }
                }
                catch (InvalidOperationException) { }
                finally { m_filling = false; }
            }
            // The grid's binding position follows the focused row, so BindingContext[DataSource].Current is the row's object.
            if (GridControl != null && m_list != null && m_focused >= 0)
                try { GridControl.BindingContext[m_list].Position = m_rows[m_focused]; } catch (Exception) { }
            GridControl?.EmbeddedNavigator.UpdateState();
        }

        public int ViewRowHandleToDataSourceIndex(int rowHandle) => rowHandle >= 0 && rowHandle < m_rows.Count ? m_rows[rowHandle] : -1;
        public int GetRowHandle(int dataSourceIndex) { int rh = m_rows.IndexOf(dataSourceIndex); return rh < 0 ? GridControl.InvalidRowHandle : rh; }

        /// <summary>The first row whose field holds the value (compared as text), or InvalidRowHandle.</summary>
        public int LocateByValue(string fieldName, object value)
        {
            var c = Columns.ColumnByFieldName(fieldName) ?? new GridColumn { FieldName = fieldName };
            for (int rh = 0; rh < m_rows.Count; rh++)
                if (Equals(ValueOf(GetItem(rh), c)?.ToString(), value?.ToString())) return rh;
            return GridControl.InvalidRowHandle;
        }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    /// <summary>The table view, with find panel, master-detail rows and column header menus.</summary>
    public class GridView : ColumnView
    {
        const string ExpandColumn = "\u0001expand";
        int m_expandedItem = -1;
        GridView m_detail;
        int m_headerHeight;

        public GridView()
        {
            Grid.CellContentClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && e.ColumnIndex >= 0 && Grid.Columns[e.ColumnIndex].Name == ExpandColumn)
                    SetMasterRowExpanded(e.RowIndex, !GetMasterRowExpanded(e.RowIndex));
            };
            Grid.CellValueNeeded += (s, e) =>
            {
                if (Grid.Columns[e.ColumnIndex].Name == ExpandColumn) e.Value = GetMasterRowExpanded(e.RowIndex) ? "-" : "+";
            };
            Grid.ColumnHeaderMouseClick += OnHeaderClick;
        }

        public GridViewAppearances Appearance { get; } = new GridViewAppearances();
        public OptionsFind OptionsFind { get; } = new OptionsFind();
        public OptionsView OptionsView { get; } = new OptionsView();
        public OptionsLayout OptionsLayout { get; } = new OptionsLayout();
        public OptionsDetail OptionsDetail { get; } = new OptionsDetail();
        public OptionsMenu OptionsMenu { get; } = new OptionsMenu();
        public OptionsSelection OptionsSelection { get; } = new OptionsSelection();
        public int BestFitMaxRowCount { get; set; } = -1;
        public GridView ParentView { get; private set; }
        public event CustomMasterRowEventHandler MasterRowExpanded;
        public event PopupMenuShowingEventHandler PopupMenuShowing;
        public event FilterPopupListBoxEventHandler ShowFilterPopupListBox;

        public int ColumnPanelRowHeight
        {
            get { return m_headerHeight; }
            set
            {
                m_headerHeight = value;
                // The default here is 0, where DevExpress uses -1 for automatic height; any value
                // under 4 leaves the header height to the DataGridView.
                if (value < 4) return;
                Grid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.EnableResizing;
                Grid.ColumnHeadersHeight = value;
            }
        }

        public void ShowFindPanel() { if (ParentView == null) GridControl?.ShowFindPanel(); }

        public void BestFitColumns()
        {
            // BestFitMaxRowCount is ignored and widths follow only the displayed rows, while
            // DevExpress measures as many rows as BestFitMaxRowCount gives, or all rows when it is
            // -1.
            try { Grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.DisplayedCells); } catch (Exception) { }
        }

        public override void RefreshData()
        {
            if (OptionsView.EnableAppearanceOddRow && !Appearance.OddRow.BackColor.IsEmpty)
                Grid.AlternatingRowsDefaultCellStyle.BackColor = Appearance.OddRow.BackColor;
            if (!Appearance.FocusedRow.BackColor.IsEmpty)
            {
                Grid.DefaultCellStyle.SelectionBackColor = Appearance.FocusedRow.BackColor;
                Grid.DefaultCellStyle.SelectionForeColor = Grid.DefaultCellStyle.ForeColor;
            }
            if (OptionsFind.AlwaysVisible && ParentView == null) GridControl?.ShowFindPanel(false);
            // An open detail stays open (on the same inventory row) when its row is still shown.
            object expanded = m_expandedItem >= 0 ? GetItem(GetRowHandle(m_expandedItem)) : null;
            object detailItem = m_detail?.GetItem(m_detail.FocusedRowHandle);
            if (m_expandedItem >= 0) SetMasterRowExpanded(GridControl.InvalidRowHandle, false);
            base.RefreshData();
            if (expanded == null) return;
            for (int rh = 0; rh < RowCount; rh++)
                if (ReferenceEquals(GetItem(rh), expanded))
                {
                    SetMasterRowExpanded(rh, true);
                    for (int drh = 0; detailItem != null && drh < m_detail.RowCount; drh++)
                        if (ReferenceEquals(m_detail.GetItem(drh), detailItem)) m_detail.FocusedRowHandle = drh;
                    return;
                }
        }

        protected override void BuildGridColumns()
        {
            bool hasDetail = Relations.Any();
            var expand = Grid.Columns.Cast<DataGridViewColumn>().FirstOrDefault(c => c.Name == ExpandColumn);
            if (hasDetail && expand == null)
                Grid.Columns.Insert(0, new DataGridViewButtonColumn { Name = ExpandColumn, HeaderText = string.Empty, Width = 24, Frozen = true });
            else if (!hasDetail && expand != null) Grid.Columns.Remove(expand);
            base.BuildGridColumns();
        }

        public bool GetMasterRowExpanded(int rowHandle) => m_expandedItem >= 0 && ViewRowHandleToDataSourceIndex(rowHandle) == m_expandedItem;

        /// <summary>The expanded detail view of the row, or null.</summary>
        public BaseView GetVisibleDetailView(int rowHandle) => GetMasterRowExpanded(rowHandle) ? m_detail : null;

        /// <summary>Opens the row's first collection in a detail view below the grid (one row at a time).</summary>
        public void SetMasterRowExpanded(int rowHandle, bool expanded)
        {
            // Any open detail closes before a row expands, so at most one master row is expanded
            // and only its first collection is shown, whereas DevExpress can keep several rows
            // expanded with a tab for each relation.
            if (m_detail != null)
            {
                m_detail.Dispose();
                m_detail = null;
                m_expandedItem = -1;
                GridControl?.ShowDetail(null);
                Grid.Invalidate();
            }
            var relation = Relations.FirstOrDefault();
            object item = GetItem(rowHandle);
            if (!expanded || relation == null || item == null) return;
            m_expandedItem = ViewRowHandleToDataSourceIndex(rowHandle);
            m_detail = new GridView { ParentView = this, GridControl = GridControl, Name = Name + "Detail" };
            m_detail.OptionsBehavior.Editable = OptionsBehavior.Editable;
            m_detail.SetDataSource(relation.GetValue(item));
            GridControl?.ShowDetail(m_detail);
            FocusedRowHandle = rowHandle;
            Grid.Invalidate();
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(rowHandle, 0));
        }

        void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right || !(Grid.Columns[e.ColumnIndex].Tag is GridColumn column)) return;
            // The menu holds only Best Fit and, for filterable columns, an item opening the filter
            // list; in DevExpress the filter list opens from a button on the header and the menu
            // also offers sorting and grouping.
            var menu = new DXPopupMenu();
            menu.Items.Add(new DXMenuItem(GridLocalizer.Active.GetLocalizedString(GridStringId.MenuColumnBestFit),
                (s, a) => Grid.AutoResizeColumn(e.ColumnIndex)));
            if (column.OptionsFilter.AllowFilter)
                menu.Items.Add(new DXMenuItem(column.GetCaption() + "...", (s, a) => ShowFilterList(column)));
            var args = new PopupMenuShowingEventArgs(GridMenuType.Column, menu);
            PopupMenuShowing?.Invoke(this, args);
            if (args.Menu == null || !args.Menu.Items.Any(i => i.Visible)) return;
            var strip = new ContextMenuStrip();
            foreach (var item in args.Menu.Items.Where(i => i.Visible))
            {
                var click = item.Click;
                strip.Items.Add(item.Caption, null, (s, a) => click?.Invoke(s, a));
            }
            strip.Show(Grid, Grid.PointToClient(Control.MousePosition));
        }

        /// <summary>The column's filter list: (All), (Blanks), (Non blanks) and its values; picking one filters the column.</summary>
        internal FilterPopupListBox BuildFilterList(GridColumn column)
        {
            var box = new FilterPopupListBox();
            box.Items.Add(new FilterItem(GridLocalizer.Active.GetLocalizedString(GridStringId.PopupFilterAll), null));
            box.Items.Add(new FilterItem(GridLocalizer.Active.GetLocalizedString(GridStringId.PopupFilterBlanks), string.Empty));
            box.Items.Add(new FilterItem(GridLocalizer.Active.GetLocalizedString(GridStringId.PopupFilterNonBlanks), "%"));
            // (Custom) filters the same as (Non blanks) in this stub, while in DevExpress it opens
            // a dialog for building a custom condition.
            box.Items.Add(new FilterItem(GridLocalizer.Active.GetLocalizedString(GridStringId.PopupFilterCustom), "%"));
            for (int rh = 0; rh < RowCount; rh++)
            {
                string text = GetRowCellValue(rh, column)?.ToString() ?? string.Empty;
                if (text.Length > 0 && !box.Items.Cast<FilterItem>().Any(i => i.Text == text)) box.Items.Add(new FilterItem(text, text));
            }
            ShowFilterPopupListBox?.Invoke(this, new FilterPopupListBoxEventArgs(column, box));
            return box;
        }

        void ShowFilterList(GridColumn column)
        {
            var box = BuildFilterList(column);
            using (var form = new Form { Text = column.GetCaption(), FormBorderStyle = FormBorderStyle.SizableToolWindow, StartPosition = FormStartPosition.Manual, Location = Control.MousePosition, Size = new Size(220, 260) })
            {
                var list = new ListBox { Dock = DockStyle.Fill };
                list.Items.AddRange(box.Items.ToArray());
                // A value is taken only by double-clicking it, while in DevExpress a single click
                // in the filter list applies the value.
                list.DoubleClick += (s, a) => form.DialogResult = DialogResult.OK;
                form.Controls.Add(list);
                if (form.ShowDialog(Grid.FindForm()) != DialogResult.OK || !(list.SelectedItem is FilterItem picked)) return;
                string v = picked.Value?.ToString().Replace("'", "''");
                column.FilterInfo = v == null ? new ColumnFilterInfo() : new ColumnFilterInfo("[" + column.FieldName + "] LIKE '" + v + "'");
            }
        }
    }
}
