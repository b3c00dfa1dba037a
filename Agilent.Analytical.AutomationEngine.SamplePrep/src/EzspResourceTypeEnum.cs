namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
	[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://schemas.example/Analytical/AutomationEngine/EzspLocator/2009/09/08")]
	public enum EzspResourceTypeEnum
	{
		Unknown = 0,
		ChemicalResource = 1,
		EmptyContainer = 2,
		ProcessContainer = 3,
		SampleContainer = 4,
		InjectorPosition = 5,
		TurretLocation = 6,
		TrayLocation = 7,
		HomeLocation = 8
	}
}
