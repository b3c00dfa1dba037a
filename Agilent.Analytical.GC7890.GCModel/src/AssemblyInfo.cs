using System.Reflection;
using System.Runtime.CompilerServices;

[assembly: AssemblyTitle("TalveVo")]
[assembly: AssemblyDescription("")]
[assembly: AssemblyProduct("TalveVo")]
[assembly: AssemblyVersion("7.0.1.1")]
