using System.Collections.Generic;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.DataHelper
{
	/// <summary>
	/// The vials that a turret of one type shows in the sampling diagram: the numbered sample vials
	/// (as many as the tower takes) and the solvent and waste bottles under the names that the
	/// diagram gives them (spot waste-tray = transfer turret, spot waste = standalone turret,
	/// fractal = 50-vial turret).
	/// </summary>
	public class ALSTurretStatusInfoHelper
	{
		private readonly TurretType m_TurretType;

		public ALSTurretStatusInfoHelper(TurretType turretType)
		{
			m_TurretType = turretType;
		}

		/// <summary>
		/// Every vial of the turret, idle and with no process step; an unknown turret has none.
		/// </summary>
		public VialStatus[] GetDefaultVialsInfoInDiagram()
		{
			int sampleVials = 0;
			string[] solvents = new string[0];
			string[] wastes = new string[0];
			switch (m_TurretType)
			{
				case TurretType.ttSpotWasteTray:
					sampleVials = 3;
					solvents = new[] { "SolA1", "SolA2", "SolA3", "SolA4", "SolA5", "SolA6", "SolB1", "SolB2", "SolB3", "SolB4" };
					wastes = new[] { "WA1", "WA2", "WA3", "WB1", "WB2" };
					break;
				case TurretType.ttSpotWaste:
					sampleVials = 16;
					solvents = new[] { "SolA1", "SolB1" };
					wastes = new[] { "WAB" };
					break;
				case TurretType.ttSpotFractal:
					sampleVials = 50;
					solvents = new[] { "SolAOuter", "SolBOuter", "SolAInner", "SolBInner" };
					wastes = new[] { "W1Outer", "W2Outer", "W1Inner", "W2Inner" };
					break;
			}
			List<VialStatus> vials = new List<VialStatus>();
			for (int i = 1; i <= sampleVials; i++)
			{
				vials.Add(NewVial(i.ToString(), VialType.Sample));
			}
			foreach (string name in solvents)
			{
				vials.Add(NewVial(name, VialType.Solvent));
			}
			foreach (string name in wastes)
			{
				vials.Add(NewVial(name, VialType.Waste));
			}
			return vials.ToArray();
		}

		private static VialStatus NewVial(string vialNumber, VialType vialType)
		{
			return new VialStatus
			{
				VialNumber = vialNumber,
				VialType = vialType,
				OverallVialStatus = VialState.Idle,
				CurrentVialProcessStep = InjectionSubstate.NA,
				VialDescription = string.Format(u18N.TURRET_VIAL_N, vialNumber)
			};
		}
	}
}
