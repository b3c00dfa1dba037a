/*
 * Read-only layout information: a name and a color, given both as a KnownColor and as a color
 * name.
 */
using System.Drawing;
namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public interface IEzspLayoutInformation
	{
		KnownColor LayoutColor
		{
			get;
		}
		string LayoutColorName
		{
			get;
		}
		string Name
		{
			get;
		}
	}
}
