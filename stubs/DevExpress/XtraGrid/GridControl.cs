// Stand-in for DevExpress XtraGrid (not served by any registry): the grid control on WinForms. It
// hosts the main view's DataGridView, the expanded detail view below it, a find panel above and a
// record navigator with a Remove button at the bottom.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Localization;
using DevExpress.XtraGrid.Views.Base;

namespace DevExpress.XtraGrid
{
    /// <summary>The record navigator at the bottom of a grid.</summary>
    public class GridControlNavigator : Panel
    {
        readonly Label m_text = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft };
        /// <summary>
        /// The navigator shows only this Remove button and a record label, where the DevExpress
        /// navigator also has First, Prev, Next, Last, Append, Edit and other buttons.
        /// </summary>
        readonly Button m_remove = new Button { Dock = DockStyle.Left, Width = 28, Text = "X" };
        readonly GridControl m_grid;

        internal GridControlNavigator(GridControl grid)
        {
            m_grid = grid;
            Height = 24;
            Dock = DockStyle.Bottom;
            Controls.Add(m_text);
            Controls.Add(m_remove);
            m_remove.Click += (s, e) => ClickButton(Buttons.Remove);
        }

        public NavigatorButtonCollection Buttons { get; } = new NavigatorButtonCollection();
        public Utils.AppearanceObject Appearance { get; } = new Utils.AppearanceObject();
        public XtraEditors.Controls.BorderStyles ButtonStyle { get; set; }
        /// <summary>Kept as a setting only: the grid docks the navigator at its bottom, and a WinForms Anchor would undock it.</summary>
        public new AnchorStyles Anchor { get; set; }
        /// <summary>Record text: {0} is the focused record number, {1} the record count.</summary>
        public string TextStringFormat { get; set; } = "Record {0} of {1}";
        public event NavigatorButtonClickEventHandler ButtonClick;

        /// <summary>Runs a button: handlers first; unless one handled it, Remove deletes the focused record.</summary>
        public void ClickButton(NavigatorButton button)
        {
            var e = new NavigatorButtonClickEventArgs(button);
            ButtonClick?.Invoke(this, e);
            var view = m_grid.FocusedView as ColumnView;
            // A handler may have deleted the row's object itself; the view drops deleted objects.
            if (e.Handled) view?.RefreshData();
            // Only Remove has an action in this stub: Append, Edit, EndEdit or CancelEdit just
            // raise ButtonClick, while in DevExpress they add, edit, post or cancel a record.
            if (e.Handled || button.ButtonType != NavigatorButtonType.Remove) return;
            int rh = view?.FocusedRowHandle ?? GridControl.InvalidRowHandle;
            if (rh != GridControl.InvalidRowHandle && view.DataSource is System.Collections.IList list)
                list.Remove(list[view.ViewRowHandleToDataSourceIndex(rh)]);
        }

        internal void UpdateState()
        {
            if (Appearance.Options.UseBackColor && !Appearance.BackColor.IsEmpty) BackColor = Appearance.BackColor;
            m_remove.Visible = Buttons.Remove.Visible;
            m_remove.Enabled = Buttons.Remove.Enabled;
            var view = m_grid.FocusedView as ColumnView;
            int rows = view?.RowCount ?? 0;
            int rh = view?.FocusedRowHandle ?? GridControl.InvalidRowHandle;
            m_text.Text = string.Format(TextStringFormat, rh == GridControl.InvalidRowHandle ? 0 : rh + 1, rows);
        }
    }

    /// <summary>A grid showing a data source through its MainView (a GridView on a DataGridView).</summary>
    public class GridControl : UserControl, ISupportInitialize
    {
        public const int InvalidRowHandle = int.MinValue;

        BaseView m_mainView;
        BaseView m_focusedView;
        object m_dataSource;
        readonly Panel m_detailHost = new Panel { Dock = DockStyle.Bottom, Visible = false };
        internal readonly Panel FindPanel = new Panel { Dock = DockStyle.Top, Height = 28, Visible = false };
        internal readonly TextBox FindBox = new TextBox { Width = 200, Location = new Point(4, 4) };
        internal readonly Button FindButton = new Button { Location = new Point(210, 2), AutoSize = true };
        internal readonly Button ClearButton = new Button { Location = new Point(290, 2), AutoSize = true };
        readonly Panel m_mainHost = new Panel { Dock = DockStyle.Fill };

        public GridControl()
        {
            EmbeddedNavigator = new GridControlNavigator(this) { Visible = false };
            Controls.Add(m_mainHost);
            Controls.Add(m_detailHost);
            Controls.Add(EmbeddedNavigator);
            Controls.Add(FindPanel);
            FindPanel.Controls.AddRange(new Control[] { FindBox, FindButton, ClearButton });
            FindButton.Click += (s, e) => ApplyFind();
            ClearButton.Click += (s, e) => { FindBox.Text = string.Empty; ApplyFind(); };
            FindBox.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) ApplyFind(); };
            Size = new Size(400, 300);
        }

        public GridControlNavigator EmbeddedNavigator { get; }

        public bool UseEmbeddedNavigator
        {
            get { return EmbeddedNavigator.Visible; }
            set { EmbeddedNavigator.Visible = value; }
        }

        public List<BaseView> ViewCollection { get; } = new List<BaseView>();
        public XtraEditors.Repository.RepositoryItemCollection RepositoryItems { get; } = new XtraEditors.Repository.RepositoryItemCollection();
        public event ViewOperationEventHandler ViewRegistered;

        public BaseView MainView
        {
            get { return m_mainView; }
            set
            {
                m_mainView = value;
                m_focusedView = value;
                if (value == null) return;
                value.GridControl = this;
                m_mainHost.Controls.Clear();
                m_mainHost.Controls.Add(value.Control);
                if (m_dataSource != null) value.SetDataSource(m_dataSource);
            }
        }

        /// <summary>The view with focus: the expanded detail view once a row of it was chosen, else MainView.</summary>
        public BaseView FocusedView
        {
            get { return m_focusedView ?? m_mainView; }
            internal set { m_focusedView = value; EmbeddedNavigator.UpdateState(); }
        }

        public object DataSource
        {
            get { return m_dataSource; }
            set { m_dataSource = value; m_mainView?.SetDataSource(value); }
        }

        public void BeginInit() { }
        public void EndInit() { }
        /// <summary>The data is bound when DataSource is set, so nothing is left to do here.</summary>
        public void ForceInitialize() { }

        internal void ShowDetail(BaseView detail)
        {
            m_detailHost.Controls.Clear();
            m_detailHost.Visible = detail != null;
            if (detail == null) { FocusedView = m_mainView; return; }
            // The detail view sits in a panel docked under the whole grid, two fifths of its
            // height but at least 80 pixels (a 300-pixel grid gives 120), while DevExpress draws
            // it inline under its master row.
            m_detailHost.Height = Math.Max(80, Height * 2 / 5);
            m_detailHost.Controls.Add(detail.Control);
            ViewRegistered?.Invoke(this, new ViewOperationEventArgs(detail));
        }

        internal void ShowFindPanel(bool focus = true)
        {
            FindButton.Text = GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlFindButton);
            ClearButton.Text = GridLocalizer.Active.GetLocalizedString(GridStringId.FindControlClearButton);
            FindPanel.Visible = true;
            if (focus) FindBox.Focus();
        }

        void ApplyFind()
        {
            if (m_mainView is ColumnView view) view.FindFilterText = FindBox.Text;
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == (Keys.Control | Keys.F)) { ShowFindPanel(); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Print preview of the main view's visible rows.</summary>
        public void ShowPrintPreview()
        {
            var view = m_mainView as ColumnView;
            if (view == null) return;
            // The preview is plain text, one line per row with cells joined by " | " and filled
            // page by page, whereas DevExpress prints through its printing library with the grid's
            // layout and styles.
            var lines = new List<string> { string.Join(" | ", view.VisibleColumns.Select(c => c.GetCaption().Replace("\r\n", " "))) };
            for (int rh = 0; rh < view.RowCount; rh++)
                lines.Add(string.Join(" | ", view.VisibleColumns.Select(c => view.GetRowCellDisplayText(rh, c))));
            int next = 0;
            using (var doc = new PrintDocument())
            using (var dlg = new PrintPreviewDialog { Document = doc })
            {
                doc.BeginPrint += (s, e) => next = 0;
                doc.PrintPage += (s, e) =>
                {
                    float y = e.MarginBounds.Top, h = Font.GetHeight(e.Graphics);
                    while (next < lines.Count && y + h <= e.MarginBounds.Bottom)
                        e.Graphics.DrawString(lines[next++], Font, Brushes.Black, e.MarginBounds.Left, (y += h) - h);
                    e.HasMorePages = next < lines.Count;
                };
                dlg.ShowDialog(FindForm());
            }
        }
    }
}
