using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel;

namespace Agilent.Analytical.GC7890.GCModel
{
public partial class GasChromatograph  : GCComponent, IDisposable
{
	private GTreeNode<SignalSourceInfo> CreateHeadspaceSignals(HeadspaceInformation headspaceInformation, int position)
	{
		// Only the enhanced headspace types expose signals; callers must accept null for every
		// other type.
		if (headspaceInformation.Type != HeadspaceType.EnhancedHSAdjusted
			&& headspaceInformation.Type != HeadspaceType.EnhancedHSExternal)
		{
			return null;
		}
		SignalSourceModuleID moduleId = SignalSourceModuleID.NC;
		// Position 0 maps to module B and 1 to module C. Any other position leaves the module as
		// _UNINITIALIZED, yet the node is still built with that id.
		switch(position)
		{
			case 0:
				moduleId = SignalSourceModuleID._ADVANCED_ANALYTICS_MODULE_B;
				break;
			case 1:
				moduleId = SignalSourceModuleID._ADVANCED_ANALYTICS_MODULE_C;
				break;
			default:
				break;
		}

		GTreeNode<SignalSourceInfo> headSpaceNode = new GTreeNode<SignalSourceInfo>();
		// The node label comes from the module display name, so an uninitialized module id still
		// gets whatever label that list gives it.
		headSpaceNode.Text = GCLists.SignalModuleIds.Display(moduleId);
		headSpaceNode.Branches = new List<GTreeNode<SignalSourceInfo>>();

		headSpaceNode.Branches.Add (new GTreeNode<SignalSourceInfo>()
		{
			Item = new SignalSourceInfo()
			{
				P0 = moduleId,
				P1 = SignalSourceSubSystemID._EPC,
				P2 = SignalSourceSignalID._ACTUAL,
				P3 = 0
			},
			Text = u18N.FLOW,
			Branches = null
		});

		headSpaceNode.Branches.Add (new GTreeNode<SignalSourceInfo>()
		{
			Item = new SignalSourceInfo()
			{
				P0 = moduleId,
				P1 = SignalSourceSubSystemID._GPS,
				P2 = SignalSourceSignalID._ACTUAL,
				P3 = 0
			},
			Text = u18N.PRESSURE,
			Branches = null
		});
		return headSpaceNode;
	}
	
	private GTreeNode<SignalSourceInfo> CreateNVCCSignals()
	{
		GTreeNode<SignalSourceInfo> nvccHeader = new GTreeNode<SignalSourceInfo>();
		nvccHeader.Text = "NVCC";
		nvccHeader.Branches = new List<GTreeNode<SignalSourceInfo>>();

		List<GTreeNode<SignalSourceInfo>> list;
		
		list = new List<GTreeNode<SignalSourceInfo>>();
		list.Add (new GTreeNode<SignalSourceInfo>()
		{
			Text = u18N.SETPOINT,
			Branches = null,
			Item = new SignalSourceInfo()
			{
				P0 = SignalSourceModuleID._NVCC,
				P1 = SignalSourceSubSystemID._EPC,
				P2 = SignalSourceSignalID._SETPOINT,
				P3 = 0
			}
		});

		list.Add (new GTreeNode<SignalSourceInfo>()
		{
			Text = u18N.ACTUAL,
			Branches = null,
			Item = new SignalSourceInfo()
			{
				P0 = SignalSourceModuleID._NVCC,
				P1 = SignalSourceSubSystemID._EPC,
				P2 = SignalSourceSignalID._ACTUAL,
				P3 = 0
			}
		});

		// Flow has setpoint and actual leaves, while pressure below offers only actual.
		nvccHeader.Branches.Add (new GTreeNode<SignalSourceInfo>()
		{
			Text = u18N.FLOW,
			Branches = list
		});

		// A fresh list is made so the pressure branch does not share leaves with the flow branch.
		list = new List<GTreeNode<SignalSourceInfo>>();
		list.Add (new GTreeNode<SignalSourceInfo>()
		{
			Text = u18N.ACTUAL,
			Branches = null,
			Item = new SignalSourceInfo()
			{
				P0 = SignalSourceModuleID._NVCC,
				P1 = SignalSourceSubSystemID._GPS,
				P2 = SignalSourceSignalID._ACTUAL,
				P3 = 0
			}
		});

		nvccHeader.Branches.Add (new GTreeNode<SignalSourceInfo>()
		{
			Text = u18N.PRESSURE,
			Branches = list
		});

		return nvccHeader;
	}
	
	private GTreeNode<SignalSourceInfo> CreateIntegratedHeadspaceSignals()
	{
		// Same flow and pressure actuals as the enhanced headspace tree, but under a fixed module
		// id and with no type check.
		SignalSourceModuleID moduleId = SignalSourceModuleID._INTEGRATED_HEADSPACE;
		GTreeNode<SignalSourceInfo> headSpaceNode = new GTreeNode<SignalSourceInfo>();
		headSpaceNode.Text = GCLists.SignalModuleIds.Display(moduleId);
		headSpaceNode.Branches = new List<GTreeNode<SignalSourceInfo>>();

		headSpaceNode.Branches.Add (new GTreeNode<SignalSourceInfo>()
		{
			Item = new SignalSourceInfo()
			{
				P0 = moduleId,
				P1 = SignalSourceSubSystemID._EPC,
				P2 = SignalSourceSignalID._ACTUAL,
				P3 = 0
			},
			Text = u18N.FLOW,
			Branches = null
		});

		headSpaceNode.Branches.Add (new GTreeNode<SignalSourceInfo>()
		{
			Item = new SignalSourceInfo()
			{
				P0 = moduleId,
				P1 = SignalSourceSubSystemID._GPS,
				P2 = SignalSourceSignalID._ACTUAL,
				P3 = 0
			},
			Text = u18N.PRESSURE,
			Branches = null
		});
		return headSpaceNode;
	}
	
	public void GetSupportedSignals(List<SignalSourceInfo> signals)
	{
		// Appends to the caller's list without clearing it, so repeated calls add the same signals
		// again.
		AccumulateSupportedSignals(SignalsTree, signals);
	}

	private void AccumulateSupportedSignals(List<GTreeNode<SignalSourceInfo>> branch, List<SignalSourceInfo> signals)
	{
		// Only leaf nodes carry an Item, so header nodes contribute nothing themselves and are
		// walked through their Branches. A node holding an Item is treated as a leaf even if it
		// also has Branches.
		foreach (GTreeNode<SignalSourceInfo> node in branch)
		{
			if (node.Item != null)
			{
				signals.Add(node.Item);
			}
			else if (node.Branches != null)
			{
				AccumulateSupportedSignals(node.Branches, signals);
			}
		}
	}

	/// <summary>
	/// Create a menu contextual to the Gas Chromatograph.
	/// Used by the Method Editor to indicate which signals are available.
	/// </summary>
	/// <param name="owner">The toolstrip that will control the new menu.</param>
	/// <param name="clickHandler">The event handler for when the menu items get clicked.</param>
	/// <returns>returns a ToolStripItemCollection</returns>
	public ToolStripItemCollection GetSignalsMenu(ToolStrip owner, EventHandler clickHandler)
	{
		return GatherMenuItems(SignalsTree, owner, clickHandler);
	}

	private ToolStripItemCollection GatherMenuItems(List<GTreeNode<SignalSourceInfo>> branch, ToolStrip owner, EventHandler clickHandler)
	{
		// Starts empty and is filled in tree order, so menu order matches SignalsTree order.
		ToolStripItemCollection theseItems = new ToolStripItemCollection(owner, new ToolStripItem[]{});
		ToolStripItem newItem;
		foreach (var node in branch)
		{
			// A null Text means a separator, so this check must come before the leaf test; a
			// separator node needs no Item or Branches.
			if (node.Text == null) // we need a separator
			{
				newItem = new ToolStripSeparator();
			}
			else if (node.Branches == null) // we have a target node
			{
				newItem = new ToolStripMenuItem(node.Text, null, clickHandler);
				newItem.Tag = node.Item;
			}
			else
			{
				ToolStripMenuItem item = new ToolStripMenuItem(node.Text);
				newItem = item;
				// Submenus are built recursively with the same owner and handler, so every leaf at
				// any depth raises the same click handler.
				item.DropDownItems.AddRange(GatherMenuItems(node.Branches, owner, clickHandler));
			}
			theseItems.Add(newItem);
		}
		return theseItems;
	}
	

	static public GTreeNode<SignalSourceInfo> CreateZoneHeaterTree(string text,
			SignalSourceModuleID p0, SignalSourceSubSystemID p1, uint p3)
	{
		List<GTreeNode<SignalSourceInfo>> branches = new List<GTreeNode<SignalSourceInfo>>();

		// A position of 4096 or more marks an AUX zone. The flag is taken before p3 is cleared, so
		// AUX zones still get only the actual signal even though every item carries P3 = 0.
		Boolean isAUX = p3 >= 4096;
		p3 = 0;	// we don't want to pass these back to the driver.

		// actual
		branches.Add (new GTreeNode<SignalSourceInfo>() {
			Text = GCLists.SignalIds.Display(SignalSourceSignalID._ACTUAL),
			Item = new SignalSourceInfo() { P0 = p0, P1 = p1, P2 = SignalSourceSignalID._ACTUAL, P3 = p3 }
		});

		// AUX only has the actual
		if (!isAUX)
		{
			// set point
			branches.Add (new GTreeNode<SignalSourceInfo>() {
				Text = GCLists.SignalIds.Display(SignalSourceSignalID._SETPOINT),
				Item = new SignalSourceInfo() { P0 = p0, P1 = p1, P2 = SignalSourceSignalID._SETPOINT, P3 = p3 }
			});

			// max
			branches.Add (new GTreeNode<SignalSourceInfo>() {
				Text = GCLists.SignalIds.Display(SignalSourceSignalID._MAX),
				Item = new SignalSourceInfo() { P0 = p0, P1 = p1, P2 = SignalSourceSignalID._MAX, P3 = p3 }
			});

			// pwr
			branches.Add (new GTreeNode<SignalSourceInfo>() {
				Text = GCLists.SignalIds.Display(SignalSourceSignalID._POWER),
				Item = new SignalSourceInfo() { P0 = p0, P1 = p1, P2 = SignalSourceSignalID._POWER, P3 = p3 }
			});
		}

		return new GTreeNode<SignalSourceInfo>() {
			Text = text,
			Branches = branches
		};
	}

	/// <summary>
	/// Uses the module's display name as the label and defaults the subsystem to ambient coolant
	/// temperature.
	/// </summary>
	static public GTreeNode<SignalSourceInfo> CreateZoneHeaterTree(
			SignalSourceModuleID p0, uint p3)
	{
		return CreateZoneHeaterTree(GCLists.SignalModuleIds.Display(p0), p0, p3);
	}
	/// <summary>
	/// Defaults the subsystem to ambient coolant temperature for callers that supply their own
	/// label.
	/// </summary>
	static public GTreeNode<SignalSourceInfo> CreateZoneHeaterTree(string text,
			SignalSourceModuleID p0, uint p3)
	{
		return CreateZoneHeaterTree(text,
			p0, SignalSourceSubSystemID._AMBIENT_COOLANT_TEMPERATURE, p3);
	}
	
	/// <summary>
	/// <para>Creates the tree of valve box heater signals in this GC, if any.</para>
	/// <para>Returns null if there are no valve box heaters configured.</para>
	/// </summary>
	private GTreeNode<SignalSourceInfo> CreateValveBoxHeaterTree()
	{
		// Returns null unless the valve box exists in both the model and the fixed configuration,
		// is configured for this GC, and at least one of its two heaters is configured. Heater is
		// read at indexes 0 and 1, so it must hold at least two entries.
		if ((m_valveBox == null)
			|| (m_context.configuration.GCConfiguration.Fixed.ValveBox == null)
			|| !(m_context.configuration.GCConfiguration.Fixed.ValveBox.ConfiguredForGC)
			|| (!m_context.configuration.GCConfiguration.Fixed.ValveBox.Heater[0].ConfiguredForGC
				&& !m_context.configuration.GCConfiguration.Fixed.ValveBox.Heater[1].ConfiguredForGC))
		{
			return null;
		}

		List<GTreeNode<SignalSourceInfo>> branches = new List<GTreeNode<SignalSourceInfo>>();
		GTreeNode<SignalSourceInfo> node;

		// Each configured heater becomes its own subtree, so the header holds one or two heaters
		// and is never left empty.
		if (m_context.configuration.GCConfiguration.Fixed.ValveBox.Heater[0].ConfiguredForGC)
		{
			node = CreateZoneHeaterTree(u18N.HEATER + " 1",
				SignalSourceModuleID._HEATED_VALVE_BOX_HEATER_0, 0);
			if (node != null)
			{
				branches.Add(node);
			}
		}
		if (m_context.configuration.GCConfiguration.Fixed.ValveBox.Heater[1].ConfiguredForGC)
		{
			node = CreateZoneHeaterTree(u18N.HEATER + " 2",
				SignalSourceModuleID._HEATED_VALVE_BOX_HEATER_1, 0);
			if (node != null)
			{
				branches.Add(node);
			}
		}

		return new GTreeNode<SignalSourceInfo>() {
			Text = u18N.VALVE_BOX,
			Branches = branches
		};
	}
	
	static public GTreeNode<SignalSourceInfo> CreatePneumaticsTree(string text,
			SignalSourceModuleID p0, SignalSourceSubSystemID p1, uint p3, bool wantEPX)
	{
		List<GTreeNode<SignalSourceInfo>> branches = new List<GTreeNode<SignalSourceInfo>>();

		// actual
		branches.Add (new GTreeNode<SignalSourceInfo>() {
			Text = GCLists.SignalIds.Display(SignalSourceSignalID._ACTUAL),
			Item = new SignalSourceInfo() { P0 = p0, P1 = p1, P2 = SignalSourceSignalID._ACTUAL, P3 = p3 }
		});

		// AUX has very limited selections.
		if (p3 < 4096)
		{
			if (!wantEPX)
			{
				// set point
				branches.Add (new GTreeNode<SignalSourceInfo>(){
					Text = GCLists.SignalIds.Display(SignalSourceSignalID._SETPOINT),
					Item = new SignalSourceInfo() { P0 = p0, P1 = p1, P2 = SignalSourceSignalID._SETPOINT, P3 = p3 }
				});
			}
			// ki
			branches.Add (new GTreeNode<SignalSourceInfo>(){
				Text = GCLists.SignalIds.Display(SignalSourceSignalID._KI),
				Item = new SignalSourceInfo() { P0 = p0, P1 = p1, P2 = SignalSourceSignalID._KI, P3 = p3 }
			});

			if (!wantEPX)
			{
				// kd
				branches.Add (new GTreeNode<SignalSourceInfo>(){
					Text = GCLists.SignalIds.Display(SignalSourceSignalID._KD),
					Item = new SignalSourceInfo() { P0 = p0, P1 = p1, P2 = SignalSourceSignalID._KD, P3 = p3 }
				});
			}

			// pwr
			branches.Add (new GTreeNode<SignalSourceInfo>()	{
				Text = GCLists.SignalIds.Display(SignalSourceSignalID._POWER),
				Item = new SignalSourceInfo() { P0 = p0, P1 = p1, P2 = SignalSourceSignalID._POWER, P3 = p3 }
			});
		}
		
		return new GTreeNode<SignalSourceInfo>() {
			Text = text,
			Branches = branches
		};
	}	
	
	static public GTreeNode<SignalSourceInfo> CreateFlowTree(string text,
			SignalSourceModuleID p0, uint p3, bool wantEPX)
	{
		List<GTreeNode<SignalSourceInfo>> branches = new List<GTreeNode<SignalSourceInfo>>();


		// actual
		branches.Add (new GTreeNode<SignalSourceInfo>()
		{
			Text = GCLists.SignalIds.Display(SignalSourceSignalID._ACTUAL),
			Item = new SignalSourceInfo() { P0 = p0,
					P1 = SignalSourceSubSystemID._EPC,
					P2 = SignalSourceSignalID._ACTUAL,
					P3 = p3 }
		});

		// AUX has very limited selections.
		if (!wantEPX && (p3 < 4096))
		{
			// set point
			branches.Add (new GTreeNode<SignalSourceInfo>()
			{
				Text = GCLists.SignalIds.Display(SignalSourceSignalID._SETPOINT),
				Item = new SignalSourceInfo() { P0 = p0,
						P1 = SignalSourceSubSystemID._EPC,
						P2 = SignalSourceSignalID._SETPOINT,
						P3 = p3 }
			});
		}

		return new GTreeNode<SignalSourceInfo>() {
			Text = text,
			Branches = branches
		};
	}

	private string ReportConfig()
	{
		string fw = String.Empty;
		try
		{
			// Any failure reading the firmware info is swallowed, so the report still prints with
			// an empty firmware section.
			FirmwareRevisionInfo info = m_context.configuration.GCConfiguration.Fixed.FWRevision;
			fw = string.Format("FW VerInfo:\n\t{0}\n\t{1}\n\t{2}\n\t{3}\n\t{4}", info.BootLoader, info.Font,
				info.FPGA, info.GCApplication, info.Manufacturing);
		}
		catch (Exception)
		{
		}
		return base.ToString() + "\nGas Chromatograph " + fw;
	}

	public bool IsHWItem {get; set;}

	private string[] ParseItemId(string id)
	{
		// The id is lowercased before splitting, so matching on the parts is case-insensitive. An
		// id with no dots yields a single element, and an empty id yields one empty string.
		string[] sa = id.ToLower().Split('.');
		if (sa != null)
		{
			if (sa.Length >= 1)
			{
				if (!string.IsNullOrEmpty(sa[0]))
				{
					// A leading '$' marks a hardware item. It sets IsHWItem and is stripped from
					// the first part, but IsHWItem is never reset here, so it stays true once set.
					if (sa[0][0] == '$')
					{
						IsHWItem = true;
						//Trim off the single character identifying Hardware Id:
						sa[0] = sa[0].Substring(1);
					}
				}
			}
		}
		return sa;
	}

	/// <summary>
	/// retrieve an APC by its position in the GC
	/// </summary>
	/// <param name="position">position starts at 0</param>
	/// <returns>GCApcInlet represent the indexed APC</returns>
	public GCApcInlet ApcAt(int position)
	{
		GCApcInlet o;
		// A missing position leaves o at its default, so this returns null instead of throwing.
		m_APCs.TryGetValue(position, out o);
		return o;
	}

	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="id">position of APC as a string ("1", "2" or "3")</param>
	/// <returns>GCApcInlet requested</returns>
	public GCApcInlet ApcAt(string id)
	{
		switch (id)
		{
			default: return null;
			case "1": return m_APCs[0];
			case "2": return m_APCs[1];
			case "3": return m_APCs[2];
		}
	}
	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="conn">position as a PneumaticConnectionEnum</param>
	/// <returns>GCApcInlet requested</returns>
	public GCApcInlet ApcAt(PneumaticConnectionEnum conn)
	{
		switch (conn)
		{
			default: return null;
			case PneumaticConnectionEnum.AUX_PRESSURE_1:
			case PneumaticConnectionEnum.AUX_PRESSURE_2:
			case PneumaticConnectionEnum.AUX_PRESSURE_3:
				return ApcAt(0);
			case PneumaticConnectionEnum.AUX_PRESSURE_4:
			case PneumaticConnectionEnum.AUX_PRESSURE_5:
			case PneumaticConnectionEnum.AUX_PRESSURE_6:
				return ApcAt(1);
			case PneumaticConnectionEnum.AUX_PRESSURE_7:
			case PneumaticConnectionEnum.AUX_PRESSURE_8:
			case PneumaticConnectionEnum.AUX_PRESSURE_9:
				return ApcAt(2);
		}
	}

	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="position">position of PSD EPC as a zero based int</param>
	/// <returns>PSDEpc represents the indexed PSD EPC</returns>
	public PSDEpc PsdAt(int position)
	{
		PSDEpc o;
		m_PSDs.TryGetValue(position, out o);
		return o;
	}
	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="id">position of PSD EPC specified as a string from "1" to "4"</param>
	/// <returns>PSDEpc represents the requested PSD EPC</returns>
	public PSDEpc PsdAt(string id)
	{
		switch (id)
		{
			default: return null;
			case "1": return m_PSDs[0];
			case "2": return m_PSDs[1];
			case "3": return m_PSDs[2];
			case "4": return m_PSDs[3];
		}
	}
	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="conn">specifies the location of the PSD EPC with a PneumaticConnectorEnum</param>
	/// <returns>PSDEpc represents the requested PSD EPC</returns>
	public PSDEpc PsdAt(PneumaticConnectionEnum conn)
	{
		switch (conn)
		{
			default: return null;
			case PneumaticConnectionEnum.PSDEPC1:
				return PsdAt(0);
			case PneumaticConnectionEnum.PSDEPC2:
				return PsdAt(1);
			case PneumaticConnectionEnum.PSDEPC3:
				return PsdAt(2);
			case PneumaticConnectionEnum.PSDEPC4:
				return PsdAt(3);
		}
	}

	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="conn">position of CFT splitter as a PneumaticConnectionEnum</param>
	/// <returns>GCCFTSplitter represents the indexed CFT splitter</returns>
	public GCCFTSplitter CftAt(PneumaticConnectionEnum conn)
	{
		GCCFTSplitter o;
		// The enum value minus 36 is the splitter key, so splitter connection values must stay
		// contiguous from 36 for the lookup to line up; any other value finds no entry and returns
		// null.
		m_CFTSplitters.TryGetValue((int)conn - 36, out o);
		return o;
	}


	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="position">position of PCM as a zero based int</param>
	/// <returns>GCPcmInlet represent the requested PCM</returns>
	public GCPcmInlet PcmAt(int position)
	{
		GCPcmInlet o;
		m_PCMs.TryGetValue(position, out o);
		return o;
	}
	/// <summary>
	/// Indexer.
	/// </summary>
   /// <param name="id">specified position of PCM as a string "1" to "4"</param>
	/// <returns>GCPcmInlet represent the requested PCM</returns>
	public GCPcmInlet PcmAt(string id)
	{
		switch (id)
		{
			default: return null;
			case "1": return m_PCMs[0];
			case "2": return m_PCMs[1];
			case "3": return m_PCMs[2];
			case "4": return m_PCMs[3];
		}
	}
	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="conn">specified position of PCM by means of a PneumaticConnectionEnum</param>
	/// <returns>GCPcmInlet represent the requested PCM</returns>
	public GCPcmInlet PcmAt(PneumaticConnectionEnum conn)
	{
		switch (conn)
		{
			default:
				return null;

			case PneumaticConnectionEnum.PCM_A_CHANNEL_A:
			case PneumaticConnectionEnum.PCM_A_CHANNEL_B:
				return PcmAt(0);

			case PneumaticConnectionEnum.PCM_B_CHANNEL_A:
			case PneumaticConnectionEnum.PCM_B_CHANNEL_B:
				return PcmAt(1);

			case PneumaticConnectionEnum.PCM_C_CHANNEL_A:
			case PneumaticConnectionEnum.PCM_C_CHANNEL_B:
				return PcmAt(2);

			case PneumaticConnectionEnum.PCM_D_CHANNEL_A:
			case PneumaticConnectionEnum.PCM_D_CHANNEL_B:
                return PcmAt(3);
		}
	}

	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="position">position of auxiliary heater zero based int</param>
	/// <returns>AuxHeater represents an auxiliary heater, " of FID or TCD</returns>
	public AuxHeater AuxAt(int position)
	{
		AuxHeater o;
		m_auxHs.TryGetValue(position, out o);
		return o;
	}
	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="id">specified position of auxiliary heater as a string, "1", "2" or "3"</param>
	/// <returns>AuxHeater represents an auxiliary heater, " of FID or TCD</returns>
	public AuxHeater AuxAt(string id)
	{
		AuxHeater retval = null;
		// Unlike the other string lookups, this goes through Heater with a thermal zone id rather
		// than the m_auxHs dictionary.
		switch (id)
		{
			default:
				break;
			case "1":
				retval = Heater(ThermalZoneID.Aux);
				break;
			case "2":
				retval = Heater(ThermalZoneID.Aux2);
				break;
			case "3":
				retval = Heater(ThermalZoneID.Aux3);
				break;
		}
		return retval;
	}

	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="id">specified position of the LTM module with a string, either "1" or "2"</param>
	/// <returns>GCLtm represents the requested LTM module</returns>
	public GCLtm LtmAt(string id)
	{
		GCLtm retval = null;
		int index;
		// A non-numeric id returns null. For example "1" becomes index 0; "0" becomes -1, which
		// finds nothing and also returns null.
		if (int.TryParse(id, out index))
		{
			
			// have to make the LtmAt signal work like other signals, ie zero based:
			index -= 1;
			retval = LtmAt(index);
		}
		return retval;
	}
	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="index">specified position of the LTM module with a zero based int</param>
	/// <returns>GCLtm represents the requested LTM module</returns>
	public GCLtm LtmAt(int index)
	{
		GCLtm o;
		m_Ltms.TryGetValue(index, out o);
		return o;
	}

	/// <summary>
	/// Indexer. 
	/// </summary>
	/// <param name="id">specifies the detector to be retrieved with the values: "fr", "bk" or "aux"</param>
	/// <returns>GCDetector represents the requested FID, TCD or MSD detector</returns>
	public GCDetector DetectorAt(string id)
	{
		GCDetector retval;

		switch (id)
		{
			default: retval = null; break;
			case "fr":
				retval = DetectorAt(PneumaticConnectionEnum.FRONT_DETECTOR);
				break;
			case "bk":
				retval = DetectorAt(PneumaticConnectionEnum.BACK_DETECTOR);
				break;
			case "aux":
				retval = DetectorAt(PneumaticConnectionEnum.THIRD_DETECTOR);
				break;
		}
		return retval;
	}

	/// <summary>
	/// Indexer.
	/// </summary>
	/// <param name="id">specifies the inlet to be retrieved with the strings:
	///  "fr" for front / top inlets, "bk" for back / bottom inlets</param>
	/// <returns>GCInlet represents the requested SSL, PTV, or MMI inlet</returns>
	public GCInlet InletAt(string id)
	{
		GCInlet retval;
		
		switch (id)
		{
			default: retval = null; break;
			case "fr":
				retval = InletAt(PneumaticConnectionEnum.FRONT_INLET);
				break;
			case "bk":
				retval = InletAt(PneumaticConnectionEnum.BACK_INLET);
				break;
		}
		return retval;
	}

	/// <summary>
	/// Gets the F9K driver item field object that is provided by the GasChromatograph object reguardless of the particular GasChromatograph object's oven type.
	/// </summary>
	public F9K DriverItemF9K
	{
		get
		{
			// Created lazily on first access and only for 9000-series instruments; on other models
			// this returns null.
			if (m_F9K == null && ThisGC.Is9000())
			{
				m_F9K = new F9K();
				m_F9K.GC = this;
			}
			return m_F9K;
		}
	}

	/// <summary>
	///  Provide a list of Driver Property IDs that this GasChromatograph component has instantiated and can respond to
	///  when requested by the Driver.
	///  These IDs correspond to Driver Item IDs found in the X-Z RunTable that have been exposed to the driver for independent access.
	///  The returned list should be conbstructed from corresponding prevoiusly constructed
	///  Driver Property IDs that are being returned by its contained GCModel Classes (base classes and aggregated classes).
	/// </summary>
	/// <returns>List of RCResourcePropValue's </returns>
	public override List<Driver.RCResourcePropValue> ReportDriverItemIds()
	{
		List<Driver.RCResourcePropValue> myRCResourcePropValuesList = new List<Driver.RCResourcePropValue>();
		// These entries are the GC-level driver items. Each entry's access mode marks whether the
		// driver may only get it or may also set it.
		myRCResourcePropValuesList.Add(new Driver.RCResourcePropString("test_oh", "", "", "", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly));
		myRCResourcePropValuesList.Add(new Driver.RCResourcePropDouble("gc.PostRun", 0.0, u18N.POSTRUN_TIME, u18N.minute, RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite));
		myRCResourcePropValuesList.Add(new Driver.RCResourcePropDouble("gc.RunLength", 0.0, u18N.RUN_TIME, u18N.minute, RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite));
		myRCResourcePropValuesList.Add(new Driver.RCResourcePropDouble("gc.OutletPressure", 0.0, u18N.ColumnOutletPressure, "uBar", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite));
		myRCResourcePropValuesList.Add(new Driver.RCResourcePropDouble("gc.PressureUnits", 0.0, u18N.PRESSURE_UNITS, "", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly));
		myRCResourcePropValuesList.Add(new Driver.RCResourcePropInt("gc.SignalPref", 0, "SignalPref", "", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadWrite));
		myRCResourcePropValuesList.Add(new Driver.RCResourcePropString("gc.FW", "", u18N.CR_FirmwareRev, "", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly));
		myRCResourcePropValuesList.Add(new Driver.RCResourcePropString("ControllerVersion", "", u18N.ControllerVersion, "", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly));
		myRCResourcePropValuesList.Add(new Driver.RCResourcePropString("DriverVersion", "", u18N.DriverVersion, "", RapidControl.KeyValueIdentificationInterfaces.eKeyIdentificationAccessModeTypes.ReadOnly));

		// Each child's items are appended after the GC's own, in m_parts order. A child returning
		// null is skipped.
		foreach (GCComponent child in m_parts)
		{
			List<Driver.RCResourcePropValue> childRCResourcePropValuesList = child.ReportDriverItemIds();
			if (childRCResourcePropValuesList != null)
			{
				myRCResourcePropValuesList.AddRange(childRCResourcePropValuesList);
			}
		}

		return myRCResourcePropValuesList;
	}
}
}
