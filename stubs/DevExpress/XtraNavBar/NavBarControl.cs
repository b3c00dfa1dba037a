// Stand-in for DevExpress XtraNavBar (not served by any registry): a WinForms control that stacks
// its groups, each a caption bar over a control container shown while the group is expanded. Only
// the members the project uses; the caption can be drawn by the CustomDrawGroupCaption handler.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraNavBar.ViewInfo;

namespace DevExpress.XtraNavBar
{
    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, ControlContainer }

    /// <summary>The look and feel of a navigation bar, with its style.</summary>
    public class NavBarLookAndFeel : UserLookAndFeel
    {
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
    }

    public class NavBarGroupControlContainer : Panel
    {
    }

    public class NavBarGroup
    {
        private bool expanded = true;
        private int groupClientHeight = 100;

        public NavBarGroup() : this(string.Empty) { }
        public NavBarGroup(string caption)
        {
            Caption = caption;
            ControlContainer = new NavBarGroupControlContainer();
        }

        public string Caption { get; set; }
        public object Tag { get; set; }
        public NavBarGroupStyle GroupStyle { get; set; }
        public NavBarGroupControlContainer ControlContainer { get; }
        public NavBarControl NavBar { get; internal set; }

        public bool Expanded
        {
            get { return expanded; }
            set { expanded = value; NavBar?.LayoutGroups(); }
        }

        public int GroupClientHeight
        {
            get { return groupClientHeight; }
            set { groupClientHeight = value; NavBar?.LayoutGroups(); }
        }
    }

    public class NavBarGroupCollection : List<NavBarGroup>
    {
        private readonly NavBarControl owner;
        internal NavBarGroupCollection(NavBarControl owner) { this.owner = owner; }

        /// <summary>
        /// Only Add ties a group to the bar, adds its container to the bar's controls and lays the
        /// groups out again. Insert, AddRange and Remove come from List&lt;T&gt; and do none of
        /// this, unlike the DevExpress collection, which handles every change.
        /// </summary>
        public new NavBarGroup Add(NavBarGroup group)
        {
            group.NavBar = owner;
            base.Add(group);
            owner.Controls.Add(group.ControlContainer);
            owner.LayoutGroups();
            return group;
        }
    }

    public class NavBarHitInfo
    {
        public NavBarGroup Group { get; internal set; }
        public bool InGroupCaption { get; internal set; }
        public bool InGroupButton { get; internal set; }
    }

    public delegate void CustomDrawNavBarElementEventHandler(object sender, CustomDrawNavBarElementEventArgs e);

    public class NavBarControl : Control
    {
        internal const int ButtonWidth = 20;
        private readonly NavBarViewInfo viewInfo;

        public NavBarControl()
        {
            Groups = new NavBarGroupCollection(this);
            viewInfo = new NavBarViewInfo(this);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public NavBarGroupCollection Groups { get; }
        /// <summary>
        /// BorderStyle, LookAndFeel, ShowHintInterval and View are only stored here. OnPaint draws
        /// plain system-colour captions whatever they hold, and the empty
        /// ExplorerBarViewInfoRegistrator changes nothing when assigned to View. In DevExpress,
        /// View and LookAndFeel choose how the bar is painted.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }
        public NavBarLookAndFeel LookAndFeel { get; } = new NavBarLookAndFeel();
        public int ShowHintInterval { get; set; }
        public object View { get; set; }
        public int ExplorerBarGroupInterval { get; set; }
        /// <summary>
        /// This stub never reads ExplorerBarGroupOuterIndent, so no indent is applied around the
        /// groups. Only ExplorerBarGroupInterval affects the layout, as the gap that Calc adds
        /// after each group.
        /// </summary>
        public int ExplorerBarGroupOuterIndent { get; set; }

        /// <summary>The first group, unless one was made active.</summary>
        public NavBarGroup ActiveGroup
        {
            get { return activeGroup ?? (Groups.Count > 0 ? Groups[0] : null); }
            set { activeGroup = value; }
        }
        private NavBarGroup activeGroup;

        public event CustomDrawNavBarElementEventHandler CustomDrawGroupCaption;

        public NavBarViewInfo GetViewInfo() => viewInfo;

        public NavBarHitInfo CalcHitInfo(Point pt)
        {
            var hit = new NavBarHitInfo();
            foreach (NavBarGroup g in Groups)
            {
                NavGroupInfoArgs gi = viewInfo.GetGroupInfo(g);
                if (gi != null && gi.CaptionBounds.Contains(pt))
                {
                    hit.Group = g;
                    hit.InGroupCaption = true;
                    hit.InGroupButton = pt.X >= gi.CaptionBounds.Right - ButtonWidth;
                }
            }
            return hit;
        }

        internal void LayoutGroups()
        {
            viewInfo.Calc(ClientRectangle);
            foreach (NavBarGroup g in Groups)
            {
                NavGroupInfoArgs gi = viewInfo.GetGroupInfo(g);
                g.ControlContainer.Visible = g.Expanded;
                g.ControlContainer.Bounds = gi.ClientBounds;
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutGroups();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (NavBarGroup g in Groups)
            {
                NavGroupInfoArgs gi = viewInfo.GetGroupInfo(g);
                var args = new CustomDrawNavBarElementEventArgs(gi, e.Graphics, gi.CaptionBounds, g.Caption);
                CustomDrawGroupCaption?.Invoke(this, args);
                if (args.Handled)
                    continue;
                e.Graphics.FillRectangle(SystemBrushes.Control, gi.CaptionBounds);
                e.Graphics.DrawString(g.Caption, Font, SystemBrushes.ControlText, gi.CaptionBounds.Left + 4, gi.CaptionBounds.Top + 4);
                e.Graphics.DrawString(g.Expanded ? "\u25B2" : "\u25BC", Font, SystemBrushes.ControlText, gi.CaptionBounds.Right - ButtonWidth + 4, gi.CaptionBounds.Top + 4);
            }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    /// <summary>The explorer-bar view: groups stacked top to bottom.</summary>
    public class ExplorerBarViewInfoRegistrator
    {
    }

    public class NavGroupInfoArgs
    {
        internal NavGroupInfoArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; }
        public Rectangle CaptionBounds { get; internal set; }
        public Rectangle ClientBounds { get; internal set; }
        public Rectangle FooterBounds { get; internal set; }
    }

    /// <summary>Where each group's caption and client area lie.</summary>
    public class NavBarViewInfo
    {
        private readonly NavBarControl navBar;
        private readonly Dictionary<NavBarGroup, NavGroupInfoArgs> groups = new Dictionary<NavBarGroup, NavGroupInfoArgs>();

        internal NavBarViewInfo(NavBarControl navBar) { this.navBar = navBar; }

        public void Calc(Rectangle bounds)
        {
            groups.Clear();
            int captionHeight = navBar.Font.Height + 8;
            int top = bounds.Top;
            foreach (NavBarGroup g in navBar.Groups)
            {
                var gi = new NavGroupInfoArgs(g);
                gi.CaptionBounds = new Rectangle(bounds.Left, top, bounds.Width, captionHeight);
                top += captionHeight;
                gi.ClientBounds = new Rectangle(bounds.Left, top, bounds.Width, g.Expanded ? g.GroupClientHeight : 0);
                top += gi.ClientBounds.Height;
                gi.FooterBounds = new Rectangle(bounds.Left, top, bounds.Width, 0);
                top += navBar.ExplorerBarGroupInterval;
                groups[g] = gi;
            }
        }

        /// <summary>Null until Calc has laid the group out.</summary>
        public NavGroupInfoArgs GetGroupInfo(NavBarGroup group)
        {
            NavGroupInfoArgs gi;
            return group != null && groups.TryGetValue(group, out gi) ? gi : null;
        }
    }

    public class CustomDrawNavBarElementEventArgs : EventArgs
    {
        public CustomDrawNavBarElementEventArgs(object objectInfo, Graphics graphics, Rectangle realBounds, string caption)
        {
            ObjectInfo = objectInfo;
            Graphics = graphics;
            RealBounds = realBounds;
            Caption = caption;
        }

        public object ObjectInfo { get; }
        public Graphics Graphics { get; }
        public Rectangle RealBounds { get; }
        public string Caption { get; }
        public bool Handled { get; set; }
    }
}
