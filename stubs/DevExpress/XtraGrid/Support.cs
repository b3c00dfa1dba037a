// Stand-in for DevExpress XtraGrid (not served by any registry): columns, options, filters, events
// and the localizer of the grid stand-in (GridControl.cs, GridView.cs).
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using DevExpress.Utils;

namespace DevExpress.XtraGrid.Columns
{
    public enum ColumnFilterPopupMode { Default, Classic, Excel }

    public class OptionsColumn
    {
        public bool AllowEdit { get; set; } = true;
        public bool ShowInCustomizationForm { get; set; } = true;
    }

    public class OptionsColumnFilter
    {
        public bool AllowFilter { get; set; } = true;
    }

    /// <summary>A filter on one column, written as a criteria string such as "[A] LIKE '%x'".</summary>
    public class ColumnFilterInfo
    {
        public ColumnFilterInfo() { }
        public ColumnFilterInfo(string filterString) { FilterString = filterString; }
        public string FilterString { get; } = string.Empty;
    }

    /// <summary>One grid column bound to a property (path) of the row objects.</summary>
    public class GridColumn
    {
        ColumnFilterInfo m_filter = new ColumnFilterInfo();
        internal PropertyDescriptor Descriptor;

        public string FieldName { get; set; }
        string m_caption;
        bool m_visible = true;
        public string Caption { get { return m_caption; } set { m_caption = value; View?.RefreshData(); } }
        public string Name { get; set; }
        public bool Visible { get { return m_visible; } set { m_visible = value; View?.RefreshData(); } }
        public int VisibleIndex { get; set; }
        public int Width { get; set; } = 75;
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
        public OptionsColumnFilter OptionsFilter { get; } = new OptionsColumnFilter();
        public XtraEditors.Repository.RepositoryItem ColumnEdit { get; set; }
        public Views.Base.ColumnView View { get; internal set; }

        public ColumnFilterInfo FilterInfo
        {
            get { return m_filter; }
            set { m_filter = value ?? new ColumnFilterInfo(); View?.RefreshData(); }
        }

        public string GetCaption() => string.IsNullOrEmpty(Caption) ? Descriptor?.DisplayName ?? FieldName : Caption;
    }

    public class GridColumnCollection : List<GridColumn>
    {
        readonly Views.Base.ColumnView m_view;
        internal GridColumnCollection(Views.Base.ColumnView view) { m_view = view; }

        public GridColumn this[string fieldName] => ColumnByFieldName(fieldName);
        public GridColumn ColumnByFieldName(string fieldName) => this.FirstOrDefault(c => c.FieldName == fieldName);

        public GridColumn AddField(string fieldName)
        {
            // In DevExpress, AddField gives a hidden column that stays out of view until Visible
            // is set. In this stub the column is visible at once, because m_visible starts true,
            // and it takes the next VisibleIndex, which is Count.
            var c = new GridColumn { FieldName = fieldName, Name = "col" + fieldName, View = m_view, VisibleIndex = Count };
            Add(c);
            return c;
        }

        public new void Clear()
        {
            base.Clear();
            m_view.OnColumnsCleared();
        }
    }
}

namespace DevExpress.XtraGrid.Views.Base
{
    public enum ShowFilterPanelMode { Default, ShowAlways, Never }

    /// <summary>The filter of a view: column filters plus a criteria string that no column shows.</summary>
    public class ViewFilter
    {
        readonly ColumnView m_view;
        string m_nonColumn = string.Empty;
        internal ViewFilter(ColumnView view) { m_view = view; }

        public string NonColumnFilter
        {
            get { return m_nonColumn; }
            set { m_nonColumn = value ?? string.Empty; m_view.RefreshData(); }
        }
    }

    /// <summary>Evaluates the criteria strings the project writes: terms joined by And, each
    /// "[Field] op value" (=, ==, &lt;&gt;, &gt;, &lt;, &gt;=, &lt;=, LIKE with % wildcards) or "1==1".</summary>
    public static class CriteriaEvaluator
    {
        /// <summary>
        /// Only simple terms joined by And are understood here. Or, Not, functions and the other
        /// parts of the DevExpress criteria language make Fit throw FormatException. Brackets are
        /// not parsed either: they are only trimmed from the two ends of each term.
        /// </summary>
        static readonly Regex s_term = new Regex(@"^\[(?<f>[^\]]+)\]\s*(?<op>==|=|<>|>=|<=|>|<|LIKE)\s*(?<v>.+)$", RegexOptions.IgnoreCase);

        public static bool Fit(string criteria, Func<string, object> getValue)
        {
            if (string.IsNullOrWhiteSpace(criteria)) return true;
            foreach (var raw in Regex.Split(criteria, @"\s+And\s+", RegexOptions.IgnoreCase))
            {
                string term = raw.Trim().TrimStart('(').TrimEnd(')').Trim();
                if (term.Length == 0 || Regex.IsMatch(term, @"^(\d+)\s*==?\s*\1$")) continue;
                var m = s_term.Match(term);
                if (!m.Success) throw new FormatException("Unsupported criteria: " + term);
                if (!FitTerm(getValue(m.Groups["f"].Value), m.Groups["op"].Value.ToUpperInvariant(), m.Groups["v"].Value.Trim())) return false;
            }
            return true;
        }

        static bool FitTerm(object value, string op, string operand)
        {
            if (operand.StartsWith("'") && operand.EndsWith("'") && operand.Length >= 2)
            {
                string text = operand.Substring(1, operand.Length - 2).Replace("''", "'");
                string s = value?.ToString() ?? string.Empty;
                if (op == "LIKE")
                    return Regex.IsMatch(s, "^" + Regex.Escape(text).Replace("%", ".*").Replace("_", ".") + "$", RegexOptions.IgnoreCase);
                int c = string.Compare(s, text, StringComparison.CurrentCulture);
                return Compare(c, op);
            }
            double number = double.Parse(operand, CultureInfo.InvariantCulture);
            // A null field counts as 0 here, so a term such as [Qty] = 0 holds for a row whose Qty
            // is null. DevExpress criteria treat null apart from any number.
            double v = value == null ? 0 : Convert.ToDouble(value, CultureInfo.InvariantCulture);
            return Compare(v.CompareTo(number), op);
        }

        static bool Compare(int c, string op)
        {
            switch (op)
            {
                case "=": case "==": return c == 0;
                case "<>": return c != 0;
                case ">": return c > 0;
                case "<": return c < 0;
                case ">=": return c >= 0;
                case "<=": return c <= 0;
                default: return false;
            }
        }
    }

    public class ViewOperationEventArgs : EventArgs
    {
        public ViewOperationEventArgs(BaseView view) { View = view; }
        public BaseView View { get; }
    }
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);
}

namespace DevExpress.XtraGrid.Views.Grid
{
    public enum GridFindPanelLocation { Default, GroupPanel, Panel }
    public enum GridMenuType { User, Summary, Column, Group, Row }

    public class CustomMasterRowEventArgs : EventArgs
    {
        public CustomMasterRowEventArgs(int rowHandle, int relationIndex) { RowHandle = rowHandle; RelationIndex = relationIndex; }
        public int RowHandle { get; }
        public int RelationIndex { get; }
    }
    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class PopupMenuShowingEventArgs : EventArgs
    {
        public PopupMenuShowingEventArgs(GridMenuType menuType, Utils.Menu.DXPopupMenu menu) { MenuType = menuType; Menu = menu; }
        public GridMenuType MenuType { get; }
        public Utils.Menu.DXPopupMenu Menu { get; set; }
    }
    public delegate void PopupMenuShowingEventHandler(object sender, PopupMenuShowingEventArgs e);

    /// <summary>An entry of a column's filter list.</summary>
    public class FilterItem
    {
        public FilterItem(string text, object value) { Text = text; Value = value; }
        public string Text { get; set; }
        public object Value { get; }
        public override string ToString() => Text;
    }

    public class FilterPopupListBox
    {
        public XtraEditors.Controls.ComboBoxItemCollection Items { get; } = new XtraEditors.Controls.ComboBoxItemCollection();
    }

    public class FilterPopupListBoxEventArgs : EventArgs
    {
        public FilterPopupListBoxEventArgs(Columns.GridColumn column, FilterPopupListBox comboBox) { Column = column; ComboBox = comboBox; }
        public Columns.GridColumn Column { get; }
        public FilterPopupListBox ComboBox { get; }
    }
    public delegate void FilterPopupListBoxEventHandler(object sender, FilterPopupListBoxEventArgs e);

    public class OptionsFind
    {
        public bool AlwaysVisible { get; set; }
        public GridFindPanelLocation FindPanelLocation { get; set; }
    }
    public class OptionsView
    {
        public bool EnableAppearanceOddRow { get; set; }
        public Base.ShowFilterPanelMode ShowFilterPanelMode { get; set; }
    }
    public class OptionsLayoutColumns
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
    }
    public class OptionsLayout
    {
        public bool StoreAllOptions { get; set; }
        public bool StoreAppearance { get; set; }
        public OptionsLayoutColumns Columns { get; } = new OptionsLayoutColumns();
    }
    public class OptionsDetail
    {
        public bool ShowDetailTabs { get; set; } = true;
    }
    public class OptionsBehavior
    {
        public bool Editable { get; set; } = true;
        public bool AllowIncrementalSearch { get; set; }
    }
    public class OptionsFilter
    {
        public bool AllowColumnMRUFilterList { get; set; } = true;
        public bool AllowFilterEditor { get; set; } = true;
        public bool AllowMRUFilterList { get; set; } = true;
        public Columns.ColumnFilterPopupMode ColumnFilterPopupMode { get; set; }
    }
    public class OptionsMenu
    {
        public bool EnableFooterMenu { get; set; } = true;
    }
    public class OptionsSelection
    {
        public bool EnableAppearanceFocusedCell { get; set; } = true;
    }

    public class GridViewAppearances
    {
        public AppearanceObject HeaderPanel { get; } = new AppearanceObject();
        public AppearanceObject FocusedCell { get; } = new AppearanceObject();
        public AppearanceObject FocusedRow { get; } = new AppearanceObject();
        public AppearanceObject OddRow { get; } = new AppearanceObject();
        public AppearanceObject Row { get; } = new AppearanceObject();
        public AppearanceObject SelectedRow { get; } = new AppearanceObject();
    }
}

namespace DevExpress.XtraGrid.Localization
{
    public enum GridStringId
    {
        MenuColumnBestFit, MenuColumnGroup, MenuGroupPanelShow, MenuGroupPanelHide, MenuColumnAutoFilterRowShow,
        MenuColumnAutoFilterRowHide, FindControlFindButton, FindControlClearButton, PopupFilterAll, PopupFilterBlanks,
        PopupFilterNonBlanks, PopupFilterCustom
    }

    /// <summary>Texts of the grid; Active is the localizer in use.</summary>
    public class GridLocalizer
    {
        static readonly Dictionary<GridStringId, string> s_texts = new Dictionary<GridStringId, string>
        {
            { GridStringId.MenuColumnBestFit, "Best Fit" }, { GridStringId.MenuColumnGroup, "Group By This Column" },
            { GridStringId.MenuGroupPanelShow, "Show Group By Box" }, { GridStringId.MenuGroupPanelHide, "Hide Group By Box" },
            { GridStringId.MenuColumnAutoFilterRowShow, "Show Auto Filter Row" }, { GridStringId.MenuColumnAutoFilterRowHide, "Hide Auto Filter Row" },
            { GridStringId.FindControlFindButton, "Find" }, { GridStringId.FindControlClearButton, "Clear" },
            { GridStringId.PopupFilterAll, "(All)" }, { GridStringId.PopupFilterBlanks, "(Blanks)" },
            { GridStringId.PopupFilterNonBlanks, "(Non blanks)" }, { GridStringId.PopupFilterCustom, "(Custom)" },
        };

        public static GridLocalizer Active { get; set; } = new GridResLocalizer();

        public virtual string GetLocalizedString(GridStringId id) => s_texts[id];
    }

    /// <summary>The default localizer (texts from resources; English here).</summary>
    public class GridResLocalizer : GridLocalizer { }
}
