namespace Agilent.Analytical.GC7890.GCModel
{
    using System;
    using System.Runtime.CompilerServices;
    using Agilent.Analytical.WS7890.Client;
    using Agilent.Analytical.UIShared;
    using Agilent.Analytical.GC7890.GCModel.Reporting;
    using Agilent.Analytical.GC7890.GCModel.AuditTrail;
    using Utility = Agilent.Analytical.GC7890.Utility;

    /// <summary>
    /// Holds one backflush path's identity and limits, and reaches the post-run flow device through
    /// PostRunPfv, which is empty until something assigns it.
    /// </summary>
    public class BackflushFlowPath
    {
        private Pneumatics m_postrunPfv;
        public int id;
        public int sveValve;
        public double maxFlow;
        public double allowablePressure;
        public string sinkDescription;
        /// <summary>
        /// Change info to be more generic, instead of containing calculated column info,
        /// it contains all information needed to determing the flowpath's inlet.
        /// </summary>
        public GC_ColumnInfo info;

        private BackflushFlowPath()
        {
        }

        public BackflushFlowPath(int id, GC_ColumnInfo info, string sinkDescription)
        {
            this.id = id;
            this.info = info;
            this.sinkDescription = sinkDescription;
            this.sveValve = 0;
            this.maxFlow = 0;
            this.allowablePressure = 0.0;
        }

        public Pneumatics PostRunPfv
        {
            get { return m_postrunPfv; }
            set { m_postrunPfv = value; }
        }

        /// <summary>
        /// Reads and writes straight through to PostRunPfv, so it throws if no post-run device has
        /// been assigned.
        /// </summary>
        public double actualFlow
        {
            get { return m_postrunPfv.Flow; }
            set { m_postrunPfv.Flow = value; }
        }

        /// <summary>
        /// Returns NaN when there is no post-run time or when the path is in a flow-control mode,
        /// so callers only get a number when a post-run pressure setpoint applies.
        /// </summary>
        public double GetBFPressure( GasChromatograph gc )
        {
            if (gc.PostRunTime <= 0)
                return Double.NaN;
            // Passed by ref; GetRamp may replace it with the mode the column is actually in, which
            // is what the flow-control test reads.
            ColumnFlowModeEnum controlMode = ColumnFlowModeEnum.ConstantFlow;
            WS7890.Client.RampControl bfRamp = GetRamp(gc, ref controlMode);
            if (Utility.IsFlowControl(controlMode))
                return Double.NaN;
            return bfRamp.PostRunValue;
        }

        public void UpdateBFSetpoint( GasChromatograph gc, double pressure )
        {
            UpdateBFSetpoint(gc, pressure, actualFlow);
        }
        /// <summary>
        /// Asks for the PRESSURE ramp first. If the column turns out to be flow-controlled, the
        /// flow goes into that ramp and the pressure is then written to the POSTRUNFLOW ramp, so
        /// both setpoints land.
        /// </summary>
        public void UpdateBFSetpoint(GasChromatograph gc, double pressure, double flow)
        {
            ColumnFlowModeEnum controlMode = ColumnFlowModeEnum.ConstantPressure;
            WS7890.Client.RampControl bfRamp = GetRamp(gc, ref controlMode);         // insure bfRamp for PRESSURE mode
            // A null ramp means there is no column ramp for this path, and nothing is written.
            if (bfRamp != null)
            {
                if (Utility.IsFlowControl(controlMode))
                {                                                                   // if not PRESSURE mode, then set the pressure later
                    bfRamp.PostRunValue = flow;                                     // setup flow mode
                    controlMode = ColumnFlowModeEnum.POSTRUNFLOW;
                    bfRamp = GetRamp(gc, ref controlMode);                          // insure bfRamp for POSTRUNFLOW mode
                }
                bfRamp.PostRunValue = pressure;                                     // setup pressure
            }
        }

        /// <summary>
        /// Resolves the gas source and channel from the inlet connection, then lets the column
        /// collection choose the ramp and report the effective control mode back through
        /// controlMode.
        /// </summary>
        private WS7890.Client.RampControl GetRamp( GasChromatograph gc, ref ColumnFlowModeEnum controlMode)
        {
            GCGasSource source = gc.Source( info.InletConnection);
            int channel = source.GetChannel( info.InletConnection);
            return  gc.GCColumns.GetRamp( id, source, channel, ref controlMode);
        }
    }
}
