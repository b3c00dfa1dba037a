using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.GCModel.Reporting;
using Agilent.Analytical.WS7890.Client;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Text;

namespace Agilent.Analytical.GC7890.MSS
{
    public class MINISampleStation : GCComponent
    {
        public static readonly string ENTRY_ONESTAGE_TD = "G4370A";
        public static readonly string ENHANCED_ONESTAGE_TD = "G4370M";
        public static readonly string MICROGC_ONESTAGE_TD = "G4370U";

        /// <summary>
        /// Control character 0x1 is used as an in-text marker for highlighted spans, chosen because
        /// it does not occur in normal display text.
        /// </summary>
        protected static char cHiLiteMarker = (char)0x1;
        protected static string HiLiteMarker = cHiLiteMarker.ToString();

        protected MSSConfigEnum m_mode;
        protected VariableConfigurationMSS m_variableConfig;
        protected MSSInfo m_fixedConfig;
        protected MSSMethod m_method;

        public static TraceSource tsGC = new TraceSource("MSS:", SourceLevels.Verbose);

        public MINISampleStation(Int32 id, string name)
            : base(id, name)
        {
            m_mode = MSSConfigEnum.UNKNOWN;
        }

        public static MINISampleStation MakeMssType(Int32 id, string name, VariableConfigurationMSS cfg)
        {
            // A configuration whose mode flag is not specified is treated as a one-stage MTD, not
            // as Unknown, so older configurations without the flag still get the MTD model.
            MSSConfigEnum mssMode = cfg.MSSModeSpecified ? cfg.MSSMode : MSSConfigEnum.OneStageTD;

            switch (mssMode)
            {
                case MSSConfigEnum.TwoStageTD:
                    return new TwoStageMTDModel(id, name);
                case MSSConfigEnum.OneStageTD:
                    return new OneStageMTDModel(id, name);
                case MSSConfigEnum.GasSamplingValve:
                    return new GSVModel(id, name);
                // Unknown and any unlisted mode fall back to the base station, whose methods
                // report ready, allow overlap and produce no parameter report.
                case MSSConfigEnum.UNKNOWN:
                default:
                    return new MINISampleStation(id, name);
            }
        }

        /// <summary>
        /// Only TwoStage, MTD and GSV write anything; any other mode leaves config and method
        /// untouched, so the caller gets no MSS section at all.
        /// </summary>
        public static void GetSynthesizedWSDLConfiguration(ref GC_Configuration config, ref Method method, MSSConfigEnum mssType)
        {
            switch (mssType)
            {
                case MSSConfigEnum.TwoStageTD:
                    TwoStageMTDModel.GetSynthesizedWSDLConfiguration(ref config, ref method);
                    break;
                case MSSConfigEnum.OneStageTD:
                    OneStageMTDModel.GetSynthesizedWSDLConfiguration(ref config, ref method);
                    break;
                case MSSConfigEnum.GasSamplingValve:
                    GSVModel.GetSynthesizedWSDLConfiguration(ref config, ref method);
                    break;
            }
        }

        /// <summary>
        /// Every instance shares the current supplier metadata; variants may override to supply
        /// their own limits.
        /// </summary>
        public virtual Metadata metadata
        {
            get
            {
                return WSMetadataMSS.Supplier.Current;
            }
        }

        // ==================================== public properties and methods
        #region Properties and Methods
        /// <summary>
        /// This is used to control which algorithms and validation should be used.
        /// </summary>
        public virtual MSSConfigEnum Mode
        {
            get { return m_mode; }
        }

        /// <summary>
        /// Run time settings.
        /// </summary>
        public virtual MSSMethod MssMethod
        {
            get
            {
                return m_method;
            }
            set
            {
                m_method = value;
            }
        }

        /// <summary>
        /// Configuration settings that can be changed through the GC shell.  (If this is an MTD, the Loop Volume).
        /// </summary>
        public virtual VariableConfigurationMSS VariableConfig
        {
            get
            {
                return m_variableConfig;
            }
            set
            {
                m_variableConfig = value;
            }
        }

        /// <summary>
        /// Configuration settings that cannot be changed through the GC shell.
        /// <seealso cref="MINISampleStation"/>
        /// </summary>
        public virtual MSSInfo FixConfig
        {
            get { return m_fixedConfig; }
            protected set { m_fixedConfig = value; }
        }

        /// <summary>
        /// Used by the flow calcs to help handle the additional sweep gas that's sent to the inlet.
        /// </summary>
        public virtual double SupplementFlowToInlet
        {
            // The base station adds no sweep gas, so flow calculations see zero unless a variant
            // overrides this.
            get { return 0.0; }
        }
        #endregion

        #region ConsistencyCheck
        /// <summary>
        /// Perform a consistency check on the MINI Sample Station configuration, allowing for the possibility of install instead of a dead stop.
        /// </summary>
        /// <param name="CantChange">Error number to use if the mismatch can not change</param>
        /// <param name="methodConfigF">Fixed method configuration</param>
        /// <param name="methodConfigV">Variable method configuration</param>
        /// <param name="gcConfigF">Fixed GC configuration</param>
        /// <param name="gcConfigV">Variable GC configuration</param>
        /// <param name="report">On entry, contains a string, returns with that string with resulting error message possibly appened to the end</param>
        /// <returns>CantChange or 0</returns>
        public static int CheckConsistency(int CantChange,
            GC_ConfigurationFixed methodConfigF, VariableConfiguration methodConfigV,
            GC_ConfigurationFixed gcConfigF, VariableConfiguration gcConfigV,
            StringBuilder report)
        {
            int binary = 0;
            StringBuilder result = new StringBuilder();

            // A station present on only one side is a hard mismatch, whichever side has it.
            if ((methodConfigF.MSS == null && gcConfigF.MSS != null) ||
                (methodConfigF.MSS != null && gcConfigF.MSS == null))
            {
                result.AppendLine(string.Format(mss18N.FMT_CONSISTENCY_CHECK_PARAMS,
                    mss18N.MiniSampleStation + " " + mss18N.PRESENT,
                    methodConfigF.MSS != null ? mss18N.YES : mss18N.NO,
                    gcConfigF.MSS != null ? mss18N.YES : mss18N.NO
                    ));
                // Mismatches add CantChange rather than set it, so two mismatches return twice its
                // value; callers should test for nonzero, not equality.
                binary += CantChange;
            }
            else
            {
                // Both may or may not exist, but compare only if they both exist.
                if (methodConfigV.MSS != null && gcConfigV.MSS != null)
                {
                    if (methodConfigV.MSS.MSSMode != gcConfigV.MSS.MSSMode)
                    {
                        result.AppendLine(string.Format(mss18N.FMT_CONSISTENCY_CHECK_PARAMS,
                        mss18N.MiniSampleStation + " " + mss18N.CR_Model,
                        GCLists.MSSConfigModes.Display(methodConfigV.MSS.MSSMode),
                        GCLists.MSSConfigModes.Display(gcConfigV.MSS.MSSMode)
                        ));
                        binary += CantChange;
                    }
                }
                // Otherwise, one or both variable configurations don't exist, and that's not fatal
            }

            // The report is only touched on a mismatch; on success it is returned unchanged and
            // the result is 0.
            if (binary > 0)
            {
                // The station heading goes in front of all collected lines, so it appears once
                // even when several mismatches were found.
                result.Insert(0, mss18N.MiniSampleStation + Environment.NewLine);
                report.AppendLine(result.ToString());
            }

            return binary;
        }
        #endregion

        #region To/From Contract
        /// <summary>
        /// Copies the variable configuration settings from this object to a GC configuration
        /// property used by the WSDL contract.
        /// </summary>
        /// <param name="config">Method/config objects with variable settings.
        /// Each method should fill in only the MSS portion of these fixed/variable structures</param>
        public override void ExportToContract(GC_Configuration config)
        {
            if (config == null)
            {
                return;
            }

            // This assigns the same object, not a copy, so later edits to either side show in
            // both.
            config.Variable.MSS = VariableConfig;
        }

        /// <summary>
        /// Copies the method data from this object to a Method
        /// property used by the WSDL contract.
        /// </summary>
        /// <param name="method">Method objects with variable settings.
        /// Each method should fill in only the MSS portion of these fixed/variable structures</param>
        public override void ExportToContract(Method method)
        {
            // A method without a GC section is skipped even though only the MSS part is written.
            if (method == null || method.GC == null)
                return;

            method.MSS = MssMethod;
        }

        /// <summary>
        /// Copies the variable and fixed configuration settings from the WSDL contract back into this object.
        /// </summary>
        /// <param name="config">Configuration and method objects received back from GC.</param>
        public override void ImportFromContract(GC_Configuration config)
        {
            // Pick up runtime parameters
            VariableConfig = config.Variable.MSS;

            // Pick up fixed parameters
            FixConfig = config.Fixed.MSS;
        }

        /// <summary>
        /// Copies the method data from a Method property used by the WSDL contract
        /// back into this object.
        /// </summary>
        /// <param name="method">Method objects with variable settings.
        /// Only the MSS portion of these structures is read</param>
        public override void ImportFromContract(Method method)
        {
            if (method == null)
                return;

            // Pick up runtime parameters
            MssMethod = method.MSS;
        }
        #endregion

        #region System
        /// <summary>
        /// Return the model family and critical config data
        /// </summary>
        public override string ToString()
        {
            return base.ToString() + " " + Mode.ToString();
        }
        #endregion

        #region Reporting
        /// <summary>
        /// Returns the report section of parameters if any for printout.
        /// If return is null, there were no parameters.
        /// </summary>
        /// <returns>A section containing parameters</returns>
        public override SectionType ReportParametersX()
        {
            // The base station has no run parameters to report; variants override this.
            return null;
        }

        /// <summary>
        /// Utility to convert a boolean to an OnOffState enum.
        /// </summary>
        /// <param name="state">boolean</param>
        /// <returns>OnOffState</returns>
        protected OnOffState BooleanToOnOffState(bool state)
        {
            return state ? OnOffState.ON : OnOffState.OFF;
        }

        /// <summary>
        /// Returns a localized string of configuration parameters for printout.
        /// If there are no parameters, the string is empty.
        /// </summary>
        /// <returns>A string containing parameters</returns>
        public override string GCConfigurationParameters()
        {
            StringBuilder sb = new StringBuilder();

            // Without fixed configuration nothing is reported, and an empty string is returned.
            if (FixConfig != null)
            {
                sb.AppendLine(this.GetDeviceName(false));
                sb.AppendLine(Format_One_Param(mss18N.CR_Model, FixConfig.Model));
                sb.AppendLine(Format_One_Param(mss18N.CR_FirmwareRev, FixConfig.FirmwareRev));
                sb.AppendLine(Format_One_Param(mss18N.MSS_ManufacturingID, FixConfig.ManufacturingID));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the report section of configuration parameters if any for printout.
        /// If return is null, there were no parameters.
        /// </summary>
        /// <returns>A section containing parameters</returns>
        public override SectionType GCConfigurationParametersX()
        {
            SectionType section = null;
            // Null is returned, not an empty section, when there is no fixed configuration, as the
            // summary promises.
            if (FixConfig != null)
            {
                section = new SectionType();
                section.ID = this.GetDeviceName(false);
                section.Name = this.GetDeviceName(true);
                List<ParameterType> list = new List<ParameterType>();
                list.Add(new ParameterType(mss18N.CR_Model, null, FixConfig.Model));
                list.Add(new ParameterType(mss18N.CR_FirmwareRev, null, FixConfig.FirmwareRev));
                list.Add(new ParameterType(mss18N.MSS_ManufacturingID, null, FixConfig.ManufacturingID));
                section.Parameter = list.ToArray();
            }
            return section;
        }

        public virtual double GetDriverItem(string[] idItems, Status status = null)
        {
            // double.MinValue signals that the base station knows no numeric driver item.
            return double.MinValue;
        }

        public virtual string GetDriverItem(string[] idItems, out string itemValue)
        {
            itemValue = string.Empty;
            // Item names are read from the second element; a short array or a missing fixed
            // configuration yields an empty string instead of an exception.
            try
            {
                switch (idItems[1])
                {
                    // A null firmware, model or ID value is returned as null, not as the empty
                    // default.
                    case "fw": itemValue = FixConfig.FirmwareRev; break;
                    case "mn": itemValue = FixConfig.Model; break;
                    case "mfgid": itemValue = FixConfig.ManufacturingID; break;
                    default: break;
                }

            }
            catch (System.IndexOutOfRangeException)
            { }
            catch (System.NullReferenceException)
            { }

            return itemValue;
        }

        public virtual void SetDriverItem(string[] idItems, double value)
        {
        }

        public virtual void SetDriverItem(string[] idItems, string itemValue)
        {
        }
        #endregion

        #region Runstate
        /// <summary>
        /// Returns true if the device reports station is in a state where a new injection can 
        /// properly proceed.  Some modes, for example, will return false if the station is in the
        /// process of trap desorption from an injection.
        /// </summary>
        /// <returns>True if the device is OK to proceed</returns>
        public virtual bool IsDeviceReadyForInjection(ref bool bMssIsReady, ref bool bMssIsIdle, Status status)
        {
            // The base station never blocks an injection; the ready and idle flags are left as
            // passed in.
            return true;
        }

        /// <summary>
        /// Called to check to see if all equipped devices support sequence overlap.
        /// Returns true if all devices support overlap, OR if there are no appropriate devices that don't.
        /// </summary>
        /// <returns>True if all devices support overlap, false if a device found that does not.</returns>
        public virtual bool IsSupportSequenceOverlap()
        {
            return true;
        }

        /// <summary>
        /// Reports this MSS type's preferred default vial.
        /// </summary>
        public virtual string DefaultVial
        {
            get
            {
                return "1";
            }
        }

        /// <summary>
        /// Reports this MSS type's preferred default volume.
        /// </summary>
        public virtual double DefaultVolume
        {
            get
            {
                return 1.0;
            }
        }

        public virtual void GetValidVialRange(out int start, out int end)
        {
            // The default vial range is 1 to 2, and the default vial "1" lies inside it.
            start = 1;
            end = 2;
        }

        public virtual void GetValidVolumeDescription(out string shortlabel, out string longmessage)
        {
            shortlabel = string.Format(mss18N.PR_MSSVolumeUnknown);
            longmessage = string.Format(mss18N.PR_MSSVolumeUnknown);
        }

        public virtual bool ValidateInjectionVolume(double dVialVolume, string strVial, out string strError)
        {
            strError = string.Empty;
            return true;
        }

        /// <summary>
        /// Formats the run state of the station for display purposes.
        /// </summary>
        /// <param name="sb">The string builder where the run state should be added to</param>
        public virtual void FormatRunState(StringBuilder sb, Status status)
        {
        }

        /// <summary>
        /// Returns a human readable string for the given device error.  
        /// </summary>
        /// <param name="errNumber">Any error number from the MINI Sample Station</param>
        /// <returns>Error string derived by looking the error number up in the
        /// resource table for strings.</returns>
        public virtual string GetErrorString(uint errNumber)
        {
            // The code is shown as at least four upper-case hex digits, for example 26 as 0x001A.
            return string.Format(
                "     {0} 0x{1:X4}:  {2}",
                mss18N.ST_FailureCode,
                errNumber,
                MiniSampleStation_Errors.LocalizedError(errNumber));
        }

        public virtual void AppendStatus(StringBuilder sb, Status status = null)
        {
        }

        public virtual void AppendInfo(StringBuilder sb)
        {
            if (FixConfig != null)
            {
                sb.AppendLine(string.Format(@"{0} {1}:  {2}",
                this.GetDeviceName(false),
                mss18N.CR_FirmwareRev,
                FixConfig.FirmwareRev));
            }
        }

        public virtual void AppendRunInfo(StringBuilder sb, Status status = null)
        {
        }

        public virtual int GetFailureCode(Status st)
        {
            return 0;
        }

        public virtual string GetWorkingState(Status st)
        {
            return string.Empty;
        }

        public virtual bool CheckPresent(Status st)
        {
            return true;
        }

        public virtual bool CheckStateReady(Status st)
        {
            return true;
        }

        public virtual bool CheckIdle(Status st)
        {
            return true;
        }

        public virtual bool CheckWait4Inject(Status st)
        {
            return true;
        }
        #endregion

        #region View Info

        public virtual System.Drawing.Bitmap GetIcon()
        {
            return mss18N.mss;
        }

        public override string EditorAssembly
        {
            get { return "MssEditor.dll"; }
        }

        public override string EditorControl
        {
            get { return "Agilent.Analytical.GC7890.MSS.NewMSSEditor"; }
        }

        public virtual string ConfigModuleControl
        {
            // Null means the base station has no configuration control; variants name their own.
            get { return null; }
        }

        public virtual string GetDeviceName(bool fullName = false)
        {
            return fullName ? mss18N.MiniSampleStation : mss18N.SN_MiniSampleStation;
        }
        #endregion
    }
}
