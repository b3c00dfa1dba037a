/*
 * Maps a GC's configuration or a part number to one of a few known guard chip entries, builds
 * barcode data for a chosen chip, and formats pneumatic setpoints as readable text. GuardChipItem
 * keeps two static tables of two chips each plus an Empty fallback, and every lookup returns one
 * of these shared instances rather than a new one. AQMFlowEngine keeps the setpoints object made
 * by GetPneumaticSetpoints in a field, which the instance ShowPneumatics then formats, so that
 * call must come first.
 */
using System;
using System.Linq;
using static Agilent.Analytical.GC7890.Utility;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.Aqm.FlowCalculations;
#pragma warning disable 618 // disable "obsolete" compiler warnings

namespace Agilent.Analytical.GC7890.GCModel
{
    public class GuardChipItem
    {
        public GuardChipItem()
        {
        }
        public string PartNumber { get; set; }
        public string Description { get; set; }
        public double Length_cm { get; set; }
        public double Diam_cm { get; set; }
        public double Film_cm { get; set; }
        /// <summary>
        /// Index order matters: FromConfig uses entry 1's length as the threshold and returns entry
        /// 0 for any trap longer than it.
        /// </summary>
        public static GuardChipItem[] SsChips = {
            // known guard chips 
            new GuardChipItem { PartNumber = "G4587-60565", Description = u18N.CHIP_9KSS_GUARD, Length_cm = 79.1, Diam_cm = 0.0547},
            new GuardChipItem { PartNumber = "G4587-60575", Description = u18N.CHIP_9KSS_JUMPER, Length_cm = 6.17, Diam_cm = 0.0168},
        };
        /// <summary>
        /// Same ordering rule as SsChips: entry 1 supplies the length threshold, and entry 0 is the
        /// longer chip.
        /// </summary>
        public static GuardChipItem[] MmChips = {
            // known guard chips 
            new GuardChipItem { PartNumber = "G4587-60665", Description = u18N.CHIP_9KMMI_GUARD, Length_cm = 79.1, Diam_cm = 0.0547},
            new GuardChipItem { PartNumber = "G4587-60675", Description = u18N.CHIP_9KMMI_JUMPER, Length_cm = 6.17, Diam_cm = 0.0168},
        };
        /// <summary>
        /// Fallback returned by both lookups when nothing matches, with the same length and
        /// diameter as the 79.1 cm entries; being a shared instance with public setters, any change
        /// to it is seen by every caller.
        /// </summary>
        public static GuardChipItem Empty = 
            new GuardChipItem { PartNumber = u18N._NONE, Description = u18N.Choose, Length_cm = 79.1, Diam_cm = 0.0547};

        /// <summary>
        /// Searches the SS table first, then the MM table, by exact case-sensitive match; a null or
        /// unknown part number yields Empty.
        /// </summary>
        public static GuardChipItem FromChipInfo(string partNumber)
        {
            return SsChips.FirstOrDefault(s => s.PartNumber == partNumber) 
                ?? MmChips.FirstOrDefault(s => s.PartNumber == partNumber) 
                ?? Empty;
        }

        public override string ToString()
        {
            return PartNumber + " (" + Description + ")";
        }

        /// <summary>
        /// Wraps this chip's part number and description in a new barcode record stamped with the
        /// current UTC time; the lot number is empty and the position, status code and user
        /// database ID are fixed values.
        /// </summary>
        public GuardChipBarcodeData MakeGuardChipData()
        {
            var data = new GuardChipBarcodeData
            {
                Position = 0,
                StatusCode = 0,
                GuardChipInfo = new GuardChipInfo()
                {
                    DatabaseAddDateTime = DateTime.UtcNow,
                    Description = this.Description,
                    LotNumber = string.Empty,
                    Manufacturer = "Agilent",
                    PartNumber = this.PartNumber,
                    UserDatabaseID = -1
                }
            };
            return data;
        }

        /// <summary>
        /// Null-conditional access lets a missing connection or configuration pass through as
        /// nulls, which the overload turns into Empty.
        /// </summary>
        public static GuardChipItem FromConfig(GCConnectionConfiguration gcConn)
        {
            return FromConfig(gcConn?.GCConfiguration?.Fixed, gcConn?.GCConfiguration?.Variable);
        }
        public static GuardChipItem FromConfig(GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV)
        {
            // This uses the inlet type and trap length to guess whether there is a guard chip installed.
            if (gcConfigF != null && gcConfigV?.Trap?[0]?.Length != null)
            {
                double trapLen = gcConfigV.Trap[0].Length;
                var inletType = gcConfigF?.Inlet?[0]?.TypeID;
                if (inletType.HasValue)
                {
                    switch (inletType.Value)
                    {
                        case DeviceTypeID.PurgedSS:
                        case DeviceTypeID.DirectSS:
                        case DeviceTypeID.INLPCM:
                        case DeviceTypeID.PtvSS:
                            // SS
                            if (trapLen > SsChips[1].Length_cm)
                                return SsChips[0];
                            else
                                return SsChips[1];
                        case DeviceTypeID.MmiGraphite:
                        case DeviceTypeID.PTV_MMI:
                            // MMI
                            if (trapLen > MmChips[1].Length_cm)
                                return MmChips[0];
                            else
                                return MmChips[1];
                    }
                }
            }
            // Reached when the inlet type is missing or is not one of the listed SS or MMI types.
            return Empty;
        }

    }

    public class AQMFlowEngine
    {
        AqmPneumaticSetpoints m_AQMsetpoints;

        public AqmPneumaticSetpoints GetPneumaticSetpoints(double inletPressure, 
            double column1_flow, double epc_pressure, double column2_flow, 
            double d1_pressure, double d1_flow, double d2_pressure, double d2_flow, 
            double epc_flow)
        {
            // Replaces the stored setpoints and returns that same instance, so changes the caller
            // makes to it show up in the instance ShowPneumatics.
            m_AQMsetpoints = new AqmPneumaticSetpoints();
            return m_AQMsetpoints;
        }

        private static string ShowP(double rawAbsP)
        {
            // Raw pressures are absolute, so subtracting FlowEngine.PNTP before formatting gives
            // the gauge values labelled "Gage P" below.
            return Units.RawToFormat(rawAbsP-FlowEngine.PNTP, UnitsTypes.Pressure, true);
        }
        private static string ShowF(double rawF)
        {
            return Units.RawToFormat(rawF, UnitsTypes.Flow, true);
        }
        public static string ShowPneumatics(AqmPneumaticSetpoints pneum)
        {
            // Pressures and flows go through unit formatting, while holdup times and linear
            // velocities use default number formatting; every line, including the last, ends with
            // CRLF.
            return $"Gage P: In = {ShowP(pneum.inlet_pressure)}; EPC = {ShowP(pneum.epc_pressure)}; D1 = {ShowP(pneum.d1_pressure)}; D2 = {ShowP(pneum.d2_pressure)}\r\n" +
                $"Flows: Col1 = {ShowF(pneum.column1_flow)}; Col2 = {ShowF(pneum.column2_flow)}; EpcF = {ShowF(pneum.epc_flow)}\r\n" +
                $"Flows: D1 = {ShowF(pneum.d1_flow)}; D2 = {ShowF(pneum.d2_flow)}\r\n" +
                $"Holdup, Vel: Col1 = {pneum.column1_holdup_time}, {pneum.column1_linear_velocity}; Col2 = {pneum.column2_holdup_time}, {pneum.column2_linear_velocity}\r\n"
                ;
        }

        public string ShowPneumatics()
        {
            // Before GetPneumaticSetpoints has run, the field is null, and the static overload's
            // first member access throws.
            return ShowPneumatics(m_AQMsetpoints);
        }

    }
}
