/*
 * Display-name attribute that treats its constructor argument as a resource key. It returns the
 * localized string from Lookup18N, or the key itself when none is found, with each '|' turned into
 * a line break.
 */
using System.Text;
using Agilent.Analytical.ColumnDB;

namespace Agilent.Analytical.JaldeZa
{
    public class LocalizedDisplayNameAttribute : DevExpress.Xpo.DisplayNameAttribute
    {
        public LocalizedDisplayNameAttribute(string displayName) : base(displayName) { }

        public override string DisplayName
        {
            get
            {
                var str = Lookup18N.ResourceManager.GetString(base.DisplayName);
                if (string.IsNullOrEmpty(str)) str = base.DisplayName;
                // For example, the fallback text 'Inner|Diameter' is shown on two lines.
                return str.Replace("|", System.Environment.NewLine);
            }
        }
    }
}
