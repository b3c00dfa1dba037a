/*
 * Models a two-stage TD sample station (MSSConfigEnum.TwoStageTD) on the GC. It turns the method's
 * TD2 setpoints into plain-text and structured reports and audit-trail differences, and it reads
 * and writes those setpoints through driver items addressed by string id arrays. Live readings
 * come from status.MSS.Status_TD2 and feed the run-state, status, run-info and readiness text.
 * Every method value is read from and written to the one MssMethod.Setpoints_TD2 object, so a
 * SetDriverItem write shows in the next report or audit comparison. IsDeviceReadyForInjection
 * combines CheckIdle, CheckWait4Inject and CheckStateReady, and a static helper fills a
 * configuration and method with fixed sample values.
 */
#region namespaces

using System;
using System.Collections.Generic;
using System.Text;
using System.Xml.Serialization;

using Agilent.Analytical.WS7890.Client;
using Agilent.Analytical.UIShared;
using Agilent.Analytical.GC7890.GCModel;
using Agilent.Analytical.GC7890.GCModel.AuditTrail;
using Agilent.Analytical.GC7890.GCModel.Reporting;

#endregion

namespace Agilent.Analytical.GC7890.MSS
{
    #region class TwoStageMTDModel

    /// <summary>
    /// Reflects the C/L side MTD on C
    /// </summary>
    /// <remarks>MTD: mini TD
    /// </remarks>
    internal class TwoStageMTDModel : MINISampleStation
    {
        /// <summary>
        /// Passes id and name to the MINISampleStation base, then sets m_mode to TwoStageTD.
        /// Because this runs after the base constructor, it replaces any mode the base assigned.
        /// </summary>
        public TwoStageMTDModel(int id, string name)
            : base(id, name)
        {
            m_mode = MSSConfigEnum.TwoStageTD;
        }

        /// <summary>
        /// A public static field shared by every instance. ReportParametersX uses it to turn the
        /// OperationMode enum value into display text through the mss18N resource manager.
        /// </summary>
        public static i18NEnum<MSSOperationModeEnum_TD2> MSSOpModes_TD2 = new i18NEnum<MSSOperationModeEnum_TD2>(mss18N.ResourceManager);

        #region SupplementFlowToInlet

        /// <summary>
        /// Reports the TD2 carrier flow setpoint as the flow this device adds to the inlet. For
        /// example, a CarrierFlow of 28 returns 28.
        /// </summary>
        public override double SupplementFlowToInlet
        {
            get
            {
                // The bare catch covers a missing MssMethod or Setpoints_TD2 and any other
                // exception, so this getter never throws.
                try
                {
                    return MssMethod.Setpoints_TD2.CarrierFlow;
                }
                catch
                {
                    // A failed read counts as no supplement flow rather than an error.
                    return 0.0d;
                }
            }
        }

        #endregion


        #region Formatting



        /// <summary>
        /// Builds the plain-text parameter report one line at a time. It returns an empty string
        /// when there is no method or no TD2 setpoint block. Which lines appear depends on the
        /// operation mode and the enable flags, unlike ReportParametersX, which lists every value.
        /// </summary>
        public override string ReportParameters()
        {
            StringBuilder sb = new StringBuilder();
            // Both levels are checked here, so every later read of Setpoints_TD2 in this method
            // can assume a non-null object.
            if ((this.MssMethod != null) && (this.MssMethod.Setpoints_TD2 != null))
            {
                // FormatOnOffValEx takes an OnOffState, so the three boolean enables are converted
                // once before any lines are written.
                OnOffState stateSampling = BooleanToOnOffState(this.MssMethod.Setpoints_TD2.EnableSample);
                OnOffState statePurging = BooleanToOnOffState(this.MssMethod.Setpoints_TD2.EnableTubePurge);
                OnOffState mEnableTotalLeakDetection = BooleanToOnOffState(this.MssMethod.Setpoints_TD2.EnableTotalLeakDetection);


                sb.AppendLine(mss18N.SN_MTD2);
                // The sampling and leak-detection lines appear only in online sampling mode. The
                // sampling flow and time follow only when sampling is enabled, so a disabled
                // sampler prints just its off state.
                if (this.MssMethod.Setpoints_TD2.OperationMode == MSSOperationModeEnum_TD2.OnlineSampling_Mode)
                {
                    sb.AppendLine(GCComponent.FormatOnOffValEx(mss18N.MSS_Sampling, stateSampling, -1, UnitsTypes.None, false));
                    sb.AppendLine(GCComponent.FormatOnOffValEx(mss18N.MSS_LeakDetection, mEnableTotalLeakDetection, -1, UnitsTypes.None, false));
                    if (this.MssMethod.Setpoints_TD2.EnableSample)
                    {
                        sb.AppendLine(GCComponent.Format_One_Param(mss18N.MSS_SamplingFlow, this.MssMethod.Setpoints_TD2.SamplingFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(GCComponent.Format_One_Param(mss18N.MSS_SamplingTime, this.MssMethod.Setpoints_TD2.SamplingTime, mss18N.minute));
                    }
                }

                // Modes other than these two, such as Conditioning_Mode, skip the purge, split and
                // ramp lines and go straight to the three lines that every mode prints.
                if (this.MssMethod.Setpoints_TD2.OperationMode == MSSOperationModeEnum_TD2.OnlineSampling_Mode || this.MssMethod.Setpoints_TD2.OperationMode == MSSOperationModeEnum_TD2.Desorbing_Mode)  // need report tube purge and trap purge time even in Bakeout Only, so also check and report for bakeout only mode
                {
                    sb.AppendLine(GCComponent.FormatOnOffValEx(mss18N.MSS_Purging, statePurging, -1, UnitsTypes.None, false));
                    // Purge flow and time are printed only when tube purge is enabled; otherwise
                    // only the purge on/off line above appears.
                    if (this.MssMethod.Setpoints_TD2.EnableTubePurge)
                    {
                        sb.AppendLine(GCComponent.Format_One_Param(mss18N.MSS_PurgingFlow, this.MssMethod.Setpoints_TD2.TubePurgeFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(GCComponent.Format_One_Param(mss18N.MSS_PurgingTime, this.MssMethod.Setpoints_TD2.TubePurgeTime, mss18N.minute));
                    }
                    // The split ratio is printed with an empty unit string, and only when
                    // EnableSplit is set.
                    if (this.MssMethod.Setpoints_TD2.EnableSplit)
                    {
                        sb.AppendLine(GCComponent.Format_One_Param(mss18N.MSS_SplitRatio, this.MssMethod.Setpoints_TD2.TubeDesorbSplitRatio, ""));
                    }
                    // fmtRampEx formats the whole TrapTemp ramp, using temperature, rate and time
                    // units for its values.
                    sb.AppendLine(fmtRampEx(mss18N.MSS_Tube, this.MssMethod.Setpoints_TD2.TrapTemp, UnitsTypes.Temperature, UnitsTypes.RateOfTemperature, UnitsTypes.Time));
                }

                // These three lines are written in every mode. Each pairs an OnOffState with its
                // value and unit.
                sb.AppendLine(GCComponent.FormatOnOffValEx(mss18N.MSS_XferLineTemp, this.MssMethod.Setpoints_TD2.XferLineState, this.MssMethod.Setpoints_TD2.XferLineTemp, UnitsTypes.Temperature, true));
                sb.AppendLine(GCComponent.FormatOnOffValEx(mss18N.MSS_ValveBoxTemp, this.MssMethod.Setpoints_TD2.ValveBoxState, this.MssMethod.Setpoints_TD2.ValveBoxTemp, UnitsTypes.Temperature, true));
                sb.AppendLine(GCComponent.FormatOnOffValEx(mss18N.MSS_CarrierGasFlow, this.MssMethod.Setpoints_TD2.CarrierState, this.MssMethod.Setpoints_TD2.CarrierFlow, UnitsTypes.Flow, true));
            }
            return sb.ToString();
        }

        /// <summary>
        /// With prototype of SectionType
        /// </summary>
        /// <returns></returns>
        public override SectionType ReportParametersX()
        {
            // Only a null MssMethod yields a null section. Otherwise one section is built with a
            // fixed ID, the short device name, a flat parameter list and temperature sub-sections.
            if (this.MssMethod == null)
            {
                return null;
            }

            // The Name comes from GetDeviceName(false), so it is the short SN_MTD2 text.
            SectionType result = new SectionType() { ID = "Mini TD2", Name = this.GetDeviceName(false) };

            // Every parameter is added regardless of operation mode or enable flags. The
            // structured report, and the audit comparison built on it, therefore covers settings
            // that the text report hides.
            List<ParameterType> parametersResult = new List<ParameterType>();

            // The mode is stored as localized display text from the shared MSSOpModes_TD2 enum
            // wrapper, not as the raw enum name.
            parametersResult.Add(new ParameterType(mss18N.MSS_OperationMode, MSSOpModes_TD2.Display(this.MssMethod.Setpoints_TD2.OperationMode)));
            // Boolean flags are reported as enabled or disabled text with a null unit type, and
            // numeric values carry a UnitsTypes. The same pattern repeats for the flags below.
            parametersResult.Add(new ParameterType(mss18N.MSS_Sampling, null, this.MssMethod.Setpoints_TD2.EnableSample ? mss18N.CR_Enabled : mss18N.CR_Disabled));
            parametersResult.Add(new ParameterType(mss18N.MSS_LeakDetection, null, this.MssMethod.Setpoints_TD2.EnableTotalLeakDetection ? mss18N.CR_Enabled : mss18N.CR_Disabled));
            parametersResult.Add(new ParameterType(mss18N.MSS_SamplingFlow, UnitsTypes.Flow, this.MssMethod.Setpoints_TD2.SamplingFlow));
            parametersResult.Add(new ParameterType(mss18N.MSS_SamplingTime, UnitsTypes.Time, this.MssMethod.Setpoints_TD2.SamplingTime));
            parametersResult.Add(new ParameterType(mss18N.MSS_PreSamplingTime, UnitsTypes.Time, this.MssMethod.Setpoints_TD2.PreSamplingTime));
            parametersResult.Add(new ParameterType(mss18N.MSS_SamplingPump, null, this.MssMethod.Setpoints_TD2.SamplePumpOnOff ? mss18N.CR_Enabled : mss18N.CR_Disabled));
            parametersResult.Add(new ParameterType(mss18N.MSS_Purging, null, this.MssMethod.Setpoints_TD2.EnableTubePurge ? mss18N.CR_Enabled : mss18N.CR_Disabled));
            parametersResult.Add(new ParameterType(mss18N.MSS_PurgingFlow, UnitsTypes.Flow, this.MssMethod.Setpoints_TD2.TubePurgeFlow));
            parametersResult.Add(new ParameterType(mss18N.MSS_PurgingTime, UnitsTypes.Time, this.MssMethod.Setpoints_TD2.TubePurgeTime));
            // This row carries only the EnableSplit flag as enabled or disabled text.
            // TubeDesorbSplitRatio itself is not added to the structured list.
            parametersResult.Add(new ParameterType(mss18N.MSS_SplitRatio, null, this.MssMethod.Setpoints_TD2.EnableSplit ? mss18N.CR_Enabled : mss18N.CR_Disabled));
            parametersResult.Add(new ParameterType(mss18N.MSS_TubeDesorbFlow, UnitsTypes.Flow, this.MssMethod.Setpoints_TD2.TubeDesorbFlow));
            parametersResult.Add(new ParameterType(mss18N.MSS_TubeDesorbTime, UnitsTypes.Time, this.MssMethod.Setpoints_TD2.TubeDesorbTime));
            parametersResult.Add(new ParameterType(mss18N.MSS_TubeDesorbTemp, UnitsTypes.Temperature, this.MssMethod.Setpoints_TD2.TubeDesorbTemp));
            parametersResult.Add(new ParameterType(mss18N.MSS_TrapPurgingFlow, UnitsTypes.Flow, this.MssMethod.Setpoints_TD2.TrapPurgeFlow));
            parametersResult.Add(new ParameterType(mss18N.MSS_TrapPurgingTime, UnitsTypes.Time, this.MssMethod.Setpoints_TD2.TrapPurgeTime));
            // Only the ramp's initial value is listed here, paired with the trap heater state. The
            // full trap ramp is added as a sub-section further down when the heater is on.
            parametersResult.Add(ParameterType.ParameterOnOff(mss18N.MSS_TrapTemp, this.MssMethod.Setpoints_TD2.TrapHeaterState, this.MssMethod.Setpoints_TD2.TrapTemp.InitialValue, UnitsTypes.Temperature));

            // The conditioning enables and flows are always listed. Their temperature ramps become
            // sub-sections only in conditioning mode.
            parametersResult.Add(new ParameterType(mss18N.TD2_TubeConditioning, null, this.MssMethod.Setpoints_TD2.EnableTubeCondition ? mss18N.CR_Enabled : mss18N.CR_Disabled));
            parametersResult.Add(new ParameterType(mss18N.MSS_TubeConditionFlow, UnitsTypes.Flow, this.MssMethod.Setpoints_TD2.TubeConditionFlow));
            parametersResult.Add(new ParameterType(mss18N.TD2_TrapConditioning, null, this.MssMethod.Setpoints_TD2.EnableTrapCondition ? mss18N.CR_Enabled : mss18N.CR_Disabled));
            parametersResult.Add(new ParameterType(mss18N.MSS_TrapConditionFlow, UnitsTypes.Flow, this.MssMethod.Setpoints_TD2.TrapConditionFlow));

            parametersResult.Add(ParameterType.ParameterOnOff(mss18N.MSS_XferLineTemp, this.MssMethod.Setpoints_TD2.XferLineState, this.MssMethod.Setpoints_TD2.XferLineTemp, UnitsTypes.Temperature));
            parametersResult.Add(ParameterType.ParameterOnOff(mss18N.MSS_ValveBoxTemp, this.MssMethod.Setpoints_TD2.ValveBoxState, this.MssMethod.Setpoints_TD2.ValveBoxTemp, UnitsTypes.Temperature));
            parametersResult.Add(ParameterType.ParameterOnOff(mss18N.MSS_CarrierGasFlow, this.MssMethod.Setpoints_TD2.CarrierState, this.MssMethod.Setpoints_TD2.CarrierFlow, UnitsTypes.Flow));
            // Appends the overlap parameters that AlsComponent.Format_Overlap_ParamsX builds from
            // the GC's contextual method supplement, after this device's own rows.
            parametersResult.AddRange(AlsComponent.Format_Overlap_ParamsX(this.theGC.ContextualMethod.supplement));


            // The array is assigned only after every row has been added, so later changes to the
            // list do not reach the section.
            result.Parameter = parametersResult.ToArray();


            List<SectionType> sectionResult = new List<SectionType>();

            SectionType tempSection;
            // The trap ramp becomes a sub-section only when the trap heater is ON. With the heater
            // OFF, only the initial value at the trap temperature row reports the trap.
            if (this.MssMethod.Setpoints_TD2.TrapHeaterState == Agilent.Analytical.WS7890.Client.OnOffState.ON)
            {
                tempSection = SectionType.MakeTemperatureSection(MssMethod.Setpoints_TD2.TrapTemp, false, true);
                // MakeTemperatureSection may return null. The name is prefixed with the short
                // device name only for a real section, and ListAccumulate receives the value
                // either way.
                if (tempSection != null)
                {
                    tempSection.Name = mss18N.SN_MTD2 + " " + mss18N.MSS_TrapTemp;
                }
                sectionResult.ListAccumulate(tempSection);
            }
            // Conditioning ramps are added only in Conditioning_Mode, each behind its own enable
            // flag. For example, conditioning mode with tube conditioning on, trap conditioning
            // off and the trap heater OFF yields exactly one sub-section, named with the tube
            // conditioning label.
            if (MssMethod.Setpoints_TD2.OperationMode == MSSOperationModeEnum_TD2.Conditioning_Mode)
            {
                if (MssMethod.Setpoints_TD2.EnableTubeCondition)
                {
                tempSection = SectionType.MakeTemperatureSection(MssMethod.Setpoints_TD2.TubeConditionTemp, false, true);
                if (tempSection != null)
                {
                    tempSection.Name = mss18N.SN_MTD2 + " " + mss18N.TD2_TubeConditioning;
                }
                sectionResult.ListAccumulate(tempSection);
                }
                if (MssMethod.Setpoints_TD2.EnableTrapCondition)
                {
                    tempSection = SectionType.MakeTemperatureSection(MssMethod.Setpoints_TD2.TrapConditionTemp, false, true);
                if (tempSection != null)
                {
                    tempSection.Name = mss18N.SN_MTD2 + " " + mss18N.TD2_TrapConditioning;
                    }
                    sectionResult.ListAccumulate(tempSection);
                }
            }

            // Sub-sections are also copied out to an array, so a device with no qualifying ramps
            // gets an empty Section array.
            result.Section = sectionResult.ToArray();

            return result;

        }

        #endregion

        #region audit trail
        /// <summary>
        /// Lists differences between this model and another component. If the other is not a
        /// TwoStageMTDModel, including a null one, since a null reference never passes an is check,
        /// the base comparison is used. Otherwise the carrier gas type is always compared. The full
        /// parameter sections and three temperature ramps are compared only when onlySoftConfig is
        /// false.
        /// </summary>
        public override IEnumerable<AuditTrailEntryType> GetAuditTrail(GCComponent other, bool onlySoftConfig)
        {
            if (!(other is TwoStageMTDModel))
            {
                return base.GetAuditTrail(other, onlySoftConfig);
            }

            // The as cast cannot give null here, because the is check above already passed.
            TwoStageMTDModel otherModel = other as TwoStageMTDModel;
            List<AuditTrailEntryType> result = new List<AuditTrailEntryType>();

            // Gas types are compared as their displayed names using current-culture string
            // comparison, not as raw GasID values.
            result.ListAccumulate(AuditTrailEntryType.CompareStringSetpoints(mss18N.SN_MTD2 + " " + mss18N.MSS_CarrierGas,
                GCLists.GasIds.Display(this.VariableConfig.CarrierGasType), GCLists.GasIds.Display(otherModel.VariableConfig.CarrierGasType), StringComparison.CurrentCulture));
            if (!onlySoftConfig)
            {
                // ReportParametersX includes ramp sub-sections only under heater and mode
                // conditions. The explicit ramp comparisons below therefore compare the trap and
                // both conditioning ramps whatever the mode or heater state.
                result.AddRange(AuditTrailEntryType.CompareSectionTypesEasy(this.ReportParametersX(), otherModel.ReportParametersX()));

                result.AddRange(this.CompareTemperatureRamps(
                    mss18N.TD2_TrapDesorbing,
                    this.MssMethod.Setpoints_TD2.TrapTemp,
                    otherModel.MssMethod.Setpoints_TD2.TrapTemp,
                    true, false));

                result.AddRange(CompareTemperatureRamps(
                    mss18N.TD2_TubeConditioning,
                    this.MssMethod.Setpoints_TD2.TubeConditionTemp,
                    otherModel.MssMethod.Setpoints_TD2.TubeConditionTemp,
                    true, false));

                result.AddRange(CompareTemperatureRamps(
                    mss18N.TD2_TrapConditioning,
                    this.MssMethod.Setpoints_TD2.TrapConditionTemp,
                    otherModel.MssMethod.Setpoints_TD2.TrapConditionTemp,
                    true, false));
            }

            return result;
        }

        #endregion

        /// <summary>
        /// Reads a numeric driver item. idItems[0] is never read. Part 1 names the zone, part 2
        /// names state or setpoint (or the flow id for sampling), and an optional part 3 asks for
        /// the live value. double.MinValue marks any invalid request, including fewer than three
        /// parts. States come back as 1 or 0. For example, {x, IdTrap, IdSetpoint} returns the trap
        /// ramp's initial value, while {x, IdTrap, IdSetpoint, IdActual} returns the live trap
        /// temperature from status.
        /// </summary>
        public override double GetDriverItem(string[] idItems, Status status = null)
        {
            double iResult;
            try
            {
                // With fewer than three parts there is no selector for the nested switches, so the
                // request is rejected before any index past 1 is read.
                if (idItems.Length < 3)
                {
                    iResult = double.MinValue;    //Not a valid value
                    return iResult;
                }
                // The second part picks the zone. For the heated zones the fourth part picks a
                // live reading when it is IdActual; any other or no fourth part falls through to
                // the third part, which picks the method state or setpoint.
                switch (idItems[1])
                {
                    case MiniSampleStationHelper.IdTube:
                        switch (idItems.Length > 3 ? idItems[3] : null)
                        {
                            case MiniSampleStationHelper.IdActual:
                                // Live readings come only from the status argument. With a null
                                // status this throws NullReferenceException, which the catch below
                                // turns into double.MinValue.
                                iResult = status.MSS.Status_TD2.TubeTemp;
                                break;
                            default:
                                switch (idItems[2])
                                {
                                    case MiniSampleStationHelper.IdState:
                                        // Both sides are cast to int before comparing, and ON maps
                                        // to 1 while any other state maps to 0. The other zones
                                        // use the same pattern.
                                        iResult = (int)this.MssMethod.Setpoints_TD2.TubeHeaterState == (int)OnOffState.ON ? 1 : 0;
                                        break;
                                    case MiniSampleStationHelper.IdSetpoint:
                                        // The tube's setpoint is the desorb temperature, a single
                                        // value rather than a ramp.
                                        iResult = this.MssMethod.Setpoints_TD2.TubeDesorbTemp;
                                        break;
                                    default:
                                        iResult = double.MinValue;    //Not a valid value
                                        break;
                                }
                                break;
                        }
                        break;
                    case MiniSampleStationHelper.IdTrap:
                        switch (idItems.Length > 3 ? idItems[3] : null)
                        {
                            case MiniSampleStationHelper.IdActual:
                                iResult = status.MSS.Status_TD2.TrapTemp;
                                break;
                            default:
                                switch (idItems[2])
                                {
                                    case MiniSampleStationHelper.IdState:
                                        iResult = (int)this.MssMethod.Setpoints_TD2.TrapHeaterState == (int)OnOffState.ON ? 1 : 0;
                                        break;
                                    case MiniSampleStationHelper.IdSetpoint:
                                        // The trap's setpoint is a ramp, so only its initial value
                                        // is returned here. Its full text form is available
                                        // through the string overload.
                                        iResult = this.MssMethod.Setpoints_TD2.TrapTemp.InitialValue;
                                        break;
                                    default:
                                        iResult = double.MinValue;    //Not a valid value
                                        break;
                                }
                                break;
                        }
                        break;
                    case MiniSampleStationHelper.IdXferLine:
                        switch (idItems.Length > 3 ? idItems[3] : null)
                        {
                            case MiniSampleStationHelper.IdActual:
                                iResult = status.MSS.Status_TD2.XferLineTemp;
                                break;
                            default:
                                switch (idItems[2])
                                {
                                    case MiniSampleStationHelper.IdState:
                                        iResult = (int)this.MssMethod.Setpoints_TD2.XferLineState == (int)OnOffState.ON ? 1 : 0;
                                        break;
                                    case MiniSampleStationHelper.IdSetpoint:
                                        iResult = this.MssMethod.Setpoints_TD2.XferLineTemp;
                                        break;
                                    default:
                                        iResult = double.MinValue;    //Not a valid value
                                        break;
                                }
                                break;
                        }
                        break;
                    case MiniSampleStationHelper.IdValveBox:
                        switch (idItems.Length > 3 ? idItems[3] : null)
                        {
                            case MiniSampleStationHelper.IdActual:
                                iResult = status.MSS.Status_TD2.ValveBoxTemp;
                                break;
                            default:
                                switch (idItems[2])
                                {
                                    case MiniSampleStationHelper.IdState:
                                        iResult = (int)this.MssMethod.Setpoints_TD2.ValveBoxState == (int)OnOffState.ON ? 1 : 0;
                                        break;
                                    case MiniSampleStationHelper.IdSetpoint:
                                        iResult = this.MssMethod.Setpoints_TD2.ValveBoxTemp;
                                        break;
                                    default:
                                        iResult = double.MinValue;    //Not a valid value
                                        break;
                                }
                                break;
                        }
                        break;
                    case MiniSampleStationHelper.IdSampling:
                        // Sampling takes exactly four parts, with the flow id as part 2, and part
                        // 3 then chooses live flow, enable state or setpoint. Any other shape
                        // returns double.MinValue at once.
                        if (idItems[2] != MiniSampleStationHelper.IdF || idItems.Length != 4)
                        {
                            return double.MinValue;
                        }
                        switch (idItems[3])
                        {
                            case MiniSampleStationHelper.IdActual:
                                iResult = status.MSS.Status_TD2.SamplingFlow;
                                break;
                            case MiniSampleStationHelper.IdState:
                                // The sampling enable is a bool, so it maps to 1 or 0 directly
                                // without an OnOffState comparison.
                                iResult = this.MssMethod.Setpoints_TD2.EnableSample ? 1 : 0;
                                break;
                            case MiniSampleStationHelper.IdSetpoint:
                                iResult = this.MssMethod.Setpoints_TD2.SamplingFlow;
                                break;
                            default:
                                iResult = double.MinValue;    //Not a valid value
                                break;
                        }
                        break;
                    default:
                        iResult = double.MinValue;    //Not a valid value
                        break;
                }
            }
            catch (System.NullReferenceException)
            {
                iResult = double.MinValue;    //Not a valid value
            }
            return iResult;
        }

        /// <summary>
        /// Reads a string driver item. Only the trap ramp is handled here, as ramp text from
        /// Utility.RampToString. Other zones go to the base, and any other trap item leaves
        /// itemValue empty. The return value and the out parameter always hold the same string.
        /// </summary>
        public override string GetDriverItem(string[] idItems, out string itemValue)
        {
            itemValue = string.Empty;
            try
            {
                // A null or too-short idItems throws here or at the inner switch and is caught
                // below, leaving itemValue at the empty string set above.
                if (idItems[1] == MiniSampleStationHelper.IdTrap)
                {
                    switch (idItems[2])
                    {
                        case MiniSampleStationHelper.IdRamp:
                            itemValue = Utility.RampToString(this.MssMethod.Setpoints_TD2.TrapTemp);
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    // The base call's return value is discarded. Its result reaches the caller
                    // only through the out parameter.
                    base.GetDriverItem(idItems, out itemValue);
                }
            }
            catch (System.IndexOutOfRangeException)
            {
            }
            catch (System.NullReferenceException)
            {
            }
            return itemValue;
        }

        /// <summary>
        /// Writes a numeric driver item using the same id layout as the numeric getter, without the
        /// live-value part, since readings cannot be written. State writes map 0 to OFF and any
        /// other value to ON, so 0.5 turns a zone on. Unknown ids, fewer than three parts and null
        /// references are ignored silently.
        /// </summary>
        public override void SetDriverItem(string[] idItems, double value)
        {
            try
            {
                if (idItems.Length < 3)
                {
                    return;
                }
                switch (idItems[1])
                {
                    case MiniSampleStationHelper.IdTube:
                        switch (idItems[2])
                        {
                            case MiniSampleStationHelper.IdState:
                                // Only an exact 0 means off. For example, value 1 and value -3
                                // both set the tube heater ON.
                                this.MssMethod.Setpoints_TD2.TubeHeaterState = (value == 0) ? OnOffState.OFF : OnOffState.ON;
                                break;
                            case MiniSampleStationHelper.IdSetpoint:
                                this.MssMethod.Setpoints_TD2.TubeDesorbTemp = value;
                                break;
                            default:
                                break;

                        }
                        break;
                    case MiniSampleStationHelper.IdTrap:
                        switch (idItems[2])
                        {
                            case MiniSampleStationHelper.IdState:
                                this.MssMethod.Setpoints_TD2.TrapHeaterState = (value == 0) ? OnOffState.OFF : OnOffState.ON;
                                break;
                            case MiniSampleStationHelper.IdSetpoint:
                                // Only the ramp's initial value changes. Its segments and state
                                // stay as they were, and a whole ramp can be replaced only through
                                // the string overload.
                                this.MssMethod.Setpoints_TD2.TrapTemp.InitialValue = value;
                                break;
                            default:
                                break;
                        }
                        break;
                    case MiniSampleStationHelper.IdXferLine:
                        switch (idItems[2])
                        {
                            case MiniSampleStationHelper.IdState:
                                this.MssMethod.Setpoints_TD2.XferLineState = (value == 0) ? OnOffState.OFF : OnOffState.ON;
                                break;
                            case MiniSampleStationHelper.IdSetpoint:
                                this.MssMethod.Setpoints_TD2.XferLineTemp = value;
                                break;
                            default:
                                break;
                        }
                        break;
                    case MiniSampleStationHelper.IdValveBox:
                        switch (idItems[2])
                        {
                            case MiniSampleStationHelper.IdState:
                                this.MssMethod.Setpoints_TD2.ValveBoxState = (value == 0) ? OnOffState.OFF : OnOffState.ON;
                                break;
                            case MiniSampleStationHelper.IdSetpoint:
                                this.MssMethod.Setpoints_TD2.ValveBoxTemp = value;
                                break;
                            default:
                                break;
                        }
                        break;
                    case MiniSampleStationHelper.IdSampling:
                        // This mirrors the getter: exactly four parts with the flow id as part 2.
                        // Anything else is ignored before part 3 is read.
                        if (idItems.Length != 4 || idItems[2] != MiniSampleStationHelper.IdF)
                        {
                            return;
                        }
                        switch (idItems[3])
                        {
                            case MiniSampleStationHelper.IdState:
                                // Any non-zero value enables sampling, matching the 1 or 0 that
                                // the getter returns.
                                this.MssMethod.Setpoints_TD2.EnableSample = (value != 0.0);
                                break;
                            case MiniSampleStationHelper.IdSetpoint:
                                this.MssMethod.Setpoints_TD2.SamplingFlow = value;
                                break;
                            default:
                                break;
                        }
                        break;

                    default:
                        break;
                }
            }
            catch (System.NullReferenceException)
            {
            }
            return;
        }

        /// <summary>
        /// Replaces the whole trap ramp from its text form. Only the trap ramp item is accepted,
        /// and all other zones and items are ignored.
        /// </summary>
        public override void SetDriverItem(string[] idItems, string itemValue)
        {
            if (idItems[1] != MiniSampleStationHelper.IdTrap)
            {
                return;
            }
            try
            {
                switch (idItems[2])
                {
                    case MiniSampleStationHelper.IdRamp:
                        RampControl rcTrapRamp = Utility.StringToRamp(itemValue);
                        // The parsed ramp takes the current trap heater state before replacing
                        // TrapTemp. This way, loading a ramp from text never switches the trap
                        // heater on or off.
                        rcTrapRamp.State = this.MssMethod.Setpoints_TD2.TrapHeaterState;
                        this.MssMethod.Setpoints_TD2.TrapTemp = rcTrapRamp;
                        break;
                    default:
                        break;
                }
            }
            catch (System.IndexOutOfRangeException)
            {
            }
            catch (System.NullReferenceException)
            {
            }
        }

        #region Status->State

        #region ready for injection

        /// <summary>
        /// Sets both ref flags to true, then clears at most one of them. A busy device that is not
        /// waiting for injection clears bMssIsIdle. An idle device whose ready flag is false clears
        /// bMssIsReady. For example, in TD2_TRAPWAIT4DESORB CheckIdle is false and CheckWait4Inject
        /// is true, so the result is true and TDReadyState is never consulted. A null status fails
        /// CheckIdle and CheckWait4Inject, so it returns false with bMssIsIdle cleared.
        /// </summary>
        public override bool IsDeviceReadyForInjection(ref bool bMssIsReady, ref bool bMssIsIdle, Status status = null)
        {
            //  READY along with READY(G1530A) means ready for injection.  
            bool bRdyToInject = true;
            bMssIsReady = true;
            bMssIsIdle = true;
            // bRdyToInject starts true, so this first check always runs. The second block runs
            // only if this one did not already decide not-ready.
            if (bRdyToInject)
            {
                if (!CheckIdle(status))
                {      // If busy
                    if (!CheckWait4Inject(status))
                    {  // and Not waiting for inject
                        bMssIsIdle = false;
                        bRdyToInject = false;
                    }
                }
            }
            if (bRdyToInject)
            {
                // The ready flag is checked only for an idle device. A device waiting for
                // injection passed the first block without it.
                if (CheckIdle(status))
                {      // If not busy
                    if (!CheckStateReady(status))
                    {  // But not ready
                        bMssIsReady = false;
                        bRdyToInject = false;
                    }
                }
            }
            return bRdyToInject;
        }

        #endregion ready for injection

        /// <summary>
        /// Appends one run-state line: short device name, run-state label and a localized state
        /// name. The status argument and its TD2 block are dereferenced without a check.
        /// </summary>
        public override void FormatRunState(StringBuilder sb, Status status)
        {
            switch (status.MSS.Status_TD2.WorkingState)
            {
                case MSSRunStateEnum_TD2.TD2_IDLE:
                    sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.IDLE);
                    break;
                // Both leak-detection states share one label, so this line cannot tell tube leak
                // detection from total leak detection.
                case MSSRunStateEnum_TD2.TD2_TUBELEAKDETECTION:
                case MSSRunStateEnum_TD2.TD2_TOTALLEAKDETECTION:
                    sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.TD2_LeakDetection);
                    break;
                case MSSRunStateEnum_TD2.TD2_SAMPLING:
                    sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.TD2_Sampling);
                    break;
                case MSSRunStateEnum_TD2.TD2_TUBEPURGING:
                    sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.TD2_TubePurging);
                    break;
                case MSSRunStateEnum_TD2.TD2_TUBEDESORBING:
                    sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.TD2_TubeDesorbing);
                    break;
                case MSSRunStateEnum_TD2.TD2_TRAPPURGING:
                    sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.TD2_TrapPurging);
                    break;
                case MSSRunStateEnum_TD2.TD2_TRAPWAIT4DESORB:
                    sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.TD2_WaitingForDesorb);
                    break;
                case MSSRunStateEnum_TD2.TD2_TRAPDESORBING:
                    sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ":  " + mss18N.TD2_TrapDesorbing);
                    break;
                case MSSRunStateEnum_TD2.TD2_TUBECONDITION:
                    sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ": " + mss18N.TD2_TubeConditioning);
                    break;
                case MSSRunStateEnum_TD2.TD2_TRAPCONDITION:
                        sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ": " + mss18N.TD2_TrapConditioning);
                    break;
                case MSSRunStateEnum_TD2.TD2_TRAPCOOLING:
                        sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ": " + mss18N.TD2_Cooling);
                    break;
                default:
                    // Any state without its own case is shown by WrapEnum's Display text for the
                    // enum value.
                    WrapEnum<MSSRunStateEnum_TD2> wonebot = new WrapEnum<MSSRunStateEnum_TD2>(status.MSS.Status_TD2.WorkingState);
                    sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_RunState + ":  " + wonebot.Display);
                    break;

            }
        }

        /// <summary>
        /// Appends live readings only when the status chain exists and reports the station as
        /// present; otherwise nothing is written. Temperatures use one decimal, so a TubeTemp of
        /// 149.96 prints as 150.0. After the temperatures, the working state chooses which flow and
        /// elapsed-time lines follow. States without a case, such as TD2_TRAPWAIT4DESORB, add no
        /// further line.
        /// </summary>
        public override void AppendStatus(StringBuilder sb, Status status)
        {
            if (status != null && status.MSS != null && status.MSS.Status_TD2 != null && status.MSS.Status_TD2.MiniSampleStationPresent)
            {
                Agilent.Analytical.WS7890.Client.StatusMTD2 theOne = status.MSS.Status_TD2;
                sb.AppendLine(mss18N.SN_MTD2 + ":");

                // Tube and trap show OFF when their thermal zone is off. The transfer line and
                // valve box below always print a number, whatever their zone state.
                if (theOne.TubeThermalState == ThermalZoneState.Off)
                {
                    sb.AppendLine(string.Format("    {0}: {1}", mss18N.MSS_TubeTemp, mss18N.OFF));
                }
                else
                {
                    sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_TubeTemp, theOne.TubeTemp, mss18N.degC));
                }
                if (theOne.TrapThermalState == ThermalZoneState.Off)
                {
                    sb.AppendLine(string.Format("    {0}: {1}", mss18N.MSS_TrapTemp, mss18N.OFF));
                }
                else
                {
                    sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_TrapTemp, theOne.TrapTemp, mss18N.degC));
                }

                sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_XferLineTemp, theOne.XferLineTemp, mss18N.degC));
                sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_ValveBoxTemp, theOne.ValveBoxTemp, mss18N.degC));

                switch (theOne.WorkingState)
                {
                    case MSSRunStateEnum_TD2.TD2_IDLE:
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_CarrierGasFlow, theOne.CarrierFlow, mss18N.ML_PER_MIN));
                        break;
                    case MSSRunStateEnum_TD2.TD2_TUBELEAKDETECTION:
                    case MSSRunStateEnum_TD2.TD2_TOTALLEAKDETECTION:
                        sb.AppendLine(string.Format("    {0}: {1}", mss18N.MSS_LeakDetection, mss18N.ONGOING));
                        break;
                    case MSSRunStateEnum_TD2.TD2_SAMPLING:
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_SamplingFlow, theOne.SamplingFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_SamplingElapsedTime, theOne.ElapsedTime, mss18N.minute));
                        break;
                    case MSSRunStateEnum_TD2.TD2_TUBEPURGING:
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.TD2_TubePurging, theOne.CarrierFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(string.Format("    {0}{1}{2}: {3:F1} {4}", mss18N.TD2_TubePurging, mss18N.BLANK, mss18N.ElapsedTime, theOne.ElapsedTime, mss18N.minute));
                        break;
                    case MSSRunStateEnum_TD2.TD2_TUBEDESORBING:
                        // The carrier flow line appears only while the split is on. The
                        // trap-adsorbing line always follows, showing the live SamplingFlow value.
                        if (theOne.SplitOnOff)
                        {
                            sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.TD2_TubeDesorbing, theOne.CarrierFlow, mss18N.ML_PER_MIN));
                        }
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.TD2_TrapAdsorbing, theOne.SamplingFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(string.Format("    {0}{1}{2}: {3:F1} {4}", mss18N.TD2_TubeDesorbing, mss18N.BLANK, mss18N.ElapsedTime, theOne.ElapsedTime, mss18N.minute));
                        break;
                    case MSSRunStateEnum_TD2.TD2_TRAPPURGING:
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.TD2_TrapPurging, theOne.CarrierFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(string.Format("    {0}{1}{2}: {3:F1} {4}", mss18N.TD2_TrapPurging, mss18N.BLANK, mss18N.ElapsedTime, theOne.ElapsedTime, mss18N.minute));
                        break;
                    case MSSRunStateEnum_TD2.TD2_TRAPDESORBING:
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_Desorbing, theOne.CarrierFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_DesorbingElapsedTime, theOne.ElapsedTime, mss18N.minute));
                        break;
                    case MSSRunStateEnum_TD2.TD2_TRAPCOOLING:
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.TD2_Cooling, theOne.CarrierFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(string.Format("    {0}{1}{2}: {3:F1} {4}", mss18N.TD2_Cooling, mss18N.BLANK, mss18N.ElapsedTime, theOne.ElapsedTime, mss18N.minute));
                        break;
                    // Both conditioning states share the same flow and elapsed-time lines, so this
                    // output cannot tell tube conditioning from trap conditioning.
                    case MSSRunStateEnum_TD2.TD2_TUBECONDITION:
                    case MSSRunStateEnum_TD2.TD2_TRAPCONDITION:
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_ConditioningFlow, theOne.CarrierFlow, mss18N.ML_PER_MIN));
                        sb.AppendLine(string.Format("    {0}: {1:F1} {2}", mss18N.MSS_ConditioningElapsedTime, theOne.ElapsedTime, mss18N.minute));
                        break;
                }
            }
        }

        /// <summary>
        /// Appends the ready-state line and, when not ready, a line for each zone that is not
        /// ready. HiLiteMarker is appended before and after the ready line and again around the
        /// zone lines, so a not-ready device shows two highlighted blocks. The status argument
        /// itself is dereferenced without a null check.
        /// </summary>
        public override void AppendRunInfo(StringBuilder sb, Status status)
        {
            if (status.MSS != null && status.MSS.Status_TD2 != null && status.MSS.Status_TD2.MiniSampleStationPresent)
            {
                bool bReadyCheck = CheckStateReady(status);
                Agilent.Analytical.WS7890.Client.StatusMTD2 theOne = status.MSS.Status_TD2;
                if (!bReadyCheck)
                {
                    sb.Append(HiLiteMarker);
                }
                sb.AppendLine(mss18N.SN_MTD2 + mss18N.BLANK + mss18N.ST_ReadyState + ":  " + (bReadyCheck ? mss18N.READY : mss18N.NOT_READY));
                if (!bReadyCheck)
                {
                    sb.Append(HiLiteMarker);
                }

                if (!bReadyCheck)
                {
                    sb.Append(HiLiteMarker);
                    // The trap, transfer line and valve box must each be ReadyAndIdle, and carrier
                    // pneumatics must be READY_ON, or a not-ready line is written for that zone.
                    if (theOne.TrapThermalState != ThermalZoneState.ReadyAndIdle)
                    {
                        sb.AppendLine(string.Format("     {0}:  {1} {2}", mss18N.MSS_Trap, mss18N.TEMPERATURE, mss18N.NOT_READY));
                    }
                    if (theOne.XferLineThermalState != ThermalZoneState.ReadyAndIdle)
                    {
                        sb.AppendLine(string.Format("     {0}:  {1} {2}", mss18N.MSS_XferLine, mss18N.TEMPERATURE, mss18N.NOT_READY));
                    }
                    if (theOne.ValveBoxThermalState != ThermalZoneState.ReadyAndIdle)
                    {
                        sb.AppendLine(string.Format("     {0}:  {1} {2}", mss18N.MSS_ValveBox, mss18N.TEMPERATURE, mss18N.NOT_READY));
                    }
                    if (theOne.CarrierGasPneuState != PneumaticState.READY_ON)
                    {
                        sb.AppendLine(string.Format("     {0}:  {1} {2}", mss18N.MSS_CarrierGas, mss18N.FLOW, mss18N.NOT_READY));
                    }
                    sb.Append(HiLiteMarker);
                }
                else
                {
                    // A ready device ends with an empty line in place of the highlighted zone
                    // list.
                    sb.AppendLine();
                }
            }
        }

        /// <summary>
        /// A missing status, MSS block or TD2 block counts as not ready. Otherwise the device's own
        /// TDReadyState flag decides.
        /// </summary>
        public override bool CheckStateReady(Status status)
        {
            if (status == null || status.MSS == null || status.MSS.Status_TD2 == null)
            {
                return false;
            }
            return (status.MSS.Status_TD2.TDReadyState == true);
        }
        /// <summary>
        /// Only TD2_IDLE counts as idle, and a missing status chain reports not idle.
        /// </summary>
        public override bool CheckIdle(Status status)
        {
            if (status == null || status.MSS == null || status.MSS.Status_TD2 == null)
            {
                return false;
            }
            return (status.MSS.Status_TD2.WorkingState == MSSRunStateEnum_TD2.TD2_IDLE);
        }
        /// <summary>
        /// Returns the MiniSampleStationPresent flag, or false when the status chain is missing.
        /// </summary>
        public override bool CheckPresent(Status status)
        {
            if (status == null || status.MSS == null || status.MSS.Status_TD2 == null)
            {
                return false;
            }
            return (status.MSS.Status_TD2.MiniSampleStationPresent == true);
        }
        /// <summary>
        /// TD2_TRAPWAIT4DESORB is the only state that counts as waiting for injection.
        /// IsDeviceReadyForInjection treats it as ready even though the device is not idle.
        /// </summary>
        public override bool CheckWait4Inject(Status status)
        {
            if (status == null || status.MSS == null || status.MSS.Status_TD2 == null)
            {
                return false;
            }
            return (status.MSS.Status_TD2.WorkingState == MSSRunStateEnum_TD2.TD2_TRAPWAIT4DESORB);
        }

        /// <summary>
        /// Returns 0 when there is no TD2 status. Otherwise it returns the failure code enum cast
        /// to its integer value.
        /// </summary>
        public override int GetFailureCode(Status status)
        {

            if (status == null || status.MSS == null || status.MSS.Status_TD2 == null)
            {
                return 0;
            }
            return (int)(status.MSS.Status_TD2.FailureCode);
        }

        /// <summary>
        /// Returns an empty string without status. Otherwise it returns the localized display name
        /// that WrapEnum gives the working state.
        /// </summary>
        public override string GetWorkingState(Status status)
        {
            if (status == null || status.MSS == null || status.MSS.Status_TD2 == null)
            {
                return string.Empty;
            }
            WrapEnum<MSSRunStateEnum_TD2> wonebot = new WrapEnum<MSSRunStateEnum_TD2>(status.MSS.Status_TD2.WorkingState);
            return wonebot.Display;
        }
        #endregion Status->State


        /// <summary>
        /// Returns the mss2 bitmap from the mss18N resources.
        /// </summary>
        public override System.Drawing.Bitmap GetIcon()
        {
            return mss18N.mss2;
        }
        /// <summary>
        /// The configuration control is named by a plain type-name string, so the compiler will not
        /// flag it if that type is renamed or moved.
        /// </summary>
        public override string ConfigModuleControl
        {
            get
            {
                return @"Agilent.Analytical.GC7890.MSS.MTDInfoConfig";
            }
        }

        /// <summary>
        /// The full name is the TwoStageTD resource text, and the default short form is SN_MTD2,
        /// which also prefixes report section names and status lines.
        /// </summary>
        public override string GetDeviceName(bool fullName = false)
        {
            if (fullName)
            {
                return mss18N.TwoStageTD;
            }
            else
            {
                return mss18N.SN_MTD2;
            }
        }

        /// <summary>
        /// Replaces config.Fixed.MSS, config.Variable.MSS and method.MSS with new objects holding
        /// fixed literal values for a two-stage TD device. config.Fixed, config.Variable and method
        /// must already exist. The Specified flags are set so that XmlSerializer writes the
        /// matching enum values, following its xxxSpecified convention.
        /// </summary>
        public static void GetSynthesizedWSDLConfiguration(ref GC_Configuration config, ref Method method)
        {
            config.Fixed.MSS = new MSSInfo();
            config.Fixed.MSS.Model = "G4380M";
            config.Fixed.MSS.FirmwareRev = "M.1.2.3.4";
            config.Fixed.MSS.ManufacturingID = "CN1234567890";

            config.Variable.MSS = new VariableConfigurationMSS();
            config.Variable.MSS.CarrierGasType = GasID.Helium;
            config.Variable.MSS.CarrierGasTypeSpecified = true;
            config.Variable.MSS.MSSMode = MSSConfigEnum.TwoStageTD;
            config.Variable.MSS.MSSModeSpecified = true;

            method.MSS = new MSSMethod();
            method.MSS.Setpoints_TD2 = new MSSMethodSetpoints_TD2();
            method.MSS.DeterminesReadiness = true;
            // Desorbing mode means ReportParameters on this method prints the purge, split and
            // ramp block but no sampling or leak-detection lines.
            method.MSS.Setpoints_TD2.OperationMode = MSSOperationModeEnum_TD2.Desorbing_Mode;
            method.MSS.Setpoints_TD2.XferLineState = OnOffState.ON;
            method.MSS.Setpoints_TD2.XferLineTemp = 90;
            method.MSS.Setpoints_TD2.ValveBoxState = OnOffState.ON;
            method.MSS.Setpoints_TD2.ValveBoxTemp = 91;
            // Both heaters are OFF although the TrapTemp ramp below has state ON.
            // ReportParametersX checks TrapHeaterState, so it adds no trap ramp sub-section. With
            // conditioning disabled and the mode not Conditioning_Mode, its Section array ends up
            // empty.
            method.MSS.Setpoints_TD2.TubeHeaterState = OnOffState.OFF;
            method.MSS.Setpoints_TD2.TrapHeaterState = OnOffState.OFF;
            method.MSS.Setpoints_TD2.SamplePurgeFlowState = OnOffState.ON;
            method.MSS.Setpoints_TD2.SamplingFlow = 45;
            method.MSS.Setpoints_TD2.SamplingTime = 15;
            method.MSS.Setpoints_TD2.TubePurgeFlow = 43;
            method.MSS.Setpoints_TD2.TubePurgeTime = 2;
            method.MSS.Setpoints_TD2.TubeDesorbFlow = 43;
            method.MSS.Setpoints_TD2.TubeDesorbTime = 2;
            method.MSS.Setpoints_TD2.TubeDesorbSplitRatio = 2;
            method.MSS.Setpoints_TD2.EnableSplit = false;
            method.MSS.Setpoints_TD2.TubeDesorbTemp = 150;
            method.MSS.Setpoints_TD2.TrapPurgeFlow = 43;
            method.MSS.Setpoints_TD2.TrapPurgeTime = 2;
            // The trap ramp starts at 35 and climbs at rate 100 to 500, then holds 2. That rise of
            // 465 takes 4.65 units of the rate's time base.
            method.MSS.Setpoints_TD2.TrapTemp = GasChromatograph.MakeRampControl(
                initialValue: 35, 
                initialTime: 0, 
                state: OnOffState.ON,
                GasChromatograph.MakeRampSegment(rate: 100, valueTo: 500, hold: 2)
                );
            method.MSS.Setpoints_TD2.EnableTubeCondition = false;
            method.MSS.Setpoints_TD2.EnableTrapCondition = false;
            method.MSS.Setpoints_TD2.TubeConditionFlow = 15;
            method.MSS.Setpoints_TD2.TrapConditionFlow = 15;
            // Both conditioning ramps start at 50, hold 5, then climb at rate 100 to 500 and hold
            // 15. With the enables false, they appear only in the flat report rows and the audit
            // ramp comparisons.
            method.MSS.Setpoints_TD2.TubeConditionTemp = GasChromatograph.MakeRampControl(
                initialValue: 50, 
                initialTime: 5, 
                state: OnOffState.ON,
                GasChromatograph.MakeRampSegment(rate: 100, valueTo: 500, hold: 15)
                );
            method.MSS.Setpoints_TD2.TrapConditionTemp = GasChromatograph.MakeRampControl(
                initialValue: 50,
                initialTime: 5,
                state: OnOffState.ON,
                GasChromatograph.MakeRampSegment(rate: 100, valueTo: 500, hold: 15)
                );
            method.MSS.Setpoints_TD2.CarrierState = OnOffState.ON;
            // With this value, SupplementFlowToInlet returns 28.
            method.MSS.Setpoints_TD2.CarrierFlow = 28;
            // Leak detection is enabled, but in Desorbing_Mode it appears only as an enabled row
            // in ReportParametersX, not in the text report.
            method.MSS.Setpoints_TD2.EnableTotalLeakDetection = true;
        }
    }

    #endregion class TwoStageMTDModel
}
