/*
 * Installs a grid localizer that keeps the previously active resource localizer and falls back to
 * it. It also replaces a handful of group-panel, auto-filter-row and find-panel strings with this
 * program's own text. ReplaceGridLocalizer has to run before any lookup, because
 * GetLocalizedString reads the localizer it captures.
 */
using DevExpress.XtraGrid.Localization;

using Agilent.Analytical.ColumnDB;

namespace Agilent.Analytical.JaldeZa {
    public class DBGridLocalizer : GridLocalizer {
        private DBGridLocalizer()
            : base() {
        }

        /// <summary>
        /// Single instance that ReplaceGridLocalizer makes active. The constructor is private, so
        /// no other instance exists.
        /// </summary>
        private static readonly DBGridLocalizer TheDBGridLocalizer = new DBGridLocalizer();

        public override string GetLocalizedString(GridStringId id) {

            string miscLocalized = base.GetLocalizedString(id);

            string rawLocalized = s_resourceLocalizer.GetLocalizedString(id);
            // Text from the captured resource localizer that differs from the base default wins
            // over the overrides below.
            if (rawLocalized != miscLocalized)
                return rawLocalized;

            switch (id) {
                case GridStringId.MenuGroupPanelShow: return Lookup18N.GridGroupPanelShow;
                case GridStringId.MenuGroupPanelHide: return Lookup18N.GridGroupPanelHide;
                case GridStringId.MenuColumnAutoFilterRowShow: return Lookup18N.GridColumnAutoFilterRowShow;
                case GridStringId.MenuColumnAutoFilterRowHide: return Lookup18N.GridColumnAutoFilterRowHide;
                case GridStringId.FindControlFindButton: return Lookup18N.GridFindButton;
                case GridStringId.FindControlClearButton: return Lookup18N.GridClearButton;
            }
            return miscLocalized;
        }

        private static GridResLocalizer s_resourceLocalizer = null;

        public static void ReplaceGridLocalizer() {
            // The null check keeps a second call from casting this localizer, which is now active,
            // to GridResLocalizer.
            if (s_resourceLocalizer == null) {
                s_resourceLocalizer = (GridResLocalizer)GridLocalizer.Active;
                GridLocalizer.Active = TheDBGridLocalizer;
            }
        }
    }
}
