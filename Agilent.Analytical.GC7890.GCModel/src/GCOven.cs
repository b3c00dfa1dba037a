// GCOven.cs

using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.GC7890.Driver;
using Agilent.Analytical.WSMetadata;
using Agilent.Analytical.UIShared;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Threading;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.RapidControl.KeyValueIdentificationInterfaces;

namespace Agilent.Analytical.GC7890.GCModel
{
    /// <summary>
    /// class GCOven derives from GCComponent
    /// </summary>
    public class GCOven : GCComponent
    {
        /// <summary>
        /// Private members to house the data retrieved by the GC_ImportWS
        /// </summary>
        private OvenInfo m_config;
        private OvenType m_ovenType;
        private OvenMethod m_method;
        private FixedOvenInfo m_fixedConfig;

        private CryoTypeID m_cryoType = CryoTypeID.NoInstalledCryo;

        public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);


        /// <summary>
        /// constructor for a oven.  Takes an id/name.
        /// </summary>
        /// <param name="id">An integer that is the instrumentID</param>
        /// <param name="name">A string contining a user friendly name</param>
        public GCOven(int id, string name) : base(id, name) 
        {
        }

        /// <summary>
        /// Returns the type of editor control to be used in the app.config file
        /// </summary>
        public override String EditorControl { get{ return "Agilent.Analytical.GC7890.GCModel.OvenMethodControl";}}

        /// <summary>
        /// Export gas chromatograph configuration information to the format for the WS_Export
        /// </summary>
        /// <param name="config">A GC_Configuration from the ws calls</param>
        public override void ExportToContract(GC_Configuration config)
        {
            // Exports the stored reference. The configuration shares it with this object.
            config.Variable.Oven = m_config;
        }

        /// <summary>
        /// The WS method for getting the method data returns many objects.
        /// The oven data is needed by the oven.   This method is
        /// overriden by a set of friend objects that know how to pull
        /// their own data out of the returned WS method object.
        /// </summary>
        /// <param name="method">a Method from the ws calls</param>
        public override void ExportToContract(Method method)
        {
            // A missing method or GC part is ignored and nothing is exported.
            if (method == null || method.GC == null)
                return; 
            method.GC.Oven = m_method; 
        }

        /// <summary>
        /// An overriden method for importing the gas chromatograph configruation
        /// information from the WS call GC_Export (from a GC_Configuration object)
        /// </summary>
        /// <param name="config">A GC_Configuration from the ws calls</param>
        public override void ImportFromContract(GC_Configuration config)
        {
            // Cryo type is taken from the fixed configuration at import and later selects the
            // minimum temperature in GetOvenMinFromMetaData.
            m_cryoType = GasChromatograph.Cryo(config.Fixed.CryoType);
            m_config = config.Variable.Oven;
            m_fixedConfig = config.Fixed.Oven;
            // The type is updated only when variable oven info is present. Otherwise the previous
            // type is kept.
            if (m_config != null)
            {
                m_ovenType = m_config.Type;
            }
            // Riptide is treated as having no installable oven.
            if (theGC.ThisGC.IsModelRiptide())
            {
                InstallableLimit = 0;
            }
        }

        /// <summary>
        /// An overriden method for importing the method information
        /// that is part of the ws call Method_Get (from a Method object)
        /// </summary>
        /// <param name="method">A method from the ws calls</param>
        public override void ImportFromContract(Method method)
        {
            // A null method keeps the current oven method. A non-null method must have a GC part.
            if (method != null) 
            {
                m_method = method.GC.Oven; 
            }
        }

        /// <summary>
        /// returns a string name
        /// </summary>
        /// <returns>a string name</returns>
        public override String ToString()
        {
            // Uses the oven type from the last import that carried variable oven info.
            return base.ToString() + " " + m_ovenType.ToString();
        }

        public override bool HasCryo
        {
            get
            {
                CryoTypeID cryoType = m_theGC.ContextualMethod.configuration.GCConfiguration.Fixed.CryoType;
                // Cryo counts as absent both for NotInstalled and for a raw value of zero.
                return cryoType != CryoTypeID.NoInstalledCryo && (uint)cryoType != 0;
            }
        }

        #region -- audit trail --

        public override IEnumerable<Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            // The type test is exact, so a subclass of GCOven is handed to the base comparison.
            if (other.GetType() != typeof(GCOven))
                return base.GetAuditTrail(other, softConfigOnly);

            GCOven otherOven = other as GCOven;

            bool bIsRiptide = theGC.ThisGC.IsModelRiptide();

            var itemsToReport = new List<Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType>();

            if (!softConfigOnly)
            {
                GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareBoolSetpoints(u18N.OVEN + " " + u18N.DETERMINES_READINESS, m_method.DeterminesReadiness, otherOven.m_method.DeterminesReadiness));
                if (!bIsRiptide)
                {
                    GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareDoubleSetpoints(u18N.OVEN + " " + u18N.EQUIL_TIME, m_method.Setpoints.EquilibrationTime, otherOven.m_method.Setpoints.EquilibrationTime, UnitsTypes.Time));
                }
            }

            //Hiding "Max Temperature" for 9000 Series 
            if (!(theGC.ThisGC.Is9000()) || (theGC.ThisGC.IsGCFeatureSupported("OVERRIDE_OVEN_MAX_TEMP")))
            {
                // only take upper limit of temp from method, which is derived from config.
                GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareDoubleSetpoints(u18N.OVEN + " " + u18N.MAX_TEMPERATURE, m_config.MaximumTemperature, otherOven.m_config.MaximumTemperature, UnitsTypes.Temperature));
            }

            GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareStringSetpoints(u18N.OVEN + " " + u18N.CR_SlowFan, ReportEnabledness(m_config.SlowFan), ReportEnabledness(otherOven.m_config.SlowFan)));

            if (!softConfigOnly)
            {
                GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareStringSetpoints(u18N.OVEN + " " + u18N.MaxTempOverride, ReportEnabledness(m_method.OverideColumnMaxTemp && m_method.OverideColumnMaxTempSpecified), ReportEnabledness(otherOven.m_method.OverideColumnMaxTemp && otherOven.m_method.OverideColumnMaxTempSpecified)));

                if (!bIsRiptide)
                {
                    // Cryo and ramp differences are skipped on Riptide, which also has no
                    // equilibration time entry above.
                    itemsToReport.AddRange(this.CompareCryoParameters(otherOven));
                    itemsToReport.AddRange(CompareTemperatureRamps(u18N.OVEN + " " + u18N.PROGRAM, m_method.Setpoints.Temperature, otherOven.m_method.Setpoints.Temperature, false, true));
                    //post run temp lives here for the oven
                    GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.ComparePostRunSetpoints(u18N.OVEN + " " + u18N.PROGRAM, m_method.Setpoints.Temperature.PostRunValue, m_theGC.PostRunTime, otherOven.m_method.Setpoints.Temperature.PostRunValue, otherOven.m_theGC.PostRunTime, UnitsTypes.Temperature));
                    //Intuvo cool mode is GC level now, but it lives in this file.  
                    IntuvoCooldownModes thisICMode = m_theGC.IntuvoCooldownMode;
                    IntuvoCooldownModes otherICMode = otherOven.m_theGC.IntuvoCooldownMode;
                    // Cooldown mode is compared only when both sides have a mode other than NONE.
                    // Going to or from NONE produces no entry.
                    if ((thisICMode != IntuvoCooldownModes.NONE) && (otherICMode != IntuvoCooldownModes.NONE))
                    {
                        GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareStringSetpoints(u18N.CooldownMode, GCLists.CooldownModes.Display(thisICMode), GCLists.CooldownModes.Display(otherICMode)));
                    }
                }
            }

            return itemsToReport;
        }

        /// <summary>
        /// Turns a flag into the localized enabled or disabled text used by the audit and report
        /// entries.
        /// </summary>
        internal static string ReportEnabledness(bool yes)
        {
            return yes ? u18N.CR_Enabled : u18N.CR_Disabled;
        }
        #endregion -- audit trail --


        #region -- Reporting --

        public override Agilent.Analytical.GC7890.GCModel.Reporting.SectionType ReportParametersX()
        {
            // Without a method or setpoints there is nothing to report, so the caller receives
            // null instead of an empty section.
            if(m_method == null || m_method.Setpoints == null)
            {
                return null;
            }
            
            var sec = new SectionType("OVEN");
            var parameters = new List<ParameterType>();
            GasChromatograph.ListAccumulate(parameters, ReportDeterminesReadinessX(m_method.DeterminesReadiness));
            parameters.Add(new ParameterType("EQUIL_TIME", UnitsTypes.Time, m_method.Setpoints.EquilibrationTime) );

            //Hiding "Max Temperature" and  "Ignore OT" for 9000 Series 
            if ((!(theGC.ThisGC.Is9000()) || (theGC.ThisGC.IsGCFeatureSupported("OVERRIDE_OVEN_MAX_TEMP"))))
            {
                parameters.Add(new ParameterType("MAX_TEMPERATURE", UnitsTypes.Temperature, m_config.MaximumTemperature));
                parameters.Add(new ParameterType("MaxTempOverride", m_method.OverideColumnMaxTempSpecified && m_method.OverideColumnMaxTemp ? u18N.CR_Enabled : u18N.CR_Disabled, false));

            }

            if (theGC.ThisGC.SupportsSlowOvenOption() ) //includes CTO or TO
            {
                parameters.Add(new ParameterType("CR_SlowFan", null, m_config.SlowFan ? u18N.CR_Enabled : u18N.CR_Disabled));
            }

            // Cryo parameters are listed only when the fixed configuration reports a cryo type.
            if (HasCryo)
            {
                parameters.AddRange(ReportCryoParametersX());
            }

            sec.Parameter = parameters.ToArray();

            sec.Section = new[]
                    {
                        SectionType.MakeTemperatureSection( m_method.Setpoints.Temperature, true, true),
                    };

            return sec;
        }

        protected IEnumerable<Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType> CompareCryoParameters(GCOven other)
        {
            var itemsToReport = new List<Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType>();

            GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareOnOffSetpoints(u18N.OVEN + " " + u18N.CRYO, m_method.Setpoints.UseCryo, other.m_method.Setpoints.UseCryo));
            // A non-empty list here means the UseCryo states differ.
            if (itemsToReport.Count > 0)
            {
                // Cryo is off here and on in the other method, so the other side's cryo
                // sub-settings are logged as additions instead of being compared.
                if (m_method.Setpoints.UseCryo != OnOffState.ON)
                {
                    List<ParameterType> cryoParams = new List<ParameterType>();
                    //The only one that can be different is temp
                    cryoParams.Add(new ParameterType("AMBIENT_TEMPERATURE", UnitsTypes.Temperature, other.m_method.Setpoints.UseTemp));
                    cryoParams.Add(ParameterType.ParameterOnOff("QUICKCOOL", other.m_method.Setpoints.QuickCool));
                    cryoParams.Add(ParameterType.ParameterOnOff("FAULT_DETECTION", other.m_method.Setpoints.FaultDetection));
                    cryoParams.Add(ParameterType.ParameterOnOff("TIMEOUT_DETECTION", other.m_method.Setpoints.TimeoutDetection, other.m_method.Setpoints.Timeout, UnitsTypes.Time));
                    foreach (var cryoParam in cryoParams)
                    {
                        //only add/remove for these subitems.
                        itemsToReport.Add(new AuditTrail.AuditTrailEntryType(AuditTrail.OperationEnum.Added, string.Format(u18N.FMT_AUDIT_TRAIL_ADDED, u18N.OVEN + " " + cryoParam.Name, cryoParam.Value + cryoParam.Unit)));
                    }
                }
            }
            else if (m_method.Setpoints.UseCryo == OnOffState.ON)
            {//fall through, if they match and cryo is on, do this
                GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareOnOffSetpoints(u18N.OVEN + " " + u18N.QUICKCOOL, m_method.Setpoints.QuickCool, other.m_method.Setpoints.QuickCool));
                GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareDoubleSetpoints(u18N.OVEN + " " + u18N.AMBIENT_TEMPERATURE, m_method.Setpoints.UseTemp, other.m_method.Setpoints.UseTemp, UnitsTypes.Temperature));
                GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareOnOffSetpoints(u18N.OVEN + " " + u18N.FAULT_DETECTION, m_method.Setpoints.FaultDetection, other.m_method.Setpoints.FaultDetection));
                GasChromatograph.ListAccumulate(itemsToReport, Agilent.Analytical.GC7890.GCModel.AuditTrail.AuditTrailEntryType.CompareOnOffSetpoints(u18N.OVEN + " " + u18N.TIMEOUT_DETECTION, m_method.Setpoints.TimeoutDetection, m_method.Setpoints.Timeout, other.m_method.Setpoints.TimeoutDetection, other.m_method.Setpoints.Timeout, UnitsTypes.Time));
            }

            return itemsToReport;
        }

        protected IEnumerable<ParameterType> ReportCryoParametersX()
        {
            var parameters = new List<ParameterType>();
            parameters.Add(ParameterType.ParameterOnOff("CRYO", m_method.Setpoints.UseCryo));
            CryoTypeID cryoType = GasChromatograph.Cryo(theGC.ContextualMethod.configuration.GCConfiguration.Fixed.CryoType);
            parameters.Add(new ParameterType("CR_CryoType", GCLists.CryoTypeIds.Display(cryoType), false));

            // Sub-settings are listed only while cryo is on.
            if (m_method.Setpoints.UseCryo == OnOffState.ON)
            {
                parameters.Add(ParameterType.ParameterOnOff("QUICKCOOL", m_method.Setpoints.QuickCool));
                parameters.Add(new ParameterType("AMBIENT_TEMPERATURE", UnitsTypes.Temperature, m_method.Setpoints.UseTemp));
                parameters.Add(ParameterType.ParameterOnOff("TIMEOUT_DETECTION", m_method.Setpoints.TimeoutDetection, m_method.Setpoints.Timeout, UnitsTypes.Time));
                parameters.Add(ParameterType.ParameterOnOff("FAULT_DETECTION", m_method.Setpoints.FaultDetection));
            }
            return parameters;
        }
        /// <summary>
        /// Reports the cryo parameters assoc with oven
        /// </summary>
        /// <returns>A multiline string containing cryo parameters</returns>
        protected string ReportCryoParameters()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(FormatOnOffVal(u18N.CRYO, m_method.Setpoints.UseCryo));
            if (m_method.Setpoints.UseCryo == OnOffState.ON)
            {
                sb.AppendLine(Format_One_Param(u18N.AMBIENT_TEMPERATURE,m_method.Setpoints.UseTemp, u18N.degC));
                sb.AppendLine(FormatOnOffVal(u18N.FAULT_DETECTION, m_method.Setpoints.FaultDetection));
                sb.AppendLine(FormatOnOffVal(u18N.QUICKCOOL, m_method.Setpoints.QuickCool));
                sb.AppendLine(FormatOnOffValEx(u18N.TIMEOUT_DETECTION, m_method.Setpoints.TimeoutDetection, m_method.Setpoints.Timeout, UnitsTypes.Time, true));
            }
            return sb.ToString();
        }
        public override SectionType GCConfigurationParametersX()
        {
            SectionType sec = null;

            // Only 9000 series GCs with fixed oven info produce a configuration section. All
            // others return null.
            if ((theGC.ThisGC.Is9000()) && (m_fixedConfig != null))
            {
                sec = new SectionType();
                sec.ID = "OVEN";
                sec.Name = u18N.OVEN;

                sec.Parameter = new ParameterType[]{
                    new ParameterType("CR_Heater_Type", m_fixedConfig.HeaterHardwareType, false),
                };
            }

            return sec;
        }
        #endregion

        /// <summary>
        /// creates the signal source configuration object model
        /// </summary>
        /// <returns>the signal tree, or null if the oven is not installed</returns>
        public override GTreeNode<SignalSourceInfo> CreateSignalTree()
        {
            // Riptide import sets InstallableLimit to 0, so no signal tree is built for that
            // model.
            if (InstallableLimit == 0) // 0 == not installed
                return null;

            // HS models get 0x1000 as the ordering value, other models get 0.
            uint order = theGC.ThisGC.IsGCModelNumber(GCType.MODEL_68xx) ? 0x1000U : 0U;

            return GasChromatograph.CreateZoneHeaterTree(GCLists.SignalModuleIds.Display(SignalSourceModuleID.S16440_60000), SignalSourceModuleID.S16440_60000, order);
        }
        #region -- Public Properties and functions used by HeadspaceTool --


        /// <summary>
        /// Get the run time according to the oven program (or default)
        /// </summary>
        /// <returns>runtime in minutes</returns>
        public double RunTime()
        {
            try
            {
                double rt = Utility.TotalRampTime(m_method.Setpoints.Temperature);
                // A zero total ramp time (no program) or one past the maximum falls back to
                // MaxRunTime. For example, 0.0 becomes MaxRunTime.
                if (rt == 0.0 || rt > Utility.MaxRunTime)
                    rt = Utility.MaxRunTime;
                return rt;
            }
            catch (NullReferenceException)
            {
                // Any missing method, setpoints or ramp yields a run time of 0.0.
                return 0.0;
            }
        }

        /// <summary>
        /// The oven temperature at the given time
        /// </summary>
        /// <param name="time">time in minutes</param>
        /// <returns>the oven temperature</returns>
        public double TempAt(double time)
        {
            try
            {
                return theGC.ValueAt(m_method.Setpoints.Temperature, time);
            }
            catch (NullReferenceException)
            {
                // Any missing method, setpoints or ramp yields a temperature of 0.0.
                return 0.0;
            }
        }

        public double MaximumTemperature
        {
            // Throws when no configuration has been imported, because m_config is then null.
            get { return m_config.MaximumTemperature; }
            set { m_config.MaximumTemperature = value; }
        }

        public double MinimumTemperature
        {
            // Reads the minimum initial temperature from the current minimum metadata.
            get { return MetaMin<OvenMethodSetpoints>().Temperature.InitialValue; }
        }

        public OvenMethod Parameters
        {
            get { return m_method; }
            set { m_method = value; }
        }

        /// <summary>
        /// Converts to/from oven method to string array.  Supports VM/RC
        /// </summary>
        public string[] OvenProgram
        {
            get 
            {
                if (null != m_method)
                {
                    string[] program = 
                        new string[3 + 
                           (m_method.Setpoints.Temperature.Ramp == null ? 0 : m_method.Setpoints.Temperature.Ramp.Length)];

                    program[0] = string.Format("{0}; {1}",
                                             m_method.Setpoints.Temperature.InitialValue,
                                             m_method.Setpoints.Temperature.InitialHoldTime);

                    // Layout of the array: index 0 holds "initial; hold", indexes 1..n hold one
                    // "rate; next; hold" ramp each, then one entry holds the post-run value and
                    // the last holds "OvenOnOff=<state>". For example, two ramps give 3 + 2 = 5
                    // entries: ramps sit at 1 and 2, post-run at 3 and state at 4.
                    for (int i = 1; i < (program.Length - 2); ++i)
                    {
                        program[i] = string.Format("{0}; {1}; {2}",
                            m_method.Setpoints.Temperature.Ramp[i-1].Rate,
                            m_method.Setpoints.Temperature.Ramp[i-1].Next,
                            m_method.Setpoints.Temperature.Ramp[i-1].HoldTime);
                    }

                    program[program.Length - 2] = string.Format("{0}", m_method.Setpoints.Temperature.PostRunValue);
                    
                    program[program.Length - 1] = string.Format("OvenOnOff={0}",
                        m_method.Setpoints.Temperature.State.ToString());

                    return program;
                }
                else
                {
                    // With no method, a single empty entry is returned rather than an empty array.
                    return new[] { "" };
                }
            }

            // Parses the layout the getter produces. The last entry is always read as the on/off
            // state. Entry 0 is the initial value and hold time. A second-to-last entry with fewer
            // than three fields is the post-run value. Every other entry must have three numeric
            // fields and becomes a ramp. A parse failure throws, and m_method is then left
            // untouched.
            set
            {
                OvenMethodSetpoints ms = new OvenMethodSetpoints();
                ms.Temperature = new RampControl();
                List<RampSpec> rampList = new List<RampSpec>();
                
                // Post-run defaults to 0.0 when the array has no two-field post-run entry.
                ms.Temperature.PostRunValue = 0.0;

                for (int i = 0; i < value.Length; ++i)
                {
                    try
                    {
                        if (i == value.Length - 1) 
                        { //check for OvenOnOff=ON
                            string[] s1 = value[i].Split('=');

                            tsGC.TraceEvent(TraceEventType.Information, 1, "GCOven:OvenProgram.Set, s1[0]={" + s1[0].ToString() + "}");
                            tsGC.TraceEvent(TraceEventType.Information, 1, "GCOven:OvenProgram.Set, s1[1]={" + s1[1].ToString() + "}");

                            // Anything other than exactly "ON", including "On" or "ON " with a
                            // space, gives OFF.
                            if (s1[1] == "ON")
                            {
                                ms.Temperature.State = OnOffState.ON;
                            }
                            else
                            {
                                ms.Temperature.State = OnOffState.OFF;
                            }
                        }
                        else
                        {
                            string[] s = value[i].Split(';');

                            double rate, t = 0.0, holdtime;

                            if (!double.TryParse(s[0], out rate))
                            {
                                throw new Exception();
                            }
                            if ((s.Length > 1 || i != value.Length - 2) && !double.TryParse(s[1], out t))
                            {
                                throw new Exception();
                            }

                            if (i == 0)
                            {
                                ms.Temperature.InitialValue = rate;
                                ms.Temperature.InitialHoldTime = t;
                            }
                            else if (i == value.Length - 2 && s.Length < 3)
                            {
                                ms.Temperature.PostRunValue = rate;
                            }
                            else
                            {
                                if (!double.TryParse(s[2], out holdtime))
                                {
                                    throw new Exception();
                                }
                                RampSpec r = new RampSpec();
                                r.Rate = rate;
                                r.Next = t;
                                r.HoldTime = holdtime;
                                rampList.Add(r);
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw e;
                    }
                }
                // With no ramps, Ramp stays as the new RampControl created it rather than becoming
                // an empty array.
                if (rampList.Count > 0)
                {
                    ms.Temperature.Ramp = rampList.ToArray();
                }

                // Replaces the whole setpoint object. Equilibration time, cryo and the other
                // fields take whatever a new OvenMethodSetpoints holds, not the previous values.
                m_method.Setpoints = ms;
            }
        }

        #endregion

        #region -- EFC functions --
        /// <summary>
        /// Gets a numeric driver value of the oven
        /// </summary>
        /// <param name="idItems">array of strings with the driver parameters suggested structure:
        /// 0 array size
        /// 1 driver param
        /// 2 driver param</param>
        /// <returns>A double which is the driver value</returns>
        public double GetDriverItem(string[] idItems)
        {
            try
            {
                // Exactly three parts are accepted. Any other count returns double.MinValue, which
                // is the sentinel for unknown or unavailable.
                if (3 != idItems.Length)
                    return double.MinValue;

                //idItems[0] is just the attribute_category we started in
                switch (idItems[1])
                {
                    case "equilibrationtime":
                        if (idItems[2] == "setpoint")
                            return m_method.Setpoints.EquilibrationTime;
                        break;
                    case "t":
                        switch (idItems[2])
                        {
                            case "state":
                                // Drivers see the on/off state as 1 for ON and 0 for anything
                                // else.
                                return (m_method.Setpoints.Temperature.State == OnOffState.ON) ? 1 : 0;

                            case "setpoint":
                                return m_method.Setpoints.Temperature.InitialValue;
                        }
                        break;
                }
            }
            catch (NullReferenceException)
            {
            }

            // Reached for unknown ids and for a missing method. Both return the same
            // double.MinValue sentinel.
            return double.MinValue;
        }

        /// <summary>
        /// Gets a string driver value of the oven
        /// </summary>
        /// <param name="idItems">array of strings with the driver parameters suggested structure:
        /// 0 array size
        /// 1 driver param
        /// 2 driver param</param>
        /// <param name="itemValue">will be set to string on success, emtpy string on failure</param>
        /// <returns>the value string, empty string on failure</returns>
        public string GetDriverItem(string[] idItems, out string itemValue)
        {
            itemValue = string.Empty;              //initial, default, empty string

            // Requires at least two entries. A shorter array throws here, outside the try block.
            if (idItems[1] == "t")                  //if it's a temperature parameter
            {
                try
                {
                    // An array of exactly two entries throws IndexOutOfRange here. That is caught,
                    // and the value stays empty.
                    if (idItems[2] == "ramp")       //GetDriverItem() only handels t.ramp.
                    {
                        itemValue = Utility.RampToString(m_method.Setpoints.Temperature);   //form complete parameter as single string
                    }
                }
                catch(IndexOutOfRangeException)
                {
                }
                catch (NullReferenceException)
                {
                }
            }

            return itemValue;
        }

        /// <summary>
        /// Sets a numeric driver value of the oven
        /// </summary>
        /// <param name="idItems">array of strings with the driver parameters suggested structure:
        /// 0 array size
        /// 1 driver param
        /// 2 driver param</param>
        /// <param name="value">the new value (type dependent on idItems)</param>
        /// <returns>true on success, else false</returns>
        public bool SetDriverItem(string[] idItems, double value)
        {
            try
            {
                if (3 != idItems.Length)
                    return false;

                // An unknown idItems[1] matches no case and still returns true without changing
                // anything.
                switch (idItems[1])
                {
                    case "equilibrationtime":
                        if (idItems[2] != "setpoint")
                            return false;
                        m_method.Setpoints.EquilibrationTime = value;
                        break;
                    case "t":
                        switch (idItems[2])
                        {
                            case "state":
                                // Any nonzero value turns the oven on. Only exactly 0.0 turns it
                                // off.
                                m_method.Setpoints.Temperature.State = (value != 0.0) ? OnOffState.ON : OnOffState.OFF;
                                break;

                            case "setpoint":
                                m_method.Setpoints.Temperature.InitialValue = value;
                                break;
                            
                            default:
                                return false;
                        }
                        break;
                }
            }
            catch (NullReferenceException)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Sets a string driver value of the oven
        /// </summary>
        /// <param name="idItems">array of strings with the driver parameters suggested structure:
        /// 0 array size
        /// 1 driver param
        /// 2 driver param
        /// 3 driver param</param>
        /// <param name="itemValue">the new value (type dependent on idItems)</param>
        /// <returns>true on success, else false</returns>
        public bool SetDriverItem(string[] idItems, string itemValue)
        {
            // Requires at least two entries. A shorter array throws outside the try block.
            if (idItems[1] != "t")
            {
                return false;                           // driver not handled yet
            }

            try
            {
                if (idItems[2] == "ramp")       //SetDriverItem() only handels t.ramp.
                {
                    RampControl rcOven = Utility.StringToRamp(itemValue);

                    // The parsed ramp carries no meaningful state, so the current on/off state is
                    // copied over before the ramp replaces the old one.
                    rcOven.State = m_method.Setpoints.Temperature.State;  //preserve state
                    m_method.Setpoints.Temperature = rcOven;

                    return true;
                }
            }
            catch (IndexOutOfRangeException)
            {
            }
            catch (NullReferenceException)
            {
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Implements GCComponent.ReportDriverItems
        ///  
        /// Reports the IDs of this GC components items to be accessed through  the RapidControl Driver.
        /// </summary>
        public override List<RCResourcePropValue> ReportDriverItemIds()
        {
            List<RCResourcePropValue> idList = new List<RCResourcePropValue>();
            // The current values are placeholders. Drivers read the real values through
            // GetDriverItem.
            idList.Add(new RCResourcePropString("Oven.T.Ramp",
                                                "",                         //no current value
                                                u18N.OVEN_TEMPERATURE,      //displayed name
                                                u18N.degC,                  //assumes Celsius
                                                eKeyIdentificationAccessModeTypes.ReadWrite
                                                ));
            idList.Add(new RCResourcePropDouble("Oven.EquilibrationTime.Setpoint",
                                                0.0,                        //no current value
                                                u18N.EQUIL_TIME,            //displayed name
                                                u18N.minute,                //assumes minutes
                                                eKeyIdentificationAccessModeTypes.ReadWrite
                                                ));
            idList.Add(new RCResourcePropDouble("Oven.T.Setpoint",
                                                0.0,                        //no current value
                                                u18N.TEMPERATURE,           //displayed name
                                                u18N.degC,                  //assumes degC
                                                eKeyIdentificationAccessModeTypes.ReadWrite
                                                ));
            idList.Add(new RCResourcePropDouble("Oven.T.State",
                                                0.0,                        //no current value
                                                u18N.ON_OFF,                //displayed name
                                                "",                         //no units
                                                eKeyIdentificationAccessModeTypes.ReadWrite
                                                ));
            return idList;
        }

        #region -- Consistency Checking --
        /// <summary>
        /// Compare consistency of parameters in method with gc configuration info, and return the 
        /// number of errors.  And puts the errors in the report
        /// </summary>
        /// <param name="identity">identity of the gc</param>
        /// <param name="methConfigF">fixed configuration info in the method</param>
        /// <param name="methConfigV">variable configuration info in the method</param>
        /// <param name="gcConfigF">current fixed configuration info from gc</param>
        /// <param name="gcConfigV">current variable configuration info from gc</param>
        /// <param name="report">pre-existing StringBuilder to append errors to</param>
        /// <returns>number of errors found</returns>
        public static int CheckConsistency(Identity identity, GC_ConfigurationFixed methConfigF, VariableConfiguration methConfigV,
            GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV, System.Text.StringBuilder report)
        {
            int errCount = 0;
            // When the oven is listed in IgnoreConfigDiffs, the variable-config mismatches below
            // are still written to sb but are not counted.
            bool changingOn = (uint)(GasChromatograph.EUseMethod.Oven & GasChromatograph.IgnoreConfigDiffs) != 0;
            System.Text.StringBuilder sb = new StringBuilder();

            if (!(identity.Is9000()) || (identity.IsGCFeatureSupported("OVERRIDE_OVEN_MAX_TEMP")))
            {
                if (!QPInfo.ApproximatelyEqual(methConfigV.Oven.MaximumTemperature, gcConfigV.Oven.MaximumTemperature))
                {
                    tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckOvenConsistency, Oven Variable Config Max Temperature not consistent");
                    sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        u18N.MAX_TEMPERATURE,
                        (Units.TemperatureUnits.FormatDisplay(methConfigV.Oven.MaximumTemperature, true)).ToString(),
                        (Units.TemperatureUnits.FormatDisplay(gcConfigV.Oven.MaximumTemperature, true)).ToString()));
                    if (!changingOn)
                        ++errCount;
                }
            }

            if (methConfigV.Oven.Type != gcConfigV.Oven.Type)
            {
                tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckOvenConsistency, Oven Variable Config Type not consistent");
                sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                    u18N.TYPE,
                    GCLists.OvenTypeIds.Display(methConfigV.Oven.Type),
                    GCLists.OvenTypeIds.Display(gcConfigV.Oven.Type)));
                if (!changingOn)
                    ++errCount;
            }

            if (methConfigV.Oven.Voltage != gcConfigV.Oven.Voltage)
            {
                tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckOvenConsistency, Oven Variable Config Voltage not consistent");

                sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                    u18N.CR_Voltage,
                    GCLists.ACVoltageIds.Display(methConfigV.Oven.Voltage),
                    GCLists.ACVoltageIds.Display(gcConfigV.Oven.Voltage) ));
                if (!changingOn)
                    ++errCount;
            }

            if (methConfigV.Oven.SlowFan != gcConfigV.Oven.SlowFan)
            {
                tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckOvenConsistency, Oven Variable Config Slow Fan not consistent");

                sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                    u18N.CR_SlowFan,
                    methConfigV.Oven.SlowFan ? u18N.YES : u18N.NO,
                    gcConfigV.Oven.SlowFan ? u18N.YES : u18N.NO ));
                if (!changingOn)
                    ++errCount;
            }


            CryoTypeID cm = GasChromatograph.Cryo(methConfigF.CryoType);
            CryoTypeID cc = GasChromatograph.Cryo(gcConfigF.CryoType);
            if (cm != cc)
            {
                tsGC.TraceEvent(TraceEventType.Information, 1, "...CheckOvenConsistency, Oven Fixed Config CryoType not consistent");

                sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                    u18N.CR_CryoType,
                    GCLists.CryoTypeIds.Display(cm),
                    GCLists.CryoTypeIds.Display(cc) ));
                // A cryo type mismatch is always counted, weighted by CantChange, even when oven
                // config differences are being ignored.
                errCount += GasChromatograph.CantChange;
            }



            // The collected text reaches the report only when something was counted. Mismatches
            // that were ignored under changingOn are dropped when nothing else failed.
            if (errCount > 0)
            {
                sb.Insert(0, u18N.OVEN + Environment.NewLine);        //add the component name
                report.AppendLine(sb.ToString());
            }

            return errCount;
        }

        /// <summary>
        /// Compare consistency of parameters in rcOven with gc configuration info, and return the number of errors.  And puts the errors in the report
        /// </summary>
        /// <param name="rcOven">method oven setpoints to check</param>
        /// <param name="gcConfigV">configuration info from gc</param>
        /// <param name="report">pre-existing StringBuilder to append errors to</param>
        /// <returns>number of errors found</returns>
        public static int CheckMaxOvenTempConsistency(RampControl rcOven, VariableConfiguration gcConfigV, System.Text.StringBuilder report)
        {
            int errCount = 0;
            StringBuilder sb = new StringBuilder();

            tsGC.TraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId, "Entering ProcessIF.CheckMaxOvenTempConsistency.");

            double cMaxOvenTemp = Utility.MaxRampValue(rcOven, true);
            tsGC.TraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId, "...Utility.MaxRampValue calculated MaxOvenTemp to be {{{0}}}.", cMaxOvenTemp);

            double eMaxOvenTemp = gcConfigV.Oven.MaximumTemperature;

            // Equality passes. A ramp that peaks exactly at the configured maximum is consistent.
            if (cMaxOvenTemp <= eMaxOvenTemp)
            {
                tsGC.TraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId, "...MethodMaxOvenTemp is LESS than GC Config OvenMax {{{0}}}, return true.", eMaxOvenTemp);
            }
            else
            {
                tsGC.TraceEvent(TraceEventType.Verbose, Thread.CurrentThread.ManagedThreadId, "...MethodMaxOvenTemp is GREATER than GC Config OvenMax {{{0}}}, return false.", eMaxOvenTemp);

                sb.AppendLine(string.Format(u18N.FMT_CONSISTENCY_CHECK_PARAMS,
                    u18N.OVEN + " " + u18N.MAX_TEMPERATURE,
                    Units.RawToFormat(cMaxOvenTemp, UnitsTypes.Temperature, true),
                    Units.RawToFormat(eMaxOvenTemp, UnitsTypes.Temperature, true)
               ));
                ++errCount;
            }

            if (errCount > 0)
            {
                sb.Insert(0, u18N.OVEN + Environment.NewLine);        //add the component name
                report.AppendLine(sb.ToString());
            }

            // The mismatch is still written to the report above. Only the returned count is
            // cleared when oven config differences are ignored.
            if ((GasChromatograph.IgnoreConfigDiffs & GasChromatograph.EUseMethod.Oven) != 0)
                return 0;
            return errCount;
        }
        #endregion

        /// <summary>
        /// Replace method items that pertain to this gc subsystem, with loaded method
        /// items; Max Values are assumed to have been validated.  Certain GCs can't change certain items.
        /// </summary>
        /// <param name="resolvedMethod">the resolved method</param>
        /// <param name="resolvedConfigV">the resolved variable configuration</param>
        /// <param name="loadedMethod">the loaded method</param>
        /// <param name="loadedConfigV">the loaded variable configuration</param>
        /// <param name="ThisGC">identity of the gc</param>
        /// <returns>true if no errors, else errors were overriden (returns false)</returns>
        public static bool Resolve(MethodGC resolvedMethod, VariableConfiguration resolvedConfigV, MethodGC loadedMethod, VariableConfiguration loadedConfigV, Identity ThisGC )
        {
            // On Titan, readiness is forced on whatever the loaded method says.
            if (ThisGC.IsTitan())
                resolvedMethod.Oven.DeterminesReadiness = true;
            else
                resolvedMethod.Oven.DeterminesReadiness = loadedMethod.Oven.DeterminesReadiness;

            if (loadedMethod.Oven.OverideColumnMaxTempSpecified)
            {
                resolvedMethod.Oven.OverideColumnMaxTemp = loadedMethod.Oven.OverideColumnMaxTemp;
            }
            else
            {
                resolvedMethod.Oven.OverideColumnMaxTemp = false;
            }
            // Always marked as specified, so later comparisons see an explicit value. An
            // unspecified loaded value resolves to false.
            resolvedMethod.Oven.OverideColumnMaxTempSpecified = true;

            resolvedMethod.PostRunHoldTime = loadedMethod.PostRunHoldTime;

            // The loaded setpoints are copied in both branches. The return value only reports
            // whether the loaded ramp fits under the resolved maximum with a matching oven type.
            if (  ((Utility.MaxRampValue(loadedMethod.Oven.Setpoints.Temperature, true)) <= resolvedConfigV.Oven.MaximumTemperature) 
               && ( loadedConfigV.Oven.Type == resolvedConfigV.Oven.Type))
            {
                resolvedMethod.Oven.Setpoints = loadedMethod.Oven.Setpoints;
                return true;
            } 
            else
            {
                resolvedMethod.Oven.Setpoints = loadedMethod.Oven.Setpoints;
                return false;                     
            }
         }

        #region -- defaults --
        private OvenMethodSetpoints MakeOvenMethod(double value, double rate = 0)
        {
            return new OvenMethodSetpoints(){ Temperature = GasChromatograph.MakeRampLimiter(value, rate)};
        }

        /// <summary>
        /// Starts from the model's minimum oven temperature. A CO2 or LN2 cryo type replaces it
        /// only when the supplier metadata specifies that value.
        /// </summary>
        private double GetOvenMinFromMetaData()
        {
            double retMin = 0.0;
            try
            {
                retMin = theGC.ThisGC.MinOvenTemp();
                switch (m_cryoType)
                {
                    case CryoTypeID.CO2:
                        if (Supplier.Current.Oven.Temperatures.MinimumCO2CryoSpecified)
                        {
                            retMin = Supplier.Current.Oven.Temperatures.MinimumCO2Cryo;
                        }
                        break;
                    case CryoTypeID.LN2:
                        if (Supplier.Current.Oven.Temperatures.MinimumN2CryoSpecified)
                        {
                            retMin = Supplier.Current.Oven.Temperatures.MinimumN2Cryo;
                        }
                        break;
                }
            }
            catch (NullReferenceException) 
            {
            }
            return retMin;
        }

        protected override void GetConfigMetadata()
        {
            OvenMethodSetpoints xyz;
            // Minimum and maximum setpoints come from the method's configuration metadata. They
            // are assigned to the fields before the ramps are adjusted.
            m_mins = xyz = theGC.ContextualMethod.configuration.Metadata.Minimum.GC.Oven.Setpoints;
            OvenMethodSetpoints abc;
            m_maxs = abc = theGC.ContextualMethod.configuration.Metadata.Maximum.GC.Oven.Setpoints;

            // The minimum ramp uses a rate of 0.
            FixMetaRamp(xyz.Temperature, 0.0); // rate = 0; no special handling
            // The maximum ramp is limited to the highest rate allowed for the oven voltage.
            FixMetaRamp(abc.Temperature, theGC.ThisGC.MaxOvenTempRateForOvenVoltage(), false);
        }

        private GC68xxCustomLimits Get6850OvenTempLimits()
        {
            // Custom limits from the instrument are preferred when they are set.
            GC68xxCustomLimits limits =
                Get68xxCustomConfigLimits(IQ.OvnMinT, IQ.OvnMaxT);
            if ((limits != null) && limits.AreSet)
                return limits;

            // Fallback oven limits of -60 to 350 are used when the instrument supplies none.
            limits = new GC68xxCustomLimits();
            limits.Minimum = -60;           //overrides previous CCA config limits; see RFE 82032
            limits.Maximum = 350;
            // Marked as set so callers treat these fallback values as real limits.
            limits.AreSet = true;           //explicitly 'set' limits; see bad 'design' in Get68xxCustomConfigLimits

            return limits;
        }
        protected override void GetDefaultMetadata()
        {
            OvenMethodSetpoints minMethod, maxMethod;

            if ((theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_6850) == true))
            {
                GC68xxCustomLimits limits = Get6850OvenTempLimits();
                minMethod = MakeOvenMethod(limits.Minimum, 0);
                minMethod.UseTemp = -10;
                minMethod.Timeout = 5;

                // This lookup is keyed on the maximum rate. Its Minimum field is used as the rate
                // limit, with 400.0 as the fallback when it is not set.
                GC68xxCustomLimits fasterLimits = Get68xxCustomConfigLimits(IQ.OvnMaxRate, IQ.OvnMaxT);
                maxMethod = MakeOvenMethod(limits.Maximum, fasterLimits.AreSet ? fasterLimits.Minimum : 400.0);
                maxMethod.UseTemp = 55;
                maxMethod.Timeout = 120;
            }
            else if (theGC?.ThisGC?.IsGCModelNumber(GCType.MODEL_6890) == true)
            {
                // LN2 cryo allows -80. Anything else, including a missing configuration (treated
                // as CO2), gives -60.
                var minTemp = (theGC?.ContextualMethod?.configuration?.GCConfiguration?.Fixed?.CryoType??CryoTypeID.CO2) == CryoTypeID.LN2 ? -80.0 : -60.0;
                minMethod = MakeOvenMethod(minTemp, 0);
                minMethod.UseTemp = -10;
                minMethod.Timeout = 10;

                maxMethod = MakeOvenMethod(450, 120.0);
                maxMethod.UseTemp = 55;
                maxMethod.Timeout = 120;
            }
            else
            {
                // Other models take their limits from the model identity, the cryo metadata and
                // the oven voltage.
                minMethod = MakeOvenMethod(GetOvenMinFromMetaData(), 0);
                minMethod.UseTemp = WSMetadata.Extensions.Oven.Cryo.Used.Minimum;
                minMethod.Timeout = WSMetadata.Extensions.Oven.Cryo.Timeout.Minimum;

                maxMethod = MakeOvenMethod(theGC.ThisGC.MaxOvenTempForOvenVoltage(), theGC.ThisGC.MaxOvenTempRateForOvenVoltage());
                maxMethod.UseTemp = WSMetadata.Extensions.Oven.Cryo.Used.Maximum;
                maxMethod.Timeout = WSMetadata.Extensions.Oven.Cryo.Timeout.Maximum;
            }
            // These defaults replace any previously loaded minimum and maximum metadata.
            m_mins = minMethod;
            m_maxs = maxMethod;
        }
        #endregion

    } // end of class GCOven
} // end of namespace GCModel
