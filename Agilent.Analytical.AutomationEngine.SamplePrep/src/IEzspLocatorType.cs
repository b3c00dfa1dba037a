using System;

namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	/// <summary>
	/// Locator entry with a resource type, serialized through XML.
	/// </summary>
	public interface IEzspLocatorType
	{
		string Link
		{
			get;
			set;
		}
		string LongName
		{
			get;
		}
		string Name
		{
			get;
			set;
		}
		string DisplayName
		{
			get;
			set;
		}
		/// <summary>
		/// For code completion in the expression editor
		/// </summary>
		new string ToString();
		EzspResourceTypeEnum Type
		{
			get;
			set;
		}
		/// <summary>
		/// Follows the XmlSerializer Specified pattern: when false, Type is left out of the
		/// serialized output.
		/// </summary>
		bool TypeSpecified
		{
			get;
			set;
		}
	}
}
