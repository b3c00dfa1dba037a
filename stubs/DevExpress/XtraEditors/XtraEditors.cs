// Stand-in for DevExpress XtraEditors (not served by any registry): the navigator, validation and
// combo-box editor members the grid stand-in (XtraGrid) and the project use. (PanelControl lives in
// its own file.)
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace DevExpress.XtraEditors
{
    public enum NavigatorButtonType { First, PrevPage, Prev, Next, NextPage, Last, Append, Remove, Edit, EndEdit, CancelEdit, Custom }

    public class NavigatorButton
    {
        public NavigatorButton(NavigatorButtonType type) { ButtonType = type; }
        public NavigatorButtonType ButtonType { get; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class NavigatorButtonClickEventArgs : EventArgs
    {
        public NavigatorButtonClickEventArgs(NavigatorButton button) { Button = button; }
        public NavigatorButton Button { get; }
        /// <summary>Set to stop the navigator's own action.</summary>
        public bool Handled { get; set; }
    }
    public delegate void NavigatorButtonClickEventHandler(object sender, NavigatorButtonClickEventArgs e);

    public class NavigatorButtonCollection
    {
        public NavigatorButton Append { get; } = new NavigatorButton(NavigatorButtonType.Append);
        public NavigatorButton Remove { get; } = new NavigatorButton(NavigatorButtonType.Remove);
        public NavigatorButton Edit { get; } = new NavigatorButton(NavigatorButtonType.Edit);
        public NavigatorButton EndEdit { get; } = new NavigatorButton(NavigatorButtonType.EndEdit);
        public NavigatorButton CancelEdit { get; } = new NavigatorButton(NavigatorButtonType.CancelEdit);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    /// <summary>Raised before an edited grid value is stored; clear Valid to refuse it.</summary>
    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ComboBoxItemCollection : List<object>
    {
        public void AddRange(IEnumerable<string> items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>An in-place cell editor of a grid column.</summary>
    public abstract class RepositoryItem : Component { }

    /// <summary>A drop-down list of values.</summary>
    public class RepositoryItemComboBox : RepositoryItem
    {
        public Controls.ComboBoxItemCollection Items { get; } = new Controls.ComboBoxItemCollection();
        public Controls.TextEditStyles TextEditStyle { get; set; }
        public bool CycleOnDblClick { get; set; }
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }
}
