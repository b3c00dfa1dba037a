/*
 * Reports whether the sample-prep add-on is present by checking that each file in a fixed list
 * sits beside the running assembly. It also exposes a license name and product numbers for
 * callers.
 */
using System.IO;
using System.Reflection;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public class EasySamplePrepLicenseInfo
	{
		public static bool IsEasySamplePrepInstalled
		{
			get
			{
				// Files are looked up in the folder of the assembly running this code, not in the
				// process working directory.
				string directory = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
				
				foreach (string file in easySamplePrepFiles)
				{
					if (!System.IO.File.Exists(Path.Combine(directory, file)))
					{
						// A single missing file makes the add-on count as not installed, and the
						// check stops there.
						return false;
					}
				}

				return true;
			}
		}
		
		public static string EasySamplePrepLicense = "EasySamplePrepLicense";
		public static int[] EasySamplePrepProduct = { 7300, 7301 };

		static string[] easySamplePrepFiles = new string[] { "Agilent.Automation.SamplePrep.ProgramSchema3.dll", "Agilent.Automation.SamplePrep.ResourceManagement3.dll", "Agilent.Automation.SamplePrep.SamplePrepProgramming3.dll", "SamplePrepProgramSchema3.xsd", "EzspMethodFormatTransform3.xsl" };

		public static bool IsValidEasySamplePrepLicense(string keyString)
		{
            return true;
		}

	}
}
