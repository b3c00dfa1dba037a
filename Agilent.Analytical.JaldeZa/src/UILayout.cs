using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using DevExpress.Xpo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace Agilent.Analytical.JaldeZa
{
    /// <summary>
    /// A saved grid layout of a dialog (by the dialog's Name): the columns' visibility, order and
    /// width, and the grid's filter. Also the grid helpers the selection dialogs share: placing the
    /// focus on a catalog row and one of its inventory rows, and reading the focused inventory row.
    /// </summary>
    [DeferredDeletion(false)]
    public class UILayout : XPObject
    {
        static readonly ConditionalWeakTable<GridView, string> s_defaults = new ConditionalWeakTable<GridView, string>();
        string m_name;
        string m_layout;

        public UILayout() : base() { }
        public UILayout(Session session) : base(session) { }

        [Size(100)]
        [Indexed(Unique = true)]
        public string Name
        {
            get { return m_name; }
            set { SetPropertyValue("Name", ref m_name, value); }
        }

        [DbType("text")]
        public string Layout
        {
            get { return m_layout; }
            set { SetPropertyValue("Layout", ref m_layout, value); }
        }

        public UILayout CopyData(UILayout source)
        {
            Name = source.Name;
            Layout = source.Layout;
            return this;
        }

        /// <summary>One line per column "field|visible|index|width", then the filter line.</summary>
        static string Describe(GridView view)
        {
            var sb = new StringBuilder();
            foreach (var c in view.Columns)
                sb.AppendFormat("{0}|{1}|{2}|{3}", c.FieldName, c.Visible, c.VisibleIndex, c.Width).AppendLine();
            return sb.Append(view.ActiveFilterString).ToString();
        }

        static void Apply(GridView view, string layout)
        {
            var lines = layout.Replace("\r\n", "\n").Split('\n');
            foreach (var line in lines.Take(lines.Length - 1))
            {
                var f = line.Split('|');
                var c = f.Length == 4 ? view.Columns.ColumnByFieldName(f[0]) : null;
                if (c == null) continue;
                c.VisibleIndex = int.Parse(f[2]);
                c.Width = int.Parse(f[3]);
                c.Visible = bool.Parse(f[1]);
            }
            view.ActiveFilterString = lines.Last();
            view.RefreshData();
        }

        static string DefaultOf(GridView view) => s_defaults.GetValue(view, Describe);

        static UILayout Find(Session session, string name) => session.Query<UILayout>().FirstOrDefault(l => l.Name == name);

        /// <summary>Applies the layout saved under name; the view's first state is kept as its default.</summary>
        public static void Restore(string name, GridView view)
        {
            DefaultOf(view);
            var saved = Find(DBAccess.session, name);
            if (saved != null && !string.IsNullOrEmpty(saved.Layout))
                Apply(view, saved.Layout);
        }

        /// <summary>Stores the view's layout under name.</summary>
        public static void Save(string name, GridView view)
        {
            DefaultOf(view);
            var session = DBAccess.session;
            var saved = Find(session, name) ?? new UILayout(session) { Name = name };
            saved.Layout = Describe(view);
            saved.Save();
        }

        /// <summary>Puts the view back to the layout it had when first restored or saved.</summary>
        public static void RestoreDefault(string name, GridView view)
        {
            Apply(view, DefaultOf(view));
        }

        /// <summary>
        /// Focuses the row whose masterField holds masterValue; with a detailValue found in that row's
        /// inventory, opens it and focuses that inventory row. Otherwise the row stays closed.
        /// </summary>
        public static void SetSelection(GridView view, string masterField, object masterValue, string detailField, object detailValue)
        {
            int rh = view.LocateByValue(masterField, masterValue);
            if (rh == GridControl.InvalidRowHandle) return;
            view.FocusedRowHandle = rh;
            if (detailValue == null) return;
            view.SetMasterRowExpanded(rh, true);
            var detail = view.GetVisibleDetailView(rh) as GridView;
            int drh = detail == null ? GridControl.InvalidRowHandle : detail.LocateByValue(detailField, detailValue);
            if (drh == GridControl.InvalidRowHandle)
                view.SetMasterRowExpanded(rh, false);
            else
                detail.FocusedRowHandle = drh;
        }

        /// <summary>The focused inventory row of the focused catalog row, or null.</summary>
        public static T GetSelectedInventoryItem<T>(GridView view) where T : GCItem
        {
            int rh = view.FocusedRowHandle;
            if (rh == GridControl.InvalidRowHandle || !view.GetMasterRowExpanded(rh)) return null;
            var detail = view.GetVisibleDetailView(rh) as GridView;
            int drh = detail?.FocusedRowHandle ?? GridControl.InvalidRowHandle;
            if (drh == GridControl.InvalidRowHandle) return null;
            return (detail.DataSource as XPBaseCollection)?.BaseIndexer(detail.ViewRowHandleToDataSourceIndex(drh)) as T;
        }
    }
}
