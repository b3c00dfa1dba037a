/*
 * Adapts the shared flow engine to the instrument's web-service types. Service gas IDs are
 * translated to the UI gas enumeration, and column descriptions are reduced to a length, diameter
 * and film thickness, before each call is forwarded to the inherited calculation. A method that
 * takes a column info object resolves its dimensions first. It then passes through the overload
 * that takes plain dimensions, which converts the gas and calls the base method.
 */
using System;
using Agilent.Analytical.UIShared;

namespace Agilent.Analytical.GC7890
{
    using WS = Agilent.Analytical.WS7890.Client.GasID;

    public class FlowEngine : Agilent.Analytical.UIShared.FlowEngine
    {
        #region Convert GasID between WebServices and UI
        public static GasType UIWSGas(WS id)
        {
            // Every service gas has a UI equivalent of the same name. WS.None, WS.Custom and any value not
            // listed here map to GasType.Unknown.
            switch (id)
            {
                case (WS.Helium):
                    return GasType.He;
                case (WS.Nitrogen):
                    return GasType.N2;
                case (WS.Hydrogen):
                    return GasType.H2;
                case (WS.Argon):
                    return GasType.Ar;
                case (WS.CO2):
                    return GasType.CO2;
                case (WS.Air):
                    return GasType.Air;
                case (WS.Custom):
                    return GasType.Unknown;
                case (WS.None):
                default:
                    return GasType.Unknown;
            }
        }

        public static WS UIWSGas(GasType id)
        {
            // This is the inverse of the mapping above, so a known gas survives a round trip
            // unchanged. GasType.Unknown and any unlisted value come back as WS.None.
            switch (id)
            {
                case (GasType.He):
                    return WS.Helium;
                case (GasType.N2):
                    return WS.Nitrogen;
                case (GasType.H2):
                    return WS.Hydrogen;
                case (GasType.Ar):
                    return WS.Argon;
                case (GasType.CO2):
                    return WS.CO2;
                case (GasType.Air):
                    return WS.Air;
                case (GasType.Unknown):
                default:
                    return WS.None;
            }
        }
        #endregion
        #region ColumnVelocity
        /// <summary>
        /// Uses the calibrated length only when the calibration mode calculates length
        /// (CalculateDandL or CalculateL) and the calibrated value is positive; otherwise it
        /// returns the nominal length. For example, mode CalculateD with CalculatedLength 29.5 and
        /// NominalLength 30 returns 30.
        /// </summary>
        public static double ColumnLength(WS7890.Client.GC_ColumnInfo info)
        {
            if ((info.CalibrationMode == WS7890.Client.CalibrationModeID.CalculateDandL) ||
                (info.CalibrationMode == WS7890.Client.CalibrationModeID.CalculateL))
            {
                if (info.CalculatedLength > 0)
                {
                    return info.CalculatedLength;
                }
            }
            return info.NominalLength;
        }

        /// <summary>
        /// Same rule as ColumnLength, applied to diameter. CalculateDandL or CalculateD with a
        /// positive calculated diameter uses that value. Anything else, including a calculated
        /// value of 0 or less, falls back to NominalDiameter.
        /// </summary>
        public static double ColumnDiameter(WS7890.Client.GC_ColumnInfo info)
        {
            if ((info.CalibrationMode == WS7890.Client.CalibrationModeID.CalculateDandL) ||
                (info.CalibrationMode == WS7890.Client.CalibrationModeID.CalculateD))
            {
                if (info.CalculatedDiameter > 0)
                {
                    return info.CalculatedDiameter;
                }
            }
            return info.NominalDiameter;
        }

        /// <summary>
        /// Film thickness is taken from info unchanged, while length and diameter go through the
        /// calibration rules above. The call then goes to the overload below, which converts the
        /// gas.
        /// </summary>
        public static double ColumnVelocity(
            double PGin, double PGout, double T, WS7890.Client.GC_ColumnInfo info, WS gas)
        { return FlowEngine.ColumnVelocity(PGin, PGout, T, ColumnLength(info), ColumnDiameter(info), info.FilmThickness, gas); }

        /// <summary>
        /// UIWSGas turns the argument into a GasType, so the call binds to the inherited overload
        /// instead of calling this one again. A None, Custom or unlisted gas reaches the
        /// calculation as GasType.Unknown.
        /// </summary>
        public static double ColumnVelocity(
            double PGin, double PGout, double T, double L, double D, double t, WS gas)
        { return FlowEngine.ColumnVelocity(PGin, PGout, T, L, D, t, UIWSGas(gas)); }

        public static double ColumnHoldup(
            double PGin, double PGout, double T, WS7890.Client.GC_ColumnInfo info, WS gas)
            { return FlowEngine.ColumnHoldup(PGin, PGout, T, ColumnLength(info), ColumnDiameter(info), info.FilmThickness, gas); }
    
        public static double ColumnHoldup(
            double PGin, double PGout, double T, double L, double D, double t, WS gas)
            { return FlowEngine.ColumnHoldup(PGin, PGout, T, L, D, t, UIWSGas(gas)); }

        public static double ColumnFlow(
            double PGin, double PGout, double T, WS7890.Client.GC_ColumnInfo info, WS gas)
            { return FlowEngine.ColumnFlow(PGin, PGout, T, ColumnLength(info), ColumnDiameter(info), info.FilmThickness, gas); }

        public static double ColumnFlow(
            double PGin, double PGout, double T, double L, double D, double t, WS gas)
            { return FlowEngine.ColumnFlow(PGin, PGout, T, L, D, t, UIWSGas(gas)); }

        /// <summary>
        /// Solves for a diameter from a known flow. The gas is converted the same way as above
        /// before the inherited calculation runs.
        /// </summary>
        public static double DiameterFromFlow(
            double PGin, double PGout, double T, double F, double L, double t, WS gas)
            { return FlowEngine.DiameterFromFlow(PGin, PGout, T, F, L, t, UIWSGas(gas)); }

        public static double LengthFromFlow(
            double PGin, double PGout, double T, double F, double D, double t, WS gas)
            { return FlowEngine.LengthFromFlow(PGin, PGout, T, F, D, t, UIWSGas(gas)); }

        #endregion

        #region ColumnPressure

        /// <summary>
        /// Flow-to-pressure counterpart of ColumnFlow, routed the same way: the column info is
        /// resolved to dimensions, then the gas is converted.
        /// </summary>
        public static double ColumnPressure(
            double F, double PGout, double T, WS7890.Client.GC_ColumnInfo info, WS gas)
            { return FlowEngine.ColumnPressure(F, PGout, T, ColumnLength(info), ColumnDiameter(info), info.FilmThickness, gas); }

        public static double ColumnPressure(
            double F, double PGout, double T, double L, double D, double t, WS gas)
            { return FlowEngine.ColumnPressure(F, PGout, T, L, D, t, UIWSGas(gas)); }

        public static double PressureFromVelocity(
            double v, double PGout, double T, WS7890.Client.GC_ColumnInfo info, WS gas)
            { return FlowEngine.PressureFromVelocity(v, PGout, T, ColumnLength(info), ColumnDiameter(info), info.FilmThickness, gas); }

        public static double PressureFromVelocity(
            double v, double PGout, double T, double L, double D, double t, WS gas)
            { return FlowEngine.PressureFromVelocity(v, PGout, T, L, D, t, UIWSGas(gas)); }

        #endregion

        /// <summary>
        /// Only the gas ID is converted. calL and calD hold whatever the inherited CalibrateColumn
        /// writes, and its return value is passed back unchanged.
        /// </summary>
        public static bool CalibrateColumn(
            out double calL, out double calD,
            double PGin, double PGout, double T,
            double L, double D, double t, WS gasID,
            double Pamb, double measuredFlow, double measuredHoldup, CalibrationMode mode)
        {
            return FlowEngine.CalibrateColumn(out calL, out calD,
                PGin, PGout, T, L, D, t, UIWSGas(gasID),
                Pamb, measuredFlow, measuredHoldup, mode);
        }
    }
}
