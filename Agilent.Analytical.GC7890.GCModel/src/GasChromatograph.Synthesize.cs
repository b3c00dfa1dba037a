/*
 * Builds synthetic instrument configurations and methods from lists of device type IDs and on/off
 * option flags. MakeDetectors fills the fixed and variable detector configuration and the detector
 * method setpoints, one array slot per entry in a detector ID list. The public
 * SynthesizeWSDLConfiguration overloads and SynthesizeBarebonesGC all pass their inputs on to the
 * nine-argument SynthesizeWSDLConfiguration. Options travel as a ValveType array indexed by
 * ESynthFlags, where a slot holding SixPort8LoopGCxGC counts as set, and IsOptionSet reads them
 * back by that rule.
 */
using System;
using System.CodeDom.Compiler;
using System.Resources;
using System.Security.Permissions;

using static Agilent.Analytical.GC7890.Utility;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890.GCModel
{
    public partial class GasChromatograph : GCComponent, IDisposable
    {
        /// <summary>
        /// Sizes config.Fixed.Detector, config.Variable.Detector and method.GC.Detector to the
        /// length of detectorIds, then gives slot i the defaults for detectorIds[i]. The switch
        /// sets properties on the elements at [i] without creating them, so every element must
        /// already exist after the arrays are made. When isEPX is true, the even indexes also get
        /// the EPX bit in their EPC type flags.
        /// </summary>
        private static void MakeDetectors(DeviceTypeID[] detectorIds, GC_Configuration config, Method method, Identity identity, bool isEPX = false)
        {
            int numDetectors = detectorIds.Length;

            // The three arrays are allocated before the dual FPD check, so they match detectorIds
            // in length on both paths.
            config.Fixed.Detector = Utility.NewArray<GC_ConfigurationFixedDetector>(numDetectors);
            config.Variable.Detector = Utility.NewArray<VariableConfigurationDetector>(numDetectors);
            method.GC.Detector = Utility.NewArray<DetectorMethod>(numDetectors);

            //special case for the 6890 dual FPD config
            if (identity.Is6890() && detectorIds[0] == DeviceTypeID.FPDIQ)
            {
                // Identity is checked first, so index 0 is read only when Is6890 is true, and
                // detectorIds then needs at least one entry. Returning here skips the loop, so
                // none of the per-slot defaults or EPX flags below are applied.
                MakeIqDualFPD(config, method);
                return;
            }

            for (int i = 0; i < numDetectors; i++)
            {
                // Create Setpoints for each detector.
                method.GC.Detector[i].Setpoints = new DetectorMethodSetpoints();

                switch (detectorIds[i])
                {
                    // Any ID without a case of its own, as well as None, is recorded as None, with
                    // 0 as the last argument where every installed type passes 1. Its setpoints
                    // are left empty.
                    case DeviceTypeID.None:
                    default:
                        SetDetectorFixedConfig(config.Fixed.Detector[i], DeviceTypeID.None, false, false, 0);

                        method.GC.Detector[i].DeterminesReadiness = false;
                        break;

                    case DeviceTypeID.ECD:
                    case DeviceTypeID.DualECD:
                        SetDetectorFixedConfig(config.Fixed.Detector[i], detectorIds[i], false, false, 1);

                        method.GC.Detector[i].DeterminesReadiness = false;
                        break;

                    case DeviceTypeID.uECD:
                        // Fixes nitrogen as the makeup gas and turns makeup on at 20. Readiness is
                        // not tied to this detector.
                        SetDetectorFixedConfig(config.Fixed.Detector[i], DeviceTypeID.uECD, false, true, 1);
                        config.Variable.Detector[i].MakeupGas = GasID.Nitrogen;

                        method.GC.Detector[i].DeterminesReadiness = false;
                        method.GC.Detector[i].Setpoints.Makeup = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.MakeupFlow = 20;
                        // Applies only to the second slot on an identity that matches MODEL_68xx.
                        // Index 1 is odd, so the EPX OR at the end of the loop never touches this
                        // slot.
                        if (identity.IsGCModelNumber(GCType.MODEL_68xx) && i == 1)
                        {
                            config.Fixed.Detector[i].EPC.TypeFlagsSpecified = true;
                            // Plain assignment, so any bits SetDetectorFixedConfig left in
                            // TypeFlags are replaced by 4.
                            config.Fixed.Detector[i].EPC.TypeFlags = 4;
                            method.GC.Detector[i].Setpoints.Utility = OnOffState.ON;
                            method.GC.Detector[i].Setpoints.UtilityFlow = 10;
                        }
                        break;

                    case DeviceTypeID.FID:
                    case DeviceTypeID.DualFIDLegacy:
                        // FID and DualFIDLegacy pass their own ID through and share one set of
                        // defaults: AirZero makeup, lit offset 12.1, heater at 150, utility 5,
                        // fuel 10, makeup 20. The detector state starts Off even though flame and
                        // electronics are ON.
                        SetDetectorFixedConfig(config.Fixed.Detector[i], detectorIds[i], false, true, 1);
                        config.Variable.Detector[i].MakeupGas = GasID.AirZero;
                        config.Variable.Detector[i].LitOffset = 12.1;

                        method.GC.Detector[i].DeterminesReadiness = true;
                        method.GC.Detector[i].Setpoints.Electronics = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.Flame = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.State = DetectorMethodSetpointsState.Off;
                        method.GC.Detector[i].Setpoints.Heater = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.Temperature = 150;
                        method.GC.Detector[i].Setpoints.Utility = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.UtilityFlow = 5;
                        method.GC.Detector[i].Setpoints.Fuel = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.FuelFlow = 10;
                        method.GC.Detector[i].Setpoints.ConstantTotalFlow = true;
                        method.GC.Detector[i].Setpoints.Makeup = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.MakeupFlow = 20;
                        break;

                    case DeviceTypeID.TCD:
                    case DeviceTypeID.DualTCD:
                    case DeviceTypeID.FPDIQ:
                        // Example: {DualTCD, DualTCD} gives isblue true at i = 0 and false at i =
                        // 1. FPDIQ gives true at any index, and TCD always gives false.
                        bool isblue = (detectorIds[i] == DeviceTypeID.FPDIQ || ((i % 2) == 0 && detectorIds[i] == DeviceTypeID.DualTCD));

                        SetDetectorFixedConfig(config.Fixed.Detector[i], detectorIds[i], isblue, true, 1);
                        config.Variable.Detector[i].MakeupGas = GasID.AirZero;
                        config.Variable.Detector[i].LitOffset = 42.1;

                        method.GC.Detector[i].DeterminesReadiness = true;
                        // Temperature2 gets 150 for all three types, but its Specified flag is
                        // true only for DualTCD.
                        method.GC.Detector[i].Setpoints.Temperature2Specified = (detectorIds[i] == DeviceTypeID.DualTCD);
                        method.GC.Detector[i].Setpoints.Temperature2 = 150;
                        method.GC.Detector[i].Setpoints.Temperature = 150;
                        method.GC.Detector[i].Setpoints.Electronics = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.Flame = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.State = DetectorMethodSetpointsState.Off;
                        method.GC.Detector[i].Setpoints.Heater = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.Utility = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.UtilityFlow = 5;
                        method.GC.Detector[i].Setpoints.Fuel = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.FuelFlow = 10;
                        method.GC.Detector[i].Setpoints.ConstantTotalFlow = true;
                        method.GC.Detector[i].Setpoints.Makeup = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.MakeupFlow = 20;
                        break;

                    case DeviceTypeID.MSD:
                    case DeviceTypeID.DualMSD:
                        SetDetectorFixedConfig(config.Fixed.Detector[i], detectorIds[i], false, true, 1);
                        // Gas4 is set for both MSD types, but the utility gas differs: DualMSD
                        // uses Gas4, while MSD uses the primary carrier.
                        config.Variable.Detector[i].Gas4 = GasID.Gas4;
                        config.Variable.Detector[i].Gas4Specified = true;
                        config.Variable.Detector[i].UtilityGas = (detectorIds[i] == DeviceTypeID.DualMSD) ? GasID.Gas4 : GasID.CarrierPrimary;
                        
                        method.GC.Detector[i].DeterminesReadiness = true;
                        method.GC.Detector[i].Setpoints.Electronics = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.Flame = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.State = DetectorMethodSetpointsState.Off;
                        method.GC.Detector[i].Setpoints.Heater = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.Temperature = 150;
                        method.GC.Detector[i].Setpoints.Utility = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.UtilityFlow = 25;
                        method.GC.Detector[i].Setpoints.Fuel = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.FuelFlow = 10;
                        method.GC.Detector[i].Setpoints.ConstantTotalFlow = true;
                        method.GC.Detector[i].Setpoints.Makeup = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.MakeupFlow = 50;
                        // Every XCD device starts OFF. Only the burner pressure target depends on
                        // the type: MSD gets 0.5 × PNTP and DualMSD gets 0.15 × PNTP.
                        method.GC.Detector[i].Setpoints.XCD = new XCDSetpoints()
                        {
                            BurnerState = OnOffState.OFF,
                            BurnerTemperature = 200,
                            Ozonizer = OnOffState.OFF,
                            Gas4Flow = 4,
                            Gas4FlowState = OnOffState.OFF,
                            PMTCoolerState = OnOffState.OFF,
                            PMTCoolerTemperature = 20,
                            Pump = OnOffState.OFF,
                            TargetBurnerPressure = (detectorIds[i] == DeviceTypeID.MSD) 
                                                        ? 0.5 * FlowEngine.PNTP
                                                        : 0.15 * FlowEngine.PNTP
                        };
                        break;

                    case DeviceTypeID.VariableFrequency:
                        // Sets bead voltage 1012 under a maximum of 1100. MaxBeadVoltageSpecified
                        // is set so that the maximum is carried along. No setpoints are filled in
                        // beyond the empty object.
                        SetDetectorFixedConfig(config.Fixed.Detector[i], DeviceTypeID.VariableFrequency, false, true, 1);
                        config.Variable.Detector[i].MakeupGas = GasID.Gas5;
                        config.Variable.Detector[i].BeadVoltage = 1012;
                        config.Variable.Detector[i].LitOffset = 32.1;
                        config.Variable.Detector[i].MaxBeadVoltage = 1100;
                        config.Variable.Detector[i].MaxBeadVoltageSpecified = true;

                        method.GC.Detector[i].DeterminesReadiness = false;
                        break;

                    case DeviceTypeID.SulfurChemiluminescenceFree:
                        SetDetectorFixedConfig(config.Fixed.Detector[i], DeviceTypeID.SulfurChemiluminescenceFree, false, true, 1);
                        config.Variable.Detector[i].MakeupGas = GasID.Gas5;

                        method.GC.Detector[i].DeterminesReadiness = true;
                        method.GC.Detector[i].Setpoints.Electronics = OnOffState.ON;
                        // Unlike the other types with setpoints, this one starts with the detector
                        // state On and makeup OFF.
                        method.GC.Detector[i].Setpoints.State = DetectorMethodSetpointsState.On;
                        method.GC.Detector[i].Setpoints.Heater = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.Temperature = 150;
                        method.GC.Detector[i].Setpoints.Utility = OnOffState.ON;
                        method.GC.Detector[i].Setpoints.UtilityFlow = 5;
                        method.GC.Detector[i].Setpoints.Makeup = OnOffState.OFF;
                        break;
                }

                // Uses OR, so bits already in TypeFlags are kept. Example: four detectors with
                // isEPX set give indexes 0 and 2 the EPX bit, and 1 and 3 stay unchanged.
                if (isEPX && ((i % 2) == 0))
                {
                    config.Fixed.Detector[i].EPC.TypeFlagsSpecified = true;
                    config.Fixed.Detector[i].EPC.TypeFlags |= (uint)EPCTypeFlags.EPX;
                }
            }
        }

        /// <summary>
        /// Returns a fully stocked configuration built from fixed lists: nine inlet slots (one of
        /// them None), seven detector types, three positions (TA6 twice) and all APC and PCM flags
        /// true.
        /// </summary>
        public static GCContextualMethod SynthesizeWSDLConfiguration()
        {
            // This call passes the option array directly instead of building it from flags. Under
            // IsOptionSet, only the SixPort8LoopGCxGC entries count as set; the RipTide, spot,
            // full-loop and other entries do not.
            return SynthesizeWSDLConfiguration(
                new DeviceTypeID[] { DeviceTypeID.INLPTV, 
                                        DeviceTypeID.INLSPLIT, 
                                        DeviceTypeID.INLPP,
                                        DeviceTypeID.INLCOC,
                                        DeviceTypeID.DirectConnect, 
                                        DeviceTypeID.None, 
                                        DeviceTypeID.MMI, 
                                        DeviceTypeID.INLVOLATILES, 
                                        DeviceTypeID.CappilaryCoolOnColumn },
                new DeviceTypeID[] { DeviceTypeID.FID, 
                                        DeviceTypeID.FPDIQ, 
                                        DeviceTypeID.SulfurChemiluminescenceFree,
                                        DeviceTypeID.TCD,
                                        DeviceTypeID.uECD,
                                        DeviceTypeID.VariableFrequency,
                                        DeviceTypeID.ECD },
                new PositionID[] { PositionID.TA6, PositionID.TA4, PositionID.TA6 },
                new bool[] { true, true, true, true, true },
                new bool[] { true, true, true },
                new ValveType[] 
                    { 
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.GCxGCModulatorSpot,
                        ValveType.TenPort4LoopRipTide,
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.TenPort4LoopRipTide,
                        ValveType.TenPort4LoopRipTide,
                        ValveType.TenPort4LoopRipTide,
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.TenPort4LoopRipTide,
                        ValveType.TenPort4LoopRipTide,
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.TenPort4LoopRipTide,
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.TenPort4LoopRipTide,
                        ValveType.TenPort4LoopRipTide,
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.TenPort4LoopRipTide,
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.FourPort16LoopSpot,
                        ValveType.OneCycleRipTide,
                        ValveType.FullLoop, 
                        ValveType.FullLoop,
                        ValveType.FullLoop,
                        ValveType.SixPort8LoopGCxGC,
                        ValveType.Other,
                        ValveType.TenPort4LoopRipTide
                    },
                MSSConfigEnum.HeadSpace, null, null );
        }

        /// <summary>
        /// Builds a minimal configuration: all option flags are false and every device and position
        /// slot holds its enum's default value.
        /// </summary>
        public static GCContextualMethod SynthesizeBarebonesGC()
        {
            // With every flag false, the only option the twelve-argument overload fills is the
            // AlsOptions slot, which gets GCxGCModulator because spot is false.
            var result = SynthesizeWSDLConfiguration(
                new DeviceTypeID[2],
                new DeviceTypeID[3],
                new PositionID[3],
                new bool[3],
                new bool[3],
                false, false, false, 
                false, false, 
                false, false);

            // Overwrites whatever model name the synthesis set with the default name.
            // ConnectionSettings on the result must be non-null.
            result.configuration.ConnectionSettings.ModelName = u18N.DEFAULT_MODEL_NAME;

            return result;
        }

        /// <summary>
        /// Turns the boolean options into the ValveType option array and delegates, always passing
        /// MSSConfigEnum.HeadSpace and two nulls.
        /// </summary>
        public static GCContextualMethod SynthesizeWSDLConfiguration(
            DeviceTypeID[] inletIds, 
            DeviceTypeID[] DetectorIds, 
            PositionID[] TAuxs,
            bool[] APCs,
            bool[] PCMs,
            bool valveBox, bool gcXgc, bool spot, bool ripTide, bool tagColumns,
            bool BBoard, bool mss)
        {
            // The new array is sized by ESynthFlags.OptionCount, and every slot starts at
            // default(ValveType).
            ValveType[] spectralSynthOptions = new ValveType[(int)ESynthFlags.OptionCount];
            // Each true flag writes SixPort8LoopGCxGC into its slot, which is the value
            // IsOptionSet treats as set.
            if (valveBox) spectralSynthOptions[(int)ESynthFlags.ValveBox] = ValveType.SixPort8LoopGCxGC;
            if (gcXgc) spectralSynthOptions[(int)ESynthFlags.GCxGC] = ValveType.SixPort8LoopGCxGC;
            // The AlsOptions slot is filled only if it still equals notinstalled. It gets
            // GCxGCModulator when spot is false, or the enum value 8 above it when spot is true.
            // IsOptionSet reads either value as not set.
            if(spectralSynthOptions[(int)ESynthFlags.AlsOptions] == ValveType.notinstalled)
                spectralSynthOptions[(int)ESynthFlags.AlsOptions] = ValveType.GCxGCModulator + (spot ? 8 : 0);
            if (ripTide) spectralSynthOptions[(int)ESynthFlags.Riptide] = ValveType.SixPort8LoopGCxGC;
            if (tagColumns) spectralSynthOptions[(int)ESynthFlags.ColumnTags] = ValveType.SixPort8LoopGCxGC;

            return SynthesizeWSDLConfiguration(inletIds, DetectorIds, TAuxs, APCs, PCMs,
                spectralSynthOptions, MSSConfigEnum.HeadSpace, null, null);
        }

        /// <summary>
        /// Returns true only when the slot equals SixPort8LoopGCxGC, so any other ValveType reads
        /// as false. The index must lie inside options, or the array access throws.
        /// </summary>
        private static bool IsOptionSet(ValveType[] options, ESynthFlags index)
        {
            return options[(int)index] == ValveType.SixPort8LoopGCxGC;
        }
    }
}
