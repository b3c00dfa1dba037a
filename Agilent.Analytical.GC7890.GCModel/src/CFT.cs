/*
 * A single shared column-flow calculator that external callers drive through string keys, using
 * the SetDriverItem and GetDriverItem overloads. Each key picks one value to set or read. The
 * calculator either attaches to a configured capillary column of a GasChromatograph or runs
 * detached on its own geometry and gas. Setters store a value and clear m_pfv.Valid. Getters for
 * inlet pressure, flow, velocity and temperature call Recalculate, which re-solves the pneumatics
 * only when they are stale. Report and the design-length and design-diameter calculations read the
 * same state, so values set through one overload are seen by all the others.
 */
using System.Text;
using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using System;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class CFT
    {

        private Pneumatics m_pfv;
        /// <summary>
        /// Attaches the shared calculator to a column when the second key is "column"; value is the
        /// 1-based column number passed to reset, so 1 selects column index 0, and 0 or any number
        /// past MaxColumns detaches it. A null or out-of-range lookup ends in false rather than an
        /// exception.
        /// </summary>
        public static bool SetDriverItem(string[] idItems, int value, GasChromatograph gc)
        {
            try
            {
                CFT cft = DriverItemCFT();
                if (idItems.Length != 2)
                    return false;
                if (idItems[1] == "column")
                {
                    cft.reset(value, gc);
                    return true;
                }
                return false;
            }
            catch (NullReferenceException nr)
            {
                if (nr != null) return false;
                return false;
            }
            catch (IndexOutOfRangeException ix)
            {
                if (ix != null) return false;
                return false;
            }
        }

        /// <summary>
        /// The "gas" key matches value as a case-insensitive prefix of each gas name and stops at
        /// the first match, so "h" picks whichever gas starting with H comes first. A match on
        /// Unknown returns true but leaves the gas unchanged.
        /// </summary>
        public static bool SetDriverItem(string[] idItems, string value)
        {
            try
            {
                if (idItems.Length != 2)
                    return false;
                CFT cft = DriverItemCFT();
                switch (idItems[1])
                {
                    case "gas":
                        foreach (GasType g in Enum.GetValues(typeof(GasID)))
                            if (g.ToString().StartsWith(value, true, null))
                            {
                                if (g != GasType.Unknown)
                                    cft.gas = g;
                                return true;
                            }
                        break;
                    // A ramp is accepted only while attached, and only if its second character is
                    // '=', as in the "F=" or "P=" prefix that the string GetDriverItem produces.
                    case "ramp":
                        if (cft.id >= 0 && value.Length >= 2)
                            if (value[1] == '=')
                            {
                                F9K.SetColumnRamp(cft.gc.GCColumns, cft.id, value);
                                return true;
                            }
                        break;
                }
                return false;
            }
            catch (NullReferenceException nr)
            {
                if (nr != null) return false;
                return false;
            }
            catch (IndexOutOfRangeException ix)
            {
                if (ix != null) return false;
                return false;
            }


        }

        /// <summary>
        /// Keys ending in "psi" are divided by Units.MicroBarToPsi to get internal units. "d" and
        /// "th" are given in microns and stored in meters, so 320 becomes 0.00032. An unknown key
        /// falls through to false.
        /// </summary>
        public static bool SetDriverItem(string[] idItems, double value)
        {
            try
            {
                if (idItems.Length != 2)
                    return false;
                CFT cft = DriverItemCFT();
                switch (idItems[1])
                {
                    case "pi":
                        cft.Pi = value;
                        return true;
                    case "po":
                        cft.Po = value;
                        return true;
                    // Po is kept relative to FlowEngine.PNTP. A "vac" value v is stored as v −
                    // PNTP, so v = 0 gives Po = −PNTP, which Report shows as vacuum.
                    case "vac":
                        cft.Po = value - FlowEngine.PNTP;
                        return true;
                    case "vacpsi":
                        cft.Po = (value / Units.MicroBarToPsi) - FlowEngine.PNTP;
                        return true;
                    case "pipsi":
                        cft.Pi = value / Units.MicroBarToPsi;
                        return true;
                    case "popsi":
                        cft.Po = value / Units.MicroBarToPsi;
                        return true;
                    case "f":
                        cft.F = value;
                        return true;
                    case "v":
                        cft.V = value;
                        return true;
                    case "t":
                        cft.T = value;
                        return true;
                    case "l":
                        cft.L = value;
                        return true;
                    case "d":
                        cft.D = value / MeterToMicron;
                        return true;
                    case "th":
                        cft.th = value / MeterToMicron;
                        return true;
                    case "time":
                        cft.time = value;
                        return true;
                }
            }
            catch (NullReferenceException nr)
            {
                if (nr != null) return false;
                return false;
            }
            catch (IndexOutOfRangeException ix)
            {
                if (ix != null) return false;
                return false;
            }
            return false;
        }

        /// <summary>
        /// Returns the 1-based column number, which is id + 1, so a detached calculator (id −1)
        /// reports 0. Int32.MinValue means the key was malformed or not recognised.
        /// </summary>
        public static int GetDriverItem(string[] idItems, out int itemValue)
        {
            itemValue = Int32.MinValue;
            if (idItems.Length != 2)
                return itemValue;
            CFT cft = DriverItemCFT();
            try
            {
                if (idItems[1] == "column")
                    itemValue = cft.id + 1;
            }
            catch (NullReferenceException nr)
            {
                if (nr != null) return itemValue;
                return itemValue;
            }
            catch (IndexOutOfRangeException ix)
            {
                if (ix != null) return itemValue;
                return itemValue;
            }
            return itemValue;
        }

        /// <summary>
        /// For "ramp", the ramp text gets the prefix "F=" when the column is in flow control and
        /// "P=" otherwise. This is the form SetDriverItem accepts for that key, so a value read
        /// here can be written back unchanged.
        /// </summary>
        public static string GetDriverItem(string[] idItems, out string itemValue)
        {
            itemValue = String.Empty;
            if (idItems.Length != 2)
                return itemValue;
            CFT cft = DriverItemCFT();
            try
            {
                ColumnFlowModeEnum cfm;
                switch (idItems[1])
                {
                    case "gas":
                        GasType gt = cft.gas;
                        itemValue = gt.ToString();
                        break;
                    case "report":
                        itemValue = cft.Report();
                        break;
                    case "ramp":
                        if (cft.id >= 0)
                        {
                            cfm = ColumnFlowModeEnum.ConstantPressure;
                            itemValue = Utility.RampToString(cft.gc.GCColumns.GetRamp(cft.id, ref cfm));
                            itemValue = ((Utility.IsFlowControl(cfm) ? "F=" : "P=")) + itemValue;
                        }
                        break;
                }
            }
            catch (NullReferenceException nr)
            {
                if (nr != null) return itemValue;
                return itemValue;
            }
            catch (IndexOutOfRangeException ix)
            {
                if (ix != null) return itemValue;
                return itemValue;
            }
            return itemValue;
        }

        /// <summary>
        /// Double.MinValue marks a malformed or unknown key. The psi, "vac" and micron keys apply
        /// the inverse of the conversions in the double SetDriverItem, so set-then-get returns the
        /// same number.
        /// </summary>
        public static double GetDriverItem(string[] idItems, out double itemValue)
        {
            itemValue = Double.MinValue;
            if (idItems.Length != 2)
                return itemValue;
            CFT cft = DriverItemCFT();
            try
            {
                switch (idItems[1])
                {
                    case "pi":
                        itemValue = cft.Pi;
                        break;
                    case "po":
                        itemValue = cft.Po;
                        break;
                    case "vac":
                        itemValue = cft.Po + FlowEngine.PNTP;
                        break;
                    case "vacpsi":
                        itemValue = (cft.Po + FlowEngine.PNTP) * Units.MicroBarToPsi;
                        break;
                    case "pipsi":
                        itemValue = cft.Pi * Units.MicroBarToPsi;
                        break;
                    case "popsi":
                        itemValue = cft.Po * Units.MicroBarToPsi;
                        break;
                    case "f":
                        itemValue = cft.F;
                        break;
                    case "v":
                        itemValue = cft.V;
                        break;
                    case "t":
                        itemValue = cft.T;
                        break;
                    case "l":
                        itemValue = cft.L;
                        break;
                    // The design values are computed from m_pfv as it stands, without calling
                    // Recalculate first.
                    case "designl":
                        itemValue = cft.CalculateDesignLength();
                        break;
                    case "d":
                        itemValue = cft.D * MeterToMicron;
                        break;
                    case "designd":
                        itemValue = cft.CalculateDesignDiameter() * MeterToMicron;
                        break;
                    case "th":
                        itemValue = cft.th * MeterToMicron;
                        break;
                    case "time":
                        itemValue = cft.time;
                        break;
                }
            }
            catch (NullReferenceException nr)
            {
                if (nr != null) return itemValue;
                return itemValue;
            }
            catch (IndexOutOfRangeException ix)
            {
                if (ix != null) return itemValue;
                return itemValue;
            }
            return itemValue;
        }

        /// <summary>
        /// Lazily created on first use and shared by every driver-item call, so settings persist
        /// from one call to the next.
        /// </summary>
        private static CFT s_CFT = null;
        public static CFT DriverItemCFT()
        {
            if (s_CFT == null)
                s_CFT = new CFT();
            return s_CFT;
        }

        private void reset(int id)
        {
            reset(id, null);
        }

        /// <summary>
        /// Out-of-range ids and a null gc detach the calculator. If ColumnInfo already exists, it
        /// is replaced by its XML round-trip through Utility and the current pneumatic values are
        /// kept. Only the first detach, when ColumnInfo is null, loads the defaults: 30 length, 320
        /// µm diameter, 0.5 µm film, 50 temperature, helium, with pressure as the independent
        /// variable.
        /// </summary>
        private void reset(int id, GasChromatograph gc)
        {
            id--; // incoming id is 1-based;
            if (id < 0 || gc == null || id >= gc.ThisGC.MaxColumns)
            {
                this.id = -1;
                this.gc = null;
                if (ColumnInfo != null)
                {
                    ColumnInfo = Utility.GetFromXml<GC_ColumnInfo>(Utility.PutToXml(ColumnInfo));
                    return;
                }
                ColumnInfo = new GC_ColumnInfo();
                this.L = 30.0;
                this.D = 0.00032;
                this.th = 5.0E-7;
                this.T = 50.0;
                this.gas = GasType.He;
                this.F = 0.0;
                this.V = 0.0;
                this.Pi = 0.0;
                this.Po = 0.0;
                IndepVariable = IndepVar.P;
                return;
            }
            else if (!gc.GCColumns.IsColumnCapillary(id))
                reset(0);
            else
            {
                this.id = id;
                this.gc = gc;
                ColumnInfo = this.gc.GCColumns.ColumnConfiguration[id];
                // Marks the pneumatics stale so that Recalculate reloads them from the attached
                // column.
                m_pfv.Valid = false;
                this.Recalculate();
                return;
            }


            return;
        }

        public double time
        {
            get { return m_pfv.time; }
            set { m_pfv.time = value; m_pfv.Valid = false; }
        }

        /// <summary>
        /// Setting Pi, F or V records it as the independent variable that Recalculate solves from.
        /// Setting Po, T, gas, L, D or th only marks the state stale.
        /// </summary>
        public double Pi
        {
            set { m_pfv.Pin = value; m_pfv.Valid = false; IndepVariable = IndepVar.P; }
            get { Recalculate(); return m_pfv.Pin; }
        }

        public double Po
        {
            set { m_pfv.Pout = value; m_pfv.Valid = false; }
            get { return m_pfv.Pout; }
        }

        public double F
        {
            set {m_pfv.Flow = value; m_pfv.Valid = false; IndepVariable = IndepVar.F; }
            get { Recalculate(); return m_pfv.Flow; }
        }

        public double V
        {
            set { m_pfv.Velocity = value; m_pfv.Valid = false; IndepVariable = IndepVar.V; }
            get { Recalculate(); return m_pfv.Velocity; }
        }

        public GasType gas
        {
            set
            {
                m_pfv.gas = value;
                m_pfv.Valid = false;
            }
            get { return m_pfv.gas; }
        }

        public double T
        {
            set
            {
                m_pfv.Temperature = value;
                m_pfv.Valid = false;
            }
            get { Recalculate(); return m_pfv.Temperature; }
        }

        /// <summary>
        /// L, D and th live in ColumnInfo rather than m_pfv, so while attached they write into the
        /// column configuration obtained from gc.GCColumns.
        /// </summary>
        public double L
        {
            set
            {
                ColumnInfo.NominalLength = value;
                m_pfv.Valid = false;
            }
            get { return ColumnInfo.NominalLength; }
        }

        public double D
        {
            set
            {
                ColumnInfo.NominalDiameter = value;
                m_pfv.Valid = false;
            }
            get
            {
                return ColumnInfo.NominalDiameter;
            }
        }

        public double th
        {
            set
            {
                ColumnInfo.FilmThickness = value;
                m_pfv.Valid = false;
            }
            get
            {
                return ColumnInfo.FilmThickness;
            }
        }

        private GC_ColumnInfo ColumnInfo { get; set; }
        private int id { get; set; }
        private GasChromatograph gc { get; set; }

        // independent variable
        private enum IndepVar { P, F, V };
        /// <summary>
        /// Chooses which of Pi, F or V the detached solver treats as given. It is set by whichever
        /// of those three properties was assigned last.
        /// </summary>
        private IndepVar IndepVariable { get; set; }

        private static readonly double MeterToMicron = 1000000.0;

        private CFT()
        {
            m_pfv = new Pneumatics();
            reset(0);
        }

        /// wasteful to recalculate every time, but that's what happens in ISGCInstrumentDlg
        private void Recalculate()
        {
            if (m_pfv.Valid)
                return;
            if (id >= 0)
            {
                ColumnFlowModeEnum cfm = ColumnFlowModeEnum.ConstantPressure;
                double f = Utility.RampValue(gc.GCColumns.GetRamp(id, ref cfm), time);
                m_pfv = gc.GCColumns.GetPneumatics(id, time, f, Utility.IsFlowControl(cfm) ? 'F' : 'P');
                return;
            }
            else
                switch (IndepVariable)
                {
                    case IndepVar.F:
                        m_pfv.Pin = FlowEngine.ColumnPressure(m_pfv.Flow, m_pfv.Pout, m_pfv.Temperature, L, D, th, gas);
                        m_pfv.Velocity = FlowEngine.ColumnVelocity(m_pfv.Pin, m_pfv.Pout, m_pfv.Temperature, L, D, th, gas);
                        break;
                    case IndepVar.P:
                        m_pfv.Flow = FlowEngine.ColumnFlow(m_pfv.Pin, m_pfv.Pout, m_pfv.Temperature, L, D, th, gas);
                        m_pfv.Velocity = FlowEngine.ColumnVelocity(m_pfv.Pin, m_pfv.Pout, m_pfv.Temperature, L, D, th, gas);
                        break;
                    case IndepVar.V:
                        m_pfv.Pin = FlowEngine.PressureFromVelocity(m_pfv.Velocity, m_pfv.Pout, m_pfv.Temperature, L, D, th, gas);
                        m_pfv.Flow = FlowEngine.ColumnFlow(m_pfv.Pin, m_pfv.Pout, m_pfv.Temperature, L, D, th, gas);
                        break;
                }
            m_pfv.Valid = true;
            return;
        }
        public double CalculateDesignDiameter()
        {
            return FlowEngine.DiameterFromFlow(m_pfv.Pin, m_pfv.Pout, m_pfv.Temperature, m_pfv.Flow, L, th, gas);
        }

        public double CalculateDesignLength()
        {
            return FlowEngine.LengthFromFlow(m_pfv.Pin, m_pfv.Pout, m_pfv.Temperature, m_pfv.Flow, D, th, gas);
        }

        /// <summary>
        /// The first line shows gas @ temperature, the second length x diameter x film, and the
        /// third outlet pressure, which reads atmospheric when Po is 0 and vacuum when Po equals
        /// −PNTP. Inlet pressure, flow, velocity and, for compound columns, segment details follow.
        /// An exception ends the text early but keeps the part already built.
        /// </summary>
        public string Report()
        {
            StringBuilder forReturn = new StringBuilder();
            try
            {
                Recalculate();
                string pout = Po == 0.0 ? u18N.ATMOSPHERIC_PRESSURE :
                    (Po == -FlowEngine.PNTP ? u18N.VACUUM :
                        Units.RawToFormat(Po, UnitsTypes.Pressure, true));
                forReturn.AppendLine(String.Format("{1} @ {2}{0}{3} x {4} x {5}{0}{6} {7}", Environment.NewLine,
                    GCLists.GasIds.Display(FlowEngine.UIWSGas(gas)),
                    Units.RawToFormat(T, UnitsTypes.Temperature, true), Units.RawToFormat(L, UnitsTypes.LongLengths, true),
                    Units.RawToFormat(D, UnitsTypes.ShortLengths, true),
                    Units.RawToFormat(th, UnitsTypes.ShortLengths, true),
                    pout, u18N.OUT));
                forReturn.AppendLine(Units.RawToFormat(Pi, UnitsTypes.Pressure, true));
                forReturn.AppendLine(Units.RawToFormat(F, UnitsTypes.Flow, true));
                forReturn.AppendLine(Units.RawToFormat(V, UnitsTypes.Velocity, true));
                if (GCColumn.IsCompoundColumn(ColumnInfo))
                    forReturn.AppendLine(gc.GCColumns.DescribeSegments(ColumnInfo, true));
            }
            catch
            {
            }
            return forReturn.ToString();
        }

    }
}
