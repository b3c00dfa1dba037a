/*
 * Names the kinds of change, such as vial moves, mixing and heating; Unknown comes first, so it
 * equals 0.
 */
namespace Agilent.Analytical.AutomationEngine.SamplePrep
{
	public enum EzspChangeType_2_3 { Unknown, VialMove, VialUse, VialContentRole, Mix, Heat, Filter, BarCode, Pump, ReturnAll, Wait, Init, Done, Load };
}
