/*
 * Keeps the MSD transfer line and bus heater settings of a GC method, and moves them between the
 * web-service contract objects and this component. It also compares them for the audit trail,
 * builds report sections, and answers driver get and set requests. The method object in
 * m_msdMethod is the state that every path shares. The configuration must be imported before
 * reporting or building the signal tree, because those paths read FixedConfiguration without a
 * null check. The static Resolve merges the MSD part of a loaded method into a resolved one,
 * including a legacy path through the auxiliary heaters.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;
using static Agilent.Analytical.UIShared.Units;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.WS7890.Client;

namespace Agilent.Analytical.GC7890.GCModel
{
    public class MSDComponent : GCComponent
    {
        /// <summary>
        /// The level is Off, so nothing is emitted unless it is raised elsewhere; in this class it
        /// is used only by the audit trail exception handler.
        /// </summary>
        public static TraceSource tsGC = new TraceSource("GC7890:", SourceLevels.Off);

        /// <summary>
        /// Set by ImportFromContract(Method) or the MSDMethod property; read by export, audit
        /// trail, reporting and the driver item accessors, so driver set calls change this shared
        /// object directly.
        /// </summary>
        private MSDMethod m_msdMethod;
        /// <summary>
        /// Read by reporting and CreateSignalTree to check whether an MSD is configured for this
        /// GC.
        /// </summary>
        private GC_ConfigurationFixed m_fixedConfig;
        private VariableConfiguration m_varConfig;

        /// <summary>
        /// Passes an empty name to the base component.
        /// </summary>
        public MSDComponent (int id) : base(id, string.Empty) { }

        public MSDMethod MSDMethod
        {
            get { return m_msdMethod; }
            set { m_msdMethod = value; }
        }

        public GC_ConfigurationFixed FixedConfiguration { get { return m_fixedConfig; } }

        /// <summary>
        /// Replaces both configuration parts together; config itself is not checked for null.
        /// </summary>
        public override void ImportFromContract(GC_Configuration config)
        {
            m_fixedConfig   = config.Fixed;
            m_varConfig     = config.Variable;
        }
        
        public override void ExportToContract(Method method)
        {
            // Leaves the method untouched when there is nothing to write into or when the GC has
            // no separate MSD zones.
            if (method == null || method.GC == null || !theGC.ThisGC.SupportsSeparateMSDZones())
            {
                return;
            }

            // Creates an MSD section with empty ramps, so the exported method has one even when
            // this component holds no MSD method.
            if (method.GC.MSD == null)
            {
                method.GC.MSD = new MSDMethod();
                method.GC.MSD.TransferLine = new RampControl();
                method.GC.MSD.Bus = new RampControl();
            }
            // Assigns the ramp objects by reference, so after export the contract method and this
            // component share the same TransferLine and Bus instances.
            if (MSDMethod != null)
            {
                method.GC.MSD.TransferLine = MSDMethod.TransferLine;
                method.GC.MSD.Bus = MSDMethod.Bus;
                method.GC.MSD.DeterminesReadinessSpecified = MSDMethod.DeterminesReadinessSpecified;
                method.GC.MSD.DeterminesReadiness = MSDMethod.DeterminesReadiness;
            }
        }
        
        public override void ImportFromContract (Method method)
        {
            // An incoming method without an MSD section leaves the current MSDMethod as it was.
            if (method != null && method.GC != null && method.GC.MSD != null)
            {
                this.MSDMethod = method.GC.MSD;
            }
        }

        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool softConfigOnly)
        {
            List<AuditTrailEntryType> atl = new List<AuditTrailEntryType>();
            // Soft-configuration comparisons produce no MSD entries, so the list comes back empty.
            if (softConfigOnly)
            {
                return atl;
            }
            
            try 
            {
                
                // When other is not an MSDComponent this is null, and the dereference below
                // throws; the handler traces the error and the list returned stays empty.
                MSDComponent otherMSDComponent  = other as MSDComponent;
                if (m_msdMethod != null)
                {
                    // Only the transfer line is compared, and only when both sides have one; the
                    // bus is not compared.
                    if(m_msdMethod.TransferLine != null 
                        && otherMSDComponent.m_msdMethod != null
                        && otherMSDComponent.m_msdMethod.TransferLine != null)
                    {
                        // Compares on/off state and initial setpoint of this and the other
                        // component as a temperature, and appends any resulting entry to atl.
                        GasChromatograph.ListAccumulate(atl, AuditTrailEntryType.CompareOnOffSetpoints
                            (
                                u18N.MSD_TRANSFER_LINE,
                                m_msdMethod.TransferLine.State,
                                m_msdMethod.TransferLine.InitialValue,
                                otherMSDComponent.m_msdMethod.TransferLine.State,
                                otherMSDComponent.m_msdMethod.TransferLine.InitialValue,
                                UnitsTypes.Temperature
                            ));
                    }
                }
            }
            catch (Exception e) 
            {
                tsGC.TraceEvent (TraceEventType.Error, 1, "AQM ComponentsGet AuditTrail Exception: {{{0}}}", new object[] { e.Message });
            }            
            return atl;
        }

        /// <summary>
        /// The report uses only the transfer-line section, which is null for GC types other than
        /// Nexus and 9000.
        /// </summary>
        public override SectionType ReportParametersX() { return ReportMSDTransferLineParametersX(); }

        protected SectionType ReportNonRampedThermalParametersX()
        {
            SectionType aRetSection = new SectionType();
            List<ParameterType> paramList = new List<ParameterType>();
            aRetSection.ID = "AQM_ISOTHERMALSETPOINTS";
            aRetSection.Name = u18N.AQM_ISOTHERMALSETPOINTS;
            // When no MSD is configured or there is no method, the section is still returned, with
            // an empty parameter array.
            if (this.FixedConfiguration.MSD!=null && this.FixedConfiguration.MSD.ConfiguredForGC && this.m_msdMethod!=null)
            {
                if(this.m_msdMethod.Bus!=null)
                {
                    paramList.Add(ParameterType.ParameterOnOff( u18N.AQM_MSDBUS, this.m_msdMethod.Bus.State, this.m_msdMethod.Bus.InitialValue, UnitsTypes.Temperature,null));
                }
                if(this.m_msdMethod.TransferLine!=null)
                {
                    paramList.Add(ParameterType.ParameterOnOff(u18N.AQM_MSDTRANSFERLINE, this.m_msdMethod.TransferLine.State, this.m_msdMethod.TransferLine.InitialValue, UnitsTypes.Temperature,null));
                }
            }
            aRetSection.Parameter = paramList.ToArray();
            return aRetSection;
        }

        protected SectionType ReportMSDTransferLineParametersX()
        {
            // only report if it's there
            // even if we don't do anything with it for 9000

            if (theGC.ThisGC.IsNexus() || theGC.ThisGC.Is9000())
            {
                if (this.FixedConfiguration.MSD != null && this.FixedConfiguration.MSD.ConfiguredForGC && m_msdMethod != null && m_msdMethod.TransferLine != null)
                {
                    SectionType aRetSection = new SectionType();
                    List<ParameterType> paramList = new List<ParameterType>();
                    aRetSection.ID = "NEXUS-INTUVO_MSD_TRANSFERLINE";
                    aRetSection.Name = u18N.MSD_TRANSFER_LINE;
                    // The temperature settings go into a nested subsection built from the
                    // transfer-line ramp.
                    aRetSection.Section = new SectionType[] { SectionType.MakeTemperatureSection(this.m_msdMethod.TransferLine, false, false) };

                    // The DeterminesReadiness parameter is added only on Nexus; a null result from
                    // the helper is skipped.
                    if (theGC.ThisGC.IsNexus())
                    {
                        ParameterType aParam = ReportDeterminesReadinessX(m_msdMethod.DeterminesReadiness);
                        if (aParam != null)
                        {
                            paramList.Add(aParam);
                        }
                    }

                    aRetSection.Parameter = paramList.ToArray();
                    return aRetSection;
                }
                return null;
            }
            return null;
        }

        protected SectionType ReportMSDBusParametersX()
        {
            if (this.FixedConfiguration.MSD != null && this.FixedConfiguration.MSD.ConfiguredForGC && this.m_msdMethod != null && this.m_msdMethod.Bus != null)
            {
                SectionType aRetSection = new SectionType();
                List<ParameterType> paramList = new List<ParameterType>();

                aRetSection.ID = "AQM_MSD_BUS";
                aRetSection.Name = "AQM MSD Bus";
                aRetSection.Section = new SectionType[] { SectionType.MakeTemperatureSection(this.m_msdMethod.Bus, false, false) };
                // The parameter list is never filled here, so Parameter is always an empty array.
                aRetSection.Parameter = paramList.ToArray();
                return aRetSection;
            }
            return null;
        }

        /// <summary>
        /// Expects four items such as {"intuvo","msd_transfer_line","t","setpoint"}, which returns
        /// the transfer-line InitialValue; "state" gives 1.0 for ON and 0.0 otherwise. Any other
        /// shape, a missing transfer line, or an exception returns double.MinValue as the failure
        /// value.
        /// </summary>
        public double GetMSDTransferLineDriverItem(string[] idItems)
        {
            try
            {
                if (idItems.Length != 4 || this.MSDMethod?.TransferLine == null)
                {
                    return double.MinValue;
                }

                if (idItems[2] == "t")
                {
                    switch (idItems[3])
                    {
                        case "state":
                            return (this.MSDMethod.TransferLine.State == OnOffState.ON)?1.0:0.0;

                        case "setpoint":
                            return this.MSDMethod.TransferLine.InitialValue;

                        default:
                            break;
                    }
                }
            }
            catch
            {
            }
            return double.MinValue;
        }

        /// <summary>
        /// Ensures modName is the first item; for example {"msd_transfer_line","t","state"} becomes
        /// {"intuvo","msd_transfer_line","t","state"}, while an array already starting with modName
        /// is returned unchanged.
        /// </summary>
        private string[] PrependModule(string modName, string[] idItems)
        {
            if (idItems[0] == modName)
            {
                return idItems;                
            }
            List<string> valLst = new List<string>(idItems);
            valLst.Insert(0, modName);
            return valLst.ToArray();
        }        
        
        public double GetDriverItem(string[] idItems)
        {
            // Callers can pass paths with or without the leading "intuvo" module name.
            idItems = PrependModule("intuvo", idItems);

            try
            {
                // Only the MSD transfer line is handled; any other zone name gives
                // double.MinValue.
                if (idItems[1] == "msd_transfer_line")
                {
                    return GetMSDTransferLineDriverItem(idItems);
                }
            }
            catch (NullReferenceException) { }
            return double.MinValue;
        }

        /// <summary>
        /// Uses the same four-item path as the getter; for "state" any nonzero value, such as 0.5,
        /// switches the zone ON and 0 switches it OFF. A missing MSDMethod or TransferLine throws
        /// inside the try, so the result is false.
        /// </summary>
        private bool SetMSDTransferLineDriverItem(string[] idItems, double value)
        {
            try
            {
                if (idItems.Length != 4)
                {
                    return false;
                }

                if (idItems[2] == "t")
                {
                    switch (idItems[3])
                    {
                        case "state":
                            this.MSDMethod.TransferLine.State = (value != 0) ? OnOffState.ON : OnOffState.OFF;
                            return true;

                        case "setpoint":
                            this.MSDMethod.TransferLine.InitialValue = value;
                            return true;

                        default:
                            break;
                    }
                }
            }
            catch
            {
            }
            return false;
        }

        public bool SetDriverItem(string[] idItems, double value)
        {
            idItems = PrependModule("intuvo", idItems);

            try
            {
                // The length is checked before idItems[1] is read, so short paths return false
                // instead of throwing.
                if (idItems.Length != 4)
                {
                    return false;
                }

                if (idItems[1] == "msd_transfer_line")
                {
                    return SetMSDTransferLineDriverItem(idItems, value);
                }
            }
            catch (NullReferenceException) { }
            return false;
        }

        /// <summary>
        /// The configuration holds nothing for this component to write.
        /// </summary>
        public override void ExportToContract(GC_Configuration config)
        {
        }

        /// <summary>
        /// Builds a MethodGC holding only an empty MSD section, used as a container for limit
        /// values.
        /// </summary>
        MethodGC MakeMSDMethod()
        {
            MethodGC mm = new MethodGC();
            mm.MSD = new MSDMethod();
            return mm;
        }

        protected override void GetDefaultMetadata()
        {
            // Default limits run from 0 to 450 for the setpoint, and from 0 to
            // TemperatureChangeUnits.MaxValue for the rate, on both bus and transfer line.
            m_mins = MakeMSDMethod();
            this.m_mins.MSD.Bus = GasChromatograph.MakeRampLimiter(0, 0);
            this.m_mins.MSD.TransferLine = GasChromatograph.MakeRampLimiter(0, 0);
            m_maxs = MakeMSDMethod();
            this.m_maxs.MSD.Bus = GasChromatograph.MakeRampLimiter(450, TemperatureChangeUnits.MaxValue);
            this.m_maxs.MSD.TransferLine = GasChromatograph.MakeRampLimiter(450, TemperatureChangeUnits.MaxValue);
        }

        protected override void GetConfigMetadata()
        {
            // Takes the limits from the contextual method's metadata; m_mins.MSD and m_maxs.MSD
            // must be non-null for the calls below.
            m_mins = theGC.ContextualMethod.configuration.Metadata.Minimum.GC;
            m_maxs = theGC.ContextualMethod.configuration.Metadata.Maximum.GC;

            FixMetaRamp(m_mins.MSD.TransferLine, 0, false);
            FixMetaRamp(m_maxs.MSD.TransferLine, 0, false);
            FixMetaRamp(m_mins.MSD.Bus, 0, false);
            FixMetaRamp(m_maxs.MSD.Bus, 0, false);
        }

        public override GTreeNode<SignalSourceInfo> CreateSignalTree()
        {
            // When an MSD is configured, the tree is a single zone heater under the MSD_Heater
            // module with index 0; otherwise the base tree is used.
            if (this.FixedConfiguration.MSD != null && this.FixedConfiguration.MSD.ConfiguredForGC)
            {
                SignalSourceModuleID id = SignalSourceModuleID.MSD_Heater;
                return GasChromatograph.CreateZoneHeaterTree(GCLists.SignalModuleIds.Display(id), id, 0);
            }
            return base.CreateSignalTree();
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, the branch runs either for a 9000 whose AQM
        /// bus type is MSD, even without a fixed MSD entry, or for a GC with separate MSD zones
        /// whose fixed configuration has an MSD configured for the GC. resolvedObj.method.GC.MSD
        /// must already exist.
        /// </summary>
        public static void Resolve(GCContextualMethod resolvedObj, GCContextualMethod loadedObj, Identity thisGC)
        {
            if (thisGC.Is9000() && Utility.AQMBusTypeIsMSD(resolvedObj.configuration.GCConfiguration.Variable) || (thisGC.SupportsSeparateMSDZones())
                && resolvedObj.configuration.GCConfiguration.Fixed.MSD != null
                    && resolvedObj.configuration.GCConfiguration.Fixed.MSD.ConfiguredForGC)
            {
                // With an MSD section in the loaded method, the transfer line is always taken and
                // the bus only on a 9000. DeterminesReadiness defaults to true when the loaded
                // value was not specified, and it is marked as specified either way.
                if (loadedObj.method.GC.MSD != null)
                {
                    resolvedObj.method.GC.MSD.TransferLine = loadedObj.method.GC.MSD.TransferLine;

                    if (thisGC.Is9000() && loadedObj.method.GC.MSD.Bus != null)
                    {
                        resolvedObj.method.GC.MSD.Bus = loadedObj.method.GC.MSD.Bus;
                    }

                    if (loadedObj.method.GC.MSD.DeterminesReadinessSpecified)
                    {
                        resolvedObj.method.GC.MSD.DeterminesReadiness = loadedObj.method.GC.MSD.DeterminesReadiness;
                    }
                    else
                    {
                        resolvedObj.method.GC.MSD.DeterminesReadiness = true;
                    }
                    resolvedObj.method.GC.MSD.DeterminesReadinessSpecified = true;
                }
                else
                {
                    // legacy support - convert aux zone heater that was set to MSD transfer line
                    for (int i = 0; i < loadedObj.configuration.GCConfiguration.Fixed.AuxHeater.Length; i++) 
                    {
                        if (loadedObj.configuration.GCConfiguration.Fixed.AuxHeater[i] != null
                            && loadedObj.configuration.GCConfiguration.Fixed.AuxHeater[i].ConfiguredForGC)
                        {
                            if(loadedObj.configuration.GCConfiguration.Variable.AuxHeater[i].Type == PositionID.MSD_TRANSFER_LINE)
                            {
                                resolvedObj.method.GC.MSD.TransferLine = loadedObj.method.GC.AuxThermalZone[i].Temperature;
                                resolvedObj.method.GC.MSD.DeterminesReadiness = loadedObj.method.GC.AuxThermalZone[i].DeterminesReadiness;
                                resolvedObj.method.GC.MSD.DeterminesReadinessSpecified = true;
                                return;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Produces the source temperature, then the quad temperature on its own line; a status
        /// with neither, or a null status through the ?. chain, gives an empty string.
        /// </summary>
        public string FormatStatus(StatusEx status)
        {

            try
            {
                StringBuilder retStr = new StringBuilder();
                MSDStatus msdptr = (status?.status?.MSD);
                if (msdptr?.Source != null)
                {
                    retStr.Append(u18N.SOURCE + " " + FormatTemperature(msdptr.Source.Actual, true));                    
                }

                if ((msdptr?.Quad != null))
                {
                    // The line break is added only when a source line precedes it, so a quad-only
                    // status has no leading blank line.
                    if (retStr.Length > 0)
                    {
                        retStr.AppendLine();
                    }

                    retStr.Append (u18N.QUAD + " " + FormatTemperature(msdptr.Quad.Actual, true));
                }
                return retStr.ToString();
            }
            catch (NullReferenceException) { }
            return string.Empty;
        }
   }
}
