// Stand-in for DevExpress (not served by any registry): the look-and-feel styles a NavBarControl can
// be given. Only the navigation bar (XtraNavBar) takes a style here; WinForms draws it in its own way.
// (Kept beside the navigation bar, its only user; the namespace is DevExpress.LookAndFeel.)
namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Flat, UltraFlat, Style3D, Office2003, WindowsXP, Skin }
}
