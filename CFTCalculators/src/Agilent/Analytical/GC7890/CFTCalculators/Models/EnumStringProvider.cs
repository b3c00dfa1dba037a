/*
 * Maps CFT and instrument enum values to display strings read from the CFTResources resource
 * class, with one static switch method per enum type. Each method returns the resource text for
 * the members it lists and throws ArgumentOutOfRangeException, naming the enumItem parameter, for
 * any other value. That includes an integer cast to the enum that matches no listed member. The
 * methods share no state, so they can be called in any order.
 */
using Agilent.Analytical.UIShared;
using CFTCalculators.Resources;
using System;

namespace Agilent.Analytical.GC7890.CFTCalculators.Models
{
    public static class EnumStringProvider
    {
        public static string GetCFTSplitterTypeString(CFTSplitterType enumItem)
        {
            switch (enumItem)
            {
                // None maps to an empty string rather than to a resource entry, so a splitter type
                // of None produces blank text instead of a label.
                case CFTSplitterType.None:
                    return string.Empty;
                case CFTSplitterType.Passive2Way:
                    return CFTResources.Passive2way;
                case CFTSplitterType.Purged2Way:
                    return CFTResources.Purged2way;
                case CFTSplitterType.Purged3Way:
                    return CFTResources.Purged3way;
                case CFTSplitterType.DeansSwitch:
                    return CFTResources.DeansSwitch;
                // The enum member GCGC reads the resource property GCxGC, so a search for one name
                // does not find the other.
                case CFTSplitterType.GCGC:
                    return CFTResources.GCxGC;
                case CFTSplitterType.TwoByTwo:
                    return CFTResources.TwoByTwo;
                // Any member added to CFTSplitterType needs a case here, or formatting that member
                // throws at runtime.
                default:
                    throw new ArgumentOutOfRangeException("enumItem");
            }
        }

        public static string GetCFTInstallationLocationString(CFTInstallationLocation enumItem)
        {
            switch (enumItem)
            {
                // Only the four oven positions are mapped, so a value such as
                // (CFTInstallationLocation)99 falls through to the default and throws.
                case CFTInstallationLocation.RightFront:
                    return CFTResources.RightFront;
                case CFTInstallationLocation.RightBack: return CFTResources.RightBack;
                case CFTInstallationLocation.LeftFront: return CFTResources.LeftFront;
                case CFTInstallationLocation.LeftBack: return CFTResources.LeftBack;
                default:
                    throw new ArgumentOutOfRangeException("enumItem");
            }
        }

        public static string GetUnpurged2WayModeString(Unpurged2WayMode enumItem)
        {
            switch (enumItem)
            {
                case Unpurged2WayMode.PostColumnSplit:
                    return CFTResources.PostColumnSplit;
                case Unpurged2WayMode.PreColumnSplit:
                    return CFTResources.PreColumnSplit;
                default:
                    throw new ArgumentOutOfRangeException("enumItem");
            }
        }

        public static string GetFlowSplitterSetupModeString(FlowSplitterSetupMode enumItem)
        {
            switch (enumItem)
            {
                // As with the splitter type, None yields an empty string, not a resource lookup.
                case FlowSplitterSetupMode.None:
                    return string.Empty;
                case FlowSplitterSetupMode.ConstantSplitRatio:
                    return CFTResources.ConstantSplitRatio;
                case FlowSplitterSetupMode.Legacy:
                    return CFTResources.Legacy;
                default:
                    throw new ArgumentOutOfRangeException("enumItem");
            }
        }

        public static string GetGasTypesString(GasType enumItem)
        {
            switch (enumItem)
            {
                // Unknown uses the shared UNKNOWN resource, which is also used for unknown vacuum
                // pumps and MSD types, so all three show the same text.
                case GasType.Unknown: return CFTResources.UNKNOWN;
                case GasType.He: return CFTResources.Helium;
                case GasType.N2: return CFTResources.Nitrogen;
                case GasType.H2: return CFTResources.Hydrogen;
                case GasType.Ar: return CFTResources.Argon;
                case GasType.ArMe: return CFTResources.ArgonMethane;
                default:
                    throw new ArgumentOutOfRangeException("enumItem");
            }
        }

        public static string GetVacuumPumpTypesString(VacuumPumpType enumItem)
        {
            switch (enumItem)
            {
                case VacuumPumpType.Unknown: return CFTResources.UNKNOWN;
                case VacuumPumpType.Diffusion: return CFTResources.Diffusion;
                case VacuumPumpType.Turbo: return CFTResources.Turbo;
                case VacuumPumpType.PerformanceTurbo: return CFTResources.PerformanceTurbo;
                case VacuumPumpType.SplitFlowTurbo: return CFTResources.SplitFlowTurbo;
                case VacuumPumpType.SplitFlowTurboPlus2X: return CFTResources.SplitFlowTurboPlus2X;
                default:
                    throw new ArgumentOutOfRangeException("enumItem");
            }
        }

        public static string GetMSDTypesString(MSDTypes enumItem)
        {
            switch (enumItem)
            {
                // Unknown again maps to the shared UNKNOWN string, so it is displayed, not
                // rejected.
                case MSDTypes.Unknown: return CFTResources.UNKNOWN;
                case MSDTypes.SingleQuad: return CFTResources.SingleQuad;
                case MSDTypes.TripleQuad: return CFTResources.TripleQuad;
                case MSDTypes.QTOF: return CFTResources.QTOF;
                // Any MSDTypes member without a case here, including one added later, throws
                // instead of producing a label.
                default:
                    throw new ArgumentOutOfRangeException("enumItem");
            }
        }
    }
}
