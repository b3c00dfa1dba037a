// Stand-in for DevExpress (not served by any registry): the look-and-feel settings a control carries.
// Only the members the project sets; WinForms draws the controls in its own style whatever they hold.
namespace DevExpress.LookAndFeel
{
    public class UserLookAndFeel
    {
        public bool UseDefaultLookAndFeel { get; set; } = true;
        public bool UseWindowsXPTheme { get; set; }
    }
}
