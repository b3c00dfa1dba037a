using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Resources;

namespace Agilent.Analytical.GC7890.GCModel {
    using System.Reflection;
    
    
    [GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [DebuggerNonUserCodeAttribute()]
    [CompilerGeneratedAttribute()]
    internal class Synthesize {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Synthesize() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    ResourceManager temp = new ResourceManager("Agilent.Analytical.GC7890.GCModel.Synthesize", typeof(Synthesize).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }

        internal static string M_5975T { get { return ResourceManager.GetString("M_5975T", resourceCulture); } }
        internal static string M_6850 { get { return ResourceManager.GetString("M_6850", resourceCulture); } }
        internal static string M_6890N { get { return ResourceManager.GetString("M_6890N", resourceCulture); } }
        internal static string M_7820 { get { return ResourceManager.GetString("M_7820", resourceCulture); } }
        internal static string M_7890A { get { return ResourceManager.GetString("M_7890A", resourceCulture); } }
        internal static string M_7890B { get { return ResourceManager.GetString("M_7890B", resourceCulture); } }
        internal static string M_8860 { get { return ResourceManager.GetString("M_8860", resourceCulture); } }
        internal static string M_8890 { get { return ResourceManager.GetString("M_8890", resourceCulture); } }
        internal static string M_9000A { get { return ResourceManager.GetString("M_9000A", resourceCulture); } }
        internal static string M_9000B { get { return ResourceManager.GetString("M_9000B", resourceCulture); } }
    }
}
